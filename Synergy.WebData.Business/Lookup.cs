/*
 * Business object for the Lookups table (dbo.lookups, key lup_pk), built on the generic framework
 * base class. The Entity property binds one cached LookupEntity to whatever DataRow is current.
 * Data access is chosen per mode: in WCF mode the framework factory builds the class named by
 * RemoteDataAccessClass; otherwise a local LookupDataAccess is used. Single rows and lists come
 * from stored procedures, while GetLookupTypes runs inline SQL against lookuptypes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class Lookup : ABusinessObjectGeneric<LookupEntity>
    {
        private LookupEntity _entity;

        public override LookupEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    // Created once, then rebound on every read, so after navigating to another row
                    // the same entity reflects the new DataRow.
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Setting null also clears DataRow, so the object has no current row afterwards.
                _entity = value;

                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        public virtual LookupRules Rules
        {
            get { return (LookupRules) BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual LookupDataAccess DataAccessObject
        {
            get { return (LookupDataAccess) GetDataAccessObject(); }
        }

        #region Constructor and Factory Methods

        public Lookup()
        {
            TableName = "Lookups";
            PhysicalDbcObjectName = "dbo.lookups";
            PrimaryKey = "lup_pk";


            HookConstructor();
            EntityCentric = true;

            RemoteDataAccessClass = "LookupDataAccess";
        }


        #endregion

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory resolves the class by name; any other mode gets a local
            // LookupDataAccess.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new LookupDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new LookupRules(this);
        }

        /// <summary>
        /// New entities start with empty strings and a type key of 0.
        /// </summary>
        protected override void HookSetDefaultValues(LookupEntity entity)
        {
            entity.lup_code = string.Empty;
            entity.lup_description = string.Empty;
            entity.lup_ltpfk = 0;
            entity.lup_notes = string.Empty;
        }


        protected override void HookConstructor()
        {
        }

        public LookupEntity GetByPk(int lookupPk)
        {
            return GetEntity("dbo.usp_lookupsSelectByPK",
                new[] {CreateParameter("@lup_pk", lookupPk)});
        }

        public mmBindingList<LookupEntity> GetByType(int lookupType)
        {
            return GetEntityList("dbo.usp_lookupsSelectByType",
                new[] {CreateParameter("@Type", lookupType)});
        }

        /// <summary>
        /// Casts the enum to int and calls the same procedure as the int overload.
        /// </summary>
        public mmBindingList<LookupEntity> GetByType(LookupType lookupType)
        {
            return GetEntityList("dbo.usp_lookupsSelectByType",
                new[] {CreateParameter("@Type", (int) lookupType)});
        }

        /// <summary>
        /// Fills a "LookupTypes" table in the shared DataSet, copies each row into a (ltp_pk,
        /// ltp_description) tuple, ordered by description, and then removes the table so it does
        /// not stay in the DataSet. Returns an empty list if the table is not there.
        /// </summary>
        public List<Tuple<int, string>> GetLookupTypes()
        {
            FillDataSet(DataSet, "SELECT ltp_pk, ltp_description FROM lookuptypes ORDER BY ltp_description",
                "LookupTypes", CommandType.Text);

            var lookups = new List<Tuple<int, string>>();

            if (DataSet != null && DataSet.Tables.Contains("LookupTypes"))
            {
                var dt = DataSet.Tables["LookupTypes"];
                lookups.AddRange(dt.Rows.Cast<DataRow>()
                    .Select(row => new Tuple<int, string>(row.Field<int>("ltp_pk"), row.Field<string>("ltp_description"))));
                RemoveDataTable(dt);
            }

            return lookups;
        }
    }
}
