/*
 * Provides the business and data-access layer for equipment package records stored in the pequip
 * table. EquipmentPackage wraps the current data row as an entity and fills new records with fixed
 * starting values plus an optional event code. It also runs stored procedures and one inline query
 * for lookups, copying, display views and sub-package item data. Its view-reading methods fill a
 * shared DataSet, turn the resulting rows into view objects, then remove that table and drop the
 * DataSet once it is empty. EquipmentPackageDataAccess builds the SQL Server adapter whose select,
 * insert, update and delete commands bind procedure parameters to row columns by name.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Collections.Generic;
	using System.Linq;

	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Data;

	/// <summary>
	/// Business object for one pequip record at a time: the entity, rules, defaults and data access
	/// object it exposes are all typed views over members held by the base class.
	/// </summary>
	public class EquipmentPackage : ABusinessObjectGeneric<EquipmentPackageEntity>
	{
		/// <summary>
		/// Created once on first read of Entity, then reused; only the row it is bound to changes.
		/// </summary>
		private EquipmentPackageEntity _entity;

		public override EquipmentPackageEntity Entity
		{
			get
			{
				if (this._entity == null)
				{
					this._entity = this.CreateEntityObject();
				}
				// Rebinding on every read keeps the cached entity pointed at whatever DataRow is
				// current, so a row swapped in by a later load is never read through a stale
				// binding.
				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set
			{
				this._entity = value;
				// Assigning an entity makes its row the current DataRow, and assigning null clears
				// DataRow, so the entity and the row never refer to different records.
				if (this._entity != null)
				{
					this.DataRow = this._entity.GetDataRow();
					return;
				}
				this.DataRow = null;
			}
		}

		/// <summary>
		/// Casts the base rule object, which CreateBusinessRuleObject supplies as an
		/// EquipmentPackageRules; assigning any other non-null rule type makes this getter throw
		/// InvalidCastException.
		/// </summary>
		public virtual EquipmentPackageRules Rules
		{
			get
			{
				return (EquipmentPackageRules) this.BusinessRuleObj;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		private EquipmentPackageDefaults _defaults;
		/// <summary>
		/// The setter stores into _defaults and the base DefaultValues; the getter always casts
		/// the base DefaultValues, which is what HookSetDefaultValues reads.
		/// </summary>
		public virtual new EquipmentPackageDefaults Defaults
		{
			get { return (EquipmentPackageDefaults) this.DefaultValues; }
			set { this._defaults = value; this.DefaultValues = value; }
		}

		/// <summary>
		/// The cast requires GetDataAccessObject to return an EquipmentPackageDataAccess, which
		/// holds in non-WCF mode because CreateDataAccessObject builds one directly.
		/// </summary>
		public virtual new EquipmentPackageDataAccess DataAccessObject
		{
			get { return (EquipmentPackageDataAccess) this.GetDataAccessObject(); }
		}

		public EquipmentPackage()
		{
			// Table name, physical object name and primary key are set before HookConstructor
			// runs, so the hook can already rely on them.
			this.TableName = "Pequip";
			this.PhysicalDbcObjectName = "dbo.pequip";
			this.PrimaryKey = "pequid";

			this.HookConstructor();

			this.EntityCentric = true;

			// This class name matches the data access type declared below and is the kind of name
			// CreateDataAccessObject receives.
			this.RemoteDataAccessClass = "EquipmentPackageDataAccess";	
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory creates the object from the class name; in any other mode
			// the name is ignored and a local EquipmentPackageDataAccess is built.
			if (mmAppBase.DefaultDataAccessMode == (mmDataAccessMode.WCF))
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new EquipmentPackageDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EquipmentPackageRules(this);
		}

		/// <summary>
		/// Seeds a new entity: every text column becomes an empty string, every money and
		/// percentage column zero, flags are set explicitly, and the creation time comes from
		/// Utility.Now.
		/// </summary>
		protected override void HookSetDefaultValues(EquipmentPackageEntity entity)
		{

			// Despite its name, this value is only assigned to peq_serv, so a new package starts
			// with peq_serv equal to 1.
			var use_rentalDefault = 1;

			// Without a defaults object, evt_code keeps whatever value the entity already held;
			// with one, the Defaults getter casts DefaultValues, so it must be an
			// EquipmentPackageDefaults.
			if (this.DefaultValues != null)
			{
				entity.evt_code = Defaults.evt_code;
			}
			entity.equnocost = false;
			entity.IsActive = true;
			entity.master = "";
			entity.peq_bap = "";
			entity.peq_bmin = "";
			// peq_cuser is left blank here; peq_edit, peq_euser and PhotoFk, which the insert
			// command also sends, are not touched at all.
			entity.peq_create = Utility.Now;
			entity.peq_cuser = "";
			entity.peq_desc = "";
			entity.peq_eap = "";
			entity.peq_ehr = "";
			entity.peq_emin = "";
			entity.peq_fixed = default(decimal);
			entity.peq_gcos = decimal.Zero;
			entity.peq_ggrs = decimal.Zero;
			entity.peq_gpct = decimal.Zero;
			entity.peq_gsel = decimal.Zero;
			entity.peq_master = "";
			entity.peq_note = "";
			entity.peq_scale = false;
			entity.peq_serv = use_rentalDefault;
			entity.peq_takedo = default(decimal);
			entity.peq_tcos = decimal.Zero;
			entity.peq_tgrs = decimal.Zero;
			entity.peq_tpct = decimal.Zero;
			entity.peq_tsel = decimal.Zero;
			entity.peq_turnar = default(decimal);
			entity.peqdesc = "";
			entity.peqrevcode = "";
			entity.setup = default(decimal);
			entity.use_rental = true;
		}

		protected override void HookConstructor()
		{
		}

		public EquipmentPackageEntity GetByPk(int equipmentPackagePk)
		{
			return GetEntity("dbo.usp_pequipSelectByPK",
				CreateParameter("@pequid", equipmentPackagePk));
		}

		/// <summary>
		/// Copies an existing package by procedure and returns the procedure's scalar result as an
		/// int.
		/// </summary>
		public int CopyEquipmentPackageItem(int equipmentPackagePk, string userLanId = null)
		{
			if (userLanId == null)
			{
				// A null user ID is replaced by the current user's LAN ID, so the procedure always
				// gets a user value unless that call itself yields null.
				userLanId = mmAppBase.UserMgr.GetUserLanId();
			}

			// If the scalar comes back as null, Convert.ToInt32 turns it into 0 rather than
			// throwing.
			var result = Convert.ToInt32(
				mmType.GetNullableDbValue(this.ExecSprocScalar("usp_pequipInsertFromCopiedpequip",
					this.CreateParameter("@FromPequid", equipmentPackagePk),
					this.CreateParameter("@UserID", userLanId))));

			return result;
		}

		/// <summary>
		/// Returns one view per row of the DisplayView table; if the fill produces no such table,
		/// the result is an empty list.
		/// </summary>
		public List<EquipmentPackageDisplayView> GetDisplayViews(bool getPhotographs)
		{
			this.FillDataSet(this.DataSet, "usp_pequipSelectDisplayViews", "DisplayView",
				this.CreateParameter("@GetPhotographs", getPhotographs));

			var result = new List<EquipmentPackageDisplayView>();
			if (this.DataSet.Tables.Contains("DisplayView"))
			{
				var table = this.DataSet.Tables["DisplayView"];
				foreach (var row in table.Rows.OfType<DataRow>())
				{
					result.Add(this.PopulateEquipmentPackageDisplayView(row));
				}

				// Removing the table afterwards keeps this call's rows from still being present
				// under the same table name when the next view method fills it.
				if (this.DataSet.Tables.CanRemove(table))
				{
					this.DataSet.Tables.Remove(table);
				}

				// Once no tables remain, the shared DataSet is released by setting it to null
				// rather than being kept empty.
				if (this.DataSet.Tables.Count == 0)
				{
					this.DataSet = null;
				}
			}

			return result;
		}

		/// <summary>
		/// Same fill and cleanup as GetDisplayViews, but only the first row is mapped; the result
		/// is null when the table is missing or has no rows.
		/// </summary>
		public EquipmentPackageDisplayView GetDisplayView(int packagePk, bool getPhotograph)
		{
			this.FillDataSet(this.DataSet, "usp_pequipSelectDisplayViewByPk", "DisplayView",
				this.CreateParameter("@PackagePk", packagePk),
				this.CreateParameter("@GetPhotographs", getPhotograph));

			EquipmentPackageDisplayView result = null;
			if (this.DataSet.Tables.Contains("DisplayView"))
			{
				var table = this.DataSet.Tables["DisplayView"];
				if (table.Rows.Count > 0)
				{
					result = this.PopulateEquipmentPackageDisplayView(table.Rows[0]);
				}

				if (this.DataSet.Tables.CanRemove(table))
				{
					this.DataSet.Tables.Remove(table);
				}

				if (this.DataSet.Tables.Count == 0)
				{
					this.DataSet = null;
				}
			}

			return result;
		}

		public string GetPeqNoteByPk(int equipmentPackagePk)
		{
			// A missing row or a NULL peq_note both come back as null here and are returned as an
			// empty string, so callers never receive null.
			var peqNote = (string) mmType.GetNullableDbValue(this.ExecScalar(
				"SELECT peq_note FROM dbo.[pequip] WHERE pequid = @EquipmentPackagePk",
				this.CreateParameter("@EquipmentPackagePk", equipmentPackagePk)));

			return peqNote ?? string.Empty;
		}

		public SpeItemsInsertData GetSpeItemsInsertData(int packagePk)
		{
			// Passes CommandType.StoredProcedure explicitly and uses its own table name,
			// SpeitemsData, so it does not collide with the DisplayView table.
			this.FillDataSet(this.DataSet, "dbo.usp_pequipGetSpeItemsInsertData", "SpeitemsData", CommandType.StoredProcedure,
				this.CreateParameter("@PackagePk", packagePk));

			SpeItemsInsertData result = null;
			if (this.DataSet.Tables.Contains("SpeitemsData"))
			{
				var table = this.DataSet.Tables["SpeitemsData"];
				// Only the first row is used; with no rows the method returns null after the same
				// table cleanup as the view methods.
				if (this.DataSet.Tables["SpeitemsData"].Rows.Count > 0)
				{
					result = PopulateSpeitemsInsertData(table.Rows[0]);
				}

				if (this.DataSet.Tables.CanRemove(table))
				{
					this.DataSet.Tables.Remove(table);
				}

				if (this.DataSet.Tables.Count == 0)
				{
					this.DataSet = null;
				}
			}

			return result;
		}

		public EquipmentPackageEntity GetByDescription(string description)
		{
			return GetEntity("dbo.usp_pequipSelectByDescription",
				CreateParameter("@peqdesc", description));
		}

		/// <summary>
		/// The scalar is converted through GetNonNullableDbValue with the Boolean type name and
		/// then unboxed, so the procedure's result must come back as a bool.
		/// </summary>
		public bool PackageDescriptionExists(string description)
		{
			var result = (bool) mmType.GetNonNullableDbValue(this.ExecSprocScalar("dbo.usp_pequipDescriptionExists",
				this.CreateParameter("@peqdesc", description)), "System.Boolean");

			return result;
		}

		/// <summary>
		/// Field&lt;int&gt;, Field&lt;bool&gt; and Field&lt;decimal&gt; throw if pequid, IsActive
		/// or peq_tsel are DBNull, while the nullable and reference-typed reads accept NULL; every
		/// listed column, Photograph included, must exist in the row even when photographs were not
		/// requested.
		/// </summary>
		private EquipmentPackageDisplayView PopulateEquipmentPackageDisplayView(DataRow row)
		{
			var entity = new EquipmentPackageDisplayView
			{
				Created = row.Field<DateTime?>("peq_create"),
				CreatedBy = row.Field<string>("peq_cuser"),
				Description = row.Field<string>("peqdesc"),
				Edited = row.Field<DateTime?>("peq_edit"),
				EditedBy = row.Field<string>("peq_euser"),
				EventType = row.Field<string>("evt_text"),
				Id = row.Field<int>("pequid"),
				IsActive = row.Field<bool>("IsActive"),
				Master = row.Field<string>("peq_master"),
				Photograph = row.Field<byte[]>("Photograph"),
				Rental = row.Field<decimal>("peq_tsel"),
				Serves = row.Field<decimal?>("peq_serv")
			};

			return entity;
		}

		/// <summary>
		/// Builds insert data for a sub-package item: the unit is always SUBPKG and the flags,
		/// group, replacement cost and vendor code are fixed, while only the description, rental,
		/// scale flag and unit cost come from the row.
		/// </summary>
		private static SpeItemsInsertData PopulateSpeitemsInsertData(DataRow row)
		{
			var entity = new SpeItemsInsertData
			{
				Consumable = false,
				Description = row.Field<string>("peqdesc").TrimOrDefault(),
				Group = string.Empty,
				Linen = false,
				Munit = "SUBPKG",
				NewEquip = false,
				PrintItem = false,
				Purchase = false,
				Rental = row.Field<decimal?>("peq_tsel") ?? decimal.Zero,
				Replace = decimal.Zero,
				Scale = row.Field<bool?>("peq_scale") ?? false,
				SubRental = false,
				TrackInventory = false,
				Ucost = row.Field<decimal?>("cost") ?? decimal.Zero,
				VendorCode = 0,
			};

			return entity;
		}
	}

	/// <summary>
	/// SQL Server data access for pequip; the constructor builds one adapter whose four commands
	/// are each created once and reused.
	/// </summary>
	public class EquipmentPackageDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		public EquipmentPackageDataAccess()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers this component with the container so it is disposed along with it; a null
		/// container throws before InitializeComponent runs.
		/// </summary>
		public EquipmentPackageDataAccess(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built at construction rather than a new one, so every caller shares
		/// the same commands.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when it has been set; the base class then finishes
			// disposal in both cases.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{ 
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
		}

		/// <summary>
		/// Create a command object for this data access object providing the Select
		/// Command functionality.
		/// </summary>
		/// <returns>Configured command object.</returns>
		public override System.Data.IDbCommand CreateSelectCommand() 
		{
			// The select command carries no parameters, unlike the others.
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_pequipSelect");
            command.CommandType = CommandType.StoredProcedure;
            return command;
		}

		/// <summary>
		/// Create a command object for this data access object providing the Insert
		/// Command functionality.
		/// </summary>
		/// <returns>Configured command object.</returns>
		public override System.Data.IDbCommand CreateInsertCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_pequipInsert");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Each parameter names its source column, so the adapter fills it from the matching
            // DataRow column; size 0 leaves the size to the provider. The insert sends no @pequid
            // or timestamp, leaving the key to the procedure.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@equnocost", System.Data.SqlDbType.Bit, 0, "equnocost"),
				new System.Data.SqlClient.SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
				new System.Data.SqlClient.SqlParameter("@peq_bap", System.Data.SqlDbType.Char, 0, "peq_bap"),
				new System.Data.SqlClient.SqlParameter("@peq_bmin", System.Data.SqlDbType.VarChar, 0, "peq_bmin"),
				new System.Data.SqlClient.SqlParameter("@peq_create", System.Data.SqlDbType.DateTime, 0, "peq_create"),
				new System.Data.SqlClient.SqlParameter("@peq_cuser", System.Data.SqlDbType.VarChar, 0, "peq_cuser"),
				new System.Data.SqlClient.SqlParameter("@peq_desc", System.Data.SqlDbType.VarChar, 0, "peq_desc"),
				new System.Data.SqlClient.SqlParameter("@peq_eap", System.Data.SqlDbType.Char, 0, "peq_eap"),
				new System.Data.SqlClient.SqlParameter("@peq_edit", System.Data.SqlDbType.DateTime, 0, "peq_edit"),
				new System.Data.SqlClient.SqlParameter("@peq_ehr", System.Data.SqlDbType.VarChar, 0, "peq_ehr"),
				new System.Data.SqlClient.SqlParameter("@peq_emin", System.Data.SqlDbType.VarChar, 0, "peq_emin"),
				new System.Data.SqlClient.SqlParameter("@peq_euser", System.Data.SqlDbType.VarChar, 0, "peq_euser"),
				new System.Data.SqlClient.SqlParameter("@peq_fixed", System.Data.SqlDbType.Decimal, 0, "peq_fixed"),
				new System.Data.SqlClient.SqlParameter("@peq_gcos", System.Data.SqlDbType.Decimal, 0, "peq_gcos"),
				new System.Data.SqlClient.SqlParameter("@peq_ggrs", System.Data.SqlDbType.Decimal, 0, "peq_ggrs"),
				new System.Data.SqlClient.SqlParameter("@peq_gpct", System.Data.SqlDbType.Decimal, 0, "peq_gpct"),
				new System.Data.SqlClient.SqlParameter("@peq_gsel", System.Data.SqlDbType.Decimal, 0, "peq_gsel"),
				new System.Data.SqlClient.SqlParameter("@peq_master", System.Data.SqlDbType.VarChar, 0, "peq_master"),
				new System.Data.SqlClient.SqlParameter("@peq_note", System.Data.SqlDbType.VarChar, 0, "peq_note"),
				new System.Data.SqlClient.SqlParameter("@peq_scale", System.Data.SqlDbType.Bit, 0, "peq_scale"),
				new System.Data.SqlClient.SqlParameter("@peq_serv", System.Data.SqlDbType.Decimal, 0, "peq_serv"),
				new System.Data.SqlClient.SqlParameter("@peq_takedo", System.Data.SqlDbType.Decimal, 0, "peq_takedo"),
				new System.Data.SqlClient.SqlParameter("@peq_tcos", System.Data.SqlDbType.Decimal, 0, "peq_tcos"),
				new System.Data.SqlClient.SqlParameter("@peq_tgrs", System.Data.SqlDbType.Decimal, 0, "peq_tgrs"),
				new System.Data.SqlClient.SqlParameter("@peq_tpct", System.Data.SqlDbType.Decimal, 0, "peq_tpct"),
				new System.Data.SqlClient.SqlParameter("@peq_tsel", System.Data.SqlDbType.Decimal, 0, "peq_tsel"),
				new System.Data.SqlClient.SqlParameter("@peq_turnar", System.Data.SqlDbType.Decimal, 0, "peq_turnar"),
				new System.Data.SqlClient.SqlParameter("@peqdesc", System.Data.SqlDbType.VarChar, 0, "peqdesc"),
				new System.Data.SqlClient.SqlParameter("@peqrevcode", System.Data.SqlDbType.VarChar, 0, "peqrevcode"),
				new System.Data.SqlClient.SqlParameter("@PhotoFk", System.Data.SqlDbType.Int, 0, "PhotoFk"),
				new System.Data.SqlClient.SqlParameter("@setup", System.Data.SqlDbType.Decimal, 0, "setup"),
				new System.Data.SqlClient.SqlParameter("@use_rental", System.Data.SqlDbType.Bit, 0, "use_rental")});
			return command;
		}

		/// <summary>
		/// Create a command object for this data access object providing the Update
		/// Command functionality.
		/// </summary>
		/// <returns>Configured command object.</returns>
		public override System.Data.IDbCommand CreateUpdateCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_pequipUpdate");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // Same column set as the insert plus @pequid, which identifies the row to change; no
            // timestamp value is sent, unlike the delete.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@equnocost", System.Data.SqlDbType.Bit, 0, "equnocost"),
				new System.Data.SqlClient.SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@master", System.Data.SqlDbType.VarChar, 0, "master"),
				new System.Data.SqlClient.SqlParameter("@peq_bap", System.Data.SqlDbType.Char, 0, "peq_bap"),
				new System.Data.SqlClient.SqlParameter("@peq_bmin", System.Data.SqlDbType.VarChar, 0, "peq_bmin"),
				new System.Data.SqlClient.SqlParameter("@peq_create", System.Data.SqlDbType.DateTime, 0, "peq_create"),
				new System.Data.SqlClient.SqlParameter("@peq_cuser", System.Data.SqlDbType.VarChar, 0, "peq_cuser"),
				new System.Data.SqlClient.SqlParameter("@peq_desc", System.Data.SqlDbType.VarChar, 0, "peq_desc"),
				new System.Data.SqlClient.SqlParameter("@peq_eap", System.Data.SqlDbType.Char, 0, "peq_eap"),
				new System.Data.SqlClient.SqlParameter("@peq_edit", System.Data.SqlDbType.DateTime, 0, "peq_edit"),
				new System.Data.SqlClient.SqlParameter("@peq_ehr", System.Data.SqlDbType.VarChar, 0, "peq_ehr"),
				new System.Data.SqlClient.SqlParameter("@peq_emin", System.Data.SqlDbType.VarChar, 0, "peq_emin"),
				new System.Data.SqlClient.SqlParameter("@peq_euser", System.Data.SqlDbType.VarChar, 0, "peq_euser"),
				new System.Data.SqlClient.SqlParameter("@peq_fixed", System.Data.SqlDbType.Decimal, 0, "peq_fixed"),
				new System.Data.SqlClient.SqlParameter("@peq_gcos", System.Data.SqlDbType.Decimal, 0, "peq_gcos"),
				new System.Data.SqlClient.SqlParameter("@peq_ggrs", System.Data.SqlDbType.Decimal, 0, "peq_ggrs"),
				new System.Data.SqlClient.SqlParameter("@peq_gpct", System.Data.SqlDbType.Decimal, 0, "peq_gpct"),
				new System.Data.SqlClient.SqlParameter("@peq_gsel", System.Data.SqlDbType.Decimal, 0, "peq_gsel"),
				new System.Data.SqlClient.SqlParameter("@peq_master", System.Data.SqlDbType.VarChar, 0, "peq_master"),
				new System.Data.SqlClient.SqlParameter("@peq_note", System.Data.SqlDbType.VarChar, 0, "peq_note"),
				new System.Data.SqlClient.SqlParameter("@peq_scale", System.Data.SqlDbType.Bit, 0, "peq_scale"),
				new System.Data.SqlClient.SqlParameter("@peq_serv", System.Data.SqlDbType.Decimal, 0, "peq_serv"),
				new System.Data.SqlClient.SqlParameter("@peq_takedo", System.Data.SqlDbType.Decimal, 0, "peq_takedo"),
				new System.Data.SqlClient.SqlParameter("@peq_tcos", System.Data.SqlDbType.Decimal, 0, "peq_tcos"),
				new System.Data.SqlClient.SqlParameter("@peq_tgrs", System.Data.SqlDbType.Decimal, 0, "peq_tgrs"),
				new System.Data.SqlClient.SqlParameter("@peq_tpct", System.Data.SqlDbType.Decimal, 0, "peq_tpct"),
				new System.Data.SqlClient.SqlParameter("@peq_tsel", System.Data.SqlDbType.Decimal, 0, "peq_tsel"),
				new System.Data.SqlClient.SqlParameter("@peq_turnar", System.Data.SqlDbType.Decimal, 0, "peq_turnar"),
				new System.Data.SqlClient.SqlParameter("@peqdesc", System.Data.SqlDbType.VarChar, 0, "peqdesc"),
				new System.Data.SqlClient.SqlParameter("@peqrevcode", System.Data.SqlDbType.VarChar, 0, "peqrevcode"),
				new System.Data.SqlClient.SqlParameter("@pequid", System.Data.SqlDbType.Int, 0, "pequid"),
				new System.Data.SqlClient.SqlParameter("@PhotoFk", System.Data.SqlDbType.Int, 0, "PhotoFk"),
				new System.Data.SqlClient.SqlParameter("@setup", System.Data.SqlDbType.Decimal, 0, "setup"),
				new System.Data.SqlClient.SqlParameter("@use_rental", System.Data.SqlDbType.Bit, 0, "use_rental")});
			return command;
		}

		/// <summary>
		/// Create a command object for this data access object providing the delete
		/// Command functionality.
		/// </summary>
		/// <returns>Configured command object.</returns>
		public override System.Data.IDbCommand CreateDeleteCommand() 
		{
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_pequipDelete");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // The delete sends only the key and the row's timestamp_column value, a SQL Server
            // timestamp (rowversion) column.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@pequid", System.Data.SqlDbType.Int, 0, "pequid"),
				new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")});
			return command;
		}

		/// <summary>
		/// Create a command object for this data access object providing the select by prime key
		/// Command functionality.
		/// </summary>
		/// <returns>Configured command object.</returns>
		public override System.Data.IDbCommand CreateSelectByPkCommand() 
		{
            // Uses the same procedure and @pequid parameter name as GetByPk in the business
            // object.
            System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_pequipSelectByPK");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@pequid", System.Data.SqlDbType.Int, 0, "pequid")});
			return command;
		}
		#endregion
	}

    /// <summary>
    /// Holds the event code that HookSetDefaultValues copies onto each new entity when an instance
    /// is assigned through EquipmentPackage.Defaults.
    /// </summary>
    public class EquipmentPackageDefaults
    { 
        public string evt_code;

        public EquipmentPackageDefaults(string evt_code)
        {
            this.evt_code = evt_code;
        }
    }
}
