/*
 * Builds a description of a sellable item for a package line on an order by looking the package up
 * in the database. The lookup sends the order item's department and package name to a stored
 * procedure through Utility and reads the first returned row. Group code, key, master, notes,
 * portions, price, print flag and units come from that row, while description and department come
 * from the order item. When the lookup returns nothing, a blank item with default values is
 * returned rather than null.
 */
using System.Data;

namespace Synergy.WebData.Business
{
    public class AvailableItem
    {
        public DepartmentType Department { get; set; }
        public int ItemPk { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public decimal Price { get; set; }
        public int Quantity { get; set; }
        public bool PrintItem { get; set; }
        public bool IsPackageItem { get; set; }
        public string Master { get; set; }
        public decimal Portions { get; set; }
        public string Units { get; set; }
        public string Alternate { get; set; }
        public string GroupCode { get; set; }
        public string Group { get; set; }

        /// <summary>
        /// This is the universal translation and add-on note method
        /// to create the "virtual" package detail item we add to the
        /// virutal even-though physical order item collection
        /// </summary>
        //**************************************************
        public static AvailableItem GetFromOrderItem(IOrderItem orderItem)
        {
            Utility utility = new Utility();
            DataSet dataSet = utility.GetDataSetSP("dbo.usp_GetAvailableItemFromDeptAndName"
                , utility.CreateSqlParameter("@Department", orderItem.Department.ToString())
                , utility.CreateSqlParameter("@PackageName", orderItem.PackageName));

            // A null data set, a data set without tables or an empty first table all fall through
            // to the blank item below.
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used, so any further rows from the procedure are ignored.
                DataRow row = dataSet.Tables[0].Rows[0];
                return new AvailableItem
                {
                    Description = orderItem.Description,
                    Department = orderItem.Department,
                    GroupCode = row.Field<string>("GroupCode"),
                    IsPackageItem = true,
                    ItemPk = row.Field<int>("ItemPk"),
                    Master = row.Field<string>("Master"),
                    Notes = row.Field<string>("Notes"),
                    Portions = row.Field<decimal?>("Portions").GetValueOrDefault(),
                    Price = row.Field<decimal?>("Price").GetValueOrDefault(),
                    PrintItem = row.Field<bool?>("PrintItem").GetValueOrDefault(),
                    Quantity = 0,
                    Units = row.Field<string>("Units")
                };
            }

            // Callers get an item with default values here, so they never receive null from this
            // method.
            return new AvailableItem();
        }
    }
}
