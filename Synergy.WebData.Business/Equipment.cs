/*
 * Reads and updates equipment records in the equipmt table and its linked tables, and returns them
 * as entities, DataSets, DataTables or view objects built from rows. Most query methods call
 * FillDataSet into the shared DataSet property under their own table name and map the rows through
 * the private helpers at the end of the class. They then remove that table, and several set
 * DataSet to null once it holds no tables; a few leave their table in place and return it. Reads
 * of Entity rebind one cached entity to the current DataRow. Three inventory fetches retry up to
 * five attempts on SqlException. Costs and rental prices are worked out here and written back with
 * UPDATE statements or SaveEntity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Summary description for Equipment.
    /// </summary>
    public class Equipment : ABusinessObjectGeneric<EquipmentEntity>
    {
        /// <summary>
        /// Cached entity wrapper. It is created on the first read of Entity and reused afterwards,
        /// so every caller shares one instance whose data follows the current DataRow.
        /// </summary>
        private EquipmentEntity _entity;
        /// <summary>
        /// Every get rebinds the cached entity to the current DataRow, so a row loaded later shows
        /// up in the next read. The set goes the other way: it makes the entity's row current, or
        /// clears DataRow when given null.
        /// </summary>
        public override EquipmentEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Runs on every read, not only at creation, so the same instance always reflects
                // whichever row is current at the time of the read.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                {
                    // Keeps DataRow and entity in step. Without this, the next get would rebind
                    // the newly assigned entity back to the old row at the SetDataRow call above.
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        /// <summary>
        /// Casts the base rule object. The cast holds for the object built by
        /// CreateBusinessRuleObject, but assigning another mmBusinessRule type through the setter
        /// makes this getter throw InvalidCastException.
        /// </summary>
        public virtual EquipmentRules Rules
        {
            get { return (EquipmentRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }


        /// <summary>
        /// Get facade for DAC.
        /// </summary>
        public virtual EquipmentDataAccess DataAccessObject
        {
            // If the data access object is not an EquipmentDataAccess, this throws
            // InvalidCastException instead of returning null.
            get
            {
                // Purposefully using (hard cast) here.
                return (EquipmentDataAccess)GetDataAccessObject();
            }
        }

        /// <summary>
        /// Constructor for the Equipment class
        /// </summary>
        public Equipment()
        {
            // Sets the logical table name, the physical database object, and the key column equid
            // that the direct SQL queries below also filter on.
            TableName = "Equipmt";
            PhysicalDbcObjectName = "dbo.equipmt";
            PrimaryKey = "equid";
            // HookConstructor runs after the table settings and before EntityCentric and
            // RemoteDataAccessClass are assigned. The override in this class is empty.
            HookConstructor();
            EntityCentric = true;
            // Names the data access class as a string; it matches the type that
            // CreateDataAccessObject builds directly when the mode is not WCF.
            RemoteDataAccessClass = "EquipmentDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // The class name is used only in WCF mode, through the application factory. In every
            // other mode the name is ignored and a local EquipmentDataAccess is returned.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            return new EquipmentDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Passes this business object to the rules. This is the object that the Rules property
            // casts back to EquipmentRules.
            return new EquipmentRules(this);
        }

        /// <summary>
        /// Sets the default values for an entity
        /// </summary>
        protected override void HookSetDefaultValues(EquipmentEntity entity)
        {
            // i holds 1 and seeds equ_crat and items_pack. Every other numeric default below is a
            // literal.
            int i = 1;
            // Strings default to empty rather than null, numbers to 0 and flags to false, except
            // for the fields noted further down.
            entity.altdesc = "";
            entity.alttext = "";
            entity.assembly = "";
            entity.commtd = 0;
            entity.consumable = false;
            entity.descriptn = "";
            entity.egp_code = "";
            entity.eqelink = "";
            entity.equ_actual = 0;
            entity.equ_adjt = 0;
            entity.equ_amps = "";
            entity.equ_ccos = 0;
            entity.equ_code2 = "";
            entity.equ_crat = i;
            // The create and date stamps both take Utility.Now at the moment the defaults are
            // applied, so a new record starts with matching stamps.
            entity.equ_create = Utility.Now;
            entity.equ_cuser = "";
            entity.equ_date = Utility.Now;
            entity.equ_euser = "";
            entity.equ_hand = 0;
            entity.equ_hcos = 0;
            entity.equ_id = 0;
            entity.equ_inve = 0;
            entity.equ_lcos = 0;
            entity.equ_note = "";
            entity.equ_par = 0;
            entity.equ_pict = "";
            entity.equ_pos = "";
            entity.equ_qty = 0;
            entity.equ_rental = 0;
            entity.equ_rplace = 0;
            entity.equ_scale = false;
            entity.equ_setup = 0;
            entity.equ_size = "";
            entity.equ_takedo = 0;
            entity.equ_turnar = 0;
            entity.equ_ucos = 0;
            entity.equ_volts = "";
            entity.equ_web = false;
            entity.equ_webcat = false;
            entity.equdesc = "";
            entity.equegpde = "";
            entity.height = "";
            entity.inv_count = 0;
            // New equipment starts active. IsActive is the flag that several queries below filter
            // on with IsActive = 1, so a new item shows up in them at once.
            entity.IsActive = true;
            entity.items_pack = i;
            // iunit is a string. UpdateEquipmentCost parses it as the divisor for unit cost, and
            // the default "1" parses to 1, so unit cost equals cost per use.
            entity.iunit = "1";
            entity.kitchen = false;
            entity.length = "";
            entity.linen = false;
            entity.loc_code = "";
            entity.location = "";
            entity.lst_maint = "";
            entity.master = "";
            // Order limits default to a range of 1 through 9999.
            entity.MaxOrder = 9999;
            entity.MinOrder = 1;
            // munit, pack_size and punit default to "EACH", while iunit stays the numeric string
            // "1".
            entity.munit = "EACH";
            entity.new_cost = false;
            entity.newequip = false;
            entity.nxt_maint = "";
            entity.on_order = 0;
            entity.pack_size = "EACH";
            // All four photo keys start null, so a new item has no linked photo in any size;
            // GetOrderItem copies photoFk and PhotoFKSmall as they stand.
            entity.photoFk = null;
            entity.PhotoFKHiRes = null;
            entity.PhotoFKLarge = null;
            entity.PhotoFKSmall = null;
            entity.price_bk = false;
            // print_prop starts true; GetOrderItem copies it into OrderItem.PrintItem, with null
            // read as false.
            entity.print_prop = true;
            entity.printcatalog = false;
            entity.punit = "EACH";
            entity.purchase = false;
            entity.recpack = false;
            entity.rent_life = 0;
            entity.SellItem = false;
            entity.serial_no = "";
            entity.subrental = false;
            entity.track_inv = false;
            entity.turn_cost = 0;
            entity.upc_code = "";
            entity.ven_code = 0;
            entity.ven_code1 = 0;
            entity.ven_code2 = 0;
            entity.ven_code3 = 0;
            entity.ven_code4 = 0;
            entity.ven_code5 = 0;
            entity.ven_last = 0;
            entity.ven_pref1 = "";
            entity.ven_pref2 = "";
            entity.ven_pref3 = "";
            entity.ven_pref4 = "";
            entity.ven_pref5 = "";
            entity.ven_pric1 = 0;
            entity.ven_pric2 = 0;
            entity.ven_pric3 = 0;
            entity.ven_pric4 = 0;
            entity.ven_pric5 = 0;
            entity.ven_stk1 = "";
            entity.ven_stk2 = "";
            entity.ven_stk3 = "";
            entity.ven_stk4 = "";
            entity.ven_stk5 = "";
            entity.watchitem = false;
            entity.web_code = "";
            entity.web_email = false;
            entity.web_epict = "";
            entity.web_group = "";
            entity.weight = "";
            entity.width = "";
        }

        /// <summary>
        /// This hook is called just before the Entity class is created.
        /// </summary>
        protected override void HookConstructor() { }

        /// <summary>
        /// Gets the explode type.
        /// </summary>
        public static EquipmentExplodeType ExplodeType
        {
            get
            {
                // When equip_inv is anything other than "N", the equ_expl setting is ignored and
                // the result is forced to "2", which is Always. Only when equip_inv is "N" does
                // equ_expl decide the result.
                string explodeInv = Setup.Values.equip_inv != "N"
                    ? "2"
                    : Setup.Values.equ_expl;

                // Example: equip_inv "B" yields Always. equip_inv "N" with equ_expl "1" yields
                // Prompt, and with "3" yields Never. Any other equ_expl, null included, falls to
                // default and yields Unknown.
                switch (explodeInv)
                {
                    case "1": return EquipmentExplodeType.Prompt;
                    case "2": return EquipmentExplodeType.Always;
                    case "3": return EquipmentExplodeType.Never;
                    default: return EquipmentExplodeType.Unknown;
                }
            }
        }

        /// <summary>
        /// Gets an equipment by primary key.
        /// </summary>
        public EquipmentEntity GetByPk(int equipmentPk)
        {
            // Callers such as GetOrderItem and UpdateEquipmentCost test HasValues as well as null
            // on the result, because the entity alone does not show whether a row matched.
            const string procName = "dbo.usp_equipmtSelectByPK";
            IDbDataParameter[] parms = { 
				CreateParameter("@equid", equipmentPk) };
            return GetEntity(procName, parms);
        }

        /// <summary>
        /// Gets all active equipment.
        /// </summary>
        public mmBindingList<EquipmentEntity> GetActive()
        {
            // Takes no parameters; the active filter is applied inside the procedure.
            const string procName = "dbo.usp_equipmtSelectActive";
            return GetEntityList(procName);
        }

        /// <summary>
        /// Gets the usage data for an Equipment.
        /// </summary>
        /// <returns></returns>
        public DataSet GetEquipmentUsageDataByEquipmentPk(int equipmentPk)
        {
            IDbDataParameter[] parms = {
				CreateParameter("@equid", equipmentPk) };

            // Unlike the FillDataSet methods, this returns a separate DataSet from GetDataSet
            // instead of adding a table to the shared one.
            return GetDataSet("usp_vwequusageSelectByequid", CommandType.StoredProcedure, parms);
        }

        /// <summary>
        /// Gets equipment PE items and PE Pequip for an Equipment.
        /// </summary>
        /// <returns></returns>
        public DataSet GetPeItemsAndPequipDataByEquipmentPk(int equipmentPk)
        {
            IDbDataParameter[] parms = {
				CreateParameter("@equid", equipmentPk) };

            return GetDataSet("usp_PeitemsANDpequipSelectByequid", CommandType.StoredProcedure, parms);
        }

        /// <summary>
        /// Renames an Equipment.
        /// </summary>
        public void Rename(int equipmentPk, string newName)
        {
            // Uses a generic rename procedure keyed by the table label "EQUIPMENT". @OldName is
            // always sent as an empty string; only the key and the new name come from the caller.
            const string procName = "dbo.upd_NameChange";
            IDbDataParameter[] parms = {
				CreateParameter("@Table", "EQUIPMENT"),
				CreateParameter("@ItemId", equipmentPk),
				CreateParameter("@NewName", newName),
				CreateParameter("@OldName", string.Empty) };
            ExecNonQuery(procName, parms);
        }

        /// <summary>
        /// Checks whether an equipment can be deleted.
        /// </summary>
        public bool CanDelete(int equipmentPk, out string message)
        {
            // The checks are done by a shared procedure keyed by the same table label. The verdict
            // and the message come back in one result row.
            const string procName = "dbo.usp_DeleteChecks";
            IDbDataParameter[] parms = {
				CreateParameter("@Table", "EQUIPMENT"),
				CreateParameter("@ItemID", equipmentPk) };

            // Fills a DeleteItems table into the shared DataSet; it is removed again below once it
            // has been read.
            FillDataSet(DataSet, procName, "DeleteItems", CommandType.StoredProcedure, parms);

            // When there is no table or no row, the item counts as deletable and the message is
            // empty.
            if (DataSet.Tables["DeleteItems"] != null && DataSet.Tables["DeleteItems"].Rows.Count > 0)
            {
                DataTable table = DataSet.Tables["DeleteItems"];

                // Only the first row is read, and any further rows are ignored. Field<bool> throws
                // on a DBNull IsOKToDelete, while a null ReturnMessage simply gives null.
                message = table.Rows[0].Field<string>("ReturnMessage");
                bool isOkToDelete = table.Rows[0].Field<bool>("IsOKToDelete");

                // Removes the result so the shared DataSet does not keep a DeleteItems table after
                // this call returns.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                return isOkToDelete;
            }
            else
            {
                message = string.Empty;
                return true;
            }
        }

        /// <summary>
        /// Gets an Equipment by Description.
        /// </summary>
        public EquipmentEntity GetByDescription(string description)
        {
            // Exact description lookup. The caller inspects HasValues on the returned entity to
            // tell whether a row matched.
            const string procName = "dbo.usp_equipmentSelectByDescription";
            IDbDataParameter[] parms = {
				CreateParameter("@Description", description) };
            return GetEntity(procName, parms);
        }

        /// <summary>
        /// Tests if the item description already exists.
        /// </summary>
        public bool ItemDescriptionExists(string description)
        {
            var entity = GetByDescription(description);
            // Reads HasValues straight off the entity from GetByDescription, with no separate null
            // check.
            return entity.HasValues;
        }

        /// <summary>
        /// Gets a datatable of matching description starting with the passed string.
        /// </summary>
        public DataTable GetByPartialDescription(string partialDescription)
        {
            // Drops any PartialMatches table left by an earlier call before filling again.
            // CanRemove returns false when the indexer yields null, so on the first call the
            // removal is skipped.
            if (DataSet != null)
            {
                if (DataSet.Tables.CanRemove(DataSet.Tables["PartialMatches"]))
                {
                    DataSet.Tables.Remove(DataSet.Tables["PartialMatches"]);
                }
            }

            // Only three columns come back: the key, the description and the rental price.
            const string query = "SELECT equid, equdesc, equ_rental FROM equipmt WHERE equdesc LIKE @Match";

            IDbDataParameter[] parms = {
				CreateParameter("@Match", "%" + partialDescription + "%") };

            FillDataSet(DataSet, query, "PartialMatches", CommandType.Text, parms);
            // The table stays in the shared DataSet and is returned as is; the next call to this
            // method removes it before refilling.
            return DataSet.Tables["PartialMatches"];
        }

        /// <summary>
        /// Updates Equipment inventory levels by EquipmentPk.
        /// </summary>
        /// <param name="equipmentPk">Equipment Pk.</param>
        /// <param name="userId">User ID</param>
        public void UpdateInventoryLevels(int equipmentPk, string userId = null)
        {
            // Only a null userId falls back to the logged-in user's ID; an empty string is passed
            // through unchanged.
            var user = userId ?? mmAppBase.UserMgr.UserID;
            const string procName = "dbo.usp_equipmtUpdateInventory";
            IDbDataParameter[] parms = {
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@UserId", user)
			};
            ExecNonQuery(procName, parms);
        }

        /// <summary>
        /// Updates all inventory for a user.
        /// </summary>
        public void UpdateInventoryLevelsForUser(int equipmentPk, string userLanId)
        {
            // Takes the user's LAN id instead of the user ID that UpdateInventoryLevels sends, and
            // the caller must always supply it.
            const string procName = "dbo.usp_equipmtUpdateInventoryForUser";
            IDbDataParameter[] parms = {
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@UserLanId", userLanId)
			};
            ExecNonQuery(procName, parms);
        }

        /// <summary>
        /// Updates Equipment inventory levels by EquipmentPk.
        /// </summary>
        public void UpdateInventoryLevelsWeb(int equipmentPk)
        {
            // Same equipment key as UpdateInventoryLevels, but there is no user parameter at all.
            const string procName = "dbo.usp_equipmtUpdateInventoryWeb";
            IDbDataParameter[] parms = {
				CreateParameter("@EquipmentPk", equipmentPk) };
            ExecNonQuery(procName, parms);
        }

        /// <summary>
        /// Gets all active equipment pk and description for authorized users for their cost center including cost center drain.
        /// </summary>
        public DataSet GetActiveDescriptionByCostcenter()
        {
            // Runs as the logged-in user. It fills a Description table into the shared DataSet and
            // returns the whole DataSet, so the caller also receives any other tables it holds.
            const string procName = "dbo.usp_equipmtSelectActiveDescriptonByCostcenter";
            IDbDataParameter[] parms = {
				CreateParameter("@UserId", mmAppBase.UserMgr.UserID) };

            FillDataSet(DataSet, procName, "Description", CommandType.StoredProcedure, parms);

            return DataSet;
        }

        /// <summary>
        /// Determines whether [is item subrentable] [the specified equipment pk].
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns>
        /// 	<c>true</c> if [is item subrentable] [the specified equipment pk]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsItemSubrentable(int equipmentPk)
        {
            // The key is formatted into the SQL text as an integer instead of being passed as a
            // parameter.
            var sql = string.Format("SELECT subrental FROM equipmt WHERE equid = {0}", equipmentPk);
            // A missing row and a null subrental value both end as false, through the nullable
            // cast and ?? false.
            return (bool?)mmType.GetNullableDbValue(ExecScalar(sql)) ?? false;
        }

        /// <summary>
        /// Gets the equipment list for the combobox in ascending order.
        /// </summary>
        /// <returns></returns>
        public List<Pair<int, string>> GetForComboBox(string userId = null)
        {
            // Only null triggers the fallback. When the application has no user ID either, an
            // empty string is sent to the procedure.
            if (userId == null)
            {
                userId = mmAppBase.UserMgr.UserID ?? string.Empty;
            }

            // Fills its own DataSet from CreateDataSet, so this method neither adds to nor removes
            // from the shared DataSet.
            DataSet ds = CreateDataSet();

            const string procName = "dbo.usp_equipmtSelectActiveForComboBoxByCostCenter";
            IDbDataParameter[] parms = {
				CreateParameter("@UserId", userId)
			};

            FillDataSet(ds, procName, "ComboBox", CommandType.StoredProcedure, parms);

            List<Pair<int, string>> result = new List<Pair<int, string>>();

            // Reads the ComboBox table directly; order and filtering come from the procedure.
            foreach (DataRow row in ds.Tables["ComboBox"].Rows)
            {
                // The key goes into First and the trimmed description into Second. Trimming
                // removes trailing padding from the stored text.
                result.Add(new Pair<int, string>
                {
                    First = row.Field<int>("equid"),
                    Second = row.Field<string>("equdesc").Trim()
                });
            }

            return result;
        }

        /// <summary>
        /// Copies an EquipmentItem.
        /// usp_EquipmtInsertFromCopiedEquipmt
        /// </summary>
        /// <param name="equipmentPk">EquipmentPk of the item to copy.</param>
        /// <returns>EquipmentPk of the new Equipment item.</returns>
        public int CopyEquipmentItem(int equipmentPk)
        {
            const string procedureName = "usp_EquipmtInsertFromCopiedEquipmt";

            // The copy is recorded under the current user's LAN id, taken from the user manager
            // rather than from the caller.
            IDbDataParameter[] parms = {
				CreateParameter("@FromEquid", equipmentPk),
				CreateParameter("@UserID", mmAppBase.UserMgr.GetUserLanId())
			};

            // Convert.ToInt32 turns a null scalar into 0, so a return of 0 means no new key came
            // back.
            return Convert.ToInt32(mmType.GetNullableDbValue(ExecSprocScalar(procedureName, parms)));
        }

        /// <summary>
        /// Gets the photo stored files pk.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="equipmentPhotoType">Type of the equipment photo.</param>
        /// <returns></returns>
        public int? GetPhotoStoredFilesPk(int equipmentPk, EquipmentPhotoType equipmentPhotoType)
        {
            const string procName = "dbo.usp_equipmtGetPhotoPk";

            // The photo size is sent as the enum member's name through ToString, so the procedure
            // receives a text name, not a number.
            IDbDataParameter[] parms = {
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@PhotoSize", equipmentPhotoType.ToString())
			};

            // Returns null when the procedure yields no value.
            return (int?)mmType.GetNullableDbValue(ExecSprocScalar(procName, parms));
        }

        /// <summary>
        /// Gets for display by cost center.
        /// </summary>
        /// <returns></returns>
        public IList<EquipmentDisplayView> GetForDisplayByCostcenter(bool getPhotographs = false)
        {
            const string procName = "dbo.usp_equipmtSelectForDisplayByCostcenter";
            // getPhotographs is forwarded as @GetPhotograph. GetEquipmentDisplayView reads a
            // Photograph column in either case, so the result set needs that column or Field
            // throws.
            IDbDataParameter[] parms = {
				CreateParameter("@UserId", mmAppBase.UserMgr.UserID),
				CreateParameter("@GetPhotograph", getPhotographs)
			};

            FillDataSet(DataSet, procName, "ForDisplay", CommandType.StoredProcedure, parms);

            var result = new List<EquipmentDisplayView>();
            // If the procedure returned no ForDisplay table, the list is empty. Otherwise each row
            // is mapped and the table is handed to RemoveDataTable.
            if (DataSet.Tables.Contains("ForDisplay"))
            {
                DataTable table = DataSet.Tables["ForDisplay"];
                // Select is deferred, but AddRange enumerates it here, before RemoveDataTable runs
                // on the next line.
                result.AddRange(table.Rows.Cast<DataRow>().Select(row => GetEquipmentDisplayView(row)));
                RemoveDataTable(table);
            }
            return result;
        }

        /// <summary>
        /// Gets the usage by date.
        /// </summary>
        /// <param name="deliveryDate">The delivery date.</param>
        /// <param name="pickupDate">The pickup date.</param>
        /// <returns></returns>
        public IList<EquipmentUsageView> GetUsageByDate(DateTime deliveryDate, DateTime pickupDate)
        {
            // Delivery is cut to midnight, and pickup is pushed to the last second of its day. A
            // pickup at 14:30 on day D becomes 23:59:59 on day D, so the whole pickup day is
            // covered.
            FillDataSet(DataSet, "dbo.usp_equipmtSelectForUsageView",
                "Usage",
                CommandType.StoredProcedure,
                CreateParameter("@DeliveryDate", deliveryDate.Date),
                CreateParameter("@PickupDate", pickupDate.Date.AddDays(1).AddSeconds(-1)));

            var result = new List<EquipmentUsageView>();

            if (DataSet.Tables.Contains("Usage"))
            {
                DataTable table = DataSet.Tables["Usage"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentUsageView(row));
                }

                // After mapping, the Usage table is removed. When the shared DataSet is then
                // empty, DataSet itself is set to null.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the usage by date.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public IList<EquipmentUsageView> GetUsageByDeliveryDate(DateTime fromDate, DateTime toDate)
        {
            // Both bounds are cut to midnight with no end-of-day extension, unlike GetUsageByDate,
            // so any time part of toDate is dropped.
            FillDataSet(DataSet, "dbo.usp_equipmtSelectForUsageViewByDeliveryDate",
                "Usage",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate.Date),
                CreateParameter("@ToDate", toDate.Date));

            var result = new List<EquipmentUsageView>();

            if (DataSet.Tables.Contains("Usage"))
            {
                DataTable table = DataSet.Tables["Usage"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentUsageView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the usage by pickup date.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public IList<EquipmentUsageView> GetUsageByPickupDate(DateTime fromDate, DateTime toDate)
        {
            // Same shape and cleanup as GetUsageByDeliveryDate, but calls the pickup-date
            // procedure; both bounds are cut to midnight.
            FillDataSet(DataSet, "dbo.usp_equipmtSelectForUsageViewByPickupDate",
                "Usage",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate.Date),
                CreateParameter("@ToDate", toDate.Date));

            var result = new List<EquipmentUsageView>();

            if (DataSet.Tables.Contains("Usage"))
            {
                DataTable table = DataSet.Tables["Usage"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentUsageView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the usage by date and equipment id.
        /// </summary>
        /// <param name="equipmentPk"></param>
        /// <param name="deliveryDate">The delivery date.</param>
        /// <param name="pickupDate">The pickup date.</param>
        /// <returns></returns>
        public IList<EquipmentUsageView> GetUsageByDateAndPk(int equipmentPk, DateTime deliveryDate, DateTime pickupDate)
        {
            // Same date handling as GetUsageByDate, but narrowed to one equipment key.
            FillDataSet(DataSet, "dbo.usp_equipmtSelectForUsageViewByPk",
                "Usage",
                CommandType.StoredProcedure,
                CreateParameter("@EquipmentPk", equipmentPk),
                CreateParameter("@DeliveryDate", deliveryDate.Date),
                CreateParameter("@PickupDate", pickupDate.Date.AddDays(1).AddSeconds(-1)));

            var result = new List<EquipmentUsageView>();

            if (DataSet.Tables.Contains("Usage"))
            {
                DataTable table = DataSet.Tables["Usage"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentUsageView(row));
                }

                // Cleanup goes through RemoveDataTable here instead of the inline remove and null
                // steps used by the other usage methods.
                RemoveDataTable(table);
            }

            return result;
        }

        /// <summary>
        /// Gets the movement by date.
        /// </summary>
        /// <returns></returns>
        public IList<EquipmentMovementView> GetMovementByDate(DateTime fromDate, DateTime toDate)
        {
            // Both dates are cut to midnight. The Movement table is removed afterwards, but
            // DataSet is not set to null even when it ends up empty.
            FillDataSet(DataSet, "dbo.usp_equipmtSelectForMovementView",
                "Movement",
                CommandType.StoredProcedure,
                CreateParameter("@FromDate", fromDate.Date),
                CreateParameter("@ToDate", toDate.Date));

            var result = new List<EquipmentMovementView>();

            if (DataSet.Tables.Contains("Movement"))
            {
                DataTable table = DataSet.Tables["Movement"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentMovementView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment display view by equipment pk.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns></returns>
        public EquipmentDisplayView GetForDisplayByEquipment(int equipmentPk, bool getPhotograph = false)
        {
            const string procName = "dbo.usp_equipmtSelectForDisplayByPk";
            IDbDataParameter[] parms = {
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@GetPhotograph", getPhotograph)
			};

            // The Display table is left in the shared DataSet. GetInventoryDisplayViews uses the
            // same table name and removes it after reading.
            FillDataSet(DataSet, procName, "Display", CommandType.StoredProcedure, parms);

            // Only the first row is mapped. The result is null when DataSet is null, the table is
            // missing or it has no rows.
            if (DataSet != null && DataSet.Tables.Contains("Display") && DataSet.Tables["Display"].Rows.Count > 0)
            {
                return GetEquipmentDisplayView(DataSet.Tables["Display"].Rows[0]);
            }

            return null;
        }


        /// <summary>
        /// Searches for Equipment that start with the word sent in
        /// </summary>
        /// <returns></returns>
        public DataTable GetEquipmentByPartialDescription(string partialDescription)
        {
            // The input is trimmed and cut to its first 50 characters by Left(50) before it is
            // sent. The SearchedEquip table stays in the shared DataSet and is returned.
            FillDataSet(DataSet, "dbo.usp_EquipmentSelectByPartialDescription", "SearchedEquip",
                CommandType.StoredProcedure,
                CreateParameter("@PartialDescription", partialDescription.TrimOrDefault().Left(50)));

            return DataSet.Tables["SearchedEquip"];
        }

        /// <summary>
        /// Searches for Active Web Equipment that start with the word sent in
        /// </summary>
        /// <returns></returns>
        public DataTable GetActiveWebEquipmentByPartialDescription(string partialDescription)
        {
            // Same trimming, the same 50-character cap and the same SearchedEquip table name as
            // GetEquipmentByPartialDescription, but uses the active web procedure.
            FillDataSet(DataSet, "dbo.usp_EquipmentSelectActiveWebByPartialDescription", "SearchedEquip",
                CommandType.StoredProcedure,
                CreateParameter("@PartialDescription", partialDescription.TrimOrDefault().Left(50)));

            return DataSet.Tables["SearchedEquip"];
        }

        /// <summary>
        /// Gets the equipment contract price.
        /// </summary>
        /// <param name="equipmentPk">The Equipment Pk.</param>
        /// <param name="contractPk">The Contract Pk.</param>
        /// <param name="eventId"></param>
        /// <returns></returns>
        public decimal GetEquipmentContractPrice(int equipmentPk, int eventId, int contractPk)
        {
            // The signature order is equipment, event, contract, and it maps to @tnEquid, @tnEveid
            // and @tnPrt_fk. Callers must keep that order because all three are ints.
            FillDataSet(DataSet, "usp_GetPriceTypeRental",
                "ContractPrice",
                CommandType.StoredProcedure,
                CreateParameter("@tnEquid", equipmentPk),
                CreateParameter("@tnEveid", eventId),
                CreateParameter("@tnPrt_fk", contractPk));

            // Reads prt_rental from the first row. A null value, no rows or no table all give 0.
            // The ContractPrice table is not removed afterwards.
            if (DataSet.Tables.Contains("ContractPrice") && DataSet.Tables["ContractPrice"].Rows.Count > 0)
            {
                return DataSet.Tables["ContractPrice"].Rows[0].Field<decimal?>("prt_rental") ?? decimal.Zero;
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Gets the equipment price.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public decimal GetEquipmentPrice(int equipmentPk, int eventId)
        {
            // Convert.ToDecimal maps a null scalar to 0, so a missing price reads as 0 instead of
            // failing.
            return Convert.ToDecimal(mmType.GetNullableDbValue(ExecSprocScalar("usp_equipmtGetPrice",
                CreateParameter("@EquipmentPk", equipmentPk),
                CreateParameter("@EventId", eventId))));
        }

        /// <summary>
        /// Gets the equipment rental.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns></returns>
        public decimal GetEquipmentRental(int equipmentPk)
        {
            // Reads equ_rental with a parameterised query; a null value or a missing row gives 0.
            return (decimal?)mmType.GetNullableDbValue(ExecScalar(@"SELECT [equ_rental] FROM [dbo].[equipmt] WHERE [equid] = @EquipmentPk",
                CreateParameter("@EquipmentPk", equipmentPk))) ?? decimal.Zero;
        }

        /// <summary>
        /// Updates the equipment rental.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="percentIncrease"></param>
        /// <param name="userLanId"></param>
        public void UpdateEquipmentRental(int equipmentPk, decimal percentIncrease, string userLanId = null)
        {
            // Only null is replaced here. The ?? string.Empty below still covers GetUserLanId
            // itself returning null.
            if (userLanId == null)
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }

            // percentIncrease is a fraction. A current rental of 20.00 with 0.10 gives 22.00
            // before RoundPerPerson rounds it. A negative value lowers the price, and -1 gives 0.
            decimal rentalPrice = EventRevenuePerPersonPricingProcess.RoundPerPerson(GetEquipmentRental(equipmentPk) * (1 + percentIncrease));

            // Writes the new rental together with the editor and the edit stamp in one UPDATE;
            // every other column is left untouched.
            const string sql = "UPDATE equipmt SET equ_rental = @Rental, equ_euser = @User, equ_edit = @Edited WHERE equid = @EquipmentPk";

            ExecNonQuery(sql, CommandType.Text, DatabaseKey,
                CreateParameter("@Rental", rentalPrice),
                CreateParameter("@User", userLanId ?? string.Empty),
                CreateParameter("@Edited", Utility.Now),
                CreateParameter("@EquipmentPk", equipmentPk));
        }

        /// <summary>
        /// Gets the equipment prices.
        /// </summary>
        /// <returns>List of equipment pk and price.</returns>
        public List<Tuple<int, decimal?>> GetEquipmentPrices()
        {
            // Active items only. The EquipPrices table is read without a Contains check, then
            // removed, and DataSet is set to null when nothing else remains.
            FillDataSet(DataSet, "SELECT equid, equ_rental FROM equipmt WHERE IsActive = 1", "EquipPrices", CommandType.Text);

            var result = new List<Tuple<int, decimal?>>();

            DataTable table = DataSet.Tables["EquipPrices"];

            // equ_rental stays nullable in each tuple, so items with no rental price give null
            // rather than 0, unlike GetEquipmentRental.
            result.AddRange(table.Rows.Cast<DataRow>().Select(
                row => new Tuple<int, decimal?>(row.Field<int>("equid"), row.Field<decimal?>("equ_rental"))));

            if (DataSet.Tables.CanRemove(table))
            {
                DataSet.Tables.Remove(table);
            }

            if (DataSet.Tables.Count == 0)
            {
                DataSet = null;
            }

            return result;
        }

        /// <summary>
        /// Gets all active equipment in recipe warehouse.
        /// </summary>
        public IEnumerable<EquipmentListView> GetRecipeEquipment()
        {
            // RTRIM and ORDER BY run in SQL, so descriptions arrive trimmed and sorted. Only rows
            // with IsActive = 1 and recpack = 1 are returned.
            FillDataSet(DataSet, "SELECT equid, RTRIM(equdesc) as equdesc FROM equipmt WHERE IsActive = 1 AND recpack = 1 ORDER BY equdesc",
                "RecEquip", CommandType.Text);

            var result = new List<EquipmentListView>();

            if (DataSet.Tables.Contains("RecEquip"))
            {
                DataTable table = DataSet.Tables["RecEquip"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentListView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets an order item.
        /// </summary>
        /// <param name="equipmentPk">The stockcatalog primary key.</param>
        /// <param name="eventId">The event id.</param>
        /// <param name="numberOfGuests">The number of guests. </param>
        public OrderItem GetOrderItem(int equipmentPk, int eventId, int numberOfGuests = 1)
        {
            // Loads the full entity first. Both a null result and an entity without values throw
            // ArgumentException naming equipmentPk.
            EquipmentEntity entity = GetByPk(equipmentPk);

            if (entity == null || !entity.HasValues)
            {
                throw new ArgumentException("Unable to retreive equipment", nameof(equipmentPk));
            }

            // Builds a new line for the Equipment department, marked dirty and not part of a
            // package, with most other fields null or zero. Price comes from GetEquipmentPrice for
            // the event. Quantity is numberOfGuests only when the upper-cased Functionality app
            // setting contains "FOOD", for example "Food Service"; otherwise it is 1. print_prop
            // and equ_scale map null to false, and the small photo key becomes the thumbnail.
            OrderItem result = new OrderItem
            {
                ContractNotes = null,
                Department = DepartmentType.Equipment,
                Description = entity.equdesc,
                DisplayColor = null,
                GroupName = null,
                IsDirty = true,
                IsPackageItem = false,
                IsTaxable = false,
                ItemPk = entity.equid,
                Location = null,
                Notes = entity.descriptn,
                PackageItemIsExploded = false,
                PackageItemPk = null,
                PackageNumber = 0,
                PackageQuantity = 0,
                PhotoFk = entity.photoFk,
                Price = GetEquipmentPrice(entity.equid, eventId),
                PriceChange = false,
                PrintItem = entity.print_prop.GetValueOrDefault(),
                PrintPhoto = false,
                ProductionNotes = null,
                PropertyBag = new EquipmentPropertyBag
                {
                    IsSubrental = false,
                    OptionalItemPk = 0,
                    PropGroup = null,
                    PropSection = null,
                    RentalFactor = 1.0M,
                    Scale = entity.equ_scale.GetValueOrDefault(),
                    SubRentalQuantity = 0,
                    ThumbnailFk = entity.PhotoFKSmall
                },
                Quantity =
                    (Utility.GetAppSetting("Functionality").ToUpper().Contains("FOOD")
                        ? numberOfGuests
                        : 1),
                Sequence = 0.0M,
                SpItemsPk = null,
                TotalPrice = 0.0M
            };

            return result;
        }

        /// <summary>
        /// Updates the equipment items for an event.
        /// </summary>
        /// <param name="eventId">Event Id.</param>
        /// <returns>mmSaveDataResult object.</returns>
        public async Task<mmSaveDataResult> UpdateNonPackagePricesAsync(int eventId)
        {
            // Read once before the loop. When this setting is false, only items with an empty
            // peicode are repriced.
            bool allowPackageItemPriceUpdate = Utility.GetBooleanAppSetting("AllowEquipmentPackageItemPriceUpdates");

            EventEquipmentItem itemController = new EventEquipmentItem();
            // Loads the event's equipment lines on a thread-pool thread, so the calling thread is
            // not blocked during the query.
            mmBindingList<EventEquipmentItemEntity> list = await Task.Run(() => itemController.GetByEvent(eventId));

            foreach (EventEquipmentItemEntity item in list)
            {
                // An item is repriced when its peicode is empty, or when pei_subpkg is not "Y" and
                // the setting is on. The single & evaluates both sides but gives the same result
                // as &&.
                if (item.peicode.IsEmpty() || (item.pei_subpkg != "Y" & allowPackageItemPriceUpdate))
                {
                    EventEquipmentItemEntity equipmentItem = item;
                    // Prices are fetched one item at a time, and each is awaited before the next
                    // starts. A null master_id prices equipment key 0.
                    decimal price = await Task.Run(() => GetEquipmentPrice(equipmentItem.master_id.GetValueOrDefault(), eventId));
                    item.peq_tsel = price;
                    // sellprice is quantity × rent factor × unit price, with nulls counted as 0.
                    // For example, 3 × 1.5 × 10.00 gives 45.00, and a missing rent factor gives 0.
                    item.sellprice = item.pei_qy.GetValueOrDefault() * item.rentfactor.GetValueOrDefault() * price;
                }
            }

            // Saves the whole list, including items that were not repriced, and returns the save
            // result from SaveEntityList.
            return await Task.Run(() => itemController.SaveEntityList(list));
        }

        /// <summary>
        /// Gets the active kitchen equipment for combo box.
        /// </summary>
        /// <returns></returns>
        public List<Pair<int, string>> GetActiveKitchenEquipmentForComboBox()
        {
            // The procedure takes no parameters; rows are filtered to those with a description in
            // the loop below.
            FillDataSet(DataSet, "usp_equipmtGetActiveKitchenForComboBox", "ActiveKitchen", CommandType.StoredProcedure);

            var result = new List<Pair<int, string>>();

            if (DataSet.Tables.Contains("ActiveKitchen"))
            {
                DataTable table = DataSet.Tables["ActiveKitchen"];

                foreach (DataRow row in table.Rows)
                {
                    string description = row.Field<string>("equdesc");

                    // Rows whose description IsNotEmpty rejects are skipped, so the list can hold
                    // fewer items than the table has rows.
                    if (description.IsNotEmpty())
                    {
                        result.Add(new Pair<int, string>(row.Field<int>("equid"), description.Trim()));
                    }
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the spe items insert data.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns></returns>
        public SpeItemsInsertData GetSpeItemsInsertData(int equipmentPk)
        {
            // Returns null when the procedure gives no table or no rows. Only the first row is
            // mapped, and the table is removed afterwards.
            FillDataSet(DataSet, "dbo.usp_equipmtGetSpeItemsInsertData",
                "SpeitemsData",
                CommandType.StoredProcedure,
                CreateParameter("@EquipmentPk", equipmentPk));

            SpeItemsInsertData result = null;

            if (DataSet.Tables.Contains("SpeitemsData"))
            {
                DataTable table = DataSet.Tables["SpeitemsData"];

                if (DataSet.Tables["SpeitemsData"].Rows.Count > 0)
                {
                    result = PopulateSpeitemsInsertData(table.Rows[0]);
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the warehouse location.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="costCenter">The cost center.</param>
        /// <returns></returns>
        public string GetWarehouseLocation(int equipmentPk, string costCenter)
        {
            // Returns null when the procedure yields nothing; the cost center is passed exactly as
            // given.
            return (string)mmType.GetNullableDbValue(ExecSprocScalar("usp_equipmtGetWarehouseLocation",
                CreateParameter("@EquipmentPk", equipmentPk),
                CreateParameter("@CostCenter", costCenter)));
        }

        /// <summary>
        /// Gets the equipment pricing view.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns></returns>
        public EquipmentPricingView GetEquipmentPricingView(int equipmentPk)
        {
            const string table = @"Pricing";

            // The key is formatted into the SQL text as an integer. The table name Pricing comes
            // from the constant above and is used for the fill, the lookup and the removal.
            string query = string.Format(@"SELECT equid, equdesc, equ_rental, equ_ucos, rent_life, turn_cost, equ_rplace FROM equipmt WHERE equid = {0}",
                equipmentPk);

            FillDataSet(DataSet, query, table, CommandType.Text);

            EquipmentPricingView result = null;

            if (DataSet.Tables.Contains(table))
            {
                DataTable dataTable = DataSet.Tables[table];

                // The result stays null when no row matches. The Pricing table is removed, but
                // DataSet is not set to null.
                if (dataTable.Rows.Count > 0)
                {
                    result = PopulateEquipmentPricingView(dataTable.Rows[0]);
                }

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the list of <see cref="EquipmentPricingView"/> objects for the passed equipment primary keys.
        /// </summary>
        /// <param name="equipmentPkList">The equipment pk list.</param>
        /// <returns></returns>
        public List<EquipmentPricingView> GetEquipmentPricingViewList(List<int> equipmentPkList)
        {
            // Runs one query per key, in list order. A missing key adds null, so result positions
            // line up with equipmentPkList, and an empty list gives an empty result.
            var result = new List<EquipmentPricingView>();

            foreach (int equipmentPk in equipmentPkList)
            {
                result.Add(GetEquipmentPricingView(equipmentPk));
            }

            return result;
        }

        /// <summary>
        /// Saves an instance of the <see cref="EquipmentPricingView"/> to the database.
        /// </summary>
        /// <param name="view">The <see cref="EquipmentPricingView"/> object.</param>
        /// <param name="userLanId"></param>
        public void SaveEquipmentPricingView(EquipmentPricingView view, string userLanId = null)
        {
            // Here IsEmpty decides the fallback, where several other methods in this class replace
            // only null.
            if (userLanId.IsEmpty())
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }

            // Writes rental, replacement, unit cost, rent life and turn cost from the view, plus
            // the editor and the edit stamp. The view's description is not written.
            const string sql = @"UPDATE equipmt SET equ_rental = @Rental, equ_rplace = @Replace, equ_ucos = @UnitCost, rent_life = @RentLife, turn_cost = @TurnCost, equ_euser = @User, equ_edit = @Edited WHERE equid = @EquipmentPk";

            ExecNonQuery(sql, CommandType.Text, DatabaseKey,
                CreateParameter("@Rental", view.equ_rental),
                CreateParameter("@Replace", view.equ_rplace),
                CreateParameter("@UnitCost", view.equ_ucos),
                CreateParameter("@RentLife", view.rent_life),
                CreateParameter("@TurnCost", view.turn_cost),
                CreateParameter("@User", userLanId ?? string.Empty),
                CreateParameter("@Edited", Utility.Now),
                CreateParameter("@EquipmentPk", view.equid));
        }

        /// <summary>
        /// Saves a list of <see cref="EquipmentPricingView"/> objects as a batch of individual saves.
        /// </summary>
        /// <param name="priceList">The equipment pk list.</param>
        /// <param name="userLanId">The user's lan id.</param>
        public void SaveEquipmentPricingView(IList<EquipmentPricingView> priceList, string userLanId = null)
        {
            // The user is resolved once and passed down, so every view in the batch is stamped
            // with the same id.
            if (userLanId.IsEmpty())
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }

            foreach (EquipmentPricingView view in priceList)
            {
                // Each view is written by its own UPDATE through the single-view overload above.
                SaveEquipmentPricingView(view, userLanId);
            }
        }

        /// <summary>
        /// Gets the primary description.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns></returns>
        public string GetPrimaryDescription(int equipmentPk)
        {
            // Returns null when the procedure yields nothing.
            return (string)mmType.GetNullableDbValue(ExecSprocScalar("usp_equipmtGetDescriptn",
                CreateParameter("@EquipmentPk", equipmentPk)));
        }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        public string GetGroup(int equipmentPk)
        {
            // Joins equigrps on egp_code. The result is null when the equipment or its matching
            // group row is missing.
            return (string)mmType.GetNullableDbValue(ExecScalar(@"SELECT g.equi_group FROM equigrps g INNER JOIN equipmt e ON g.egp_code = e.egp_code WHERE e.equid = @EquipmentPk",
                CreateParameter("@EquipmentPk", equipmentPk)));
        }

        /// <summary>
        /// Gets the equipment description and photo fks.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <returns>Tuple for Description, Equipment Pk, Photo Fk, Small Photo Fk, Large Photo Fk, Hi Resolution PHoto Fk</returns>
        public Tuple<string, int, int?, int?, int?, int?>
            GetEquipmentDescriptionAndPhotoFks(int equipmentPk)
        {
            FillDataSet(DataSet, "SELECT equid, equdesc, photoFk, PhotoFKSmall, PhotoFKLarge, PhotoFKHiRes FROM equipmt WHERE equid = @EquipmentPk",
                "PhotoFks", CommandType.Text, CreateParameter("@EquipmentPk", equipmentPk));

            // Default returned when nothing is found: description null, key 0 and all photo keys
            // null. A key of 0 lets callers tell that no row matched.
            var tuple = new Tuple<string, int, int?, int?, int?, int?>
                    (null, 0, null, null, null, null);

            if (DataSet.Tables.Contains("PhotoFks"))
            {
                DataTable table = DataSet.Tables["PhotoFks"];

                if (table.Rows.Count > 0)
                {
                    DataRow row = table.Rows[0];

                    // The description is passed through TrimOrDefault, and the four photo keys
                    // stay nullable.
                    tuple = new Tuple<string, int, int?, int?, int?, int?>
                    (
                        row.Field<string>("equdesc").TrimOrDefault(),
                        row.Field<int>("equid"),
                        row.Field<int?>("photoFk"),
                        row.Field<int?>("PhotoFKSmall"),
                        row.Field<int?>("PhotoFKLarge"),
                        row.Field<int?>("PhotoFKHiRes")
                    );
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return tuple;
        }

        /// <summary>
        /// Gets for equipment photo display view.
        /// </summary>
        public List<EquipmentPhotoDisplayView> GetForEquipmentPhotoDisplayView()
        {
            FillDataSet(DataSet, "dbo.usp_equipmtSelectForPhotoDisplayView", "PhotoDisplayView",
                CommandType.StoredProcedure);

            var result = new List<EquipmentPhotoDisplayView>();

            if (DataSet.Tables.Contains("PhotoDisplayView"))
            {
                DataTable table = DataSet.Tables["PhotoDisplayView"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(GetEquipmentPhotoDisplayView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment syncronization views.
        /// </summary>
        /// <returns></returns>
        public List<EquipmentSyncronizationView> GetEquipmentSyncronizationViews()
        {
            // Selects empty strings for equi_group and rept_headr so the rows have the same
            // columns as the joined query in the next method. That lets both share
            // PopulateEquipmentSyncronizationView. Only rows with printcatalog = 1 and IsActive =
            // 1 are returned.
            const string sql = @"SELECT equid, equdesc, egp_code, master, equ_rental, photoFk, descriptn, equ_inve, IsActive, '' as equi_group, '' as rept_headr from equipmt where printcatalog = 1 and IsActive = 1";

            FillDataSet(DataSet, sql, "SyncView", CommandType.Text);

            var result = new List<EquipmentSyncronizationView>();

            if (DataSet != null && DataSet.Tables.Contains("SyncView"))
            {
                DataTable table = DataSet.Tables["SyncView"];

                result.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEquipmentSyncronizationView(row)));

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the caterxpert equipment syncronization views. 
        /// </summary>
        /// <returns></returns>
        public List<EquipmentSyncronizationView> GetCaterXpertEquipmentSyncronizationViews()
        {
            // The inner join with equigrps fills in group name and report header. Equipment whose
            // egp_code has no match in equigrps is left out. Both methods fill the same SyncView
            // table name.
            const string sql = @"SELECT e.equid, e.equdesc, e.egp_code, e.master, e.equ_rental, e.photoFk, e.descriptn, e.equ_inve, e.IsActive, g.equi_group, g.rept_headr from equipmt e INNER JOIN equigrps g ON e.egp_code = g.egp_code where printcatalog = 1 and e.IsActive = 1";

            FillDataSet(DataSet, sql, "SyncView", CommandType.Text);

            var result = new List<EquipmentSyncronizationView>();

            if (DataSet != null && DataSet.Tables.Contains("SyncView"))
            {
                DataTable table = DataSet.Tables["SyncView"];

                result.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEquipmentSyncronizationView(row)));

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment entity by edi export number.
        /// </summary>
        public EquipmentEntity GetByEdiExportNumber(int? exportNumber)
        {
            // A null number returns null without touching the database.
            if (exportNumber == null)
            {
                return null;
            }

            const string procName = "dbo.usp_equipmtSelectByEdiExportNumber";
            // Matches on the equ_id column rather than on the equid key.
            IDbDataParameter[] parms = {
				CreateParameter("@equ_id", exportNumber) };
            return GetEntity(procName, parms);
        }

        /// <summary>
        /// Gets the list of equipment thresholds with detail records.
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public List<EquipmentThresholdView> GetEquipmentThresholdViews(DateTime fromDate, DateTime toDate)
        {
            // Dates are passed with their time parts, unlike the usage methods, which cut them to
            // midnight.
            FillDataSet(DataSet, "dbo.usp_SpeitemsOverbooked_DateRange_ALL_Par", "Threshold", CommandType.StoredProcedure,
                CreateParameter("@dteFromDate", fromDate),
                CreateParameter("@dteToDate", toDate));

            var result = new List<EquipmentThresholdView>();

            if (DataSet != null && DataSet.Tables.Contains("Threshold"))
            {
                DataTable table = DataSet.Tables["Threshold"];
                // Rows are ordered by description, then by EventID. parsedRows is a deferred
                // query, so it is run and sorted again each time it is enumerated below.
                var parsedRows = table.AsEnumerable().OrderBy(r => r.Field<string>("EquipmentDescription"))
                    .ThenBy(r => r.Field<int>("EventID"));
                // GroupBy keeps groups in the order of each key's first row, so the result follows
                // description order.
                var equipments = parsedRows.GroupBy(r => r.Field<int>("equid"));

                // Each group's first row, in sorted order, supplies the header fields: available,
                // inventory, overbook window, needed and threshold.
                result.AddRange(equipments.Select
                    (view => PopulateEquipmentThresholdView(view.Key, view.First())));

                foreach (EquipmentThresholdView view in result)
                {
                    var equipmentDetails = new List<EquipmentThresholdDetailView>();

                    // Details are every sorted row with the same equid, so they come out by
                    // EventID. Example: equid 5 "Chairs" with events 12 and 10, and equid 7
                    // "Tables" with event 11, give view 5 with details 10 and 12, then view 7 with
                    // detail 11.
                    equipmentDetails.AddRange(parsedRows.Cast<DataRow>().Where(row => row.Field<int>("equid") == view.EquipmentPk)
                        .Select(row => PopulateEquipmentThresholdDetailView(row)));

                    view.Details = equipmentDetails;
                }

                // Cleanup runs only after every enumeration of parsedRows is finished.
                RemoveDataTable(table);
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment inventory usage views by date range by equipment pk.
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="equipmentPk"></param>
        /// <returns></returns>
        public List<EquipmentInventoryUsageView> GetEquipmentInventoryUsageViewsByDateRangeByEquipmentPk(
            DateTime fromDate, DateTime toDate, int equipmentPk)
        {
            var result = new List<EquipmentInventoryUsageView>();

            // Goes through the retrying fetch below. Only the first table is mapped, and a null
            // DataSet or one with no tables gives an empty list.
            DataSet ds = GetEquipmentInventoryForDateRangeByEquipmentPk(fromDate, toDate, equipmentPk);

            if (ds != null && ds.Tables.Count > 0)
            {
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(row => PopulateEquipmentInventoryUsageView(row)));
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment inventory for date range by equipment pk.
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="tryCounter">The try counter.</param>
        /// <returns></returns>
        public DataSet GetEquipmentInventoryForDateRangeByEquipmentPk(
            DateTime fromDate, DateTime toDate, int equipmentPk, int tryCounter = 0)
        {
            try
            {
                // Returns a separate DataSet from GetDataSet, not the shared one, so nothing needs
                // removing afterwards.
                return GetDataSet("dbo.usp_EquipInventoryForDateRange_EquID", CommandType.StoredProcedure,
            CreateParameter("@FromDate", fromDate),
            CreateParameter("@ToDate", toDate),
            CreateParameter("@equid", equipmentPk));
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Retries by recursion. The counter reaches 1, 2, 3 and 4 on the first four
                // failures, and each of those retries after a pause. The fifth failure makes it 5
                // and throws InvalidOperationException wrapping the SqlException, so at most five
                // attempts run.
                tryCounter++;

                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions", ex);
                }

                // Waits 250 to 999 milliseconds, because the upper bound of Next is exclusive. The
                // calling thread is blocked during the wait.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));
                return GetEquipmentInventoryForDateRangeByEquipmentPk(fromDate, toDate, equipmentPk, tryCounter);
            }
        }

        public DataSet GetEquipmentInventoryByDateRange(
            DateTime fromDate, DateTime toDate, int equipmentPk)
        {
            var dl = new Utility();
            return dl.GetDataSetSP("dbo.usp_EquipInventoryForDateRangeByDay",
            CreateParameter("@FromDate", fromDate),
            CreateParameter("@ToDate", toDate),
            CreateParameter("@equid", equipmentPk),
            CreateParameter("@Eveid", 0));
        }

        /// <summary>
        /// Gets the equipment inventory view by cost center objects.
        /// </summary>
        /// <param name="equipmentPk"></param>
        /// <param name="eventId"></param>
        /// <param name="eventController"></param>
        /// <returns></returns>
        public List<EquipmentInventoryByCostCenterView> GetInventoryData(int equipmentPk, int eventId, Event eventController = null)
        {
            var result = new List<EquipmentInventoryByCostCenterView>();

            // Fetches today's summary, whose rows carry a costcenter column. A null table gives an
            // empty list.
            DataTable table = GetEquipmentInventorySummary(equipmentPk, eventId);

            if (table != null)
            {
                // With combined tracking on, each row keeps its own costcenter value.
                if (Setup.Values.CombineCostcntrInvTracking)
                {
                    result.AddRange
                        (table.Rows.Cast<DataRow>().Select(r => PopulateEquipmentInventoryByCostCenterView(r)));
                }
                else
                {
                    // A controller passed in is reused; otherwise a new one is created just for
                    // the cost center lookup.
                    if (eventController == null)
                    {
                        eventController = new Event();
                    }
                    string parsedCostCenter = eventController.GetEventCostCenter(eventId);
                    // Every row is labelled with the event's cost center, trimmed, so all views
                    // share one CostCenter value. Null counts become 0.
                    result.AddRange(
                        from row in table.Rows.Cast<DataRow>()
                        let available = row.Field<int?>("Available").GetValueOrDefault()
                        let confirmed = row.Field<int?>("Confirmed").GetValueOrDefault()
                        let pending = row.Field<int?>("Pending").GetValueOrDefault()
                        let inventory = row.Field<int?>("Inventory").GetValueOrDefault()
                        select new EquipmentInventoryByCostCenterView
                        {
                            Available = available,
                            Confirmed = confirmed,
                            CostCenter = parsedCostCenter.TrimOrDefault(),
                            Inventory = inventory,
                            Pending = pending
                        });
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment inventory for date range by equipment pk.
        /// </summary>
        public EquipmentInventoryByCostCenterView GetEquipmentInventoryByCostCenterView(EventEntity eventEntity, int equipmentPk)
        {
            // Builds on GetInventoryData, so it always reflects today's inventory for the item.
            var inventoryList = GetInventoryData(equipmentPk, eventEntity.eveid);

            // When the setting is "Yes" in any case, the first view is taken whatever its cost
            // center. Otherwise the view taken is the one whose CostCenter exactly equals the
            // event's cost center.
            var inventory = Utility.GetAppSetting("IgnoreEquipmentInventoryCostCenter").Equals("Yes", StringComparison.CurrentCultureIgnoreCase)
                ? inventoryList.FirstOrDefault()
                : inventoryList.FirstOrDefault(i => i.CostCenter.Equals(eventEntity.costcenter));

            // When nothing matches, an all-zero view labelled with the event's cost center is
            // returned, so this method does not return null.
            if (inventory == null)
            {
                inventory = new EquipmentInventoryByCostCenterView()
                {
                    Available = 0,
                    Confirmed = 0,
                    CostCenter = eventEntity.costcenter,
                    Pending = 0,
                    Inventory = 0
                };
            }

            return inventory;
        }

        /// <summary>
        /// Gets the equipment inventory for date range by cost center.
        /// </summary>
        /// <param name="equipmentPk"></param>
        /// <param name="eventId">The from date.</param>
        public List<EquipmentInventoryByCostCenterView> GetInventoryByCostCenter(int equipmentPk, int eventId)
        {
            // Both dates are today. The Inventory table name is also used by
            // GetEquipmentInventorySummary and GetEquipmentInventoryViews.
            FillDataSet(DataSet,
                        "dbo.usp_EquipInventoryForDateRangeByDay_ByEqucostCenter", "Inventory", CommandType.StoredProcedure,
                CreateParameter("@FromDate", Utility.Today),
                CreateParameter("@ToDate", Utility.Today),
                CreateParameter("@equid", equipmentPk),
                CreateParameter("@Eveid", eventId));

            var result = new List<EquipmentInventoryByCostCenterView>();

            if (DataSet.Tables.Contains("Inventory"))
            {
                DataTable table = DataSet.Tables["Inventory"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(PopulateEquipmentInventoryByCostCenterView(row));
                }

                // The table is removed after reading, but DataSet is not set to null.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment inventory views on a date.
        /// </summary>
        /// <param name="inventoryDate"></param>
        /// <param name="tryCounter"></param>
        /// <returns></returns>
        public IList<EquipmentInventoryView> GetEquipmentInventoryViews(DateTime inventoryDate, int tryCounter = 0)
        {
            try
            {
                // The date is sent as ToShortDateString, which is text in the current culture's
                // short date pattern.
                FillDataSet(DataSet, "dbo.usp_Equipment_InventoryOnDate",
                "Inventory",
                CommandType.StoredProcedure,
                CreateParameter("@InvDate", inventoryDate.ToShortDateString()));

                var result = new List<EquipmentInventoryView>();

                // Result handling sits inside the try, so a SqlException from the fill triggers
                // the same retry of up to five attempts as the other inventory fetches.
                if (DataSet != null && DataSet.Tables.Contains("Inventory"))
                {
                    DataTable table = DataSet.Tables["Inventory"];

                    foreach (DataRow row in table.Rows)
                    {
                        result.Add(PopulateEquipmentInventoryView(row));
                    }

                    if (DataSet.Tables.CanRemove(table))
                    {
                        DataSet.Tables.Remove(table);
                    }

                    if (DataSet.Tables.Count == 0)
                    {
                        DataSet = null;
                    }
                }

                return result;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;

                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions", ex);
                }

                // Same 250 to 999 ms pause and recursive retry as
                // GetEquipmentInventoryForDateRangeByEquipmentPk.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));
                return GetEquipmentInventoryViews(inventoryDate, tryCounter);
            }
        }

        /// <summary>
        /// Gets the equipment availability.
        /// </summary>
        public int GetEquipmentAvailability(int equipmentPk, int eventId)
        {
            // Stays 0 when the summary table is missing, when no row matches the cost center, or
            // when Available is null.
            int availability = 0;
            DataTable table = GetEquipmentInventorySummary(equipmentPk, eventId);

            if (table != null)
            {
                var rows = table.AsEnumerable();
                DataRow row;

                // Same "Yes" switch as GetEquipmentInventoryByCostCenterView. It takes the first
                // row, or the row whose costcenter equals the event's cost center.
                if (Utility.GetAppSetting("IgnoreEquipmentInventoryCostCenter").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
                {
                    row = rows.FirstOrDefault();
                }
                else
                {
                    // A new Event controller is built on every call that reaches this branch.
                    var evt = new Event();
                    string parsedCostCenter = evt.GetEventCostCenter(eventId);
                    // Uses Equals, an exact and case-sensitive comparison, so any difference in
                    // padding or case means no match and availability 0.
                    row = rows.FirstOrDefault(r => r.Field<string>("costcenter").Equals(parsedCostCenter));
                }

                availability = row == null ? 0 : row.Field<int?>("Available").GetValueOrDefault();
            }

            return availability;
        }

        /// <summary>
        /// Determines whether the equipment item is overbooked.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="eventId">The event (spDate) pk.</param>
        /// <param name="quantity">The total quantity booked.</param>
        /// <param name="overbooked"></param>
        /// <returns>Indicator of whether the item is overbooked.</returns>
        public bool ItemIsOverbooked(int equipmentPk, int eventId, int quantity, out int overbooked)
        {
            int available = GetEquipmentAvailability(equipmentPk, eventId);
            // The item is overbooked only when quantity exceeds availability. Available 8 with
            // quantity 10 gives true and overbooked 2; quantity 8 gives false and 0.
            bool result = quantity > available;
            overbooked = result ? quantity - available : 0;
            return result;
        }

        /// <summary>
        /// Gets the list of equipment display views used for the EquipmentInventoryDisplay undocked grid.
        /// </summary>
        /// <returns></returns>
        public List<InventoryDisplayView> GetInventoryDisplayViews()
        {
            // Rows are converted by InventoryDisplayView's own static GetInventoryDisplayView.
            FillDataSet(DataSet, "dbo.usp_equipmtSelectInventoryDisplayView", "Display", CommandType.StoredProcedure);

            var result = new List<InventoryDisplayView>();

            if (DataSet.Tables.Contains("Display"))
            {
                DataTable table = DataSet.Tables["Display"];

                foreach (DataRow row in table.Rows)
                {
                    result.Add(InventoryDisplayView.GetInventoryDisplayView(row));
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the equipment inventory summary.
        /// </summary>
        /// <param name="equipmentPk">The equipment pk.</param>
        /// <param name="eventId">The event id.</param>
        /// <param name="tryCounter">The try counter.</param>
        /// <returns></returns>
        public DataTable GetEquipmentInventorySummary(int equipmentPk, int eventId, int tryCounter = 0)
        {
            try
            {
                // Today to today, so this is a single-day summary. The Inventory table is returned
                // from the shared DataSet and left there for the caller.
                const string inventoryTable = @"Inventory";
                FillDataSet(DataSet, "dbo.usp_EquipInventoryForDateRangeByDay",
                    inventoryTable,
                    CommandType.StoredProcedure,
                    CreateParameter("@FromDate", Utility.Today),
                    CreateParameter("@ToDate", Utility.Today),
                    CreateParameter("@equid", equipmentPk),
                    CreateParameter("@Eveid", eventId));

                // Returns null when the procedure produced no Inventory table.
                return DataSet.Tables[inventoryTable];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                tryCounter++;

                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions", ex);
                }

                System.Threading.Thread.Sleep(new Random().Next(250, 1000));
                return GetEquipmentInventorySummary(equipmentPk, eventId, tryCounter);
            }
        }

        /// <summary>
        /// Gets a single equipment inventory view by date range by day.
        /// </summary>
        /// <param name="equipmentPk">Equipment to overbook.</param>
        /// <param name="eventId">Event to overbook.</param>
        /// <returns>Summary inventory objects.</returns>
        public EquipmentInventoryByCostCenterView GetEquipInventoryForDateRangeByDay(int equipmentPk, int eventId)
        {
            // Reads the first row into a new view. When there is no row or no table, the view
            // keeps its defaults, and CostCenter is never set.
            FillDataSet(DataSet, "dbo.usp_EquipInventoryForDateRangeByDayWithoutOutput", "InventoryCostCenterView", CommandType.StoredProcedure,
                CreateParameter("@FromDate", ""),
                CreateParameter("@ToDate", ""),
                CreateParameter("@equid", equipmentPk),
                CreateParameter("@Eveid", eventId));

            var result = new EquipmentInventoryByCostCenterView();

            if (DataSet.Tables.Contains("InventoryCostCenterView"))
            {
                DataTable table = DataSet.Tables["InventoryCostCenterView"];

                if (table.Rows.Count > 0)
                {
                    DataRow row = table.Rows[0];
                    // Field<int> needs non-null values, so a DBNull in any of these four columns
                    // throws InvalidCastException.
                    result.Available = row.Field<int>("Available");
                    result.Confirmed = row.Field<int>("Confirmed");
                    result.Inventory = row.Field<int>("Inventory");
                    result.Pending = row.Field<int>("Pending");
                }

                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether [should check inventory] [the specified event status].
        /// </summary>
        /// <param name="eventStatus">The event status.</param>
        /// <returns>
        ///   <c>true</c> if [should check inventory] [the specified event status]; otherwise, <c>false</c>.
        /// </returns>
        public static bool ShouldCheckInventory(string eventStatus)
        {
            // Only the equip_inv setting and the event status decide the result. "C" checks only
            // status "C", and "B" checks statuses contained in "CP". "N" and any other value never
            // check.
            switch (Setup.Values.equip_inv)
            {
                case "C":
                    return eventStatus.Equals("C");
                case "B":
                    // String Contains on "CP" accepts "C", "P" and also "CP" itself as a status.
                    return "CP".Contains(eventStatus);
                case "N":
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the serializable equipment views.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <returns></returns>
        public List<SerializableEquipmentView> GetSerializableEquipmentViews(int eventId)
        {
            FillDataSet(DataSet, "dbo.usp_GetSerializableEquipmentViewsByEvent",
                "SerializableEquipmentView",
                CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            var result = new List<SerializableEquipmentView>();

            if (DataSet != null && DataSet.Tables.Contains("SerializableEquipmentView"))
            {
                DataTable table = DataSet.Tables["SerializableEquipmentView"];
                // Assigned is read as int and Required as non-nullable decimal, so a null in
                // either column throws during mapping.
                result.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateSerializableEquipmentView(row)));
                RemoveDataTable(table);
            }

            return result;
        }

        /// <summary>
        /// Determines whether [is sell item] [the specified equipment pk].
        /// </summary>
        /// <param name="equipPk">The equipment pk.</param>
        public bool IsSellItem(int equipPk)
        {
            // Only active items count. An inactive item, a missing row or a null SellItem all give
            // false.
            return (bool?)mmType.GetNullableDbValue(ExecScalar(@"SELECT SellItem FROM equipmt WHERE equid = @EquipPk AND IsActive = 1",
                CreateParameter("@EquipPk", equipPk))) ?? false;
        }

        /// <summary>
        /// Updates the overbooking history.
        /// </summary>
        public void UpdateOverbookingHistory(int eventId, EquipmentNeedAndAvailability view)
        {
            // The counts come from the view, and the user is the current LAN id from the user
            // manager.
            var parms = new[]
            {
                CreateParameter("@EventId", eventId),
                CreateParameter("@EquipmentPk", view.EquipmentPk),
                CreateParameter("@Required", view.Required),
                CreateParameter("@Available", view.Available),
                CreateParameter("@Confirmed", view.Confirmed),
                CreateParameter("@Pending", view.Pending),
                CreateParameter("@Inventory", view.Inventory),
                CreateParameter("@User", MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId())
            };

            ExecSproc("dbo.usp_EquipOverbookingHistoryUpdate", parms);
        }

        /// <summary>
        /// Calls the same procedure as the overload above, but every value, the user id included,
        /// comes from the DTO and nothing from mmAppBase.
        /// </summary>
        public void UpdateOverbookingHistory(EquipmentOverbookingHistoryDto dto)
        {
            var parms = new[]
            {
                CreateParameter("@EventId", dto.EventId),
                CreateParameter("@EquipmentPk", dto.EquipmentPk),
                CreateParameter("@Required", dto.Required),
                CreateParameter("@Available", dto.Available),
                CreateParameter("@Confirmed", dto.Confirmed),
                CreateParameter("@Pending", dto.Pending),
                CreateParameter("@Inventory", dto.Inventory),
                CreateParameter("@User", dto.UserLanId)
            };

            ExecSproc("dbo.usp_EquipOverbookingHistoryUpdate", parms);
        }


        /// <summary>
        /// Sets an equipment rental tax code.
        /// </summary>
        public void SetRentalTaxCode(int equipmentPk, string taxCode)
        {
            // Sets the code through a procedure, while DeleteRentalTaxCode below removes codes
            // with direct SQL against EquipTaxCode.
            const string updateProcedureName = "dbo.usp_equipmtSetRentalTaxCode";

            IDbDataParameter[] updateParms = {
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@TaxCode", taxCode) };

            ExecNonQuery(updateProcedureName, updateParms);
        }

        /// <summary>
        /// Deletes a rental tax code for an equipment item.
        /// </summary>
        public void DeleteRentalTaxCode(int equipmentPk, string taxCode)
        {
            // Deletes only rows that match both the equipment and the tax code; the item's other
            // codes remain.
            const string procedureCommand = @"DELETE FROM EquipTaxCode WHERE EquipmentFk = @EquipmentPk AND RentalTaxCode= @TaxCode";

            IDbDataParameter[] deleteParms = {
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@TaxCode", taxCode) };

            ExecNonQuery(procedureCommand, CommandType.Text, DatabaseKey, deleteParms);
        }

        /// <summary>
        /// Gets the list of EquipmentTaxCodeView objects.
        /// </summary>
        public List<EquipmentTaxCodeView> GetTaxCodeViews()
        {
            const string procedureName = @"dbo.usp_equipmtSelectTaxCodeViews";

            FillDataSet(DataSet, procedureName, "TaxCodes", CommandType.StoredProcedure);

            var result = new List<EquipmentTaxCodeView>();

            if (DataSet != null && DataSet.Tables.Contains("TaxCodes"))
            {
                DataTable table = DataSet.Tables["TaxCodes"];
                result.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateEquipmentTaxCodeView(row)));
                RemoveDataTable(table);
            }

            return result;
        }

        /// <summary>
        /// Gets the active equipment assigned to an attribute.
        /// </summary>
        public mmBindingList<EquipmentEntity> GetActiveForAttribute(int codesPk)
        {
            // The active filter is inside the procedure; codesPk is sent as @AttributePk.
            const string procedureName = @"dbo.usp_equipmtSelectForAttribute";
            IDbDataParameter[] parms = {
				CreateParameter("@AttributePk", codesPk) };
            return GetEntityList(procedureName, parms);
        }

        /// <summary>
        /// Gets the list of attributes assigned to the equipment.
        /// </summary>
        public List<Pair<int, string>> GetAssignedAttributes(int equipmentPk)
        {
            // Joins Codes through EquipmentAttributeLink. The Attributes table is not removed
            // afterwards, and codes are not trimmed.
            FillDataSet(DataSet, "SELECT c.CodesPk, c.Code FROM Codes c INNER JOIN EquipmentAttributeLink e " +
                                "ON c.CodesPk = e.CodesFk WHERE e.EquipmentFk = @EquipmentPk",
                "Attributes", CommandType.Text,
                CreateParameter("@EquipmentPk", equipmentPk));

            var result = new List<Pair<int, string>>();

            if (DataSet != null && DataSet.Tables.Contains("Attributes"))
            {
                DataTable table = DataSet.Tables["Attributes"];
                result.AddRange(table.Rows.Cast<DataRow>().Select(row => new Pair<int, string>(row.Field<int>("CodesPk"), row.Field<string>("Code"))));
            }

            return result;
        }

        /// <summary>
        /// Gets the active equipment of an equipment group.
        /// </summary>
        public mmBindingList<EquipmentEntity> GetActiveForGroup(int equipmentGroupsPk)
        {
            const string procedureName = @"dbo.usp_equipmtSelectForGroup";

            IDbDataParameter[] parms = {
				CreateParameter("@EquipmentGroupPk", equipmentGroupsPk) };

            return GetEntityList(procedureName, parms);
        }

        /// <summary>
        /// Deletes all of the attributes for an equipment.
        /// </summary>
        public void RemoveAllEquipmentAttributes(int equipmentPk)
        {
            // Removes every attribute link for the item. Followed by AddEquipmentAttribute calls,
            // this lets a caller replace the whole set.
            ExecNonQuery("DELETE FROM EquipmentAttributeLink WHERE EquipmentFk = @EquipmentPk",
                            CommandType.Text, DatabaseKey,
                            CreateParameter("@EquipmentPk", equipmentPk));
        }

        /// <summary>
        /// Adds the equipment attribute.
        /// </summary>
        public void AddEquipmentAttribute(int equipmentPk, int codesPk)
        {
            // Adds one link through a procedure, so duplicate handling is up to that procedure.
            ExecSproc("dbo.usp_AddEquipmentAttribute",
                CreateParameter("@EquipmentPk", equipmentPk),
                CreateParameter("@CodesPk", codesPk));
        }

        /// <summary>
        /// Gets the equipment cost.
        /// </summary>
        public decimal GetEquipmentCost(int equipmentPk)
        {
            // Reads equ_actual; a null value or a missing row gives 0.
            return (decimal?)mmType.GetNullableDbValue(ExecScalar(@"SELECT [equ_actual] FROM [dbo].[equipmt] WHERE [equid] = @EquipmentPk",
                CreateParameter("@EquipmentPk", equipmentPk))) ?? decimal.Zero;
        }

        /// <summary>
        /// Updates the equipment cost.
        /// </summary>
        public string UpdateEquipmentCost(int equipmentPk, decimal cost, string userLanId = null)
        {
            if (userLanId == null)
            {
                userLanId = mmAppBase.UserMgr.GetUserLanId();
            }

            // Loads the entity, recomputes the derived costs and saves through SaveEntity, whose
            // result must be RulesPassed for success.
            EquipmentEntity entity = GetByPk(equipmentPk);

            if ((entity != null && entity.HasValues))
            {
                // A null or zero rent_life is set to 1 and saved that way, so the division below
                // never divides by zero.
                if (entity.rent_life == null || entity.rent_life == 0)
                {
                    entity.rent_life = 1;
                }

                entity.equ_actual = cost;
                // Cost per use is cost / rent_life + turn_cost, rounded to 2 places. Example: cost
                // 120, rent_life 10 and turn_cost 1.50 give 13.50.
                entity.equ_ccos = Math.Round((entity.equ_actual.GetValueOrDefault() / (entity.rent_life ?? 1)) + entity.turn_cost.GetValueOrDefault(), 2);

                decimal iunit;
                // If iunit does not parse, the result stays 0, and 0 is treated as 1 on the next
                // step.
                decimal.TryParse(entity.iunit, out iunit);

                // Unit cost is cost per use / iunit, rounded to 2 places: 13.50 with iunit "6"
                // gives 2.25, and with the default "1" it stays 13.50. Math.Round on decimal
                // rounds midpoints to even.
                entity.equ_ucos = Math.Round(entity.equ_ccos.GetValueOrDefault() / (iunit == 0 ? 1 : iunit), 2);

                // The low and high marks move only when unset or beaten, and each move stamps
                // today's date. On the first update both take the new cost per use.
                if (entity.equ_lcos == null || entity.equ_ccos < entity.equ_lcos)
                {
                    entity.equ_lcos = entity.equ_ccos;
                    entity.lo_date = Utility.Today;
                }

                if (entity.equ_hcos == null || entity.equ_ccos > entity.equ_hcos)
                {
                    entity.equ_hcos = entity.equ_ccos;
                    entity.hi_date = Utility.Today;
                }

                // Returns null on success, and otherwise a message with the key and
                // SaveErrorMessage. A missing item returns the separate "Unable to find" message.
                if (SaveEntity(entity) != mmSaveDataResult.RulesPassed)
                {
                    return string.Format("Error saving Equipment {0}: {1}", equipmentPk, SaveErrorMessage);
                }
                return null;
            }
            return string.Format("Unable to find equipment PK {0}", equipmentPk);
        }

        /// <summary>
        /// Gets the equipment inventory.
        /// </summary>
        public int GetEquipmentInventory(int equipmentPk, string costCenter, string location)
        {
            // Reads from equcost for one cost center and one location; no row or a null value
            // gives 0.
            return (int?)mmType.GetNullableDbValue(ExecScalar(@"SELECT [equ_inve] FROM [dbo].[equcost] WHERE [equid] = @EquipmentPk AND [costcenter] = @CostCenter AND [locate] = @Location",
                CreateParameter("@EquipmentPk", equipmentPk),
                CreateParameter("@CostCenter", costCenter),
                CreateParameter("@Location", location))) ?? default(int);
        }


        /// <summary>
        /// Gets the purchase history.
        /// </summary>
        public IEnumerable<PurchaseHistoryView> GetPurchaseHistory(string equDesc)
        {
            // The EquHistory table is left in the shared DataSet, and the conversion is done by
            // PurchaseHistoryView.
            FillDataSet(DataSet, "dbo.usp_PodetlAndPurchaseSelectByEqudesc", "EquHistory", CommandType.StoredProcedure,
                CreateParameter("@equdesc", equDesc));

            if (DataSet != null && DataSet.Tables.Contains("EquHistory"))
            {
                return PurchaseHistoryView.ConvertDataTable(DataSet.Tables["EquHistory"]);
            }

            return new List<PurchaseHistoryView>();
        }

        #region Private Methods

        /// <summary>
        /// Converts a row into an EquipmentDisplayView object.
        /// </summary>
        private EquipmentDisplayView GetEquipmentDisplayView(DataRow row)
        {
            // Nullable flags become false. Cost center, location and master are trimmed, but
            // description is not. Report is read only when a rept_colm column exists, so result
            // sets without it still map.
            var result = new EquipmentDisplayView
            {
                Costcenter = row.Field<string>("costcenter").TrimOrDefault(),
                Created = row.Field<DateTime?>("equ_create"),
                CreatedBy = row.Field<string>("equ_cuser"),
                Description = row.Field<string>("equdesc"),
                DisplayColor = row.Field<string>("DisplayColor"),
                Edited = row.Field<DateTime?>("equ_edit"),
                EditedBy = row.Field<string>("equ_euser"),
                Equid2 = row.Field<int?>("equ_id"),
                EquipmentPk = row.Field<int>("equid"),
                GroupCode = row.Field<string>("egp_code"),
                GroupName = row.Field<string>("equi_group"),
                Inventory = row.Field<int?>("equ_inve"),
                IsActive = row.Field<bool>("IsActive"),
                Location = row.Field<string>("location").TrimOrDefault(),
                Master = row.Field<string>("master").TrimOrDefault(),
                Photograph = row.Field<byte[]>("Photograph"),
                RentalPrice = row.Field<decimal?>("equ_rental"),
                WebEnabled = row.Field<bool?>("equ_web").GetValueOrDefault(),
                TrackInv = row.Field<bool?>("track_inv").GetValueOrDefault(),
                Linen = row.Field<bool?>("linen").GetValueOrDefault(),
                SubRental = row.Field<bool?>("subrental").GetValueOrDefault(),
                Purchase = row.Field<bool?>("purchase").GetValueOrDefault(),
                WatchItem = row.Field<bool?>("watchitem").GetValueOrDefault(),
                Report = row.Table.Columns.Contains("rept_colm") ? row.Field<string>("rept_colm") : null
            };

            return result;
        }

        /// <summary>
        /// Populates an EquipmentInventoryView.
        /// </summary>
        private static EquipmentInventoryView PopulateEquipmentInventoryView(DataRow row)
        {
            // InvDate stays a string, and all counts stay nullable; only equid is required.
            var result = new EquipmentInventoryView
            {
                Deliveries = row.Field<int?>("Deliveries"),
                EndBalance = row.Field<int?>("EndingBalance"),
                EquipmentDescription = row.Field<string>("equdesc").TrimOrDefault(),
                EquipmentPk = row.Field<int>("equid"),
                Group = row.Field<string>("equi_group"),
                Inventory = row.Field<int?>("Inventory"),
                InventoryDate = row.Field<string>("InvDate"),
                OpenBalance = row.Field<int?>("OpeningBalance"),
                Pickups = row.Field<int?>("Pickups"),
                UsedBefore = row.Field<int?>("UsedBeforeDate")
            };

            return result;
        }

        /// <summary>
        /// Populates an EquipmentListView.
        /// </summary>
        private EquipmentListView PopulateEquipmentListView(DataRow row)
        {
            var result = new EquipmentListView
            {
                Description = row.Field<string>("equdesc"),
                EquipmentPk = row.Field<int>("equid")
            };

            return result;
        }

        /// <summary>
        /// Populates an EquipmentPricingView.
        /// </summary>
        private EquipmentPricingView PopulateEquipmentPricingView(DataRow row)
        {
            // Null prices, costs, rent life and turn cost all become 0, so a saved view writes
            // zeros rather than nulls.
            var result = new EquipmentPricingView
            {
                equ_rental = row.Field<decimal?>("equ_rental").GetValueOrDefault(),
                equ_rplace = row.Field<decimal?>("equ_rplace").GetValueOrDefault(),
                equ_ucos = row.Field<decimal?>("equ_ucos").GetValueOrDefault(),
                equdesc = row.Field<string>("equdesc"),
                equid = row.Field<int>("equid"),
                rent_life = row.Field<decimal?>("rent_life").GetValueOrDefault(),
                turn_cost = row.Field<decimal?>("turn_cost").GetValueOrDefault()
            };

            return result;
        }

        /// <summary>
        /// Populates a EquipmentInventoryByCostCenterView.
        /// </summary>
        private EquipmentInventoryByCostCenterView PopulateEquipmentInventoryByCostCenterView(DataRow row)
        {
            // Null counts become 0, and costcenter is copied untrimmed.
            var result = new EquipmentInventoryByCostCenterView
            {
                Available = row.Field<int?>("Available").GetValueOrDefault(),
                Confirmed = row.Field<int?>("Confirmed").GetValueOrDefault(),
                CostCenter = row.Field<string>("costcenter"),
                Inventory = row.Field<int?>("Inventory").GetValueOrDefault(),
                Pending = row.Field<int?>("Pending").GetValueOrDefault()
            };

            return result;
        }

        /// <summary>
        /// Populates an EquipmentMovementView.
        /// </summary>
        private EquipmentMovementView PopulateEquipmentMovementView(DataRow row)
        {
            var result = new EquipmentMovementView
            {
                Customer = row.Field<string>("Customer"),
                CustomerId = row.Field<int?>("CustomerId").GetValueOrDefault(),
                DeliveryDate = row.Field<DateTime?>("DeliveryDate"),
                Description = row.Field<string>("Description"),
                EquipmentId = row.Field<int?>("EquipmentId").GetValueOrDefault(),
                EventDate = row.Field<DateTime?>("EventDate"),
                EventId = row.Field<int?>("EventId").GetValueOrDefault(),
                EventStatus = row.Field<string>("EveStatus"),
                FromLocation = row.Field<string>("FromLocation"),
                ItemName = row.Field<string>("ItemName"),
                OtherDeliveryDate = row.Field<DateTime?>("OtherDeliveryDate"),
                Quantity = row.Field<decimal?>("Quantity").GetValueOrDefault(),
                Status = row.Field<string>("Status"),
                ToLocation = row.Field<string>("ToLocation")
            };

            return result;
        }

        /// <summary>
        /// Populates an EquipmentUsageView object.
        /// </summary>
        private EquipmentUsageView PopulateEquipmentUsageView(DataRow row)
        {
            // Column names follow the procedure's result. Quantity and the three flags keep nulls,
            // while IDs fall back to 0.
            var result = new EquipmentUsageView
            {
                Costcenter = row.Field<string>("costcenter"),
                CustomerId = row.Field<int?>("cusid").GetValueOrDefault(),
                CustomerName = row.Field<string>("cus_name").TrimOrDefault(),
                DeliveryDate = row.Field<DateTime?>("del_date"),
                DeliveryLocation = row.Field<string>("evx_location").TrimOrDefault(),
                Description = row.Field<string>("equ_descriptn").TrimOrDefault(),
                EquipLocation = row.Field<string>("equ_location").TrimOrDefault(),
                EquipmentPk = row.Field<int?>("equid").GetValueOrDefault(),
                EventDate = row.Field<DateTime?>("eve_date"),
                EventStatus = row.Field<string>("eve_stat"),
                EventId = row.Field<int?>("eveid").GetValueOrDefault(),
                Group = row.Field<string>("egp_code"),
                GroupName = row.Field<string>("equi_group"),
                IsLinen = row.Field<bool?>("linen"),
                IsSubRental = row.Field<bool?>("subrental"),
                IsWatchItem = row.Field<bool?>("watchitem"),
                ItemName = row.Field<string>("equdesc").TrimOrDefault(),
                PickupDate = row.Field<DateTime?>("pickdate"),
                Quantity = row.Field<decimal?>("pei_qy"),
                Status = row.Field<string>("Status")
            };

            return result;
        }

        /// <summary>
        /// Populate an EquipmentInventoryView object.
        /// </summary>
        private EquipmentInventoryUsageView PopulateEquipmentInventoryUsageView(DataRow row)
        {
            DateTime invDateTime;
            // Joins InvDate and InvTime with a space and parses them in the current culture. A
            // failed parse leaves DateTime.MinValue, which becomes null below.
            DateTime.TryParse(row.Field<string>("InvDate") + " " + row.Field<string>("InvTime"), out invDateTime);

            // DeliveryLocation is optional: it is read and trimmed only when the column exists,
            // and null otherwise. Balance, eveid, equid, Inventory and Quantity are non-nullable
            // and throw on DBNull.
            var result = new EquipmentInventoryUsageView
            {
                add_date = row.Field<DateTime?>("add_date"),
                Balance = row.Field<int>("Balance"),
                cus_name = row.Field<string>("cus_name"),
                cussper = row.Field<string>("cussper"),
                DeliveryLocation = row.Table.Columns.Contains("DeliveryLocation") ? row.Field<string>("DeliveryLocation").TrimOrDefault() : null,
                eveid = row.Field<int>("eveid"),
                equdesc = row.Field<string>("equdesc"),
                equid = row.Field<int>("equid"),
                EventType = row.Field<string>("EventType"),
                Groupdesc = row.Field<string>("Groupdesc"),
                InvDate = row.Field<string>("InvDate"),
                InvDateTime = invDateTime == DateTime.MinValue ? (DateTime?)null : invDateTime,
                InvTime = row.Field<string>("InvTime"),
                Inventory = row.Field<int>("Inventory"),
                Mode = row.Field<string>("Mode"),
                Quantity = row.Field<int>("Quantity"),
                SortDate = row.Field<DateTime?>("SortDate"),
                Status = row.Field<string>("Status")
            };
            return result;
        }

        /// <summary>
        /// Populates the speitems insert data.
        /// </summary>
        private static SpeItemsInsertData PopulateSpeitemsInsertData(DataRow row)
        {
            // Feeds GetSpeItemsInsertData. Nulls become false or 0, and description and group are
            // trimmed.
            var result = new SpeItemsInsertData
            {
                Consumable = row.Field<bool?>("consumable").GetValueOrDefault(),
                Description = row.Field<string>("equdesc").TrimOrDefault(),
                Group = row.Field<string>("equi_group").TrimOrDefault(),
                Linen = row.Field<bool?>("linen").GetValueOrDefault(),
                Munit = row.Field<string>("munit"),
                NewEquip = row.Field<bool?>("newequip").GetValueOrDefault(),
                PrintItem = row.Field<bool?>("print_prop").GetValueOrDefault(),
                Purchase = row.Field<bool?>("purchase").GetValueOrDefault(),
                Rental = row.Field<decimal?>("equ_rental").GetValueOrDefault(),
                Replace = row.Field<decimal?>("equ_rplace").GetValueOrDefault(),
                Scale = row.Field<bool?>("equ_scale").GetValueOrDefault(),
                SubRental = row.Field<bool?>("subrental").GetValueOrDefault(),
                TrackInventory = row.Field<bool?>("track_inv").GetValueOrDefault(),
                Ucost = row.Field<decimal?>("equ_ucos").GetValueOrDefault(),
                VendorCode = row.Field<int?>("ven_code").GetValueOrDefault()
            };

            return result;
        }

        /// <summary>
        /// Populates EquipmentPhotoDisplayView object.
        /// </summary>
        private static EquipmentPhotoDisplayView GetEquipmentPhotoDisplayView(DataRow row)
        {
            var result = new EquipmentPhotoDisplayView
            {
                Costcenter = row.Field<string>("costcenter"),
                Created = row.Field<DateTime?>("equ_create"),
                CreatedBy = row.Field<string>("equ_cuser"),
                Description = row.Field<string>("equdesc").TrimOrDefault(),
                DefaultPhotoFk = row.Field<int?>("photoFk"),
                EquipmentPk = row.Field<int>("equid"),
                Edited = row.Field<DateTime?>("equ_edit"),
                EditedBy = row.Field<string>("equ_euser"),
                GroupName = row.Field<string>("equi_group"),
                GroupCode = row.Field<string>("egp_code"),
                HiResPhotoFk = row.Field<int?>("PhotoFKHiRes"),
                IsActive = row.Field<bool>("IsActive"),
                Location = row.Field<string>("location"),
                LargePhotoFk = row.Field<int?>("PhotoFKLarge"),
                Master = row.Field<string>("master"),
                SmallPhotoFk = row.Field<int?>("PhotoFKSmall"),
                WebEnabled = row.Field<bool?>("equ_web").GetValueOrDefault()
            };

            return result;
        }

        /// <summary>
        /// Populates EquipmentSyncronizationView object.
        /// </summary>
        private static EquipmentSyncronizationView PopulateEquipmentSyncronizationView(DataRow row)
        {
            // equi_group and rept_headr arrive as empty strings from the plain sync query and as
            // real values from the joined one.
            var result = new EquipmentSyncronizationView
            {
                descriptn = row.Field<string>("descriptn"),
                egp_code = row.Field<string>("egp_code"),
                equi_group = row.Field<string>("equi_group"),
                equ_inve = row.Field<decimal?>("equ_inve"),
                equ_rental = row.Field<decimal?>("equ_rental"),
                equdesc = row.Field<string>("equdesc"),
                equid = row.Field<int>("equid"),
                IsActive = row.Field<bool>("IsActive"),
                master = row.Field<string>("master"),
                photoFk = row.Field<int?>("photoFk"),
                rept_headr = row.Field<string>("rept_headr")
            };

            return result;
        }

        /// <summary>
        /// Populates a SerializableEquipmentView object.
        /// </summary>
        private static SerializableEquipmentView PopulateSerializableEquipmentView(DataRow row)
        {
            // Assigned and Required must be non-null; Location is copied untrimmed.
            var result = new SerializableEquipmentView
            {
                Assigned = row.Field<int>("Assigned"),
                Description = row.Field<string>("equdesc"),
                EquipmentPk = row.Field<int>("equid"),
                Location = row.Field<string>("location"),
                Required = row.Field<decimal>("Required")
            };

            return result;
        }

        /// <summary>
        /// Populates an EquipmentThresholdView object.
        /// </summary>
        private static EquipmentThresholdView PopulateEquipmentThresholdView(int equid, DataRow row)
        {
            // Header values come from the one row passed in. Details starts null, and
            // GetEquipmentThresholdViews fills it afterwards. The two overbook window columns are
            // non-nullable.
            var result = new EquipmentThresholdView
            {
                Available = row.Field<decimal?>("Available").GetValueOrDefault(),
                Details = null,
                Description = row.Field<string>("EquipmentDescription").TrimOrDefault(),
                EquipmentPk = equid,
                Inventory = row.Field<decimal?>("InventoryQuantity").GetValueOrDefault(),
                OverbookFrom = row.Field<DateTime>("FromDateTimeOverbooked"),
                OverbookTo = row.Field<DateTime>("ToDateTimeOverbooked"),
                Required = row.Field<decimal?>("TotalNeeded").GetValueOrDefault(),
                Report = row.Field<string>("Report"),
                Threshold = row.Field<decimal?>("equ_par").GetValueOrDefault()
            };

            return result;
        }

        /// <summary>
        /// Populates the EquipmentThresholdDetailView object.
        /// </summary>
        private static EquipmentThresholdDetailView PopulateEquipmentThresholdDetailView(DataRow row)
        {
            // FromInventory maps to RemoveDate and ToInventory to ReturnDate. EventID must be
            // non-null, and a null quantity becomes 0.
            var result = new EquipmentThresholdDetailView
            {
                AddDate = row.Field<DateTime?>("add_date"),
                CustomerName = row.Field<string>("Customer").TrimOrDefault(),
                DeliveryDate = row.Field<DateTime?>("del_date"),
                DeliveryLocation = row.Field<string>("DeliveryLocation").TrimOrDefault(),
                EventDate = row.Field<DateTime?>("Eve_date"),
                EventId = row.Field<int>("EventID"),
                EventName = row.Field<string>("EventText"),
                PickupDate = row.Field<DateTime?>("pickdate"),
                Quantity = row.Field<decimal?>("EventQuantity").GetValueOrDefault(),
                RemoveDate = row.Field<DateTime?>("FromInventory"),
                ReturnDate = row.Field<DateTime?>("ToInventory")
            };

            return result;
        }

        /// <summary>
        /// Populates a EquipmentTaxCodeView object.
        /// </summary>
        private static EquipmentTaxCodeView PopulateEquipmentTaxCodeView(DataRow row)
        {
            // Description, group and group code are trimmed, while the tax and revenue codes are
            // copied as stored.
            var result = new EquipmentTaxCodeView
            {
                Description = row.Field<string>("equdesc").TrimOrDefault(),
                EquipmentPk = row.Field<int>("equid"),
                Group = row.Field<string>("equi_group").TrimOrDefault(),
                GroupCode = row.Field<string>("egp_code").TrimOrDefault(),
                IsActive = row.Field<bool>("IsActive"),
                RentalTaxCode = row.Field<string>("RentalTaxCode"),
                RevenueCode = row.Field<string>("rev_code"),
                RevenueName = row.Field<string>("rev_name")
            };

            return result;
        }

        #endregion
    }
}
