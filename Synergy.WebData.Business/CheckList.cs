using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Provides a strong-typed unit of work for working with the CheckList model.
	/// </summary>
	public class CheckList : ABusinessObjectGeneric<CheckListEntity>
	{
        #region private variables and Entity
        private CheckListEntity _entity = null;

		/// <summary>
        /// Gets/Sets the Entity object.
        /// </summary>
        public override CheckListEntity Entity
		{
            get
			{
				// The entity is created lazily once and then reused for every access.
				if (_entity == null)
				{
                    _entity = this.CreateEntityObject();
                }
				// The current DataRow is rebound on every get, so the returned entity always
				// reflects the row at that moment.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if (_entity != null) 
				{
					// Setting the entity moves the business object onto that entity's row; setting
					// null clears the row.
					DataRow = _entity.GetDataRow();
				}
				else
				{						
					DataRow = null;
                }
            }
        }
		#endregion
		#region Model business rules and methods

        /// <summary>
        /// Gets/Sets the associated model Rules object
        /// </summary>
		public virtual CheckListRules Rules
		{
            get
			{
				return (CheckListRules) BusinessRuleObj;
			} 
			set
			{
				BusinessRuleObj = value;
			}
		}

		/// <summary>
        /// Gets a reference to the Data Access Object
        /// </summary>
		public virtual CheckListDataAccess DataAccessObject
		{
            get
            {
                return (CheckListDataAccess) GetDataAccessObject();
			}
		}

		#endregion
		#region Constructor and Data Access Hooks

		/// <summary>
		/// Default constructor
		/// </summary>
		public CheckList()
		{
			TableName = "Chklist";
            PhysicalDbcObjectName = "dbo.chklist";
            this.PrimaryKey = "chk_id";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so
			// custom setup must not rely on either.
			HookConstructor();
			EntityCentric = true;
			this.RemoteDataAccessClass = "CheckListDataAccess";
		}

		/// <summary>
		/// If LocalDataAccess is selected then this is where the DataAccess object is created.
		/// </summary>
		/// <param name="dataAccessClassName">The name of the data access class used for remote data access.</param>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the class is built by name through the factory; otherwise a local
			// CheckListDataAccess is made directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new CheckListDataAccess();
		}

		/// <summary>
		/// Creates the Rules object. This is called once from within the constructor and is
		/// attached to all business logic within the class.
		/// </summary>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CheckListRules(this); 
		}

		/// <summary>
		/// This is where default values are set for this new entity.
		/// </summary>
		/// <param name="entity">The new entity.</param>
		protected override void HookSetDefaultValues(CheckListEntity entity)
		{
			entity.app_user = "";
			// 30 Dec 1899 fills date fields that have no real value, so they are never null on a
			// new record.
			entity.appdatetim = new Nullable<System.DateTime>(new DateTime(1899,12,30));
			// Only the creation stamp gets the current time; every other date starts at the
			// placeholder.
			entity.chk_create = Utility.Now;
			entity.chk_cuser = "";
			// chk_eveid starts at 0, so a new item is linked to no event until the caller sets
			// one.
			entity.chk_eveid = new Nullable<Int32>(0);
			entity.chk_grp = "";
			entity.chk_qty = new Nullable<System.Decimal>(0m);
			entity.chkbox = new Nullable<bool>(false);
			entity.chklstdate = new Nullable<System.DateTime>(new DateTime(1899,12,30));
			entity.chklstnote = "";
			entity.chklsttime = new Nullable<System.DateTime>(new DateTime(1899,12,30));
			entity.descriptn = "";
			entity.IsActive = true;
			entity.prnt_ordr = new Nullable<System.Decimal>(0m);
		}

		/// <summary>
		/// HookConstructor() is called at the end of the class constructor and any custom construction that is
		/// required can be placed here.
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion
		#region Stored Procedure Command Objects
		#region GetByPk(...)
		/// <summary>
		/// Executes a datasource (usually a SQL Stored Procedure) to return a populated Entity object matching the Primary key.
		/// </summary>
		public CheckListEntity GetByPk(int checkListPk)
		{
			// The key goes in as the @chk_id parameter of the stored procedure, which must return
			// the matching row.
			return this.GetEntity("dbo.usp_chklistSelectByPK", CreateParameter("@chk_id", checkListPk));
		}
		#endregion
		#endregion
	}
}
