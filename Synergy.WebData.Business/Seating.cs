namespace Synergy.WebData.Business {

	///<summary>
	/// Summary description for Seating.
	///</summary>
	public class Seating : ABusinessObjectGeneric<SeatingEntity> {

		#region Instance Variables

		/// <summary>
		/// Cached entity for this business object. The getter always rebinds it to the current
		/// base.DataRow, so a caller never reads a row the business object has already moved away
		/// from.
		/// </summary>
		SeatingEntity _entity;
		public override SeatingEntity Entity {
			get {
				// The entity is created lazily on first access and then reused. Every later access
				// only rebinds it to a different row.
				if (_entity == null) _entity = (SeatingEntity)this.CreateEntityObject();
				// The rebind runs on every get, not just at creation. Without it the cached entity
				// would keep pointing at the row it was first given after navigation or a new
				// retrieve.
				_entity.SetDataRow(base.DataRow);
				return _entity;
			}
			set {
				_entity = value;
				if (_entity != null) {
					// Assigning an entity also replaces the business object's current row with
					// that entity's row, so both stay in step.
					base.DataRow = _entity.GetDataRow();
				}
				else {
					// A null entity clears the current row as well, so a later get creates a fresh
					// entity bound to no row.
					base.DataRow = null;
				}
			}
		}

		public virtual SeatingRules Rules {
			get { return (SeatingRules)base.BusinessRuleObj; }
			set { base.BusinessRuleObj = value; }
		}
		public virtual SeatingDataAccess DataAccessObject {
			get { return (SeatingDataAccess)base.GetDataAccessObject(); }
		}

		#endregion

		///<summary>
		/// Constructor
		///</summary>
		public Seating() {
			this.TableName = "Seating";
			// Physical object name used by the framework for this table. It must match the
			// schema-qualified name the stored procedures below act on.
			this.PhysicalDbcObjectName = "dbo.seating";
			// Key column name. It must match the stg_pk column read by the update, delete and
			// select-by-pk commands.
			this.PrimaryKey = "stg_pk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set.
			// Anything placed in it must not rely on those two values.
			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "SeatingDataAccess";
		}

		#region Override Methods

		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
			// In remote mode the data access object is built by the factory from its class name.
			// That name is set as RemoteDataAccessClass in the constructor, so renaming
			// SeatingDataAccess means changing that string too.
			if (MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF) {
				// NOTE: This LOB is using the default constructor for Data Access, which will use the value of
				// the base.RemoteDataAccessClass property assigned to the base constructor or in the constructor of this class.
				// If you want an overloaded constructor for your Data Access, you have to create it here. 
				return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} else {
				return (SeatingDataAccess)new SeatingDataAccess();
			}
		}

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject() {
			return new SeatingRules(this);
		}
		/// <summary>
		/// New rows get empty seat labels and zero counts and keys. These are exactly the values
		/// the rules treat as empty, so a row saved without filling them in fails validation
		/// instead of storing zero links.
		/// </summary>
		protected override void HookSetDefaultValues(SeatingEntity entity) {
			entity.stg_endseat = "";
			entity.stg_numberseats = 0;
			entity.stg_rsvfk = 0;
			entity.stg_startseat = "";
			entity.stg_tblfk = 0;
		}

		protected override void HookConstructor() {
		}
		#endregion
	}

	///<summary>
	/// Seating Data Access
	///</summary>
	public class SeatingDataAccess : svDataAccessSql {

		private System.ComponentModel.IContainer components;

		#region Constructors

		///<summary>
		/// Component Designer support constructor
		///</summary>
		public SeatingDataAccess(System.ComponentModel.IContainer container) {
			// The designer constructor registers with the container so the container disposes this
			// component.
			container.Add(this);
			InitializeComponent();
		}
		///<summary>
		/// Default Constructor
		///</summary>
		public SeatingDataAccess() {
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Returns the one adapter built in InitializeComponent. All four commands are attached
		/// once there, not rebuilt on each call.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter() {
			return this.DataAdapter;
		}

		#region Component Designer generated code

		///<summary>
		///	Clean up any resources being used.
		///</summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		///<summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent() {
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			((System.Data.SqlClient.SqlDataAdapter)(this.DataAdapter)).SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
			((System.Data.SqlClient.SqlDataAdapter)(this.DataAdapter)).InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
			((System.Data.SqlClient.SqlDataAdapter)(this.DataAdapter)).UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
			((System.Data.SqlClient.SqlDataAdapter)(this.DataAdapter)).DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
		}
		#endregion

		///<summary>
		/// Returns a new command object that can be used to select data
		///</summary>
		public override System.Data.IDbCommand CreateSelectCommand() {
			// Select takes no parameters, so the procedure decides which seating rows come back.
			System.Data.SqlClient.SqlCommand dbCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_seatingSelect");
			dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
			return dbCommand;
		}
		///<summary>
		///Returns a new command object that can be used to insert data into the database
		///</summary>
		public override System.Data.IDbCommand CreateInsertCommand() {
			System.Data.SqlClient.SqlCommand dbCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_seatingInsert");
			dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// Parameters are bound by source column name, so the DataTable must contain these
			// exact column names. stg_pk is not sent on insert, which leaves the key to the
			// database.
			dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@stg_create", System.Data.SqlDbType.DateTime, 0, "stg_create"), new System.Data.SqlClient.SqlParameter("@stg_cuser", System.Data.SqlDbType.VarChar, 0, "stg_cuser"), new System.Data.SqlClient.SqlParameter("@stg_edit", System.Data.SqlDbType.DateTime, 0, "stg_edit"), new System.Data.SqlClient.SqlParameter("@stg_endseat", System.Data.SqlDbType.VarChar, 0, "stg_endseat"), new System.Data.SqlClient.SqlParameter("@stg_euser", System.Data.SqlDbType.VarChar, 0, "stg_euser"), new System.Data.SqlClient.SqlParameter("@stg_numberseats", System.Data.SqlDbType.Int, 0, "stg_numberseats"), new System.Data.SqlClient.SqlParameter("@stg_rsvfk", System.Data.SqlDbType.Int, 0, "stg_rsvfk"), new System.Data.SqlClient.SqlParameter("@stg_startseat", System.Data.SqlDbType.VarChar, 0, "stg_startseat"), new System.Data.SqlClient.SqlParameter("@stg_tblfk", System.Data.SqlDbType.Int, 0, "stg_tblfk")});
			return dbCommand;
		}
		///<summary>
		///Returns a new command object that can be used to update data into the database
		///</summary>
		public override System.Data.IDbCommand CreateUpdateCommand() {
			System.Data.SqlClient.SqlCommand dbCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_seatingUpdate");
			dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// Update sends stg_pk along with every other column. The row's key has to be filled
			// in, or no row is matched.
			dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@stg_create", System.Data.SqlDbType.DateTime, 0, "stg_create"), new System.Data.SqlClient.SqlParameter("@stg_cuser", System.Data.SqlDbType.VarChar, 0, "stg_cuser"), new System.Data.SqlClient.SqlParameter("@stg_edit", System.Data.SqlDbType.DateTime, 0, "stg_edit"), new System.Data.SqlClient.SqlParameter("@stg_endseat", System.Data.SqlDbType.VarChar, 0, "stg_endseat"), new System.Data.SqlClient.SqlParameter("@stg_euser", System.Data.SqlDbType.VarChar, 0, "stg_euser"), new System.Data.SqlClient.SqlParameter("@stg_numberseats", System.Data.SqlDbType.Int, 0, "stg_numberseats"), new System.Data.SqlClient.SqlParameter("@stg_pk", System.Data.SqlDbType.Int, 0, "stg_pk"), new System.Data.SqlClient.SqlParameter("@stg_rsvfk", System.Data.SqlDbType.Int, 0, "stg_rsvfk"), new System.Data.SqlClient.SqlParameter("@stg_startseat", System.Data.SqlDbType.VarChar, 0, "stg_startseat"), new System.Data.SqlClient.SqlParameter("@stg_tblfk", System.Data.SqlDbType.Int, 0, "stg_tblfk")});
			return dbCommand;
		}
		///<summary>
		///Returns a new command object that can be used to delete data into the database
		///</summary>
		public override System.Data.IDbCommand CreateDeleteCommand() {
			System.Data.SqlClient.SqlCommand dbCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_seatingDelete");
			dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// Delete identifies the row only by stg_pk.
			dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@stg_pk", System.Data.SqlDbType.Int, 0, "stg_pk")});
			return dbCommand;
		}
		///<summary>
		///Returns a new command object that can be used to select data by pk into the database
		///</summary>
		public override System.Data.IDbCommand CreateSelectByPkCommand() {
			System.Data.SqlClient.SqlCommand dbCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_seatingSelectByPK");
			dbCommand.CommandType = System.Data.CommandType.StoredProcedure;
			dbCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@stg_pk", System.Data.SqlDbType.Int, 0, "stg_pk")});
			return dbCommand;
		}
	}


	#region SeatingEntity
	///<summary>
	/// This is a entity object class of Seating Components Layered Architecture Component.
	/// This object represents the properties and methods of Seating.
	///</summary>
	[System.Serializable()]
	public class SeatingEntity : ABusinessEntity {
		#region Instance Variables
		private System.Nullable<System.DateTime> _stg_create;
		private string	_stg_cuser;
		private System.Nullable<System.DateTime> _stg_edit;
		private string	_stg_endseat;
		private string	_stg_euser;
		private int _stg_numberseats;
		private int _stg_pk;
		private int _stg_rsvfk;
		private string	_stg_startseat;
		private int _stg_tblfk;
		#endregion

		/// <summary>
		/// The entity works in two modes. With a bound Row, reads and writes go to the row and the
		/// private field is only a mirror. Without a Row, the private field holds the value.
		/// Setters always update both and then raise PropertyChanged.
		/// </summary>
		public System.Nullable<System.DateTime> stg_create {
			get { if (base.Row != null) return (System.Nullable<System.DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stg_create"]);  return _stg_create; }
			set { if(base.Row != null) base.Row["stg_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); _stg_create = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_create")); }
		}
		public  string stg_cuser {
			get { if (base.Row != null) return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stg_cuser"]);  return _stg_cuser; }
			set { if(base.Row != null) base.Row["stg_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); _stg_cuser = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_cuser")); }
		}
		public System.Nullable<System.DateTime> stg_edit {
			get { if (base.Row != null) return (System.Nullable<System.DateTime>) MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stg_edit"]);  return _stg_edit; }
			set { if(base.Row != null) base.Row["stg_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); _stg_edit = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_edit")); }
		}
		public  string stg_endseat {
			get { if (base.Row != null) return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stg_endseat"]);  return _stg_endseat; }
			set { if(base.Row != null) base.Row["stg_endseat"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); _stg_endseat = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_endseat")); }
		}
		public  string stg_euser {
			get { if (base.Row != null) return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stg_euser"]);  return _stg_euser; }
			set { if(base.Row != null) base.Row["stg_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); _stg_euser = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_euser")); }
		}
		/// <summary>
		/// Non-nullable ints read a database null through GetNonNullableDbValue as the Int32
		/// default. The setters write the value straight to the row with no null conversion.
		/// </summary>
		public int stg_numberseats {
			get { if (base.Row != null) return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["stg_numberseats"], "System.Int32");  return _stg_numberseats; }
			set { if(base.Row != null) base.Row["stg_numberseats"] = value; _stg_numberseats = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_numberseats")); }
		}
		public int stg_pk {
			get { if (base.Row != null) return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["stg_pk"], "System.Int32");  return _stg_pk; }
			set { if(base.Row != null) base.Row["stg_pk"] = value; _stg_pk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_pk")); }
		}
		public int stg_rsvfk {
			get { if (base.Row != null) return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["stg_rsvfk"], "System.Int32");  return _stg_rsvfk; }
			set { if(base.Row != null) base.Row["stg_rsvfk"] = value; _stg_rsvfk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_rsvfk")); }
		}
		public  string stg_startseat {
			get { if (base.Row != null) return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(base.Row["stg_startseat"]);  return _stg_startseat; }
			set { if(base.Row != null) base.Row["stg_startseat"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value); _stg_startseat = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_startseat")); }
		}
		public int stg_tblfk {
			get { if (base.Row != null) return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(base.Row["stg_tblfk"], "System.Int32");  return _stg_tblfk; }
			set { if(base.Row != null) base.Row["stg_tblfk"] = value; _stg_tblfk = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stg_tblfk")); }
		}
	}
	#endregion

	#region SeatingRules
	/// <summary>
	/// This class is used to enforce certain business rules regarding the Seating object.
	/// </summary>
	///<remarks>
	///Methods of this class should be as generic as possible.  The general guidelines are:
	///<list type="number">
	///
	///	<item>
	///  After the Rules class has been extended, it is possible to add a call to the Business Rule's 
	///	 extended class/interface/base within the Rules Check... method.
	///	</item>
	///
	///  <item>
	///  Place all code that you wish to be executed during deleting or saving inside the ValidateRules() method.
	///  </item>
	///
	///  <item>
	///  ErrorProvider messages are generally recorded in the Check... methods.  ValidateXXX() methods should return the message.
	///  </item>
	///</list>
	///</remarks>
	public class SeatingRules : ABusinessRule {
		///<summary>
		/// Constructor
		///</summary>
		///<param name="hostObject">Seating</param>
		public SeatingRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : base(hostObject) {
			// The order here matches the business object: HookConstructor runs after EntityCentric
			// is set.
			this.EntityCentric = true;
			this.HookConstructor();
		}

		#region Methods

		///<summary>
		/// This method is called from the RaiseCheckRules method of the business object (which was overridden in the business object)
		/// Between calls to the DataAccess.SaveData() and BusinessObject.Save() methods.
		/// It is executed as long as BusinessRule.SaveAllowed = true.
		/// All objects in the list need to check their broken rules in their BrokenRules collection.
		///</summary>
		public override bool CheckRulesHook<EntityType>(MiraLix.MM.Main.Collections.mmBindingList<EntityType> entityList) {
			// loop through each entity in the passed list
			foreach (EntityType entity in entityList) {
				//Set the GLOBAL CurrentEntity object.  
				this.CurrentEntity = (entity as MiraLix.MM.Main.Business.mmBusinessEntity);
				// The as-cast gives null if an entity in the list is not a SeatingEntity. The
				// property reads below would then throw, so the list must contain only
				// SeatingEntity items.
				SeatingEntity currentEntity = (entity as SeatingEntity);

				// NOTE: In the following statements, we call the BR handlers (Validate<PropertyName>).
				// The return value from these statements is a string representing the message concerning
				// the validation of the entity's property.  If the return value is null, data is valid.

				// This call checks for requirement.
				this.Validatestg_endseat(currentEntity.stg_endseat);
				// Integer fields count as empty by the same IsEmpty check as strings. With the
				// defaults from HookSetDefaultValues, a seat count of 0 is reported as a missing
				// value.
				this.Validatestg_numberseats(currentEntity.stg_numberseats);
				// A booking key of 0, the default, is reported as missing.
				this.Validatestg_rsvfk(currentEntity.stg_rsvfk);
				this.Validatestg_startseat(currentEntity.stg_startseat);
				// A table key of 0, the default, is reported as missing.
				this.Validatestg_tblfk(currentEntity.stg_tblfk);
				// Extended rules run after the field checks for each entity, so they see the
				// broken rules already recorded for that entity.
				this.CheckExtendedRulesHook<EntityType>(entity);
			}
			// Succeeds only if no rule broke across the whole list. One bad entity fails the
			// entire save.
			return (this.ErrorProviderBrokenRuleCount == 0);
		}

		#region Auto-Generated Data-Analysis Methods
		/// <summary>
		/// Validatestg_endseat - Validates Property stg_endseat.
		/// Returns null if validation passes, else returns a message stating the validation error.
		/// </summary>
		/// <param name="stg_endseat">The Value to Validate</param>
		/// <returns>System.String</returns>
		public string Validatestg_endseat(string stg_endseat) {
			string errorMsg = null;
				
			// This code checks to see if the value is empty.  If so, appropriate action is taken.
			if (MiraLix.MM.Main.mmType.IsEmpty(stg_endseat)){
				// The display name is the column name without its underscore. The message is built
				// as prefix + name + suffix.
				base.EntityPropertyDisplayName = "stgendseat";
				errorMsg = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
				// Every failure is also recorded under the column name. That record, not the
				// returned string, is what CheckRulesHook counts.
				this.AddErrorProviderBrokenRule("stg_endseat", errorMsg); // (Optional) Crements private counter of number of broken rules.
			}
			return errorMsg;
		}
		/// <summary>
		/// Validatestg_numberseats - Validates Property stg_numberseats.
		/// Returns null if validation passes, else returns a message stating the validation error.
		/// </summary>
		/// <param name="stg_numberseats">The Value to Validate</param>
		/// <returns>System.String</returns>
		public string Validatestg_numberseats(int stg_numberseats) {
			string errorMsg = null;
				
			// This code checks to see if the value is empty.  If so, appropriate action is taken.
			if (MiraLix.MM.Main.mmType.IsEmpty(stg_numberseats)){
				base.EntityPropertyDisplayName = "stgnumberseats";
				errorMsg = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("stg_numberseats", errorMsg); // (Optional) Crements private counter of number of broken rules.
			}
			return errorMsg;
		}
		/// <summary>
		/// Validatestg_rsvfk - Validates Property stg_rsvfk.
		/// Returns null if validation passes, else returns a message stating the validation error.
		/// </summary>
		/// <param name="stg_rsvfk">The Value to Validate</param>
		/// <returns>System.String</returns>
		public string Validatestg_rsvfk(int stg_rsvfk) {
			string errorMsg = null;
				
			// This code checks to see if the value is empty.  If so, appropriate action is taken.
			if (MiraLix.MM.Main.mmType.IsEmpty(stg_rsvfk)){
				base.EntityPropertyDisplayName = "stgrsvfk";
				errorMsg = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("stg_rsvfk", errorMsg); // (Optional) Crements private counter of number of broken rules.
			}
			return errorMsg;
		}
		/// <summary>
		/// Validatestg_startseat - Validates Property stg_startseat.
		/// Returns null if validation passes, else returns a message stating the validation error.
		/// </summary>
		/// <param name="stg_startseat">The Value to Validate</param>
		/// <returns>System.String</returns>
		public string Validatestg_startseat(string stg_startseat) {
			string errorMsg = null;
				
			// This code checks to see if the value is empty.  If so, appropriate action is taken.
			if (MiraLix.MM.Main.mmType.IsEmpty(stg_startseat)){
				base.EntityPropertyDisplayName = "stgstartseat";
				errorMsg = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("stg_startseat", errorMsg); // (Optional) Crements private counter of number of broken rules.
			}
			return errorMsg;
		}
		/// <summary>
		/// Validatestg_tblfk - Validates Property stg_tblfk.
		/// Returns null if validation passes, else returns a message stating the validation error.
		/// </summary>
		/// <param name="stg_tblfk">The Value to Validate</param>
		/// <returns>System.String</returns>
		public string Validatestg_tblfk(int stg_tblfk) {
			string errorMsg = null;
				
			// This code checks to see if the value is empty.  If so, appropriate action is taken.
			if (MiraLix.MM.Main.mmType.IsEmpty(stg_tblfk)){
				base.EntityPropertyDisplayName = "stgtblfk";
				errorMsg = base.RequiredFieldMessagePrefix + base.EntityPropertyDisplayName + base.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("stg_tblfk", errorMsg); // (Optional) Crements private counter of number of broken rules.
			}
			return errorMsg;
		}
		#endregion

		/// <summary>
		/// Called for each entity in CheckRulesHook() after the property validations.
		/// No extended rules are checked for Seating.
		///</summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
		}

		#endregion

	}
	#endregion
}
