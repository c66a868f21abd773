/*
 * Business object for the revenue category table. It binds one RevenueCategoryEntity to its
 * current data row, supplies the rules and data-access objects, fills defaults for new records,
 * and offers lookups, a delete check and a tax-setup check. Most reads go through stored
 * procedures via GetEntity or GetEntityList. The name lookup runs a parameterized SQL text query,
 * and renaming calls a stored procedure directly. Department lookups turn a department into a
 * revenue-code prefix before they query.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
namespace Synergy.WebData.Business
{
    public class RevenueCategory : ABusinessObjectGeneric<RevenueCategoryEntity>
    {
        #region Constructors
        /// <summary>
        /// HookConstructor runs after the table, physical object and key names are set, but before
        /// EntityCentric and RemoteDataAccessClass are assigned. The override here is empty.
        /// </summary>
        public RevenueCategory()
        {
            this.TableName = "Revenuct";
            this.PhysicalDbcObjectName = "dbo.revenuct";
            this.PrimaryKey = "rev_pk";
            HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "RevenueCategoryDataAccess";
        }
        #endregion
        #region Common Properties

        RevenueCategoryEntity _entity;

		/// <summary>
		/// The getter creates the entity once and then rebinds it to the current DataRow on every
		/// read. The same instance therefore always mirrors whichever row the object points at, and
		/// any reference a caller kept moves with it. Setting null clears DataRow.
		/// </summary>
		public override RevenueCategoryEntity Entity {
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(this.DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if (_entity != null)
				{
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}
        public virtual RevenueCategoryRules Rules {
			get
			{
				// This is a direct cast, so it throws if BusinessRuleObj holds a non-null object
				// of another type.
				return (RevenueCategoryRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}
        public virtual RevenueCategoryDataAccess DataAccessObject {
			get
			{
				return (RevenueCategoryDataAccess)GetDataAccessObject();
			}
		}
        #endregion
        #region Factory Methods
		/// <summary>
		/// In WCF mode the named class is built by the application factory. In every other mode the
		/// name is ignored and a local RevenueCategoryDataAccess is returned.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new RevenueCategoryDataAccess();
		}
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new RevenueCategoryRules(this);
		}
        #endregion
        #region Business Object Initialization
		/// <summary>
		/// New records start active, with rounding allowed, a maximum discount percentage of 100
		/// and Utility.Now as the creation time. Every other string property starts empty rather
		/// than null, and every other number starts at zero.
		/// </summary>
		protected override void HookSetDefaultValues(RevenueCategoryEntity entity)
		{
			entity.AllowRounding = true;
			entity.Category = "";
			entity.comm_pct = 0;
			entity.CommissionMethod = "";
			entity.def_pkg = "";
			entity.fuel_pct = 0;
			entity.grat_pct = 0;
			entity.inv_brkdn = "";
			entity.IsActive = true;
			entity.MaxDiscountPct = 100;
			entity.non_appl = false;
			entity.non_subtot = 0;
			entity.non_totals = false;
			entity.prop_name = "";
			entity.prop_seq = 0;
			entity.rev_code = "";
			entity.rev_create = Utility.Now;
			entity.rev_cuser = "";
			entity.rev_name = "";
			entity.RewardFactor = 0.0M;
			entity.Rewards = false;
			entity.rpt_seq = 0;
			entity.rpt_seq2 = 0;
			entity.serv_pct = 0;
			entity.short_name = "";
			entity.spec_order = "";
			entity.waiv_pct = 0;
		}
		protected override void HookConstructor()
		{
		}
        #endregion
        #region Data Access
        public RevenueCategoryEntity GetByPk(int revenueCategoryPk)
		{
			return GetEntity("dbo.usp_revenuctSelectByPK", new IDbDataParameter[]{
		CreateParameter("@rev_pk", revenueCategoryPk)});

		}
		public mmBindingList<RevenueCategoryEntity> GetActive()
		{
			return GetEntityList("dbo.usp_revenuctSelectActive", new IDbDataParameter[]{
			});
		}
		public RevenueCategoryEntity GetByRevenueCode(string revenueCode)
		{
			return GetEntity("dbo.usp_revenuctSelectByRevenueCode", new IDbDataParameter[]{
		CreateParameter("RevenueCode", revenueCode)});
		}
		/// <summary>
		/// Enum.TryParse is case-sensitive here and also accepts numeric text. "Menu" maps to MEN
		/// and "menu" throws ApplicationException. A number that is not a defined value passes this
		/// step and then throws ArgumentException in the overload below.
		/// </summary>
		public mmBindingList<RevenueCategoryEntity> GetActiveByDepartment(string department)
		{
			DepartmentType departmentType;
			if (Enum.TryParse<DepartmentType>(department, out departmentType))
			{
				return GetActiveByDepartment(departmentType);
			}
			else
			{
				throw new ApplicationException("Invalid DepartmentType");
			}
		}
		public mmBindingList<RevenueCategoryEntity> GetActiveByDepartment(DepartmentType departmentType)
		{
			string revenueCodePrefix;
			// Recipe and Menu share the MEN prefix. Any other department type without a case
			// throws instead of querying.
			switch(departmentType){
				case DepartmentType.Recipe:
				case DepartmentType.Menu:
        			revenueCodePrefix = "MEN"; 
					break;
				case DepartmentType.Beverage:
        			revenueCodePrefix = "BEV"; 
					break;
				case DepartmentType.Equipment:
        			revenueCodePrefix = "EQU"; 
					break;
				case DepartmentType.Staff:
        			revenueCodePrefix = "STA"; 
					break;
				case DepartmentType.Miscellaneous:
        			revenueCodePrefix = "MIS"; 
					break;
				default:
					throw new ArgumentException("Invalid department Type: " + departmentType.ToString());
			}

			return GetEntityList("dbo.usp_revenuctSelectActiveByDepartment", new IDbDataParameter[]{
			CreateParameter("@Department", revenueCodePrefix)});
		}
		public bool CanDelete(int revenueCategoryPk, out string message)
		{
			// The stored procedure fills a DeleteItems table inside the object's DataSet. That
			// table is removed after reading so it does not stay among the object's tables.
			this.FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure,
				CreateParameter("@Table", "REVENUCT"),
				CreateParameter("@ItemID", revenueCategoryPk));
			bool retVal;
			DataTable statusTable = DataSet.Tables["DeleteItems"];
			if (statusTable != null && statusTable.Rows.Count > 0)
			{
				// Only the first row is read. Field<Boolean> throws if IsOKToDelete is DBNull,
				// while a DBNull message comes back as null.
				message = statusTable.Rows[0].Field<string>("ReturnMessage");
				retVal = statusTable.Rows[0].Field<Boolean>("IsOKToDelete");
				if (DataSet.Tables.CanRemove(statusTable)) DataSet.Tables.Remove(statusTable);
			}
			else
			{
				// A missing table or no rows means nothing blocks the delete, so the answer is
				// true with an empty message.
				message = string.Empty;
				retVal = true;
			}
			return retVal;
		}
		public bool RevenueCodeHasValidTaxSetup(string revenueCode, bool forceCheck = false)
		{
			bool retVal = true;
			// forceCheck bypasses the app setting. Otherwise the check runs when the setting
			// equals Yes, ignoring case, with Yes passed as the fallback.
			bool performTest = forceCheck ? true : (Utility.GetAppSetting("CheckRevenueCodeForValidTaxSetup", "Yes").Equals("Yes", StringComparison.CurrentCultureIgnoreCase));
			if(performTest){
				TaxTable taxTable = new TaxTable();
				List<TaxTableEntity> allTaxEntities = taxTable.GetAllEntities().Where(t => t.IsActive).ToList();
				// Rows with grp ALL and pkg_code DEF act as per-state defaults. They must match
				// exactly, with no trimming and no case folding, unlike the revenue code match
				// below.
				List<TaxTableEntity> defaultTaxEntities = allTaxEntities.Where(t => t.grp == "ALL" && t.pkg_code == "DEF").ToList(); // Special Rows
				List<string> allStates = new List<string>();
				foreach(TaxTableEntity taxTableEntity in allTaxEntities)
				{
					if(!allStates.Contains(taxTableEntity.state)) allStates.Add(taxTableEntity.state);
				}
				// A null revenueCode, or any active row with a null grp, makes Trim throw.
				List<TaxTableEntity> revenueCodeTaxEntities = allTaxEntities.Where(t => t.grp.Trim().Equals(revenueCode.Trim(), StringComparison.CurrentCultureIgnoreCase)).ToList();
				// Each state found among the active rows needs either a row for this code or a
				// default row. Example: with states A and B, a code row only in A and a default
				// row in B, the result is true. Remove B's default row and the loop stops at B
				// with false. With no active rows at all, the result is true.
				foreach(string state in allStates)
				{
					if(!revenueCodeTaxEntities.Any(t => t.state == state) && !defaultTaxEntities.Any(t => t.state == state))
					{
						retVal = false;
						break;
					}
				}
			}
			return retVal;
		}
		public string GetRevenueNameByRevCode(string revCode)
		{
			// The scalar result goes through GetNullableDbValue and is cast with as, so a
			// non-string result yields null.
			Object retVal = ExecScalar("SELECT rev_name FROM revenuct WHERE rev_code = @RevCode",
			    					CreateParameter("@RevCode", revCode));
			return mmType.GetNullableDbValue(retVal) as string;
		}
		public mmBindingList<RevenueCategoryEntity> GetActiveNotInCustomerDiscount(int customerPk)
		{
			return GetEntityList("dbo.usp_revenuctSelectActiveNotInCustomerDiscount", new IDbDataParameter[] {
				CreateParameter("@CustomerPk", customerPk)
			});
		}
		/// <summary>
		/// The stored procedure does all the renaming, and this method reloads nothing already held
		/// by this object.
		/// </summary>
		public void RenameRevCode(string revCode, string newCode)
		{
			ExecSproc("dbo.usp_RenameRevCode", CreateParameter("@RevCode", revCode), CreateParameter("@NewCode", newCode));
		}
		/// <summary>
		/// True when the entity returned by GetByRevenueCode reports HasValues.
		/// </summary>
		public bool RevCodeExists(string code)
		{
			return GetByRevenueCode(code).HasValues;
		}

        #endregion
    }
}
