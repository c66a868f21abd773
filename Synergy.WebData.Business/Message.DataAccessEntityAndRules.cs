/*
 * Data access, entity and validation rules for messages that carry an active flag and an optional
 * from/to date range. MessageDataAccess builds one SqlDataAdapter whose select, insert, update and
 * delete commands call stored procedures; their parameters are bound to DataRow columns by
 * source-column name. MessageEntity reads and writes a DataRow when one is attached and otherwise
 * falls back to private fields, raising PropertyChanged on every set. MessageRules validates each
 * entity first for required fields and then for date order and for overlap with other messages.
 * The overlap check queries through a new Message business object, and the run passes only when no
 * broken rule was recorded.
 */
using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
  /// <summary>
  /// The adapter and its four commands are built once, in InitializeComponent. CreateDataAdapter
  /// hands back that same instance rather than a new one.
  /// </summary>
  public class MessageDataAccess : svDataAccessSql {
    private System.ComponentModel.IContainer components;

    public MessageDataAccess()
      : base() {
      InitializeComponent();
    }

    /// <summary>
    /// Adding this object to the container lets the container dispose it along with its other
    /// components.
    /// </summary>
    public MessageDataAccess(System.ComponentModel.IContainer container)
      : base() {
      container.Add(this);

      InitializeComponent();
    }

    #region Methods
    public override System.Data.IDataAdapter CreateDataAdapter() {
      return DataAdapter;
    }
    #endregion

    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The adapter's commands come from the Create*Command overrides below. Changing a procedure
    /// name or a parameter list there changes what the adapter sends when it fills or updates.
    /// </summary>
    private void InitializeComponent() {
      ParameterPrefixChar = @"@";
      DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
      ((System.Data.SqlClient.SqlDataAdapter)DataAdapter).SelectCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateSelectCommand()));
      ((System.Data.SqlClient.SqlDataAdapter)DataAdapter).InsertCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateInsertCommand()));
      ((System.Data.SqlClient.SqlDataAdapter)DataAdapter).UpdateCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateUpdateCommand()));
      ((System.Data.SqlClient.SqlDataAdapter)DataAdapter).DeleteCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateDeleteCommand()));
    }
    #endregion
    #region CreateSelectCommand Methods
    /// <summary>
    /// The select procedure takes no parameters, so a fill returns whatever rows
    /// dbo.usp_messagesSelect yields.
    /// </summary>
    public override System.Data.IDbCommand CreateSelectCommand() {
      System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand(@"dbo.usp_messagesSelect")));
      command.CommandType = System.Data.CommandType.StoredProcedure;

      return command;
    }
    #endregion
    #region CreateInsertCommand Methods
    public override System.Data.IDbCommand CreateInsertCommand() {
      System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand(@"dbo.usp_messagesInsert")));
      command.CommandType = System.Data.CommandType.StoredProcedure;

      // Each parameter's last argument names the DataRow column its value is read from. Size 0
      // leaves the size to the provider, and @RETURN_VALUE receives the procedure's return status.
      // @msg_pk is not sent on insert; update and delete do send it.
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@fromdate", System.Data.SqlDbType.DateTime, 0, "fromdate"),
        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
        new System.Data.SqlClient.SqlParameter("@message", System.Data.SqlDbType.VarChar, 0, "message"),
        new System.Data.SqlClient.SqlParameter("@msg_create", System.Data.SqlDbType.DateTime, 0, "msg_create"),
        new System.Data.SqlClient.SqlParameter("@msg_cuser", System.Data.SqlDbType.VarChar, 0, "msg_cuser"),
        new System.Data.SqlClient.SqlParameter("@msg_edit", System.Data.SqlDbType.DateTime, 0, "msg_edit"),
        new System.Data.SqlClient.SqlParameter("@msg_euser", System.Data.SqlDbType.VarChar, 0, "msg_euser"),
        new System.Data.SqlClient.SqlParameter("@todate", System.Data.SqlDbType.DateTime, 0, "todate")});

      return command;
    }
    #endregion
    #region CreateUpdateCommand Methods
    public override System.Data.IDbCommand CreateUpdateCommand() {
      System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand(@"dbo.usp_messagesUpdate")));
      command.CommandType = System.Data.CommandType.StoredProcedure;

      // Same column set as insert plus @msg_pk, which identifies the row to change.
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@fromdate", System.Data.SqlDbType.DateTime, 0, "fromdate"),
        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
        new System.Data.SqlClient.SqlParameter("@message", System.Data.SqlDbType.VarChar, 0, "message"),
        new System.Data.SqlClient.SqlParameter("@msg_create", System.Data.SqlDbType.DateTime, 0, "msg_create"),
        new System.Data.SqlClient.SqlParameter("@msg_cuser", System.Data.SqlDbType.VarChar, 0, "msg_cuser"),
        new System.Data.SqlClient.SqlParameter("@msg_edit", System.Data.SqlDbType.DateTime, 0, "msg_edit"),
        new System.Data.SqlClient.SqlParameter("@msg_euser", System.Data.SqlDbType.VarChar, 0, "msg_euser"),
        new System.Data.SqlClient.SqlParameter("@msg_pk", System.Data.SqlDbType.Int, 0, "msg_pk"),
        new System.Data.SqlClient.SqlParameter("@todate", System.Data.SqlDbType.DateTime, 0, "todate")});

      return command;
    }
    #endregion
    #region CreateDeleteCommand Methods
    public override System.Data.IDbCommand CreateDeleteCommand() {
      System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand(@"dbo.usp_messagesDelete")));
      command.CommandType = System.Data.CommandType.StoredProcedure;

      // Delete needs only the key column.
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@msg_pk", System.Data.SqlDbType.Int, 0, "msg_pk")});

      return command;
    }
    #endregion
    #region Stored Procedure Methods
    public override System.Data.IDbCommand CreateSelectByPkCommand() {
      System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand(@"dbo.usp_messagesSelectByPK")));
      command.CommandType = System.Data.CommandType.StoredProcedure;
      command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
        new System.Data.SqlClient.SqlParameter("@msg_pk", System.Data.SqlDbType.Int, 0, "msg_pk")});

      return command;
    }
    #endregion
  }
  #region Entity
  /// <summary>
  /// Each property works in two modes. With Row set, getters read the row and ignore the fields,
  /// while setters write both the row and the field. With no row, only the fields are used.
  /// </summary>
  [Serializable()]
  public class MessageEntity : ABusinessEntity {

    #region Fields
    /// <summary>
    /// These backing fields hold values only while no DataRow is attached. A value set before
    /// attaching is not copied into the row later by anything in this class.
    /// </summary>
    private DateTime? _fromdate;
    private bool _isActive;
    private string _message;
    private DateTime _msg_create;
    private string _msg_cuser;
    private DateTime? _msg_edit;
    private string _msg_euser;
    private int _msg_pk;
    private DateTime? _todate;
    #endregion
    #region Methods
    public DateTime? fromdate {
      get {
        if (Row != null)
          return (DateTime?) mmType.GetNullableDbValue(Row["fromdate"]);
        return _fromdate;
      }
      set {
        // Nullable values pass through mmType.SetNullableDbValue before reaching the row.
        // Non-nullable ones, such as IsActive, msg_create and msg_pk, are stored as they are.
        if (Row != null)
          Row["fromdate"] = mmType.SetNullableDbValue(value);
        _fromdate = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fromdate"));
      }
    }
    public bool IsActive {
      get {
        // Non-nullable columns are read through GetNonNullableDbValue with the CLR type name. The
        // nullable ones use GetNullableDbValue.
        if (Row != null)
          return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
        return _isActive;
      }
      set {
        if (Row != null)
          Row["IsActive"] = value;
        _isActive = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
      }
    }
    public string message {
      get {
        if (Row != null)
          return (string) mmType.GetNullableDbValue(Row["message"]);
        return _message;
      }
      set {
        if (Row != null)
          Row["message"] = mmType.SetNullableDbValue(value);
        _message = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("message"));
      }
    }
    public DateTime msg_create {
      get {
        if (Row != null)
          return (DateTime) mmType.GetNonNullableDbValue(Row["msg_create"], "System.DateTime");
        return _msg_create;
      }
      set {
        if (Row != null)
          Row["msg_create"] = value;
        _msg_create = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("msg_create"));
      }
    }
    public string msg_cuser {
      get {
        if (Row != null)
          return (string) mmType.GetNullableDbValue(Row["msg_cuser"]);
        return _msg_cuser;
      }
      set {
        if (Row != null)
          Row["msg_cuser"] = mmType.SetNullableDbValue(value);
        _msg_cuser = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("msg_cuser"));
      }
    }
    public DateTime? msg_edit {
      get {
        if (Row != null)
          return (DateTime?) mmType.GetNullableDbValue(Row["msg_edit"]);
        return _msg_edit;
      }
      set {
        if (Row != null)
          Row["msg_edit"] = mmType.SetNullableDbValue(value);
        _msg_edit = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("msg_edit"));
      }
    }
    public string msg_euser {
      get {
        if (Row != null)
          return (string) mmType.GetNullableDbValue(Row["msg_euser"]);
        return _msg_euser;
      }
      set {
        if (Row != null)
          Row["msg_euser"] = mmType.SetNullableDbValue(value);
        _msg_euser = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("msg_euser"));
      }
    }
    public int msg_pk {
      get {
        if (Row != null)
          return (int) mmType.GetNonNullableDbValue(Row["msg_pk"], "System.Int32");
        return _msg_pk;
      }
      set {
        if (Row != null)
          Row["msg_pk"] = value;
        _msg_pk = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("msg_pk"));
      }
    }
    public DateTime? todate {
      get {
        if (Row != null)
          return (DateTime?) mmType.GetNullableDbValue(Row["todate"]);
        return _todate;
      }
      set {
        if (Row != null)
          Row["todate"] = mmType.SetNullableDbValue(value);
        _todate = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("todate"));
      }
    }
    #endregion
  }
  #endregion
  #region Business Rule
  /// <summary>
  /// EntityCentric is set before HookConstructor runs, so an override already sees it as true.
  /// </summary>
  public class MessageRules : ABusinessRule {
    public MessageRules(ImmBusinessRuleHost hostObject)
      : base(hostObject) {
      EntityCentric = true;
      HookConstructor();
    }

    #region Methods
    /// <summary>
    /// Each entity gets the six required-field checks and then the extended rules. Broken rules
    /// pile up across the whole list, so one bad entity makes the result false for all of them.
    /// msg_edit, msg_euser and msg_pk are not checked here.
    /// </summary>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
      foreach (EntityType entity in entityList) {
        CurrentEntity = entity as MessageEntity;
        // The list is expected to hold MessageEntity items. For any other type the `as` cast
        // yields null, and the property reads on the following lines would fail.
        MessageEntity CurrentMessage = entity as MessageEntity;

        Validatefromdate(CurrentMessage.fromdate);
        ValidateIsActive(CurrentMessage.IsActive);
        Validatemessage(CurrentMessage.message);
        Validatemsg_create(CurrentMessage.msg_create);
        Validatemsg_cuser(CurrentMessage.msg_cuser);
        Validatetodate(CurrentMessage.todate);

        CheckExtendedRulesHook(entity);
      }
      return (ErrorProviderBrokenRuleCount == 0);
    }
    /// <summary>
    /// Every Validate method here follows the same pattern. It returns null when the value passes.
    /// Otherwise it builds the required-field message from the shared prefix and suffix, records it
    /// under the property name and returns the message.
    /// </summary>
    public string Validatefromdate(DateTime? fromdate) {
      string RuleResult = null;
      if (mmType.IsEmpty(fromdate)) {
        EntityPropertyDisplayName = @"fromdate";
        RuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("fromdate", RuleResult);
      }
      return RuleResult;
    }
    public string ValidateIsActive(bool isActive) {
      string RuleResult = null;
      if (mmType.IsEmpty(isActive)) {
        EntityPropertyDisplayName = @"Is Active";
        RuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("IsActive", RuleResult);
      }
      return RuleResult;
    }
    public string Validatemessage(string message) {
      string RuleResult = null;
      if (mmType.IsEmpty(message)) {
        EntityPropertyDisplayName = @"message";
        RuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("message", RuleResult);
      }
      return RuleResult;
    }
    public string Validatemsg_create(DateTime msg_create) {
      string RuleResult = null;
      if (mmType.IsEmpty(msg_create)) {
        EntityPropertyDisplayName = @"msgcreate";
        RuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("msg_create", RuleResult);
      }
      return RuleResult;
    }
    public string Validatemsg_cuser(string msg_cuser) {
      string RuleResult = null;
      if (mmType.IsEmpty(msg_cuser, true)) {
        EntityPropertyDisplayName = @"msgcuser";
        RuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("msg_cuser", RuleResult);
      }
      return RuleResult;
    }
    public string Validatetodate(DateTime? todate) {
      string RuleResult = null;
      if (mmType.IsEmpty(todate)) {
        EntityPropertyDisplayName = @"todate";
        RuleResult = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("todate", RuleResult);
      }
      return RuleResult;
    }
    /// <summary>
    /// Runs once per entity, after its required-field checks. Both checks below add to the same
    /// broken-rule count that CheckRulesHook tests.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
      MessageEntity CurrentMessage = currentEntity as MessageEntity;

      ValidateFromDateNotBeforeToDate(CurrentMessage.todate, CurrentMessage.fromdate);
      ValidateDateRangeOverlap(CurrentMessage);
    }
    /// <summary>
    /// The check applies only when both dates are present, and only a from date strictly later than
    /// the to date fails. Equal dates pass, and so does a missing date on either side. The failure
    /// is recorded under the IsActive key, not under a date property.
    /// </summary>
    public string ValidateFromDateNotBeforeToDate(DateTime? toDate, DateTime? fromDate) {
      string ruleResult = null;

      if (toDate.HasValue && fromDate.HasValue) {
        if (fromDate > toDate) {
          EntityPropertyDisplayName = @"Is Active";
          ruleResult = "FromDate cannot be after ToDate";
          AddErrorProviderBrokenRule("IsActive", ruleResult);
        }
      }
      return ruleResult;
    }

    /// <summary>
    /// A fresh Message business object is created on each call. The check is skipped unless both
    /// dates are present. The entity's msg_pk is passed to IsDateRangeValid together with the
    /// range, and a false result is recorded under IsActive, as the date-order rule is.
    /// </summary>
    public string ValidateDateRangeOverlap(MessageEntity message) {
      string ruleResult = null;
      var messageObj = new Message();
      if (message.fromdate.HasValue) { 
        if (message.todate.HasValue) { 
          if (!messageObj.IsDateRangeValid((DateTime)message.fromdate, (DateTime)message.todate, message.msg_pk)) { 
            EntityPropertyDisplayName = @"Is Active";
            ruleResult = "FromDate and ToDate cannot overlap existing message dates!";
            AddErrorProviderBrokenRule("IsActive", ruleResult);
          } 
        } 
      }
      return ruleResult;
    }
    #endregion
  }
  #endregion
}
