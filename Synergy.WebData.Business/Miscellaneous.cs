/*
 * Business object for the dbo.misc table, keyed by misid, whose Entity property wraps whichever
 * DataRow the base class currently holds. The constructor sets the table, key and remote class
 * name that the base class uses to reach the data layer, and HookSetDefaultValues fills every
 * column of a new record. Lookups and updates run through stored procedures or inline SQL with
 * parameters from CreateParameter. Most list readers fill a named table in the shared DataSet, map
 * its rows to view objects, then remove that table and set DataSet to null once no tables remain.
 * Scalar readers turn a missing row or null column into 0, false or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class Miscellaneous : ABusinessObjectGeneric<MiscellaneousEntity>
    {
        

        private MiscellaneousEntity _entity;
        public override MiscellaneousEntity Entity
        {
            get
            {
                // The entity is created only once, but it is rebound to the current DataRow on
                // every get. A caller therefore always sees the row loaded most recently, not the
                // row the entity was first made for.
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            // Setting null also clears DataRow, so the next get builds a new entity bound to no
            // row.
            set { _entity = value; if (_entity != null) DataRow = _entity.GetDataRow(); else DataRow = null; }
        }

        public virtual MiscellaneousRules Rules { get { return (MiscellaneousRules)BusinessRuleObj; } set { BusinessRuleObj = value; } }

        public virtual MiscellaneousDataAccess DataAccessObject { get { return (MiscellaneousDataAccess)GetDataAccessObject(); } }


        public Miscellaneous() :
            base()
        {
            TableName = "Misc";
            PhysicalDbcObjectName = "dbo.misc";
            PrimaryKey = "misid";
            // The hook runs after the table, physical name and key are set but before
            // EntityCentric and RemoteDataAccessClass. An override of it sees only the first
            // three.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "MiscellaneousDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the class name it is given. Otherwise
            // a local MiscellaneousDataAccess is returned whatever name was passed.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            return new MiscellaneousDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new MiscellaneousRules(this);
        }

        /// <summary>
        /// Gives every column a non-null starting value: empty strings, zero amounts, false flags,
        /// "EACH" units, a mis_crat of 1 and the current time for the dates. Only photoFk is left
        /// null.
        /// </summary>
        protected override void HookSetDefaultValues(MiscellaneousEntity entity)
        {
            var batchIncrement = 1;

            entity.altdesc = "";
            entity.alttext = "";
            entity.commtd = 0.0000m;
            entity.descriptn = "";
            entity.DoNotReprice = false;
            entity.hi_date = Utility.Now;
            entity.IsActive = true;
            entity.IsDelivery = false;
            entity.IsShipping = false;
            // items_pack takes batchIncrement, so a new record starts at 1.
            entity.items_pack = batchIncrement;
            entity.iunit = "1";
            entity.lo_date = Utility.Now;
            entity.loc_code = "";
            entity.master = "";
            entity.mgp_code = "";
            entity.mis_adjt = 0.0000m;
            entity.mis_ccos = 0.0000m;
            entity.mis_crat = 1.000000m;
            entity.mis_create = Utility.Now;
            entity.mis_cuser = "";
            entity.mis_date = Utility.Now;
            entity.mis_hand = 0.0000m;
            entity.mis_hcos = 0.0000m;
            entity.mis_inve = 0.0000m;
            entity.mis_lcos = 0.0000m;
            entity.mis_note = "";
            entity.mis_par = 0.0000m;
            entity.mis_pict = "";
            entity.mis_pos = "";
            entity.mis_qty = 0.00m;
            entity.mis_scale = false;
            entity.mis_selprc = 0.0000m;
            entity.mis_size = "";
            entity.mis_ucos = 0.000000m;
            entity.mis_web = false;
            entity.misdesc = "";
            entity.munit = "EACH";
            entity.new_cost = false;
            entity.on_order = 0m;
            entity.pack_size = "EACH";
            entity.photoFk = null;
            entity.print_prop = true;
            entity.punit = "EACH";
            entity.SellItem = false;
            entity.ven_code = 0;
            entity.ven_code1 = 0;
            entity.ven_code2 = 0;
            entity.ven_code3 = 0;
            entity.ven_code4 = 0;
            entity.ven_code5 = 0;
            entity.ven_last = 0.0000m;
            entity.ven_pref1 = "";
            entity.ven_pref2 = "";
            entity.ven_pref3 = "";
            entity.ven_pref4 = "";
            entity.ven_pref5 = "";
            entity.ven_pric1 = 0.0000m;
            entity.ven_pric2 = 0.0000m;
            entity.ven_pric3 = 0.0000m;
            entity.ven_pric4 = 0.0000m;
            entity.ven_pric5 = 0.0000m;
            entity.ven_stk1 = "";
            entity.ven_stk2 = "";
            entity.ven_stk3 = "";
            entity.ven_stk4 = "";
            entity.ven_stk5 = "";
            entity.web_code = "";
            entity.web_group = "";                        
        }

        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// Maps the setup value misc_expl to a mode: "1" gives Prompt, "2" gives Always and "3"
        /// gives Never. Any other value, including null or an empty string, gives Unknown. The
        /// setting is read again on each access and is not cached.
        /// </summary>
        public static MiscellaneousExplodeType ExplodeType
        {
            get
            {
                switch (Setup.Values.misc_expl)
                {
                    case "1":
                        return MiscellaneousExplodeType.Prompt;

                    case "2":
                        return MiscellaneousExplodeType.Always;

                    case "3":
                        return MiscellaneousExplodeType.Never;

                    default:
                        return MiscellaneousExplodeType.Unknown;
                }
            }
        }

        public MiscellaneousEntity GetByPk(int miscellaneousPk)
        {
            return GetEntity("dbo.usp_miscSelectByPK", new[] { CreateParameter("@misid", miscellaneousPk) ,});
        }

        public mmBindingList<MiscellaneousEntity> GetByCostCenter(string userId = null)  
        {
            // Only null is replaced by the current user's ID. An empty string is passed to the
            // procedure unchanged.
            if (userId == null) userId = mmAppBase.UserMgr.UserID;
            var entityList = GetEntityList("dbo.usp_miscSelectByCostCenter", new[] 
            {
                CreateParameter("@userId", userId)
            });
            return entityList;
        }

        /// <summary>
        /// OldName is always sent as an empty string, and the MISCELLANEOUS table tag routes the
        /// rename to this item type.
        /// </summary>
        public void Rename(int miscellaneousPk, string newName)
        {
            var parms = new[]
            {
                CreateParameter("@Table", "MISCELLANEOUS"),
                CreateParameter("@ItemId", miscellaneousPk),
                CreateParameter("@NewName", newName),
                CreateParameter("@OldName", string.Empty)
            };
            ExecNonQuery("dbo.upd_NameChange", parms);
        }
        
        public void UpdateInventoryLevelsForUser(int miscellaneousPk, string userLanId)
        {
            var parms = new[]
            {
                CreateParameter("@MiscellaneousPk", miscellaneousPk),
                CreateParameter("@UserLanId", userLanId)
            };
            ExecNonQuery("dbo.usp_miscUpdateInventoryForUser", parms);
        }

        /// <summary>
        /// Reads the first row of the result. Its ReturnMessage becomes the out message and its
        /// IsOKToDelete flag the return value. If the procedure returns no rows, deletion is
        /// allowed and the message is empty.
        /// </summary>
        public bool CanDelete(int miscellaneousPk, out string message)
        {
            var parms = new[]
            {
                CreateParameter("@Table", "MISCELLANEOUS"),
                CreateParameter("@ItemID", miscellaneousPk)
            };
            FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure, parms);
            bool isOkToDelete;
            var checkTable = DataSet.Tables["DeleteItems"];
            if (checkTable != null && checkTable.Rows.Count > 0)
            {
                message = checkTable.Rows[0].Field<string>("ReturnMessage");
                isOkToDelete = checkTable.Rows[0].Field<bool>("IsOKToDelete");
                // The check table is removed so that it does not remain in the shared DataSet.
                // Unlike the list readers, DataSet is not set to null here.
                if (DataSet.Tables.CanRemove(checkTable)) DataSet.Tables.Remove(checkTable);
            }
            else
            {
                message = string.Empty;
                isOkToDelete = true;
            }
            return isOkToDelete;
        }

        public MiscellaneousEntity GetByDescription(string description)
        {
            return GetEntity("dbo.usp_miscellaneousSelectByDescription", new[] { CreateParameter("@Description", description), });
        }

        public bool ItemDescriptionExists(string description)
        {
            // True when the description lookup returns an entity with values.
            return GetByDescription(description).HasValues;
        }

        public List<Pair<int, string>> GetForComboBox()
        {
            // Uses its own data set from CreateDataSet rather than the shared DataSet, so no
            // cleanup is needed afterwards.
            var dataSet = CreateDataSet();
            FillDataSet(dataSet, "dbo.usp_miscSelectActiveForComboBoxByCostCenter", "ComboBox", CommandType.StoredProcedure,
                new[] { CreateParameter("@UserId", mmAppBase.UserMgr.UserID ?? string.Empty), });
            var result = new List<Pair<int, string>>();
            foreach (DataRow row in dataSet.Tables["ComboBox"].Rows)
            {
                // Descriptions are trimmed, so trailing padding from fixed-width columns does not
                // reach the combo box.
                result.Add(new Pair<int, string> { First = row.Field<int>("misid"), Second = row.Field<string>("misdesc").Trim() });
            }
            return result;
        }

        public int CopyMiscellaneousItem(int miscellaneousPk)
        {
            // The procedure's scalar result is the new record's key. A null result becomes 0
            // through Convert.ToInt32.
            var result = mmType.GetNullableDbValue(ExecSprocScalar("usp_MiscInsertFromCopiedMisc", new[]
            {
                CreateParameter("@FromMisid", miscellaneousPk),
                CreateParameter("@UserID", mmAppBase.UserMgr.GetUserLanId())
            }));
            return Convert.ToInt32(result);
        }

        public string UpdateMiscCost(int miscellaneousPk, decimal price, string userLanId = null)
        {
            if (userLanId == null) userLanId = mmAppBase.UserMgr.GetUserLanId();
            // The record is loaded fresh by key, so any values the caller holds for it are not
            // used. The whole entity is saved back below.
            var entity = GetByPk(miscellaneousPk);
            decimal quantity;
            // A blank, non-numeric or zero iunit falls back to the default unit of 1.
            if (!decimal.TryParse(entity.iunit.Trim(), out quantity) || quantity == 0)
            {
                quantity = 1;
            }
            entity.mis_ccos = price;
            // mis_ucos is the case cost split over the units per case in iunit, rounded to 2
            // places. Example: price 24.00 with iunit "12" gives 2.00. If iunit is blank, not a
            // number or zero, the case cost is divided by 1.
            entity.mis_ucos = Math.Round(entity.mis_ccos.GetValueOrDefault() / quantity, 2);
            // mis_lcos and mis_hcos keep the lowest and highest mis_ccos seen so far, and each
            // one's date is stamped only when its value changes. Example: with mis_lcos 10 and
            // mis_hcos 30, a price of 35 sets mis_hcos to 35 and hi_date to today, and leaves
            // mis_lcos and lo_date alone. On a record where both are null, both take the new
            // price.
            if (entity.mis_lcos == null || entity.mis_ccos < entity.mis_lcos)
            {
                entity.mis_lcos = entity.mis_ccos;
                // The low and high dates use Utility.Today, while mis_edit below uses Utility.Now.
                entity.lo_date = Utility.Today;
            }
            if (entity.mis_hcos == null || entity.mis_ccos > entity.mis_hcos)
            {
                entity.mis_hcos = entity.mis_ccos;
                entity.hi_date = Utility.Today;
            }
            entity.mis_euser = userLanId;
            entity.mis_edit = Utility.Now;
            var resultCode = SaveEntity(entity);
            // Returns null when the save passes the rules. Otherwise it returns a message that
            // names the item's misdesc and gives the base class's SaveErrorMessage.
            return resultCode == mmSaveDataResult.RulesPassed ? null : string.Format("Error saving miscellaneous {0}: {1}", entity.misdesc, SaveErrorMessage);
        }

        public decimal GetByMiscCostCenterLocation(int miscellaneousPk, string costCenter, string location)
        {
            // Reads mis_inve from miscost for one item, cost center and location. A missing row, a
            // null value or a non-decimal result all give 0.
            return mmType.GetNullableDbValue(ExecScalar(@"SELECT [mis_inve] FROM [dbo].[miscost] WHERE [misid] = @MiscellaneousPk AND [costcenter] = @CostCenter AND [locate] = @Location",
                new[]
                {
                    CreateParameter("@MiscellaneousPk", miscellaneousPk),
                    CreateParameter("@CostCenter", costCenter),
                    CreateParameter("@Location", location)
                })) as decimal? ?? 0;
        }

        public decimal GetMiscCost(int miscellaneousPk)
        {
            return mmType.GetNullableDbValue(ExecScalar(@"SELECT [mis_ccos] FROM [dbo].[misc] WHERE [misid] = @MiscellaneousPk",
                new[]
                {
                    CreateParameter("@MiscellaneousPk", miscellaneousPk)
                })) as decimal? ?? 0;
        }

        /// <summary>
        /// The date range is passed straight to the procedure. An empty result, or no Usage table
        /// at all, gives an empty list.
        /// </summary>
        public List<MiscellaneousUsageView> GetMiscellaneouseUsageViewsByEventDateRange(DateTime fromDate, DateTime toDate)
        {
            FillDataSet(DataSet, "dbo.usp_miscSelectForUsageView", "Usage", CommandType.StoredProcedure, new[]
            {
                CreateParameter("@FromDate", fromDate),
                CreateParameter("@ToDate", toDate)
            });
            var result = new List<MiscellaneousUsageView>();
            if (DataSet.Tables.Contains("Usage"))
            {
                var dataTable = DataSet.Tables["Usage"];
                foreach (DataRow row in dataTable.Rows)
                {
                    result.Add(PopulateMiscellaneousUsageView(row));
                }
                if (DataSet.Tables.CanRemove(dataTable)) DataSet.Tables.Remove(dataTable);
                // DataSet is set to null only when this table was the last one in it. Other tables
                // loaded earlier keep it alive.
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return result;
        }

        private static MiscellaneousUsageView PopulateMiscellaneousUsageView(DataRow row)
        {
            return new MiscellaneousUsageView
            {
                costcenter = row.Field<string>("costcenter"),
                cusid = row.Field<int?>("cusid"),
                cusName = row.Field<string>("cus_name"),
                delDate2 = row.Field<DateTime?>("del_date2"),
                discriptn = row.Field<string>("descriptn"),
                eveDate = row.Field<DateTime?>("eve_date"),
                eveid = row.Field<int?>("eveid"),
                eveStat = row.Field<string>("eve_stat"),
                evtText = row.Field<string>("evt_text"),
                miscGroup = row.Field<string>("misc_group"),
                misdesc = row.Field<string>("misdesc"),
                misid = row.Field<int?>("misid"),
                revCode = row.Field<string>("rev_code"),
                status = row.Field<string>("status")                
            };
        }

        public List<InventoryDisplayView> GetInventoryDisplayViews()
        {
            // This overload sends no parameters. Rows are mapped by InventoryDisplayView, and the
            // table is then dropped in the same way as the usage reader.
            FillDataSet(DataSet, "dbo.usp_miscSelectInventoryDisplayView", "Display", CommandType.StoredProcedure);
            var result = new List<InventoryDisplayView>();
            if (DataSet.Tables.Contains("Display"))
            {
                var dataTable = DataSet.Tables["Display"];
                foreach (DataRow row in dataTable.Rows)
                {
                    result.Add(InventoryDisplayView.GetInventoryDisplayView(row));
                }
                if (DataSet.Tables.CanRemove(dataTable)) DataSet.Tables.Remove(dataTable);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return result;
        }

        public SpmitemsInsertData GetSpmitemsData(int miscPk)
        {
            // Reads only the seven columns needed for one SpmitemsInsertData, using inline SQL.
            FillDataSet(DataSet, @"SELECT DoNotReprice, misdesc, munit, mis_scale, mis_selprc, mis_ucos, ven_code FROM misc WHERE misid = @MiscPk", "SpmitemsData",
                CommandType.Text,
                new[] { CreateParameter("@MiscPk", miscPk) });
            if (DataSet.Tables.Contains("SpmitemsData") && DataSet.Tables["SpmitemsData"].Rows.Count > 0)
            {
                var table = DataSet.Tables["SpmitemsData"];
                var row = table.Rows[0];
                // The flag and numeric columns fall back to false or 0. DoNotReprice is read as a
                // plain bool, so the row must hold a value for it. misdesc and munit may come back
                // null.
                var result = new SpmitemsInsertData
                {
                    DoNotReprice = row.Field<bool>("DoNotReprice"),
                    MisDesc = row.Field<string>("misdesc"),
                    Munit = row.Field<string>("munit"),
                    Scale = row.Field<bool?>("mis_scale") ?? false,
                    SellPrice = row.Field<decimal?>("mis_selprc") ?? 0,
                    Ucost = row.Field<decimal?>("mis_ucos") ?? 0,
                    VendorCode = row.Field<int?>("ven_code") ?? 0
                };
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                    // DataSet is set to null only after a successful removal that leaves it with
                    // no tables.
                    if (DataSet.Tables.Count == 0) DataSet = null;
                }
                return result;
            }
            // When no item matches the key, an empty SpmitemsInsertData is returned instead of
            // null.
            return new SpmitemsInsertData();
        }

        public string GetDescriptn(int miscellaneousPk)
        {
            // Returns null when no item matches or descriptn is null.
            return (string)mmType.GetNullableDbValue(ExecScalar(@"SELECT descriptn FROM misc WHERE misid = @MiscellaneousPk",
                                new[]
                                {
                                    CreateParameter("@MiscellaneousPk", miscellaneousPk)
                                })) ;
        }

        public static bool MiscellaneousItemQuantityIsFrozen(string eventStatus, DateTime? eventDate, bool isSupervisor, decimal newQuantity, decimal originalQuantity)
        {
            // Quantity is frozen only when all of these hold: the nochngqty setup flag is true,
            // the status is "C", the event date (today if null) is on or before today, and the
            // user is not a supervisor. Even then only a decrease is blocked. Example: original 10
            // and new 8 gives true, while new 12 gives false. eventStatus is read only once the
            // flag is set.
            if (Setup.Values.nochngqty == true && eventStatus.Equals("C") && (eventDate ?? Utility.Today).Date <= Utility.Today && !isSupervisor) return newQuantity < originalQuantity;
            return false;
        }

        public List<MiscellaneousDisplayView> GetDisplayViewsByCostCenter(bool getPhotographs)
        {
            // This overload gives no command type. The photo flag is passed through so the
            // procedure can decide whether the Photograph column is filled.
            FillDataSet(DataSet, "dbo.usp_miscGetDisplayViewsByCostCenter", "Display", new[]
            {
                CreateParameter("@userId", mmAppBase.UserMgr.UserID),
                CreateParameter("@GetPhotos", getPhotographs)
            });

            var result = new List<MiscellaneousDisplayView>();
            if (DataSet.Tables.Contains("Display"))
            {
                var table = DataSet.Tables["Display"];
                result.AddRange(from DataRow row in table.Rows select PopulateMiscellaneousDisplayView(row));
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return result;
        }

        public MiscellaneousDisplayView GetDisplayViewByPk(int miscellaneousPk, bool getPhotograph)
        {
            FillDataSet(DataSet, "dbo.usp_miscGetDisplayViewByPk", "Display", new[]
            {
                CreateParameter("@MiscellaneousPk", miscellaneousPk),
                CreateParameter("@GetPhoto", getPhotograph)
            });
            // Stays null when the item is not found, so callers must check for it.
            MiscellaneousDisplayView result = null;
            if (DataSet.Tables.Contains("Display"))
            {
                var table = DataSet.Tables["Display"];
                if (table.Rows.Count > 0)
                {
                    result = PopulateMiscellaneousDisplayView(table.Rows[0]);
                }
                if (DataSet.Tables.CanRemove(table)) DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return result;
        }

        private static MiscellaneousDisplayView PopulateMiscellaneousDisplayView(DataRow row)
        {
            // IsActive and misid are read as non-nullable values, while mis_selprc falls back to
            // 0. Group and description pass through TrimOrDefault.
            return new MiscellaneousDisplayView
            {
                DisplayColor = row.Field<string>("DisplayColor"),
                IsActive = row.Field<bool>("IsActive"),
                master = row.Field<string>("master"),
                mgp_code = row.Field<string>("mgp_code"),
                mis_create = row.Field<DateTime?>("mis_create"),
                mis_cuser = row.Field<string>("mis_cuser"),
                mis_edit = row.Field<DateTime?>("mis_edit"),
                mis_euser = row.Field<string>("mis_euser"),
                mis_selprc = row.Field<decimal?>("mis_selprc") ?? 0,
                misc_group = row.Field<string>("misc_group").TrimOrDefault(),
                misdesc = row.Field<string>("misdesc").TrimOrDefault(),
                misid = row.Field<int>("misid"),
                Photograph = row.Field<byte[]>("Photograph")
            };
        }

        public string GetGroup(int miscellaneousPk)
        {
            // Joins the item to miscgrps on mgp_code. The result is null if the item is missing or
            // has no matching group.
            string result = (string)mmType.GetNullableDbValue(ExecScalar(@"SELECT g.misc_group FROM miscgrps g INNER JOIN misc m ON g.mgp_code = m.mgp_code WHERE m.misid = @MiscellaneousPk",
                                   new[]
                                   {
                                       CreateParameter("@MiscellaneousPk", miscellaneousPk),
                                   })) ;
            return result;
        }

        public bool IsSellItem(int miscPk)
        {
            // Inactive items count as not sold, the same as missing items or a null SellItem.
            return mmType.GetNullableDbValue(ExecScalar(@"SELECT SellItem FROM misc WHERE misid = @MiscPk AND IsActive = 1",
                                   new[]
                                   {
                                       CreateParameter("@MiscPk", miscPk),
                                   })) as bool? ?? false;
        }

        public void SetRentalTaxCode(int miscellaneousPk, string rentalTaxCode)
        {
            ExecNonQuery("dbo.usp_miscSetRentalTaxCode", new[]
            {
                CreateParameter("@MiscellaneousPk", miscellaneousPk),
                CreateParameter("@TaxCode", rentalTaxCode)
            });
        }

        public void DeleteTaxCode(int miscPk, string taxCode)
        {
            // Deletes only the row that pairs this item with this tax code. Other tax codes for
            // the item are kept.
            const string deleteSql = @"DELETE FROM MiscTaxCode WHERE MiscellaneousFk = @MiscellaneousFk AND RentalTaxCode= @TaxCode";
            ExecNonQuery(deleteSql, CommandType.Text, DatabaseKey, new[] { CreateParameter("@MiscellaneousFk", miscPk), CreateParameter("@TaxCode", taxCode) });
        }

        public List<MiscellaneousTaxCodeView> GetTaxCodeViews()
        {
            FillDataSet(DataSet, "dbo.usp_miscSelectTaxCodeViews", "TaxCodes", CommandType.StoredProcedure);
            var result = new List<MiscellaneousTaxCodeView>();
            // Unlike the other readers, this one also checks DataSet for null before use. Cleanup
            // is left to RemoveDataTable.
            if (DataSet != null && DataSet.Tables.Contains("TaxCodes"))
            {
                var table = DataSet.Tables["TaxCodes"];
                result.AddRange(from DataRow row in table.Rows select PopulateMiscellaneousTaxCodeView(row));
                RemoveDataTable(table);
            }
            return result;
        }

        private static MiscellaneousTaxCodeView PopulateMiscellaneousTaxCodeView(DataRow row)
        {
            var result = new MiscellaneousTaxCodeView
            {
                Description = row.Field<string>("misdesc").TrimOrDefault(),
                MiscellaneousPk = row.Field<int>("misid"),
                Group = row.Field<string>("misc_group").TrimOrDefault(),
                GroupCode = row.Field<string>("mgp_code").TrimOrDefault(),
                IsActive = row.Field<bool>("IsActive"),
                RentalTaxCode = row.Field<string>("RentalTaxCode"),
                RevenueCode = row.Field<string>("rev_code"),
                RevenueName = row.Field<string>("rev_name"),
            };
            return result;
        }

        public void UpdateMisellaneousPrice(int miscellaneousPk, decimal increasePercent, string userLanId = null)
        {
            if (userLanId == null) userLanId = mmAppBase.UserMgr.GetUserLanId();
            // increasePercent is a fraction, not a whole percent. Example: a stored price of 20.00
            // with 0.05 gives 21.00, which RoundPerPerson then rounds. A negative fraction lowers
            // the price. A missing price reads as 0 and stays 0.
            var price = EventRevenuePerPersonPricingProcess.RoundPerPerson(GetMiscSellPrice(miscellaneousPk) * (1 + increasePercent));
            // The new price is read and written by two separate statements. Only the price and the
            // edit user and time change, and no save rules run.
            var sql = @"UPDATE misc SET mis_selprc = @Price, mis_euser = @UserLanId, mis_edit = @EditDate WHERE misid = @MiscellaneousPk";
            ExecNonQuery(sql, CommandType.Text, DatabaseKey, new[]
            {
                CreateParameter("@Price", price),
                CreateParameter("@UserLanId", userLanId),
                CreateParameter("@EditDate", Utility.Now),
                CreateParameter("@MiscellaneousPk", miscellaneousPk)
            });
        }

        public decimal GetMiscSellPrice(int miscellaneousPk)
        {
            return mmType.GetNullableDbValue(ExecScalar(@"SELECT [mis_selprc] FROM [dbo].[misc] WHERE [misid] = @MiscellaneousPk",
                                new[]
                                {
                                    CreateParameter("@MiscellaneousPk", miscellaneousPk)
                                })) as decimal? ?? 0;
        }

        public IEnumerable<PurchaseHistoryView> GetPurchaseHistory(string misDesc)
        {
            FillDataSet(DataSet, "dbo.usp_PodetlAndPurchaseSelectByMisdesc", "MisHistory", CommandType.StoredProcedure, new[]
            {
                CreateParameter("@misdesc", misDesc),
            });
            // Conversion is left to PurchaseHistoryView.ConvertDataTable. Unlike the other
            // readers, the MisHistory table stays in the shared DataSet afterwards.
            if (DataSet != null && DataSet.Tables.Contains("MisHistory"))
            {
                return PurchaseHistoryView.ConvertDataTable(DataSet.Tables["MisHistory"]);
            }
            return new List<PurchaseHistoryView>();
            
        }

    }
}
