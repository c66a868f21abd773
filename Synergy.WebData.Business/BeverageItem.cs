using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
		/// <summary>
		/// Business object for the pbitems table, keyed by pbi_pk.
		/// </summary>
		public class BeverageItem : ABusinessObjectGeneric<BeverageItemEntity> {

		private BeverageItemEntity _entity;
		/// <summary>
		/// Data Entity underlying the business object
		/// </summary>
		public override BeverageItemEntity Entity {
			// The entity object is created once and reused, but it is pointed at the current
			// DataRow on every read, so it always reflects the current row.
			get {
				if ( null == _entity ) {
					// NOTE: This always creates a new entity at this point
					// the property returns the entity object with the 
					// DataRow assigned to PrimaryDataRow property
					_entity = CreateEntityObject();
				}
				// Pass this bizobj DataRow to the Entity for viewing properties and GETs
				// Assign Entity's data row to the PrimaryDataRow property
				_entity.SetDataRow( DataRow );
				return _entity;
			}
			// Setting null also clears DataRow, so Entity then rebinds a reused object to a null
			// row.
			set {
				_entity = value;
				if ( null != _entity ) {
				    DataRow = _entity.GetDataRow();
				} else {
				    DataRow = null;
				}
			}
		}


		/// <summary>
		/// Provides reference to business object specific rules
		/// </summary>
		public virtual BeverageItemRules Rules {
			get { 
				return (BeverageItemRules) BusinessRuleObj;
			}
			set { BusinessRuleObj = value;}
		}

		/// <summary>
		/// Provides reference to business object specific data access methods
		/// </summary>
		public virtual BeverageItemDataAccess DataAccessObject {
			get { 
				return (BeverageItemDataAccess) GetDataAccessObject();
			}
		}

		/// <summary>
		/// Primary Constructor
		/// </summary>
		public BeverageItem () {
			
			// Table/View Name Bound to this object
			TableName								= "Pbitems";			
			PhysicalDbcObjectName					= "dbo.pbitems";		
			base.PrimaryKey							= "pbi_pk";
		
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so it
			// cannot rely on those values.
			HookConstructor();
			
			EntityCentric							= true;
			RemoteDataAccessClass					= "BeverageItemDataAccess";
		}		 // END CONSTRUCTOR () 
		
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
			// In web service mode the factory builds the data access object by class name;
			// otherwise a local BeverageItemDataAccess is used.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService) {
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} else {
				return new BeverageItemDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject() {
			return new BeverageItemRules(this);
		}


		/// <summary>
		/// Populates new entity instance with default values
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>HookMethod called from base instance method of the same name</remarks>
		protected override void HookSetDefaultValues(BeverageItemEntity entity) {
			entity.adv_deliv = 0;
			entity.bevdesc = "";
			entity.cont_notes = "";
			entity.descriptn = "";
			entity.IsActive = true;
			entity.master_id = 0;

			entity.pbe_tsel = 0;

			entity.pbevid = 0;
			entity.pbi_crat = 0;

			entity.pbi_create = Utility.Now;
			
			entity.pbi_cuser = "";

			entity.pbi_lcos = 0;
			entity.pbi_qy = 0;
			entity.pbi_scale = true;

			// pbi_subpkg defaults to "N", which is sent through the Char parameter in
			// BeverageItemDataAccess.
			entity.pbi_subpkg = "N";

			entity.pbi_ucos = 0;
			entity.pbi_unit = "";
			entity.pbicode = "";
			entity.print_prop = false;
			entity.sequence = 0;
		}  // END METHOD HookSetDefaults()


		/// <summary>
		/// Fires code at the end of the Constructor. Use this Hook
		/// method to ensure important code is not overridden by the
		/// custom constructor code
		/// </summary>
		/// <remarks>HookMethod intended for internal framework use only</remarks>
		protected override void HookConstructor() {
		} // -- END HOOK METHOD HookConstructor() –-

		public BeverageItemEntity GetByPk(int beverageItemPk)
		{
			return GetEntity("dbo.usp_pbitemsSelectByPK", CreateParameter("@pbi_pk", beverageItemPk));
		}



		public mmBindingList<BeverageItemEntity> GetByBeverage(int beveragePk) {
			return GetEntityList("dbo.usp_pbitemsSelectByBeveragePK", CreateParameter("@BeveragePk", beveragePk));
		}

		public mmBindingList<BeverageItemEntity> GetByPackage(int beveragePackagePk) {
			return GetEntityList("dbo.usp_pbitemsSelectByPackage", CreateParameter("@PackagePk", beveragePackagePk));
		}

		public void DeleteByPackage(int beveragePackagePk) {
			ExecNonQuery("dbo.usp_pbitemsDeleteByPackage", CreateParameter("@PackagePk", beveragePackagePk));
		}

		/// <summary>
		/// Returns the largest sequence in the package plus 10; for example, a maximum of 30 gives
		/// 40, and a package with no items gives 10.
		/// </summary>
		public decimal GetNextSequence(int equipmentPackagePk) {
		    var maxSequence = ExecSprocScalar("dbo.usp_pbitemsGetMaxSequence", CreateParameter("@PackagePk", equipmentPackagePk));
		    return ((decimal?)mmType.GetNullableDbValue(maxSequence) ?? 0) + 10;
		}

		public bool GetPbiScaleByPackageAndBeveragePk(int packagePk, int beveragePk)
		{
			// The first two parameters are matched against pbevid and master_id; if no row
			// matches, the result is false.
			var val = ExecScalar("SELECT pbi_scale FROM pbitems WHERE pbevid = @PackagePk AND master_id = @BeveragePk", 
								CreateParameter("@PackagePk", packagePk), 
								CreateParameter("@BeveragePk", beveragePk));

			return (bool?)mmType.GetNullableDbValue(val) ?? false;
		}

		/// <summary>
		/// When a parent BeveragePackage is loaded, this object loads that package's items; any
		/// other parent is ignored.
		/// </summary>
		protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e) {
			if(bizObj is BeveragePackage && e.PrimaryKeyValue != null) {
				GetByPackage((int)e.PrimaryKeyValue);
			}
		}

		public IEnumerable<BeverageItemDisplayView> GetDisplayViewsByPackage(int beveragePackagePk)
		{
			// The rows are filled into a temporary DisplayViews table in the shared DataSet and
			// copied into plain view objects.
			FillDataSet(DataSet, "dbo.usp_pbitemsSelectDisplayViewByPackage", "DisplayViews", CommandType.StoredProcedure, CreateParameter("@PackagePk", beveragePackagePk));

			var result = new List<BeverageItemDisplayView>();
			if ( DataSet != null && DataSet.Tables.Contains("DisplayViews") ) {
				var dt = DataSet.Tables["DisplayViews"];
				foreach ( DataRow row in dt.Rows ) {
					result.Add(PopulateBeverageItemDisplayView(row));
				}
				// The temporary table is dropped after copying so it does not stay in the shared
				// DataSet, and an empty DataSet is set to null.
				if ( DataSet.Tables.CanRemove(dt) ) {
					DataSet.Tables.Remove(dt);
				}
				if(DataSet.Tables.Count == 0) {
					DataSet = null;
				}
			}
			return result;
		}


		/// <summary>
		/// Nullable columns default to 0 or false, but IsActive, print_prop and pbi_pk are read as
		/// non-nullable and throw if the column holds DBNull.
		/// </summary>
		private static BeverageItemDisplayView PopulateBeverageItemDisplayView(DataRow row)
		{
			return new BeverageItemDisplayView()
				{
					bevdesc = row.Field<string>("bevdesc"),
					bevid = row.Field<int?>("bevid") ?? 0,
					bev_selprc = row.Field<decimal?>("bev_selprc") ?? 0,
					cont_notes = row.Field<string>("cont_notes"),
					descriptn = row.Field<string>("descriptn"),
					DisplayColor = row.Field<string>("DisplayColor"),
					IsActive = row.Field<bool>("IsActive"),
					pbe_tsel = row.Field<decimal?>("pbe_tsel") ?? 0,
					pbi_pk = row.Field<int>("pbi_pk"),
					pbi_ucos = row.Field<decimal?>("pbi_ucos") ?? 0,
					pbi_lcos = row.Field<decimal?>("pbi_lcos") ?? 0,
					pbi_qy = row.Field<decimal?>("pbi_qy") ?? 0,
					pbi_scale = row.Field<bool?>("pbi_scale") ?? false,
					pbi_create = row.Field<DateTime?>("pbi_create"),
					pbi_cuser = row.Field<string>("pbi_cuser"),
					pbi_edit = row.Field<DateTime?>("pbi_edit"),
					pbi_euser = row.Field<string>("pbi_euser"),
					print_prop = row.Field<bool>("print_prop"),
					sequence = row.Field<decimal?>("sequence") ?? 0
				};
		}

    }  // -- END CLASS BeverageItem: ABusinessObjectGeneric<BeverageItemEntity> --
}
