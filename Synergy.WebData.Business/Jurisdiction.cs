/*
 * Business object for jurisdictions, mapped to the Jurisdct table with primary key jur_pk and
 * backed by JurisdictionRules and JurisdictionDataAccess. Besides the standard wiring it offers
 * three lookups: a single record by key and the active list through stored procedures, and an
 * id-and-name list through inline SQL. New entities start active, stamped with Utility.Now as
 * their creation time and with empty creator and name strings. The Entity property reuses one
 * entity instance and rebinds it to the current DataRow on every read.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Synergy.WebData.Business
{
    public class Jurisdiction : ABusinessObjectGeneric<JurisdictionEntity>
    {
        #region Member Fields

        JurisdictionEntity _entity;

        #endregion

        #region Properties
		public override JurisdictionEntity Entity
		{
			get
			{
				if (this._entity == null)
				{
					this._entity = this.CreateEntityObject();
				}
				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			// Assigning an entity makes its row the current DataRow, and assigning null clears
			// DataRow.
			set
			{
				this._entity = value;
				if (this._entity != null)
				{
					this.DataRow = this._entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		} // public override JurisdictionEntity Entity

        public virtual JurisdictionRules Rules
        {
            get { return (JurisdictionRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        } // public virtual JurisdictionRules Rules
        
        public virtual JurisdictionDataAccess DataAccessObject
        {
            get { return (JurisdictionDataAccess)this.GetDataAccessObject(); }
        } // public virtual JurisdictionDataAccess DataAccessObject

        #endregion

        #region Constructors
        public Jurisdiction() : base()
        {
            this.TableName = "Jurisdct";
            this.PhysicalDbcObjectName = "dbo.jurisdct";
            this.PrimaryKey = "jur_pk";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so it
            // does not see those two values.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "JurisdictionDataAccess";    
        } // public Jurisdiction() : base()

        #endregion

        #region CreateDataAccessObject
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the class name; otherwise the name is
            // ignored and a local JurisdictionDataAccess is used.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new JurisdictionDataAccess();
            }
        } // protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        #endregion

        #region CreateBusinessRuleObject
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return (mmBusinessRule)new JurisdictionRules(this);
        } // protected override mmBusinessRule CreateBusinessRuleObject()
        #endregion

        #region HookSetDefaultValues
        protected override void HookSetDefaultValues(JurisdictionEntity entity)
        {
            // Set to true here, whereas an unbound JurisdictionEntity that skips this hook reports
            // false.
            entity.IsActive = true;
            entity.jur_create = Utility.Now;
            entity.jur_cuser = String.Empty;
            entity.jurisdict = String.Empty;
        } // protected override void HookSetDefaultValues(JurisdictionEntity entity)
        #endregion

        #region HookConstructor
        protected override void HookConstructor()
        {            
        }
        #endregion

        #region GetByPk
        public JurisdictionEntity GetByPk(int jurisdictionPk)
        {
            // The parameter name matches the @jur_pk argument of the select-by-key procedure.
            IDbDataParameter jurisdictionPkParameter = this.CreateParameter("@jur_pk", jurisdictionPk);
            JurisdictionEntity result = this.GetEntity(
                "dbo.usp_jurisdctSelectByPK",
                new IDbDataParameter[]
                {
                    jurisdictionPkParameter,
                });
            return result;
        } // public JurisdictionEntity GetByPk(int jurisdictionPk)
        #endregion

        #region GetActive
        public mmBindingList<JurisdictionEntity> GetActive()
        {
            // Which rows count as active is decided inside the stored procedure, not in this
            // method.
            return this.GetEntityList("dbo.usp_jurisdctSelectActive");
        } // public mmBindingList<JurisdictionEntity> GetActive()
        #endregion

        #region GetActiveForComboBox
        /// <summary>
        /// Returns a list of int=jur_pk, string=jurisdict
        /// </summary>
        /// <returns></returns>
        public List<Tuple<int, string>> GetActiveForComboBox()
        {
            // A separately named table keeps the combo-box rows apart from the object's other
            // tables in the shared DataSet.
            string comboBoxTableName = "ComboBox";

            // The IsActive = 1 filter tests the bit column; without an ORDER BY, rows arrive in
            // whatever order the server returns them.
            this.FillDataSet(this.DataSet, "SELECT jur_pk, jurisdict FROM jurisdct WHERE IsActive = 1", comboBoxTableName, CommandType.Text);

            List<Tuple<int, string>> result = new List<Tuple<int, string>>();

            // If the fill produced no table, the empty list is returned.
            if (this.DataSet.Tables.Contains(comboBoxTableName))
            {
                DataTable comboBoxDataTable = this.DataSet.Tables[comboBoxTableName];
                // Field<int> throws if jur_pk holds DBNull, while Field<string> turns a DBNull
                // name into null; for example, rows (3, "North") and (7, "South") become two
                // tuples in that order.
                result.AddRange(comboBoxDataTable.Rows.Cast<DataRow>().Select(row => new Tuple<int, string>(row.Field<int>("jur_pk"), row.Field<string>("jurisdict"))));
                // The temporary table is removed, so the DataSet no longer holds the combo-box
                // rows and the next call fills a fresh table.
                this.RemoveDataTable(comboBoxDataTable);
            }

            return result;
        } // public List<Tuple<int, string>> GetActiveForComboBox()
        #endregion

    }
}
