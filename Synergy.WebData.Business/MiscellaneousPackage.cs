/*
 * Wraps the dbo.pmisc table in a business object. The constructor binds the table name, physical
 * name and primary key, the create methods supply the data access and rules objects, and
 * HookSetDefaultValues fills a new entity. The Entity property ties one MiscellaneousPackageEntity
 * to the object's current DataRow and re-binds it on every read. Query methods run stored
 * procedures or SQL through the inherited helpers. The fill-based ones load a named table into the
 * shared DataSet, map its rows into result objects, then drop that table and set DataSet to null
 * when no tables remain.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class MiscellaneousPackage: ABusinessObjectGeneric<MiscellaneousPackageEntity>
	{
		/// <summary>
		/// Created once and reused across reads of Entity; only the row it points at changes.
		/// </summary>
		private MiscellaneousPackageEntity _entity;

		/// <summary>
		/// SetDataRow runs on every get, not just on creation, so the entity always reflects
		/// whatever DataRow currently holds, even after the base class swaps rows.
		/// </summary>
		public override MiscellaneousPackageEntity Entity {
			get {
				if(_entity == null)
					_entity = CreateEntityObject();

				_entity.SetDataRow(DataRow);
				return _entity;
			}
			// Assigning an entity makes its row the current DataRow. Assigning null clears DataRow
			// too, and the next get then creates a fresh entity bound to a null row.
			set {
				_entity = value;

				if(_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		public virtual MiscellaneousPackageRules Rules {
			// The cast holds as long as BusinessRuleObj came from CreateBusinessRuleObject or from
			// this setter.
			get { return (MiscellaneousPackageRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual MiscellaneousPackageDataAccess DataAccessObject {
			// In WCF mode the factory's object must be a MiscellaneousPackageDataAccess, or this
			// cast throws InvalidCastException.
			get { return (MiscellaneousPackageDataAccess)GetDataAccessObject(); }
		}

		public MiscellaneousPackage()
		{
			TableName = "Pmisc";
			PhysicalDbcObjectName = "dbo.pmisc";
			PrimaryKey = "pmisid";

			// HookConstructor runs after the table name, physical name and key are set but before
			// EntityCentric and RemoteDataAccessClass are, so an override sees only the first
			// three.
			HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "MiscellaneousPackageDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the data access object comes from the factory by class name.
			// Otherwise it is built locally.
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			
			return new MiscellaneousPackageDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new MiscellaneousPackageRules(this);
		}

		protected override void HookSetDefaultValues(MiscellaneousPackageEntity entity)
		{
			// sellFactor gives pmi_serv a default of 1, while every other numeric default below is
			// 0.
			const int sellFactor = 1;

			// A null entity is ignored and nothing is thrown.
			if(entity != null)
			{
				entity.evt_code = "";
				entity.IsActive = true;
				entity.master = "";
				entity.pmi_bap = "";
				entity.pmi_bmin = "";
				// Only the creation time gets a live value; the creating user stays empty here.
				entity.pmi_create = Utility.Now;
				entity.pmi_cuser = "";
				entity.pmi_eap = "";
				entity.pmi_ehr = "";
				entity.pmi_emin = "";
				entity.pmi_fixed = 0;
				entity.pmi_gcos = 0;
				entity.pmi_ggrs = 0;
				entity.pmi_gpct = 0;
				entity.pmi_gsel = 0;
				entity.pmi_master = "";
				entity.pmi_note = "";
				entity.pmi_serv = sellFactor;
				entity.pmi_tcos = 0;
				entity.pmi_tgrs = 0;
				entity.pmi_tpct = 0;
				entity.pmi_tsel = 0;
				entity.pmidesc = "";
				entity.pms_desc = "";
				entity.use_rental = true;
			}
		}

		/// <summary>Virtual hook method: Constructor</summary>
		protected override void HookConstructor()
		{
			
		}

		#region Methods
		public MiscellaneousPackageEntity GetByPk(int miscellaneousPackagePk)
		{
			return GetEntity("dbo.usp_pmiscSelectByPK",
				CreateParameter("@pmisid", miscellaneousPackagePk));
		}

		public int CopyMiscellaneousPackageItem(int packagePk, string userLanId = null)
		{
			if(userLanId == null)
				userLanId = mmAppBase.UserMgr.GetUserLanId();

			return Convert.ToInt32(mmType.GetNullableDbValue(ExecSprocScalar("usp_pmiscInsertFromCopiedpmisc",
				CreateParameter("@FromPmisid", packagePk), CreateParameter("@UserID", userLanId))));
		}

		public string GetPmiNoteByPk(int miscellaneousPackagePk)
		{
			// A null result comes back as string.Empty, so callers never receive null.
			return (string)mmType.GetNullableDbValue(ExecScalar(
				"SELECT pmi_note FROM dbo.pmisc WHERE pmisid = @MiscellaneousPackagePk",
				CreateParameter("@MiscellaneousPackagePk", miscellaneousPackagePk)))
				?? string.Empty;
		}

		public SpmitemsInsertData GetSpmitemsData(int miscPackagePk)
		{
			// The result goes into its own SpmitemsData table of the shared DataSet, so it sits
			// apart from other tables there.
			FillDataSet(DataSet, "SELECT pmidesc, pmi_tsel, pmi_tcos FROM pmisc WHERE pmisid = @MiscPackagePk",
				"SpmitemsData", CommandType.Text, CreateParameter("@MiscPackagePk", miscPackagePk));
				
			// Only the first row is used; pmisid is the primary key, so at most one row is
			// expected.
			if(DataSet.Tables.Contains("SpmitemsData") && DataSet.Tables["SpmitemsData"].Rows.Count > 0)
			{
				var dt = DataSet.Tables["SpmitemsData"];
				var dr = dt.Rows[0];

				// Munit, Scale and VendorCode are fixed values, and only the description, sell
				// price and unit cost come from the row. Field<decimal> throws if pmi_tsel or
				// pmi_tcos is DBNull.
				var spmitemsInsertData = new SpmitemsInsertData
					{
						MisDesc = dr.Field<string>("pmidesc"),
						Munit = "SUBPKG",
						Scale = false,
						SellPrice = dr.Field<decimal>("pmi_tsel"),
						Ucost = dr.Field<decimal>("pmi_tcos"),
						VendorCode = 0
					};

				// The temporary table is dropped after use, so a DataSet that held other tables
				// keeps only those; DataSet is nulled once it has no tables left.
				if(DataSet.Tables.CanRemove(dt))
				{
					DataSet.Tables.Remove(dt);

                    if(DataSet.Tables.Count == 0)
                        DataSet = null;
				}

				return spmitemsInsertData;
			}

			// With no row, an empty SpmitemsInsertData is returned rather than null.
			return new SpmitemsInsertData();
		}

		public List<MiscellaneousPackageDisplayView> GetDisplayViews(bool getPhotographs)
		{
			// @GetPhotos is passed through to the procedure;
			// PopulateMiscellaneousPackageDisplayView reads a Photograph column in both cases.
			FillDataSet(DataSet, "dbo.usp_pmiscGetDisplayViews", "Display",
				CreateParameter("@GetPhotos", getPhotographs));

			var displayPackages = new List<MiscellaneousPackageDisplayView>();

			// If no Display table was loaded, an empty list is returned and DataSet is left
			// untouched.
			if(DataSet.Tables.Contains("Display"))
			{
				var displayView = DataSet.Tables["Display"];
				displayPackages.AddRange(
					from DataRow row in displayView.Rows
					select PopulateMiscellaneousPackageDisplayView(row));

				if(DataSet.Tables.CanRemove(displayView))
					DataSet.Tables.Remove(displayView);

                if(DataSet.Tables.Count == 0)
                    DataSet = null;
			}
			
			return displayPackages;
		}

		public MiscellaneousPackageDisplayView GetDisplayViewByPk(int packagePk, bool getPhotograph)
		{
			FillDataSet(DataSet, "dbo.usp_pmiscGetDisplayViewByPk", "Display",
				CreateParameter("@PackagePk", packagePk), CreateParameter("@GetPhoto", getPhotograph));

			MiscellaneousPackageDisplayView instance = null;

			if(DataSet.Tables.Contains("Display"))
			{
				var dt = DataSet.Tables["Display"];

				// An empty result leaves instance null, which is what callers get for an unknown
				// key.
				if(dt.Rows.Count > 0)
					instance = PopulateMiscellaneousPackageDisplayView(dt.Rows[0]);

				if(DataSet.Tables.CanRemove(dt))
					DataSet.Tables.Remove(dt);

				if(DataSet.Tables.Count == 0)
					DataSet = null;
			}

			return instance;
		}

		/// <summary>
		/// Maps one Display row. IsActive, pmi_tsel and pmisid use non-nullable Field&lt;T&gt;,
		/// which throws on DBNull. A null pmi_serv becomes 0, and a null Photograph stays null.
		/// </summary>
		private static MiscellaneousPackageDisplayView PopulateMiscellaneousPackageDisplayView(DataRow row)
		{
			return new MiscellaneousPackageDisplayView
				{
					DisplayColor = row.Field<string>("DisplayColor"),
					EventType = row.Field<string>("EventType").TrimOrDefault(),
					IsActive = row.Field<bool>("IsActive"),
					pmi_create = row.Field<DateTime?>("pmi_create"),
					pmi_cuser = row.Field<string>("pmi_cuser"),
					pmi_edit = row.Field<DateTime?>("pmi_edit"),
					pmi_euser = row.Field<string>("pmi_euser"),
					pmi_master = row.Field<string>("pmi_master"),
					pmi_serv = row.Field<decimal?>("pmi_serv") ?? 0,
					pmi_tsel = row.Field<decimal>("pmi_tsel"),
					pmidesc = row.Field<string>("pmidesc").TrimOrDefault(),
					pmisid = row.Field<int>("pmisid"),
					Photograph = row.Field<byte[]>("Photograph")
				};
		}
		#endregion
	}
}
