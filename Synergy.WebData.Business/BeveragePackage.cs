/*
 * Maps the dbo.pbev table into a business object. It sets the table, key and data-access names,
 * supplies rules and a data-access object, and fills defaults for new entities. It also offers
 * lookups by key or name, a copy routine and display-list queries. The queries that go through
 * FillDataSet load a named table into the shared DataSet, copy it into plain objects, then drop
 * that table and null the DataSet once it is empty. Most scalar lookups substitute an empty string
 * or zero when no value comes back.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Principal;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class BeveragePackage : ABusinessObjectGeneric<BeveragePackageEntity>
	{
        private BeveragePackageEntity _entity;

        /// <summary>
        /// HookConstructor runs after the table, physical name and key are set but before
        /// EntityCentric and RemoteDataAccessClass, so an override sees only the first three.
        /// </summary>
        public BeveragePackage()
		{
			TableName = "Pbev";
			PhysicalDbcObjectName = "dbo.pbev";
			PrimaryKey = "pbevid";

			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "BeveragePackageDataAccess";
		}

		/// <summary>
		/// In WCF mode the factory builds the object from the class name passed in; otherwise a
		/// local BeveragePackageDataAccess is made. DataAccessObject casts the result, so the
		/// factory must also return that type.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			return mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF
				? mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName)
				: new BeveragePackageDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new BeveragePackageRules(this);
		}

		/// <summary>
		/// One entity instance is created on first read and reused. Every read rebinds it to the
		/// current DataRow, so a reference kept from an earlier read changes rows on the next read.
		/// Setting null clears DataRow.
		/// </summary>
		public override BeveragePackageEntity Entity
		{
			get
			{
				if (_entity == null) _entity = CreateEntityObject();
				_entity.SetDataRow(DataRow);

				return _entity;
			}
			set
			{
				_entity = value;
				if (_entity != null) DataRow = _entity.GetDataRow();
				else DataRow = null;
			}
		}

		/// <summary>
		/// Casts BusinessRuleObj, so assigning rules of another type makes the getter throw
		/// InvalidCastException.
		/// </summary>
		public virtual BeveragePackageRules Rules
		{
			get { return (BeveragePackageRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual BeveragePackageDataAccess DataAccessObject
		{
			get { return (BeveragePackageDataAccess)GetDataAccessObject(); }
		}

		/// <summary>
		/// New rows get empty strings, zero amounts, both flags true, pbe_serv 1 and pbe_create
		/// from Utility.Now. A null entity is left alone.
		/// </summary>
		protected override void HookSetDefaultValues(BeveragePackageEntity entity)
		{
			var pbe_serv = 1;
			if (entity != null)
			{
				entity.evt_code = string.Empty;
				entity.IsActive = true;
				entity.master = string.Empty;
				entity.pbe_bap = string.Empty;
				entity.pbe_bmin = string.Empty;
				entity.pbe_create = Utility.Now;
				entity.pbe_cuser = string.Empty;
				entity.pbe_desc = string.Empty;
				entity.pbe_eap = string.Empty;
				entity.pbe_ehr = string.Empty;
				entity.pbe_emin = string.Empty;
				entity.pbe_fixed = 0m;
				entity.pbe_gcos = decimal.Zero;
				entity.pbe_ggrs = decimal.Zero;
				entity.pbe_gpct = decimal.Zero;
				entity.pbe_gsel = decimal.Zero;
				entity.pbe_master = string.Empty;
				entity.pbe_note = string.Empty;
				entity.pbe_serv = pbe_serv;
				entity.pbe_tcos = decimal.Zero;
				entity.pbe_tgrs = decimal.Zero;
				entity.pbe_tpct = decimal.Zero;
				entity.pbe_tsel = decimal.Zero;
				entity.pbedesc = string.Empty;
				entity.pberevcode = string.Empty;
				entity.use_rental = true;
			}
		}

		protected override void HookConstructor()
		{
		}

		public BeveragePackageEntity GetByPk(int beveragePackagePk)
		{
			return GetEntity("dbo.usp_pbevSelectByPK",
				CreateParameter("@pbevid", beveragePackagePk));
		}

		/// <summary>
		/// With no user id given, the current user's LAN id is sent. The procedure's scalar result
		/// is returned, and a null result becomes 0 through Convert.ToInt32.
		/// </summary>
		public int CopyBeveragePackageItem(int beveragePk, string userLanId=null)
		{
			if(userLanId == null)
				userLanId = mmAppBase.UserMgr.GetUserLanId();

			return Convert.ToInt32(mmType.GetNullableDbValue(ExecSprocScalar("usp_pbevInsertFromCopiedpbev",
				CreateParameter("@FromPbevid", beveragePk),
				CreateParameter("@UserID", userLanId))));
		}

		/// <summary>
		/// Only the first matching row is read; with no row, the returned object keeps its
		/// constructor defaults. Munit is fixed to SUBPKG, and cost center, location and vendor
		/// code are blanked. Field&lt;decimal&gt; throws if pbe_tsel or pbe_tcos is DBNull.
		/// </summary>
		public SpbitemsInsertData GetSpbitemsData(int beveragePackagePk)
		{
			var sql = @"SELECT pbedesc, pbe_tcos, pbe_tsel FROM pbev WHERE pbevid = @BeveragePackagePk";

			FillDataSet(DataSet, sql, "SpbitemsData", CommandType.Text,
				CreateParameter("@BeveragePackagePk", beveragePackagePk));

			var retVal = new SpbitemsInsertData();
			if (DataSet.Tables.Contains("SpbitemsData"))
			{
				var table = DataSet.Tables["SpbitemsData"];
				if (table.Rows.Count > 0)
				{
					var row = table.Rows[0];
					retVal.CostCenter = string.Empty;
					retVal.Description = row.Field<string>("pbedesc");
					retVal.Location = string.Empty;
					retVal.Munit = "SUBPKG";
					retVal.Scale = false;
					retVal.SellPrice = row.Field<decimal>("pbe_tsel");
					retVal.Ucost = row.Field<decimal>("pbe_tcos");
					retVal.VendorCode = 0;
				}

				if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
				if (DataSet.Tables.Count == 0) DataSet = null;
			}

			return retVal;
		}

		public string GetPbeNoteByPk(int beveragePackagePk)
		{
			return (string)mmType.GetNullableDbValue(ExecScalar("SELECT pbe_note FROM dbo.pbev WHERE pbevid = @BeveragePackagePk",
				CreateParameter("@BeveragePackagePk", beveragePackagePk))) ?? string.Empty;
		}

		public decimal GetPbeTcosByPk(int beveragePackagePk)
		{
			return (decimal?)mmType.GetNullableDbValue(ExecScalar("SELECT pbe_tcos FROM dbo.pbev WHERE pbevid = @BeveragePackagePk",
				CreateParameter("@BeveragePackagePk", beveragePackagePk))) ?? decimal.Zero;
		}

		public decimal GetPbeTselByPk(int beveragePackagePk)
		{
			return (decimal?)mmType.GetNullableDbValue(ExecScalar("SELECT pbe_tsel FROM dbo.pbev WHERE pbevid = @BeveragePackagePk",
				CreateParameter("@BeveragePackagePk", beveragePackagePk))) ?? decimal.Zero;
		}

		/// <summary>
		/// Unlike the other scalar lookups this one has no fallback, so it can return null. It
		/// reads pbe_desc, not pbedesc.
		/// </summary>
		public string GetDescriptionByPk(int beveragePackagePk)
		{
			return (string)mmType.GetNullableDbValue(ExecScalar("SELECT pbe_desc FROM dbo.pbev WHERE pbevid = @BeveragePackagePk",
				CreateParameter("@BeveragePackagePk", beveragePackagePk)));
		}

		/// <summary>
		/// Every row is mapped, and getPhotographs is passed through to the procedure. When the
		/// Display table is missing, the result is an empty list, not null.
		/// </summary>
		public System.Collections.Generic.List<BeveragePackageDisplayView> GetForDisplay(bool getPhotographs)
		{
			FillDataSet(DataSet, "dbo.usp_pbevSelectDisplayViews", "Display", CommandType.StoredProcedure,
				CreateParameter("@GetPhotographs", getPhotographs));

			var retVal = new System.Collections.Generic.List<BeveragePackageDisplayView>();
			if (DataSet.Tables.Contains("Display"))
			{
				var table = DataSet.Tables["Display"];
				retVal.AddRange(table.Rows.Cast<DataRow>().Select(row => GetBeveragePackageDisplayView(row)));

				if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
				if (DataSet.Tables.Count == 0) DataSet = null;
			}

			return retVal;
		}

		/// <summary>
		/// Returns null when the procedure yields no row or no Display table.
		/// </summary>
		public BeveragePackageDisplayView GetForDisplayByPk(int packagePk, bool getPhotographs)
		{
			FillDataSet(DataSet, "dbo.usp_pbevSelectDisplayViewByPk", "Display", CommandType.StoredProcedure,
				CreateParameter("@PackagePk", packagePk), CreateParameter("@GetPhotographs", getPhotographs));

			BeveragePackageDisplayView retVal = null;
			if (DataSet.Tables.Contains("Display"))
			{
				var table = DataSet.Tables["Display"];
				if (table.Rows.Count > 0) retVal = GetBeveragePackageDisplayView(table.Rows[0]);

				if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
				if (DataSet.Tables.Count == 0) DataSet = null;
			}

			return retVal;
		}

		public BeveragePackageEntity GetByName(string packageName)
		{
			return GetEntity("dbo.usp_pbevSelectByName", CreateParameter("@pbedesc", packageName));
		}

		/// <summary>
		/// Existence is judged by the entity's HasValues flag, not by a null check.
		/// </summary>
		public bool PackageExists(string packageName)
		{
			return GetByName(packageName).HasValues;
		}

		/// <summary>
		/// Only pbe_serv falls back to zero on null. IsActive, pbe_tsel and pbevid are read as
		/// non-nullable, so DBNull in them throws InvalidCastException.
		/// </summary>
		private static BeveragePackageDisplayView GetBeveragePackageDisplayView(DataRow row)
		{
			return new BeveragePackageDisplayView
			{
				DisplayColor = row.Field<string>("DisplayColor"),
				EventType = row.Field<string>("EventType"),
				IsActive = row.Field<bool>("IsActive"),
				pbe_create = row.Field<DateTime?>("pbe_create"),
				pbe_cuser = row.Field<string>("pbe_cuser"),
				pbe_edit = row.Field<DateTime?>("pbe_edit"),
				pbe_euser = row.Field<string>("pbe_euser"),
				pbe_master = row.Field<string>("pbe_master"),
				pbe_serv = row.Field<decimal?>("pbe_serv") ?? decimal.Zero,
				pbe_tsel = row.Field<decimal>("pbe_tsel"),
				pbedesc = row.Field<string>("pbedesc").TrimOrDefault(),
				pbevid = row.Field<int>("pbevid"),
				Photograph = row.Field<byte[]>("Photograph")
			};
		}
	}
}
