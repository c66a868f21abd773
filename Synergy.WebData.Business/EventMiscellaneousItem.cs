/*
 * Wraps rows of the dbo.spmitems table, which hold the miscellaneous items attached to an event,
 * as a business object that reads, inserts, updates and removes them through stored procedures and
 * a few inline SQL queries. Most writes go through dbo.usp_spmitemsInsertRecord, and each overload
 * turns a different caller shape (loose arguments, a PosOrderItem or an IOrderItem) into that
 * procedure's parameters. The delivery-charge methods chain together: GetDeliveryItemPk finds the
 * current charge row, AddDistanceCharge prices a new one and replaces it, and RemoveDeliveryCharge
 * deletes it and then reruns the financial roll-up. Reads that fill the inherited DataSet clean up
 * after themselves so the shared DataSet does not keep stale tables.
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
    /// <summary>
    ///     Used for a mmBusinessObject
    /// </summary>
    public class EventMiscellaneousItem : ABusinessObjectGeneric<EventMiscellaneousItemEntity>
    {
        /// <summary>
        /// Backing store for Entity; created lazily on first read and otherwise replaced only
        /// through the Entity setter.
        /// </summary>
        private EventMiscellaneousItemEntity _entity;

        #region properties

        /// <summary>
        ///     Gets or sets the entity
        /// </summary>
        public override EventMiscellaneousItemEntity Entity
        {
            // Each read rebinds the cached entity to the current DataRow, so the entity always
            // reflects whichever row the business object now points at, even if DataRow changed
            // since the last read.
            get
            {
                if (_entity == null)
                {
                    // Only the first read creates the entity object; later reads reuse it and just
                    // swap in the current row.
                    _entity = CreateEntityObject();
                }

                // Runs on every get, not only on creation, which keeps the entity in step with the
                // base class's DataRow.
                _entity.SetDataRow(DataRow);

                return _entity;
            }
            // Setting the entity also moves the business object's DataRow, so Entity and DataRow
            // cannot point at different rows after an assignment.
            set
            {
                _entity = value;

                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    // A null entity clears the DataRow as well, leaving the object with no current
                    // row.
                    DataRow = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the rules
        /// </summary>
        public virtual EventMiscellaneousItemRules Rules
        {
            // Casts the base rule object; this throws if BusinessRuleObj was set to a rule object
            // of another type.
            get { return (EventMiscellaneousItemRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        ///     Gets the data access object
        /// </summary>
        public virtual EventMiscellaneousItemDataAccess DataAccessObject
        {
            // Casts whatever GetDataAccessObject returns, which comes from CreateDataAccessObject
            // below, either the local class or the one the factory builds by name.
            get { return (EventMiscellaneousItemDataAccess)GetDataAccessObject(); }
        }
        #endregion

        /// <summary>
        ///     Default constructor
        ///     <para>
        ///         Hooks ORM entity up to the physical database table and
        ///         wires ORM entity up to private Entity class
        ///     </para>
        /// </summary>
        public EventMiscellaneousItem()
        {
            // Table name, physical object name and primary key must be set before HookConstructor
            // runs, so any hook logic sees a fully described table.
            TableName = "Spmitems";
			PhysicalDbcObjectName = "dbo.spmitems";
			PrimaryKey = "smi_pk";

            HookConstructor();

            EntityCentric = true;
            // The class name given here is the one passed to the factory in WCF mode; it must
            // match the local data access class name.
            RemoteDataAccessClass = "EventMiscellaneousItemDataAccess";
        }

        /// <summary>
        ///     Creates the data access object
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access object comes from the factory by class
            // name. Otherwise the local class is created directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                // The factory resolves the class from the name string, so the
                // RemoteDataAccessClass value set in the constructor decides what object is
                // returned.
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new EventMiscellaneousItemDataAccess();
        }

        /// <summary>
        ///     Creates the business rules object
        /// </summary>
        /// <returns></returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Passes this business object to the rules so they can read the entity being
            // validated.
            return new EventMiscellaneousItemRules(this);
        }

        /// <summary>
        ///     Sets default values such as blank
        ///     strings for new rows
        /// </summary>
        /// <param name="entity">New record with no values</param>
        protected override void HookSetDefaultValues(EventMiscellaneousItemEntity entity)
        {
            // Fills every column with a non-null value so a new row can be saved without nulls;
            // numbers start at 0, text at an empty string, and most flags at false except taxable,
            // which starts true.
            entity.adv_deliv = (decimal?)0;
            entity.all_rcvd = false;
            entity.cont_notes = "";
            entity.desalt = 0;
            entity.descriptn = "";
            entity.location = "";
            entity.master_id = 0;
            entity.misdesc = "";
            entity.ordered = false;
            entity.page_break = "";
            entity.pmi_crat = 0;
            entity.pmi_lcos = 0;
            entity.pmi_qy = 0;
            entity.pmi_scale = false;
            entity.pmi_subpkg = string.Empty;
            entity.pmi_tsel = 0;
            entity.pmi_ucos = 0;
            entity.pmi_unit = "";
            entity.pmicode = "";
            entity.pmisid = 0;
            entity.print_prop = false;
            entity.prod_notes = "";
            entity.propgroup = "";
            entity.propsect = "";
            entity.qty_rcvd = 0;
            entity.rev_code = "";
            entity.sel_price = 0;
            entity.sellprice = 0;
            entity.sequence = 0;
            entity.smi_spmfk = 0;
            entity.spent = 0;
            // Stamps the creation time from Utility.Now at the moment the default values are
            // applied, not when the row is saved.
            entity.spm_create = Synergy.WebData.Business.Utility.Now;
            entity.spm_cuser = string.Empty;
            entity.standard = "";
            entity.taxable = true;
            entity.taxrate = 0;
            entity.taxrate2 = 0;
            entity.unitid = 0;
            entity.ven_code = 0;
            entity.vendor = "";
        }

        /// <summary>
        ///     Gets called when constructing objects from the DataLayer. This hooks up
        ///     business rule changes
        /// </summary>
        protected override void HookConstructor()
        {
        }

        #region Synergy Specific Business Logic

        ///<summary>
        /// Gets the specified entity by its primary key. If it is not
        /// found, the entity is not populated with values.
        ///</summary>
        ///<param name="miscellaneousItemPk">An event misc item primary key</param>
        ///<returns>An EventMiscellaneousItemEntity</returns>
        public EventMiscellaneousItemEntity GetByPk(int miscellaneousItemPk)
        {
            // Binds the key to @smi_pk, the table's primary key column.
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@smi_pk", miscellaneousItemPk),
                                                                };
            // When no row matches, the returned entity has no values; callers such as
            // GetPaymentAdjustmentOrderItem test HasValues rather than null.
            return GetEntity("dbo.usp_spmitemsSelectByPK", parameters
                                  );
        }

        /// <summary>
        /// Gets all unique event misc items entries from spmitems by the event identifier
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns></returns>
        public mmBindingList<EventMiscellaneousItemEntity> GetByEvent(int eventId)
        {
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@EventId", eventId)
                                                                };
            // Returns the matching entities as a binding list; WeatherProtectionExists filters
            // this list in memory.
            return GetEntityList("dbo.usp_spmitemsSelectByEvent", parameters);
        }

        /// <summary>
        /// Updates the or insert new record.
        /// </summary>
        /// <param name="miscellaneousPk">The miscellaneous pk.</param>
        /// <param name="eventId">The event id.</param>
        /// <param name="quantity">The quantity.</param>
        /// <param name="userId">The user id initiating the transaction.</param>
        /// <param name="conractNotes">The simple notes displayed on the order screens.</param>
        /// <param name="productionNotes">The production notes.</param>
        /// <param name="location">Location?</param>
        /// <param name="sequence">The sequence for display.</param>
        /// <param name="propertyBag">MiscellaneousPropertyBag</param>
        /// <param name="spItemsPk">The Sp Item Pk to use for an update</param>
        /// <param name="price">The item price (if changed)</param>
        /// <param name="packageItemPk">A Pk to the package if this item is part of a package (use 0 if no package).</param>
        /// <param name="packageItemIsExploded">If the package item is a part of a package, determine if the item qualifies to print independently</param>
        /// <param name="notes"></param>
        [Obsolete("Use UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)")]
        public void UpdateOrInsertNewRecord(
                                                                int miscellaneousPk,
                                                                int eventId,
                                                                decimal quantity,
                                                                string userId,
                                                                string conractNotes = "",
                                                                string productionNotes = "",
                                                                string location = "",
                                                                decimal sequence = 0,
                                                                MiscellaneousPropertyBag propertyBag = null,
                                                                int? spItemsPk = 0,
                                                                decimal price = 0,
                                                                int packageItemPk = 0,
                                                                bool packageItemIsExploded = false,
                                                                String notes = "")
        {
            // Maps the loose arguments onto the insert procedure's parameters; the newer overloads
            // send the same core set plus a few extras.
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@MiscPk", miscellaneousPk),
                                                                    CreateParameter("@EventId", eventId),
                                                                    CreateParameter("@Quantity", quantity),
                                                                    CreateParameter("@UserId", userId),
                                                                    CreateParameter("@ContractNotes", conractNotes),
                                                                    CreateParameter(
                                                                            "@ProductionNotes", productionNotes),
                                                                    CreateParameter("@Location", location),
                                                                    CreateParameter("@Sequence", sequence),
                                                                    CreateParameter("@SpItemsPk", spItemsPk ?? 0),
                                                                    CreateParameter("@Price", price),
                                                                    CreateParameter("@pmicode",
                                                                                                            (packageItemPk == 0)
                                                                                                                    ? string.Empty
                                                                                                                    : packageItemPk.ToString()),
                                                                    CreateParameter("@pmi_subpkg",
                                                                                                            packageItemPk > 0
                                                                                                                    ? packageItemIsExploded
                                                                                                                              ? "N"
                                                                                                                              : "Y"
                                                                                                                    : "N"),
                                                                    CreateParameter("@pmi_scale",
                                                                                                            propertyBag != null &&
                                                                                                            propertyBag.Scale),
                                                                    CreateParameter("@descriptn", notes)
                                                                };
            ExecSproc("dbo.usp_spmitemsInsertRecord", parameters);
        }

        /// <summary>
        /// Sends the PosOrderItem's key, quantity, note, sequence, existing row key and price;
        /// contract notes, location, package fields, scale and description are fixed to empty or
        /// false, and the user comes from the current user manager rather than a parameter.
        /// </summary>
        public void UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)
        {
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@MiscPk", orderItem.ItemPk),
                                                                    CreateParameter("@EventId", eventId),
                                                                    CreateParameter("@Quantity", orderItem.Quantity),
                                                                    CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                                                                    CreateParameter("@ContractNotes", string.Empty),
                                                                    CreateParameter("@ProductionNotes", orderItem.Note),
                                                                    CreateParameter("@Location", string.Empty),
                                                                    CreateParameter("@Sequence", orderItem.Sequence),
                                                                    CreateParameter("@SpItemsPk", orderItem.SpItemsPk),
                                                                    CreateParameter("@Price", orderItem.Price),
                                                                    CreateParameter("@pmicode", string.Empty),
                                                                    CreateParameter("@pmi_subpkg", "N"),
                                                                    CreateParameter("@pmi_scale", false),
                                                                    CreateParameter("@descriptn", string.Empty)
                                                            };
            ExecSproc("dbo.usp_spmitemsInsertRecord", parameters);
        }

        /// <summary>
        /// Fullest overload: it adds the package number, print flag and property section and group
        /// to the parameters the other overloads send.
        /// </summary>
        public void UpdateOrInsertNewRecord(int eventId, IOrderItem orderItem)
        {
            // The cast yields null when the bag is missing or of another type, and every
            // property-bag parameter below then falls back to false or an empty string.
            var miscProperties = orderItem.PropertyBag as MiscellaneousPropertyBag;
            // A null PackageItemPk counts as no package.
            int packageItemPk = orderItem.PackageItemPk ?? 0;

            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@MiscPk", orderItem.ItemPk),
                                                                    CreateParameter("@EventId", eventId),
                                                                    CreateParameter("@Quantity", orderItem.Quantity),
                                                                    CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                                                                    CreateParameter("@ContractNotes", orderItem.ContractNotes),
                                                                    CreateParameter("@PackageNumber", orderItem.PackageNumber),
                                                                    CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
                                                                    CreateParameter("@Location", orderItem.Location.Left(50)),
                                                                    CreateParameter("@Sequence", orderItem.Sequence),
                                                                    CreateParameter("@SpItemsPk", orderItem.SpItemsPk ?? 0),
                                                                    CreateParameter("@Price", orderItem.Price),
                                                                    CreateParameter("@pmicode", (packageItemPk == 0) ? string.Empty : packageItemPk.ToString()),
                                                                    CreateParameter("@pmi_subpkg", packageItemPk > 0 ? orderItem.PackageItemIsExploded.GetValueOrDefault() ? "N" : "Y" : "N"),
                                                                    CreateParameter("@pmi_scale", miscProperties != null && miscProperties.Scale),
                                                                    CreateParameter("@PrintItem", orderItem.PrintItem),
                                                                    CreateParameter("@descriptn", orderItem.Notes),
                                                                    CreateParameter("@propsect", miscProperties == null ? string.Empty : miscProperties.PropSection.Left(35)),
                                                                    CreateParameter("@propgroup", miscProperties == null ? string.Empty : miscProperties.PropGroup.Left(35))
                                                            };
            ExecSproc("dbo.usp_spmitemsInsertRecord", parameters);
        }

        public void InsertFixedPriceItem(int miscellaneousPk,
                                    int eventId,
                                    decimal price,
                                    string userId)
        {
            IDbDataParameter[] parameters =
                                                            {
                                                                CreateParameter("@MiscPk", miscellaneousPk),
                                                                CreateParameter("@EventId", eventId),
                                                                CreateParameter("@Quantity", 1),
                                                                CreateParameter("@UserId", userId),
                                                                CreateParameter("@ContractNotes", string.Empty),
                                                                CreateParameter(
                                                                        "@ProductionNotes", string.Empty),
                                                                CreateParameter("@Location", string.Empty),
                                                                CreateParameter("@Sequence", 0),
                                                                CreateParameter("@SpItemsPk", 0),
                                                                CreateParameter("@Price", price),
                                                                CreateParameter("@pmicode", string.Empty),
                                                                CreateParameter("@pmi_subpkg", "N"),
                                                                CreateParameter("@pmi_scale", false),
                                                                CreateParameter("@descriptn", "")
                                                            };
            ExecSproc("dbo.usp_spmitemsInsertRecord", parameters);
        }

        /// <summary>
        /// Updates the record quantity.
        /// </summary>
        /// <param name="eventMiscellaneousItemPk">The event miscellaneous item pk.</param>
        /// <param name="quantity">The quantity.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="contractNotes">The contract notes.</param>
        /// <param name="productionNotes">The production notes.</param>
        /// <param name="sequence">The sequence.</param>
        /// <param name="location">The location</param>
        /// <param name="notes"></param>
        public void UpdateRecordQuantity(
                                                                int eventMiscellaneousItemPk,
                                                                decimal quantity,
                                                                string userId,
                                                                string contractNotes,
                                                                string productionNotes,
                                                                decimal sequence,
                                                                string location,
                                                                String notes)
        {
            // Identifies the row by its own key (@SPMItemsPK), not by item and event, and sends
            // quantity, notes, sequence and location together.
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@SPMItemsPK", eventMiscellaneousItemPk),
                                                                    CreateParameter("@Quantity", quantity),
                                                                    CreateParameter("@UserId", userId),
                                                                    CreateParameter("@ContractNotes", contractNotes),
                                                                    CreateParameter(
                                                                            "@ProductionNotes", productionNotes),
                                                                    CreateParameter("@Sequence", sequence),
                                                                    CreateParameter("@Location", location),
                                                                    CreateParameter("@descriptn", notes)
                                                            };
            ExecSproc("dbo.usp_spmitemsUpdateQuantity", parameters);
        }

        /// <summary>
        /// Same update as the overload above, with every value read from the OrderItem and the user
        /// taken from the current user manager.
        /// </summary>
        public void UpdateRecordQuantity(OrderItem orderItem)
        {
            IDbDataParameter[] parameters =
                {
                    CreateParameter("@SPMItemsPK", orderItem.SpItemsPk),
                    CreateParameter("@Quantity", orderItem.Quantity),
                    CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
                    CreateParameter("@ContractNotes", orderItem.ContractNotes),
                    CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
                    CreateParameter("@Sequence", orderItem.Sequence),
                    CreateParameter("@Location", orderItem.Location),
                    CreateParameter("@descriptn", orderItem.Notes)
                };
            ExecSproc("dbo.usp_spmitemsUpdateQuantity", parameters);
        }

        /// <summary>
        /// Gets the next sequence number by event and department.
        /// </summary>
        /// <param name="eventMiscellaneousDepartmentPk">The event miscellaneous department pk.</param>
        /// <returns>The next sequence number as a decimal value.</returns>
        public decimal? GetNextSequenceNumber(int eventMiscellaneousDepartmentPk)
        {
            // The department is sent as the enum name text, so the procedure receives
            // "Miscellaneous" together with the department key.
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter(
                                                                            "@Department", DepartmentType.Miscellaneous.ToString()),
                                                                    CreateParameter(
                                                                            "@DepartmentPk", eventMiscellaneousDepartmentPk)
                                                            };
            // Casts the scalar straight to decimal?, so the procedure has to return a decimal
            // value for this cast to succeed.
            return (decimal?)ExecSprocScalar("dbo.usp_GetNextSequenceByDepartment", parameters);
        }

        /// <summary>
        /// Determines whether a weather protection record for the event exists.
        /// </summary>
        /// <param name="eventId">eventFk.</param>
        /// <returns></returns>
        public bool WeatherProtectionExists(int eventId)
        {
            int weatherFk;
            bool exists = false;

            // The weather protection item key comes from the WeatherProtectionItemPK app setting;
            // a missing or non-numeric value throws instead of reporting false.
            if (int.TryParse(Utility.GetAppSetting("WeatherProtectionItemPK"), out weatherFk))
            {
                // Loads all of the event's items and then checks for any whose master_id equals
                // the configured key.
                exists = GetByEvent(eventId).Where(e => e.master_id == weatherFk).Any();
            }
            else
            {
                throw new ArgumentException("Invalid WeatherProtectionItemPK AppSettting");
            }

            return exists;
        }
        
        ///<summary>
        /// Gets the next package number.
        /// </summary>
        /// <returns>The package number</returns>
        public int GetNextPackageNumber(int eventId)
        {
            return 0;
        }

        ///<summary>
        /// Boolean determining if any records exist for an EventId
        ///</summary>
        public bool RecordsExistForEvent(int eventId)
        {

            // pmisid holds the event key in this query; the CASE returns 1 when at least one row
            // exists and 0 otherwise.
            int? result = (int?)mmType.GetNonNullableDbValue(ExecScalar("SELECT CASE WHEN EXISTS (SELECT 'x' FROM spmitems WHERE pmisid = @EventId) THEN 1 ELSE 0 END",
                                  CreateParameter("@EventId", eventId)), "System.int");
            // A null result is treated as 0, so the method returns false.
            return result.GetValueOrDefault() == 1;

        }

        /// <summary>
        /// Gets the delivery item primary key from spmitems
        /// by the event identifier
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <returns>
        /// An integer or null for the primary key.
        /// </returns>
        public int? GetDeliveryItemPk(int eventId)
        {
            // The description to match comes from the DeliveryDistanceChargeMiscItemDescription
            // setting, with a fixed default text when the setting is absent.
            string miscDesc = Utility.GetAppSetting("DeliveryDistanceChargeMiscItemDescription",
                                                    "**Auto-delivery does not exist**");


            // A row counts as a delivery charge when its misdesc contains "Delivery For Zone" or
            // equals the configured description; TOP 1 returns one such key, and null comes back
            // when none exists.
            return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT TOP 1 smi_pk from spmitems WHERE pmisid = @EventId AND (misdesc LIKE '%Delivery For Zone%' OR misdesc = @MiscDesc)",
                                  CreateParameter("@EventId", eventId),
                                  CreateParameter("@MiscDesc", miscDesc)));
        }

        /// <summary>
        /// Adds the distance charge.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <param name="miscEntity">The misc entity to use as a quick reference if applicable.</param>
        /// <param name="deliveryAddress">The delivery address.</param>
        /// <param name="costCenter">The cost center.</param>
        /// <param name="userLanId">The user initiating the request.</param>
        public string AddDistanceCharge(int eventId, MiscellaneousEntity miscEntity, Address deliveryAddress, string costCenter, string userLanId = null)
        {
            // When no user is passed, the current user's LAN id is used for the edit stamp.
            userLanId = userLanId ?? mmAppBase.UserMgr.GetUserLanId();

            decimal distance;
            decimal price;
            string error;

            // Two pricing paths both produce a price, a distance and an error text; the
            // Event-based path returns price and distance as a tuple, and the other looks up the
            // cost center's address and computes the charge from the two addresses.
            if (Event.UseDravezaDelivery())
            {
                var sourceDestinationDeliveryCost = new Event().GetDravezaDeliveryCharge(deliveryAddress, costCenter, out error);

                price = sourceDestinationDeliveryCost.Item1;
                distance = sourceDestinationDeliveryCost.Item2;
            }
            else
            {
                var cc = new Costcenter();

                string fromAddress = cc.GetAddress(costCenter);
                price = Utility.ComputeDeliveryCharge(deliveryAddress.ToString(), fromAddress, out distance, out error);
            }

            // Any error text stops the method before the existing charge is touched, and that text
            // is returned to the caller.
            if (error.IsNotEmpty())
            {
                return error;
            }

            // The existing delivery row, if any, is either kept or replaced, depending on its
            // price.
            var miscPk = GetDeliveryItemPk(eventId);

            if (miscPk != null)
            {
                EventMiscellaneousItemEntity entity = GetByPk(miscPk.Value);

                // An unchanged price ends the method with null and leaves the row alone; for
                // example, a stored pmi_tsel of 25.00 and a new price of 25.00 returns null
                // without writing anything.
                if (entity.pmi_tsel.GetValueOrDefault() == price)
                {
                    return null;
                }

                // The editing user is stamped and saved before the delete, so the row records who
                // changed it before it is removed.
                entity.spm_euser = userLanId;
                SaveEntity(entity);
                DeleteEntity(entity);
            }

            // Builds a one-unit, non-taxable line from miscEntity, so miscEntity must not be null;
            // TotalPrice equals Price because the quantity is 1.
            OrderItem orderItem = new OrderItem
                                      {
                                          Department = DepartmentType.Miscellaneous,
                                          Description = miscEntity.misdesc,
                                          IsDirty = true,
                                          IsPackageItem = false,
                                          IsTaxable = false,
                                          ItemPk = miscEntity.misid,
                                          Notes = distance == decimal.MinValue ? "Fixed delivery charge" : string.Format("{0:n2} miles", distance),
                                          Price = price,
                                          PriceChange = false,
                                          PrintItem = miscEntity.print_prop ?? false,
                                          PrintPhoto = false,
                                          PropertyBag = new MiscellaneousPropertyBag(),
                                          Quantity = 1,
                                          TotalPrice = price
                                      };

            var process = new EventMiscellaneousItemUpdateProcess();

            // The update process writes the new line; its Error property is returned, so null or
            // empty means success.
            process.Update(eventId, orderItem);

            return process.Error;
        }

        /// <summary>
        ///     Removes the event misc item delivery charge.
        /// </summary>
        /// <param name="eventMiscellaneousItemPk">The primary to delete</param>
        public void RemoveDeliveryItem(int eventMiscellaneousItemPk)
        {
            // Sends the row key together with the current user's LAN id to the removal procedure.
            IDbDataParameter[] parameters =
                {
                    CreateParameter("@smi_pk", eventMiscellaneousItemPk),
                    CreateParameter("@UserName", mmAppBase.UserMgr.GetUserLanId())
                };

            ExecNonQuery("usp_spmitemsRemoveDeliveryItem", parameters);
        }

        /// <summary>
        /// Updates the event miscellaneous financials for the specified event.
        /// </summary>
        /// <param name="eventId">Event Primary Key</param>
        /// <param name="userLanId">The user lan id.</param>
        public void UpdateMiscellaneousFinancials(int eventId, string userLanId = "Unknown")
        {
            // Runs two procedures in order for the event: the first passes @sespk 0, the second
            // passes @guestcount 0 and the given user.
            IDbDataParameter[] parameters =
                {
                    CreateParameter("@sespk", 0),

                    CreateParameter("@eventID", eventId),
                };

            ExecNonQuery("usp_SessionItemsToEventMisc", parameters);

            parameters = new[]
                {
                    CreateParameter("@eventID", eventId),
                    CreateParameter("@guestcount", 0),
                    CreateParameter("@User", userLanId),
                };

            // Runs only after the first procedure has finished, using the same event key.
            ExecNonQuery("usp_SessionItemsToEventTotals", parameters);
        }

        /// <summary>
        /// Gets the event items view records by event.
        /// </summary>
        /// <param name="eventId">The event primary key.</param>
        /// <returns>EventItemsDataView</returns>
        public List<EventItemView> GetEventItemViewsByEvent(int eventId)
        {

            // Loads the view rows into a named table of the object's shared DataSet.
            FillDataSet(DataSet, "dbo.usp_spmitemsGetEventItemViewsByEvent", "EventItemView", CommandType.StoredProcedure,
                                CreateParameter("@EventId", eventId));

            var list = new List<EventItemView>();

            if (DataSet.Tables.Contains("EventItemView"))
            {
                var dt = DataSet.Tables["EventItemView"];

                // Converts each row to an EventItemView before the table is dropped, so the list
                // does not depend on the DataSet afterwards.
                list.AddRange(dt.Rows.Cast<DataRow>().Select(row => EventItemView.PopulateEventItemView(row)));

                if (DataSet.Tables.CanRemove(dt))
                {
                    // Removing the table keeps the next call from adding to a table that is
                    // already full.
                    DataSet.Tables.Remove(dt);
                }

                if (DataSet.Tables.Count == 0)
                {
                    // When this was the only table, the DataSet is cleared entirely.
                    DataSet = null;
                }
            }

            return list;
        }

        ///<summary>
        /// Static public method for removing event delivery charges that is called from the EventType page.
        ///</summary>
        public static void RemoveDeliveryCharge(int eventId, string userLanId)
        {
            // Uses a fresh instance so the call needs no existing business object.
            var misc = new EventMiscellaneousItem();
            int? deliveryPk = misc.GetDeliveryItemPk(eventId);

            // Does nothing when the event has no delivery charge row; otherwise it deletes the row
            // and then recomputes the event's miscellaneous financials in that order.
            if (deliveryPk != null)
            {
                misc.RemoveDeliveryItem(deliveryPk.Value);
                misc.UpdateMiscellaneousFinancials(eventId, userLanId);
            }
        }

        /// <summary>
        /// Gets all unique event misc items by the event identifier
        /// </summary>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="description">The description.</param>
        /// <returns></returns>
        public mmBindingList<EventMiscellaneousItemEntity> GetByDescription(int eventId, string description)
        {
            // Matches on the event and a description text; GetPaymentAdjustmentOrderItem uses this
            // with "Payment Adjustment".
            IDbDataParameter[] parameters =
                                                            {
                                                                    CreateParameter("@EventId", eventId),
                                                                    CreateParameter("@Description", description)
                                                                };
            return GetEntityList("dbo.usp_spmitemsSelectByDescription", parameters);
        }

        /// <summary>
        /// Gets the payment adjustment order item.
        /// </summary>
        /// <param name="eventId">The event id.</param>
        /// <param name="miscItemPk">The misc item PK.</param>
        /// <returns>OrderItem</returns>
        public OrderItem GetPaymentAdjustmentOrderItem(int eventId, int miscItemPk)
        {
            // Tries three sources in turn: the row with the given key, then the last row returned
            // for the event with the description "Payment Adjustment", then a new zero-priced line
            // built from the PaymentAdjustmentMiscPk setting.
            EventMiscellaneousItemEntity entity = GetByPk(miscItemPk);

            // GetByPk returns an empty entity rather than null on a miss, so HasValues is the
            // test.
            if (!entity.HasValues)
            {
                entity = GetByDescription(eventId, "Payment Adjustment").LastOrDefault();

                if (entity == null)
                {
                    int pamPk;

                    // Only a numeric setting gives a new line; a missing or non-numeric setting
                    // falls through to the exception.
                    if (int.TryParse(Utility.GetAppSetting("PaymentAdjustmentMiscPk"), out pamPk))
                    {
                        return new OrderItem
                                   {
                                       Description = "Payment Adjustment",
                                       Department = DepartmentType.Miscellaneous,
                                       IsDirty = true,
                                       IsPackageItem = false,
                                       IsTaxable = false,
                                       ItemPk = pamPk,
                                       Notes = "Payment Adjustment",
                                       Price = 0,
                                       PriceChange = false,
                                       PrintItem = true,
                                       PrintPhoto = false,
                                       PropertyBag = new MiscellaneousPropertyBag(),
                                       Quantity = 1,
                                       TotalPrice = 0
                                   };
                    }

                    throw new PaymentAdjustmentMiscPkException(string.Format("PaymentAdjustmentMiscPk AppSetting is invalid: {0}", pamPk));
                }
            }

            // Found rows are converted with ItemPk 0 and their own smi_pk as SpItemsPk, so the
            // line refers to the existing row.
            return ConvertToOrderItem(entity);
        }

        public OrderItem GetCreditCardFinanceChargeOrderItem(decimal amount)
        {
            // Passes event key 0.
            return GetCreditCardFinanceChargeOrderItem(amount, 0);
        }

        public OrderItem GetCreditCardFinanceChargeOrderItem(decimal amount, int eventId)
        {
            int ccFinanceChargeMiscArtikelPk;

            // The setting must parse as an integer and also match an existing miscellaneous item;
            // either failure throws a PaymentAdjustmentMiscPkException.
            if (int.TryParse(Utility.GetAppSetting("CreditCardFinanceChargeMiscPk"), out ccFinanceChargeMiscArtikelPk))
            {
                var misc = new Miscellaneous();
                var miscItem = misc.GetByPk(ccFinanceChargeMiscArtikelPk);
                if (!miscItem.HasValues)
                {
                    throw new PaymentAdjustmentMiscPkException(string.Format("CreditCardFinanceChargeMiscPk No misc item for: {0}", ccFinanceChargeMiscArtikelPk));
                }

                // The line takes its description from the item and its price from the amount;
                // quantity is 1, so TotalPrice equals the amount.
                return new OrderItem
                {
                    Description = miscItem.misdesc,
                    Department = DepartmentType.Miscellaneous,
                    IsDirty = true,
                    IsPackageItem = false,
                    IsTaxable = false,
                    ItemPk = ccFinanceChargeMiscArtikelPk,
                    Notes = "Credit Card Finance Charge", 
                    Price = amount,
                    PriceChange = false,
                    PrintItem = true,
                    PrintPhoto = false,
                    PropertyBag = new MiscellaneousPropertyBag(),
                    Quantity = 1,
                    TotalPrice = amount
                };
            }

            throw new PaymentAdjustmentMiscPkException(string.Format("CreditCardFinanceChargeMiscPk AppSetting is invalid: {0}", ccFinanceChargeMiscArtikelPk));
        }

        public decimal GetCreditCardFinanceChargeByEventAndTime(int eventId, DateTime date)
        {
            IDbDataParameter[] parameters = {
                CreateParameter("@EventId", eventId),
                CreateParameter("@CreatedDate", date)
            };

            // A null result from the procedure becomes 0.
            return ((decimal?)ExecSprocScalar("dbo.usp_spmitemsSelectByEventAndTime", parameters)).GetValueOrDefault();
        }

        public void MakeSequenceNegativeForItem(int eventMiscellaneousItemPk)
        {
            IDbDataParameter[] parameters = {
                                                CreateParameter("@EventMiscellaneousItemPk", eventMiscellaneousItemPk)
                                            };
            // Flips the sign of the row's sequence, so 3 becomes -3, and running it again gives 3
            // back.
            ExecNonQuery("UPDATE spmitems SET sequence = -sequence WHERE smi_Pk = @EventMiscellaneousItemPk", CommandType.Text, DatabaseKey, parameters);
        }


        /// <summary>
        /// Turns a stored row into an OrderItem; nullable numbers and flags become 0 or false, and
        /// the property bag carries the row's group and section.
        /// </summary>
        private static OrderItem ConvertToOrderItem(EventMiscellaneousItemEntity entity)
        {
            var propBag = new MiscellaneousPropertyBag
            {
                PropGroup = entity.propgroup,
                PropSection = entity.propsect
            };

            // Any non-empty pmicode marks a package item.
            bool isPacakageItem = entity.pmicode.IsNotEmpty();
            int packageItemPk;

            // A pmicode that is not a number leaves packageItemPk at 0 while IsPackageItem stays
            // true; for example, "15" gives PackageItemPk 15, and an empty pmicode gives null.
            int.TryParse(entity.pmicode, out packageItemPk);

            return new OrderItem
            {
                ContractNotes = entity.cont_notes,
                Description = entity.misdesc,
                Department = DepartmentType.Miscellaneous,
                IsActive = true,
                IsDirty = true,
                IsPackageItem = isPacakageItem,
                IsTaxable = true,
                ItemPk = 0,
                Location = entity.location,
                Notes = entity.descriptn,
                PackageItemIsExploded = isPacakageItem,
                PackageItemPk = isPacakageItem ? packageItemPk : (int?)null,
                PackageName = "",
                PackageNumber = 0,
                PackageQuantity = 0,
                PhotoFk = null,
                Price = entity.pmi_tsel ?? 0,
                PriceChange = false,
                PrintItem = entity.print_prop ?? false,
                PrintPhoto = false,
                ProductionNotes = entity.prod_notes,
                PropertyBag = propBag,
                Quantity = entity.pmi_qy ?? 0,
                Sequence = entity.sequence ?? 0,
                SpItemsPk = entity.smi_pk,
                TotalPrice = entity.sellprice ?? 0
            };
        }
        #endregion
    }

    /// <summary>
    /// Thrown when a configured item key is invalid or has no item; the payment adjustment and
    /// credit card finance charge paths both use it.
    /// </summary>
    public class PaymentAdjustmentMiscPkException : Exception
    {
        public PaymentAdjustmentMiscPkException() { }
        public PaymentAdjustmentMiscPkException(string message) : base(message) { }
        public PaymentAdjustmentMiscPkException(string message, Exception inner) : base(message, inner) { }
    }
}
