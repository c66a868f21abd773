/*
 * Business object for dbo.psitems rows. It binds a StaffItemEntity to the current DataRow, fills
 * defaults for new entities, and loads a single item, a package's items, display views and a skill
 * type's taxability through stored procedures or a query. Reads go through the inherited
 * GetEntity, GetEntityList, FillDataSet and scalar helpers. Inserts, updates and deletes are
 * carried by the StaffItemDataAccess object that CreateDataAccessObject supplies. The constructor
 * records the table, physical name, key and remote class name the framework works from.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{  
    public class StaffItem : ABusinessObjectGeneric< StaffItemEntity>  
    {
        #region Members

        /// <summary>
        /// Cached entity. It is created on the first read of Entity and reused afterwards, with
        /// only its DataRow swapped.
        /// </summary>
        StaffItemEntity _entity = null;
            
        #endregion
        #region Public Properties
        
        public override StaffItemEntity Entity
        {
            get
            {
                // Every get rebinds the cached entity to the current DataRow, so after the
                // business object moves to another row the same instance reflects that row.
                if (_entity == null)
                    _entity = CreateEntityObject();
            
                _entity.SetDataRow(this.DataRow);
                
                return _entity;
            }
            set
            {
                // Assigning null also clears DataRow, so the next get builds a fresh entity bound
                // to a null row.
                _entity = value;
                if (_entity != null)
                    this.DataRow = _entity.GetDataRow();
                else
                    this.DataRow = null;
            }
        }        

        public virtual StaffItemRules Rules
        {
            // Hard cast that works only when BusinessRuleObj is null or a StaffItemRules, as
            // CreateBusinessRuleObject produces; any other rule object throws
            // InvalidCastException.
            get { return (StaffItemRules) this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value;  }
        }

        public virtual StaffItemDataAccess DataAccessObject
        {
            get { return (StaffItemDataAccess) this.GetDataAccessObject(); }
        }

        #endregion

        #region Constructors

        public StaffItem()
        {
            this.TableName = "Psitems";
            this.PhysicalDbcObjectName = "dbo.psitems";
            this.PrimaryKey = "psi_pk";
            // Runs after the table, physical name and key are set, so a subclass override can read
            // them; here it is empty.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "StaffItemDataAccess";
        }

        #endregion
  
        #region Methods
        // Overridable in case subclass wants Create a custom DataAccessComponent
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject( string dataAccessClassName)
        {
			// In WCF mode the framework factory builds the data access object from its
			// class name, which must match RemoteDataAccessClass; otherwise a local instance is
			// used.
			if(mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new StaffItemDataAccess();
        }
		       
		protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The Rules property casts back to StaffItemRules, so this must stay that type.
            return new StaffItemRules(this);
        }

        protected override void HookSetDefaultValues( StaffItemEntity entity)
        {
            // A null entity is skipped without error. Strings get empty text rather than null,
            // numbers get zero, psi_subpkg gets the letter N and psi_create gets Utility.Now.
            // psi_edit, psi_euser and psi_pk are left untouched.
            if(entity != null)
            {
                entity.IsActive = true;
                entity.master_id = 0;
                entity.psi_crat = decimal.Zero;
                entity.psi_create = Utility.Now;
                entity.psi_cuser = "";
                entity.psi_lcos = decimal.Zero;
                entity.psi_qy = decimal.Zero;
                entity.psi_scale = false;
                entity.psi_subpkg = "N";
                entity.psi_ucos = decimal.Zero;
                entity.psi_unit = "";
                entity.psicode = "";
                entity.pstaid = 0;
                entity.sequence = decimal.Zero;
                entity.set_up = "";
                entity.sktype = "";
                entity.ssn = "";
                entity.take_down = "";
            }
        }

        protected override void HookConstructor()
        {
        }
      
        /// <summary>
        /// Loads a single StaffItemEntity item by using usp_psitemsSelectByPK stored procedure.
        /// </summary>        
        public StaffItemEntity GetByPk(int staffItemPk)
        {
            return this.GetEntity("dbo.usp_psitemsSelectByPK", this.CreateParameter("psi_pk", staffItemPk));
        }

        /// <summary>
        /// Loads a collection of StaffItemEntity element by using usp_psitemsSelectByPackage stored procedure.
        /// </summary>        
        public mmBindingList<StaffItemEntity> GetByPackage(int staffPackagePk)
        {
            return this.GetEntityList("dbo.usp_psitemsSelectByPackage", this.CreateParameter("@PackagePk", staffPackagePk));
        }

        /// <summary>
        /// Retrieves the next sequence # that will be given by the SP
        /// </summary>
        /// <param name="staffPackagePk"></param>
        /// <returns></returns>
        public decimal GetNextSequence(int staffPackagePk)
        {
            // When the scalar yields no value, GetValueOrDefault turns it into 0. The first item
            // then gets 10, and a package whose highest sequence is 30 gets 40.
            var lastSequence = (decimal?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_psitemsGetMaxSequence", CreateParameter("@PackagePk", staffPackagePk)));
            return (lastSequence.GetValueOrDefault() + 10);
        }

        /// <summary>
        /// Retrieves the collection instance for the current staff package ...
        /// </summary>
        protected override void HookParentRetrieved(MiraLix.MM.Main.Business.mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            // Reacts only to a parent StaffPackage with a key. The key is unboxed straight to int,
            // so a key boxed as another numeric type throws InvalidCastException.
            if (bizObj is StaffPackage && e.PrimaryKeyValue != null)
                GetByPackage((int) e.PrimaryKeyValue);
        }

        public List<StaffItemDisplayView> GetDisplayViewsByPackage(int staffPackagePk)
        {
            // Loads into a table named Display in the shared DataSet; the same name is used for
            // the lookup and removal below.
            FillDataSet(DataSet, "dbo.usp_psitemsSelectDisplayViewsByPackage", "Display", CommandType.StoredProcedure, CreateParameter("@PackagePk", staffPackagePk));

            var displayViews = new List<StaffItemDisplayView>();
            // If there is no Display table, the list comes back empty rather than null.
            if (DataSet != null && DataSet.Tables.Contains("Display"))
            {
                DataTable dtChildren = DataSet.Tables["Display"];
                displayViews.AddRange(dtChildren.Rows.Cast<DataRow>().Select(row => PopulateStaffItemDisplayView(row)));

                // Rows were already copied into plain view objects, so the returned list stays
                // valid after the table is removed.
                this.RemoveDataTable(dtChildren);
            }

            return displayViews;
        }

        public bool GetTaxability(string skilltype)
        {
            // Parameterized lookup on sktypes. When it yields no value, the result is false.
            var result = (bool?)mmType.GetNullableDbValue(ExecScalar("SELECT IsTaxable FROM [dbo].[sktypes] WHERE [sktype] = @SkillType", CreateParameter("@SkillType", skilltype)));
            return result.GetValueOrDefault();
        }

        private static StaffItemDisplayView PopulateStaffItemDisplayView(DataRow row)
        {
            // Field<T> with a non-nullable type throws on a database NULL, so IsActive,
            // psi_create, psi_pk and pstaid must hold values in every row. The other columns pass
            // NULL through as null.
            var displayEntity = new StaffItemDisplayView
            {
                DisplayColor = row.Field<string>("DisplayColor"),
                IsActive = row.Field<bool>("IsActive"),
                master_id = row.Field<int?>("master_id"),
                psi_crat = row.Field<decimal?>("psi_crat"),
                psi_create = row.Field<DateTime>("psi_create"),
                psi_cuser = row.Field<string>("psi_cuser"),
                psi_edit = row.Field<DateTime?>("psi_edit"),
                psi_euser = row.Field<string>("psi_euser"),
                psi_lcos = row.Field<decimal?>("psi_lcos"),
                psi_pk = row.Field<int>("psi_pk"),
                psi_qy = row.Field<decimal?>("psi_qy"),
                psi_scale = row.Field<bool?>("psi_scale"),
                psi_subpkg = row.Field<string>("psi_subpkg"),
                psi_ucos = row.Field<decimal?>("psi_ucos"),
                psi_unit = row.Field<string>("psi_unit"),
                pstaid = row.Field<int>("pstaid"),
                sequence = row.Field<decimal?>("sequence"),
                sktype = row.Field<string>("sktype")
            };

            return displayEntity;
        }
  
        #endregion
     } 
}
