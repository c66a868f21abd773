/*
 * Reads and writes a web session's cart lines in SessionItems through stored procedures, and maps
 * result rows into ShoppingCartView and PosOrderItem lists. Writes pass parameters straight to
 * ExecSproc. The shorter overloads forward an empty string for notes or ordering rule until they
 * reach the full form. An int quantity is sent to one update procedure and a decimal quantity to
 * another. Reads either return a fresh DataSet or fill the object's shared DataSet under a named
 * table; in the second case the rows are copied into a list and the table is removed, so later
 * fills start empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Synergy.WebData.Business
{
    public class ShoppingCart : ABusinessObject
    {
        public ShoppingCart()
        {
            TableName = "SessionItems";
            // Under MissingSchemaAction.Add, an ADO.NET fill adds tables and columns that the
            // DataSet lacks instead of ignoring them or raising an error.
            MissingSchema = MissingSchemaAction.Add;
        }

        /// <summary>
        /// Adds an order element to the DB
        /// </summary>
        /// <param name="sessionFK">Table row id that relates to the session table</param>
        /// <param name="sessionID">Session ID in the session table</param>
        /// <param name="type">Type of order item set(Food / Bev)</param>
        /// <param name="group">Selected Group</param>
        /// <param name="qty">Quantity of the item</param>
        /// <param name="itemFK">id of the item from the SOR item file</param>
        /// <param name="description">item description</param>
        /// <param name="price">item price</param>
        public void AddItem(int sessionFK, string sessionID, string type, string group,
            int qty, int itemFK, string description, decimal price)
        {
            var ses = CreateParameter("@sesFK", sessionFK);
            var sesID = CreateParameter("@SesId", sessionID);
            // Trim and Left are called on type, group and description, so none of them may be
            // null. Whitespace around type and group is dropped, and the description passes
            // through Left(50) before it reaches Web_SessionItems2.
            var itmType = CreateParameter("@Type", type.Trim());
            var itmGrp = CreateParameter("@Group", group.Trim());
            var sesQ = CreateParameter("@Qty", qty);
            var itmID = CreateParameter("@Itmfk", itemFK);
            var itmDesc = CreateParameter("@Desc", description.Left(50));
            var itmPrice = CreateParameter("@Price", price);

            ExecSproc("Web_SessionItems2", ses, sesID, itmType, itmGrp, sesQ, itmID, itmDesc, itmPrice);
        }

        /// <summary>
        /// Adds an POS order element to the DB
        /// </summary>
        public void AddMenuItem(int sessionFk, string sessionID, string type, string group,
            int qty, int itemFK, string description, decimal price, bool cannotDelete,
            string sourceTable, int menuId, string notes, int sequence, string orderingRule)
        {
            // Unlike AddItem, this method passes every value unchanged, with no trimming or
            // shortening of the description.
            ExecSproc("dbo.usp_SessionItemsInsert",
                CreateParameter("@sit_sesfk", sessionFk),
                CreateParameter("@sit_sesid", sessionID),
                CreateParameter("@sit_type", type),
                CreateParameter("@sit_group", group),
                CreateParameter("@sit_qty", qty),
                CreateParameter("@sit_itmfk", itemFK),
                CreateParameter("@sit_desc", description),
                CreateParameter("@sit_price", price),
                CreateParameter("@sit_CannotDelete", cannotDelete),
                CreateParameter("@sit_SourceTable", sourceTable),
                CreateParameter("@sit_Menid", menuId),
                CreateParameter("@sit_cont_notes", notes),
                CreateParameter("@sit_sequence", sequence),
                CreateParameter("@sit_OrderingRule", orderingRule));
        }

        public void AddMenuItem(int sessionFk, string sessionID, string type, string group,
            int qty, int itemFK, string description, decimal price, bool cannotDelete,
            string sourceTable, int menuId, string notes, int sequence)
        {
            // Forwards to the full overload with an empty ordering rule.
            AddMenuItem(sessionFk, sessionID, type, group, qty, itemFK, description, price, cannotDelete, sourceTable,
                menuId, notes, sequence, "");
        }


        /// <summary>
        /// Update an order element in the DB after changing the quantity from the shopping page
        /// </summary>
        /// <param name="selected">Is the group selected</param>
        /// <param name="sessionPk">Table PK that relates this request to the session it belongs to</param>
        /// <param name="sessionId">the session id that identifies the user requestin this update</param>
        /// <param name="type">type of the processed request(food / bev / service)</param>
        /// <param name="group">Which group is inpracticed</param>
        /// <param name="quantity">new quantity the user prefers</param>
        /// <param name="itemPk">id of the item from the SOR item file</param>
        /// <param name="description">item description</param>
        /// <param name="price">item price</param>
        public void UpdateItem(bool selected, int sessionPk, string sessionId, string type, string group,
            int quantity, int itemPk, string description, decimal price, string notes, string orderingRules)
        {
            // This int-quantity form goes to usp_UpdateShoppingCart. Left is called on
            // description, so description must not be null.
            ExecSproc("dbo.usp_UpdateShoppingCart",
                CreateParameter("@Selected", selected),
                CreateParameter("@SessionPk", sessionPk),
                CreateParameter("@SesId", sessionId),
                CreateParameter("@Type", type),
                CreateParameter("@Group", group),
                CreateParameter("@Quantity", quantity),
                CreateParameter("@ItemPk", itemPk),
                CreateParameter("@Desc", description.Left(50)),
                CreateParameter("@Price", price),
                CreateParameter("@Notes", notes),
                CreateParameter("@OrderingRule", orderingRules));
        }

        public void UpdateItem(bool selected, int sessionPk, string sessionId, string type, string group,
            int quantity, int itemPk, string description, decimal price, string notes)
        {
            UpdateItem(selected, sessionPk, sessionId, type, group, quantity, itemPk, description, price, notes, "");
        }

        /// <summary>
        /// The nine-argument form adds empty notes and calls the ten-argument form, which adds an
        /// empty ordering rule and calls the full form above.
        /// </summary>
        public void UpdateItem(bool selected, int sessionPk, string sessionId, string type, string group,
            int quantity, int itemPk, string description, decimal price)
        {
            UpdateItem(selected, sessionPk, sessionId, type, group, quantity, itemPk, description, price, "");
        }

        public void UpdateItem(bool selected, int sessionPk, string sessionId, string type, string group,
            decimal quantity, int itemPk, string description, decimal price, string notes, string orderingRules)
        {
            // Only the decimal-quantity overloads reach usp_UpdatePOSShoppingCart. C# picks the
            // int overload for an int argument, so quantity 2 goes to usp_UpdateShoppingCart while
            // 2.5m comes here.
            ExecSproc("dbo.usp_UpdatePOSShoppingCart",
                CreateParameter("@Selected", selected),
                CreateParameter("@SessionPk", sessionPk),
                CreateParameter("@SesId", sessionId),
                CreateParameter("@Type", type),
                CreateParameter("@Group", group),
                CreateParameter("@Quantity", quantity),
                CreateParameter("@ItemPk", itemPk),
                CreateParameter("@Desc", description.Left(50)),
                CreateParameter("@Price", price),
                CreateParameter("@Notes", notes),
                CreateParameter("@OrderingRule", orderingRules));
        }

        public void UpdateItem(bool selected, int sessionPk, string sessionId, string type, string group,
            decimal quantity, int itemPk, string description, decimal price, string notes)
        {
            UpdateItem(selected, sessionPk, sessionId, type, group, quantity, itemPk, description, price, notes, "");
        }

        public void UpdateItem(bool selected, int sessionPk, string sessionId, string type, string group,
            decimal quantity, int itemPk, string description, decimal price)
        {
            // The chain mirrors the int version: notes default to empty, then the ordering rule
            // defaults to empty.
            UpdateItem(selected, sessionPk, sessionId, type, group, quantity, itemPk, description, price, "");
        }

        /// <summary>
        /// Receive all the items is the shopping cart for one session
        /// </summary>
        /// <param name="sessionPk">the session PK that identifies the user requestin this update</param>
        public DataSet GetItemList(int sessionPk)
        {
            var ds = GetDataSet("usp_SessionItemsOrderWeb", CommandType.StoredProcedure,
                CreateParameter("@sit_Sesfk", sessionPk));
            // Quantity and total_price in the first table are made writable so callers can edit
            // them in the returned DataSet. If either column is missing, the column lookup yields
            // null and setting ReadOnly throws.
            if (ds != null && ds.Tables.Count > 0)
            {
                ds.Tables[0].Columns["quantity"].ReadOnly = false;
                ds.Tables[0].Columns["total_price"].ReadOnly = false;
            }
            return ds;
        }

        public IList<ShoppingCartView> GetCartViewBySession(int sessionPk)
        {
            var dataSet = GetItemList(sessionPk);
            var list = new List<ShoppingCartView>();
            // Only the first table of the result is mapped, one view per row.
            if (dataSet.Tables.Count > 0)
                foreach (DataRow row in dataSet.Tables[0].Rows)
                    list.Add(PopulateShoppingCartView(row));
            return list;
        }

        public IList<ShoppingCartView> GetCartViewByEvent(int eventId)
        {
            const string tableName = "ShoppingCart";
            // Rows land in the object's shared DataSet under the table name "ShoppingCart".
            FillDataSet(DataSet, "dbo.usp_GetItemsByEventId", tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));
            var list = new List<ShoppingCartView>();
            if (DataSet.Tables.Contains(tableName))
            {
                var dt = DataSet.Tables[tableName];
                foreach (DataRow row in dt.Rows)
                    list.Add(PopulateShoppingCartView(row));
                // Filling an existing table adds to its rows, so removing the table after reading
                // keeps the next call from returning this call's rows again.
                if (DataSet.Tables.CanRemove(dt))
                    DataSet.Tables.Remove(dt);
            }
            return list;
        }

        public IList<PosOrderItem> GetOrderItemsBySession(int sessionPk)
        {
            // The table name must be "OrderItems", the name PopulateOrderItemList looks for; under
            // any other name the result would be an empty list.
            FillDataSet(DataSet,
                "usp_SessionItemsOrderWeb", 
                "OrderItems", 
                CommandType.StoredProcedure,
                CreateParameter("@sit_Sesfk", sessionPk));

            return PopulateOrderItemList(DataSet);
        }

        public IList<PosOrderItem> GetOrderItemsByEvent(int eventId)
        {
            // Uses the same event procedure as GetCartViewByEvent but maps the rows to
            // PosOrderItem through the "OrderItems" table.
            FillDataSet(DataSet, "dbo.usp_GetItemsByEventId", "OrderItems", CommandType.StoredProcedure, CreateParameter("@EventId", eventId));

            return PopulateOrderItemList(DataSet);
        }

        public DataSet GetBySessionPk(int sessionPk)
        {
            var sessionPkParam = CreateParameter("@SessionPk", sessionPk);

            // Returns the raw DataSet with no column changes, unlike GetItemList.
            return GetDataSet("usp_SessionItemsSelectBySessionPk", CommandType.StoredProcedure, sessionPkParam);
        }


        public void UpdateItemQty(int sessionItemPK, int quantity)
        {
            var pk = CreateParameter("@sit_pk", sessionItemPK);
            var qVal = CreateParameter("@sit_qty", quantity);

            ExecSproc("Upd_SessionItemsUpdates", pk, qVal);
        }


        public int GetTipPk()
        {
            // Returns misid from the first row whose misdesc is 'TIPS', or 0 when the query
            // returns no value. The unboxing cast requires misid to arrive as an int.
            var res = ExecScalar("SELECT TOP 1  misid FROM misc WHERE misdesc = 'TIPS'");
            if (res != null)
                return (int) res;
            return 0;
        }

        private PosOrderItem PopulateOrderItem(DataRow row)
        {
            // Quantity is read as a string and parsed with the current culture. TryParse leaves
            // qty at 0 when parsing fails, so "2.5" gives 2.5, while an empty string or null gives
            // 0.
            decimal.TryParse(row.Field<string>("Quantity"), out decimal qty);
            var dept = row.Field<string>("sit_type");
            // Only an exact, case-sensitive "MENU" is renamed to "Food"; every other department
            // passes through unchanged.
            if (dept == "MENU")
            {
                dept = "Food";
            }

            // ItemId, Price and Total_Price are read as non-nullable types, so a DBNull in any of
            // them throws. Sequence and sit_pk fall back to 0 when null.
            return new PosOrderItem
                       {
                           Department = dept,
                           WebGroup = row.Field<string>("sit_group"),
                           ItemPk = row.Field<int>("ItemId"),
                           Quantity = qty,
                           Description = row.Field<string>("Description"),
                           DescriptionEx = row.Field<string>("DescriptionEx"),
                           Price = row.Field<decimal>("Price"),
                           TotalPrice = row.Field<decimal>("Total_Price"),
                           Note = row.Field<string>("sit_cont_notes"),
                           Sequence= row.Field<decimal?>("Sequence") ?? 0,
                           SpItemsPk = row.Field<int?>("sit_pk") ?? 0,
                           IsDirty = false
                       };
        }
        /// <summary>
        /// Maps each row of "OrderItems", then removes that table from the DataSet. An empty list
        /// is returned when the table is absent.
        /// </summary>
        private IList<PosOrderItem> PopulateOrderItemList(DataSet dataSet)
        {
            var tableName = "OrderItems";
            var posOrders = new List<PosOrderItem>();
            if (dataSet.Tables.Contains(tableName))
            {
                var orderTable = dataSet.Tables[tableName];
                foreach (DataRow row in orderTable.Rows)
                {
                    posOrders.Add(PopulateOrderItem(row));
                }
                if (dataSet.Tables.CanRemove(orderTable))
                    dataSet.Tables.Remove(orderTable);
            }
            return posOrders;
        }

        private ShoppingCartView PopulateShoppingCartView(DataRow row)
        {
            // Quantity stays a string here, unlike the decimal in PosOrderItem. sit_menid may be
            // null, but a DBNull in sit_pk, Price or Total_Price throws.
            return new ShoppingCartView
            {
                Description = row.Field<string>("Description"),
                DescriptionEx = row.Field<string>("DescriptionEx"),
                IsDirty = false,
                Notes = row.Field<string>("sit_cont_notes"),
                Price = row.Field<decimal>("Price"),
                Quantity = row.Field<string>("Quantity"),
                sit_menid = row.Field<int?>("sit_menid"),
                sit_pk = row.Field<int>("sit_pk"),
                sit_type = row.Field<string>("sit_type"),
                TotalPrice = row.Field<decimal>("Total_Price")
            };
        }


    }
}
