/*
 * Business object for message rows in dbo.messages, keyed by msg_pk. It sets up its rules and
 * data-access objects and fills defaults for new entities. It also loads a message by key or by
 * active date, finds the latest active end date, and asks a stored procedure whether a date range
 * is accepted.
 */
namespace Synergy.WebData.Business
{
  using System;
  using System.Data;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Business;
  using MiraLix.MM.Main.Data;

  public class Message : ABusinessObjectGeneric<MessageEntity>
  {
    #region Entity
    /// <summary>
    /// Entity
    /// </summary>
    private MessageEntity _entity = null;
    public override MessageEntity Entity
    {
      get
      {
        // The entity is created once and then rebound to the current DataRow on every read. After
        // the object moves to another row, the same instance reports that row's values.
        if (_entity == null)
          _entity = CreateEntityObject();

        _entity.SetDataRow(this.DataRow);
        return _entity;
      }
      set
      {
        _entity = value;
        // Assigning null also clears DataRow, so the next read creates a new entity bound to a
        // null row.
        if (_entity != null)
          DataRow = _entity.GetDataRow();
        else
          DataRow = null;
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Business Rules
    /// </summary>
    public virtual MessageRules Rules
    {
      get{return (MessageRules)BusinessRuleObj;}
      set { BusinessRuleObj = value; }
    }

    /// <summary>
    /// Data access object
    /// </summary>
    public virtual MessageDataAccess DataAccessObject
    {
      get { return (MessageDataAccess)GetDataAccessObject(); }
    }
    #endregion


    #region Construction and Destruction

    public Message() :
      base()
    {
      this.TableName = "Messages";
      this.PhysicalDbcObjectName = "dbo.messages";
      this.PrimaryKey = "msg_pk";
      // base.HookConstructor calls the inherited hook directly, not the empty override below.
      base.HookConstructor();
      this.EntityCentric = true;
        this.RemoteDataAccessClass = "MessageDataAccess";
      }

    /// <summary>
    /// Create data access object
    /// </summary>
    /// <param name="dataAccessClassName"></param>
    protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
          return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
      else
       return new MessageDataAccess();
    }

    /// <summary>
    /// Create business rule object
    /// </summary>
    protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
    {
      return new MessageRules(this);
    }
    #endregion

    #region HookMethods
    /// <summary>
    /// Hook method for setting default property values
    /// </summary>
    /// <param name="entity"></param>
    protected override void HookSetDefaultValues(MessageEntity entity)
    {
      // Both dates get the same moment, so a new message starts with a zero-length range, and its
      // strings start empty rather than null.
      entity.fromdate = Utility.Now;
      entity.IsActive = true;
      entity.message = "";
      entity.msg_create = Utility.Now;
      entity.msg_cuser = "";
      entity.todate = Utility.Now;
    }

    /// <summary>
    /// Constructor hook
    /// </summary>
    protected override void HookConstructor()
    {
    }

    #endregion


      public MessageEntity GetByPk(int messagePk)
      {
          return base.GetEntity("dbo.usp_messagesSelectByPK", new IDbDataParameter[] { CreateParameter("@msg_pk", messagePk) });
      }

      public MessageEntity GetActiveByDate(DateTime messageDate)
      {
          return base.GetEntity("dbo.usp_messagesSelectActiveByDate", new IDbDataParameter[] { CreateParameter("@Date", messageDate) });
      }

      public DateTime GetEndOfLatestMessage()
      {
          DateTime? endOfLatestMessage = (DateTime?)mmType.GetNullableDbValue(base.ExecScalar("SELECT MAX(toDate) FROM messages WHERE IsActive = 1"));
          // MAX over zero active rows gives NULL, which becomes DateTime.MinValue instead of an
          // exception.
          return endOfLatestMessage ?? DateTime.MinValue;
      }

      public bool IsDateRangeValid(DateTime fromDateTime, DateTime toDateTime, int msgId)
      {
          // The procedure's scalar is compared with a boxed int 0. Exactly that value rejects the
          // range, and any other value accepts it.
          if (base.ExecSprocScalar("usp_MessagesValidate", new IDbDataParameter[] { CreateParameter("@FromDate", fromDateTime)
              , CreateParameter("@ToDate", toDateTime)
              , CreateParameter("@msgID", msgId) }).Equals(0))
          {
              return false;
          }
          return true;
      }
  }
}
