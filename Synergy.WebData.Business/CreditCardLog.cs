/*
 * Writes and reads credit-card transaction log records. The Entity property binds a single cached
 * entity to the current DataRow, and the data access layer is picked by the application's
 * data-access mode. LogTransaction and LogException each turn a DTCConnReturnValues into a new
 * entity, save it, and return whether the save passed the rules.
 */
using System;
using System.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.Data.SqlClient;
namespace Synergy.WebData.Business {
	public class CreditCardLog : ABusinessObjectGeneric<CreditCardLogEntity> {

		private CreditCardLogEntity _entity;
		/// <summary>
		/// The same entity instance is reused and rebound to the current DataRow on every read, so
		/// a change to DataRow shows up in the entity returned next.
		/// </summary>
		public override CreditCardLogEntity Entity {
			get {
				if (_entity == null) {
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			// Assigning null clears DataRow as well as the cached entity.
			set {
				_entity = value;
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		/// <summary>
		/// Rules property type safe.
		/// </summary>
		/// <value>The rules.</value>
		public virtual CreditCardLogRules Rules {
			get {return (CreditCardLogRules)BusinessRuleObj;}
			set {BusinessRuleObj = value;}
		}

		/// <summary>
		/// Data Access Object type safe.
		/// </summary>
		/// <value>The data access object.</value>
		public virtual CreditCardLogDataAccess DataAccessObject {
			get {return (CreditCardLogDataAccess)GetDataAccessObject();}
		}

		public CreditCardLog() : base() {
			TableName = "CreditCardLog";
			PhysicalDbcObjectName = "dbo.CreditCardLog";
			PrimaryKey = "CreditCardLogPk";
            this.HookConstructor();
            EntityCentric = true;
			RemoteDataAccessClass = "CreditCardLogDataAccess";
		}

		/// <summary>
		/// In WCF mode the factory builds the object from the class name passed in; otherwise a
		/// local CreditCardLogDataAccess is created.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else 
				return new CreditCardLogDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject() {
			return new CreditCardLogRules(this);
		}

		/// <summary>
		/// TransactionDate defaults to Utility.Now at creation, and LogTransaction and LogException
		/// set it again just before saving.
		/// </summary>
		protected override void HookSetDefaultValues(CreditCardLogEntity entity) {
			base.HookSetDefaultValues(entity);
			entity.Action = String.Empty;
			entity.Amount = 0M;
			entity.CardNumber = String.Empty;
			entity.CardType = String.Empty;
			entity.EventId = 0;
			entity.Expiration = String.Empty;
			entity.LoggedInUser = String.Empty;
			entity.NameOnCard = String.Empty;
			entity.TransactionDate = Utility.Now;
		}

		protected override void HookConstructor() {
		}

		/// <summary>
		/// Gets an CreditCardLogEntity by Primary Key
		/// </summary>
		/// <returns>An CreditCardLogEntity object</returns>
		public CreditCardLogEntity GetByPk(int creditCardLogPk) {
			const string SP = "usp_CreditCardLogSelectByPK";
			return GetEntity(SP
				, CreateParameter("@CreditCardLogPk", creditCardLogPk)
				);
		}
		public mmBindingList<CreditCardLogEntity> GetByEvent(int eventId) {
			const string SP = "usp_CreditCardLogSelectByEvent";
			return GetEntityList(SP, CreateParameter("@EventID", eventId));
		}
		/// <summary>
		/// ApprovalCode, the response fields, Success and TransSequence come from the output
		/// values. Everything describing the card and the amount comes from the input values.
		/// </summary>
		public bool LogTransaction(int eventId, DTCConnReturnValues inputValues, DTCConnReturnValues outputValues) {
			CreditCardLogEntity entity = NewEntity();
			entity.Action = inputValues.Action.ToString();
			entity.Amount = inputValues.TransactionAmount;
			entity.ApprovalCode = outputValues.ApprovalCode;
			// A tokenized account number is stored as the literal " Token"; any other number goes
			// through Utility.GetRadactedNumber before it is stored.
			entity.CardNumber = inputValues.AccountNumberIsToken ? " Token" : Utility.GetRadactedNumber(inputValues.AccountNumber);
			entity.CardType = inputValues.CardType;
			// Both log methods store CCV as null.
			entity.CCV = null;
			entity.EventId = eventId;
			entity.Expiration = inputValues.ExpirationDate;
			entity.LoggedInUser = mmAppBase.UserMgr.GetUserLanId();
			entity.NameOnCard = inputValues.NameOnCard;
			entity.Notes = outputValues.Notes;
			entity.ResponseCode = outputValues.ResponseCode;
			entity.ResponseText = outputValues.ResponseText;
			entity.Success = outputValues.Success;
			entity.TransactionDate = Utility.Now;
			entity.TransSequence = outputValues.TransactionSequenceNumber;

			// Any save result other than RulesPassed, such as a rules failure, gives false.
			return SaveEntity(entity) == mmSaveDataResult.RulesPassed;
		}

		public bool LogException(int eventId, DTCConnReturnValues values, Exception ex) {
			CreditCardLogEntity entity = NewEntity();
			entity.Action = values.Action.ToString();
			entity.Amount = values.TransactionAmount;
			entity.CardNumber = Utility.GetRadactedNumber(values.AccountNumber);
			entity.CardType = values.CardType;
			entity.CCV = null;
			// Exception.ToString keeps the exception type, message and stack trace together in one
			// string.
			entity.Exception = ex.ToString();
			entity.EventId = eventId;
			entity.Expiration = values.ExpirationDate;
			entity.LoggedInUser = mmAppBase.UserMgr.GetUserLanId();
			entity.NameOnCard = values.NameOnCard;
			entity.Notes = values.Notes;
			entity.TransactionDate = Utility.Now;
			return SaveEntity(entity) == mmSaveDataResult.RulesPassed;
		}
    }
}
