/*
 * NodeModel loads a department's group tree and the items under a group node by calling stored
 * procedures through WebData.Business.Utility and reading the first table of each result.
 * GetLevel1Items builds a root GroupItem for the department and passes it to GetSubNodes.
 * GetSubNodes picks a procedure by the node's IsPackage flag and turns each returned row into a
 * child GroupItem. GetAllItemsByDepartmentAndGroupCode turns the rows for a selected node into
 * AvailableItem entries. It chooses the procedure from the package flag, a "Recipe" department and
 * the GetAvailableItemsByCostCenter app setting.
 */
namespace Synergy.WPF.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using MiraLix.MM.Main;
    using Synergy.WebData.Business;

    /// <summary>
    /// Model for the tree structure
    /// </summary>
    public class NodeModel
    {
        /// <summary>
        /// Gets the level 1 items.
        /// </summary>
        /// <param name="department">The department.</param>
        /// <returns>List of child nodes for the department</returns>
        public static List<GroupItem> GetLevel1Items(string department)
        {
            // The root has a null description, an empty group code and IsPackage false.
            // GetSubNodes therefore takes its sub-group branch and passes an empty @PriorCode.
            return NodeModel.GetSubNodes(new GroupItem(null, department, string.Empty, false));
        }

        /// <summary>
        /// Gets the sub nodes.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>List of sub nodes for the item's Department and GroupCode</returns>
        /// <exception cref="System.ArgumentException">Invalid GroupItem</exception>
        public static List<GroupItem> GetSubNodes(GroupItem item)
        {
            // A null item is rejected before any query runs.
            if (item == null)
            {
                throw new ArgumentException("Invalid GroupItem");
            }

            var itemList = new List<GroupItem>();

            // Children built in the package branch are created with IsPackage true. Expanding one
            // of them queries the package procedure again, so the subtree below stays in that
            // branch.
            if (item.IsPackage)
            {
                var util = new WebData.Business.Utility();

                // A null GroupCode is sent as an empty string here.
                var ds = util.GetDataSetSP("dbo.usp_GetGroupItemsByDepartmentAndGroupCode", new[]
                {
                    util.CreateSqlParameter("@Department", item.DepartmentType.ToString()),
                    util.CreateSqlParameter("@GroupCode", item.GroupCode ?? string.Empty)
                });

                // A null DataSet or one with no tables leaves the list empty instead of throwing.
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        itemList.Add(new GroupItem(row.Field<string>("Description"), item.DepartmentType, row.Field<string>("GroupCode"), true));
                    }
                }
            }
            else
            {
                var util = new WebData.Business.Utility();
                // @PriorCode gets the parent's group code as it is. Each returned row becomes a
                // non-package child of the node being expanded.
                var ds = util.GetDataSetSP("dbo.usp_GetSubGroupsByDepartmentAndGroupCode", new[]
                {
                    util.CreateSqlParameter("@Department", item.DepartmentType.ToString()),
                    util.CreateSqlParameter("@PriorCode", item.GroupCode)
                });
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    itemList.Add(new GroupItem(row.Field<string>("Description"), item.DepartmentType, row.Field<string>("GroupCode"), false));
                }
            }

            return itemList;
        }

        /// <summary>
        /// Gets all items by department and groupcode.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>ObservableCollection of AvailableItem for the selected Department and GroupCode</returns>
        public static ObservableCollection<AvailableItem> GetAllItemsByDepartmentAndGroupCode(NodeItemViewModel node)
        {
            // Only GroupItem is checked. A null node itself fails on this dereference.
            if (node.GroupItem == null)
            {
                throw new ArgumentException("Invalid GroupItem");
            }

            var list = new ObservableCollection<AvailableItem>();
            if (node.GroupItem.IsPackage)
            {
                var util = new WebData.Business.Utility();
                DataSet ds;
                // Recipe packages are filtered by group code. Other package departments query by
                // department alone, so their group code is not sent.
                if (node.GroupItem.DepartmentType == "Recipe")
                {
                    // The setting is compared with "Yes" ignoring case, so "yes" also turns on
                    // filtering by cost center and adds the current user's id as a parameter.
                    if (WebData.Business.Utility.GetAppSetting("GetAvailableItemsByCostCenter").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
                    {
                        ds = util.GetDataSetSP("dbo.usp_recipesSelectItemsByGroupCodeAndCostCenter", new[]
                        {
                        util.CreateSqlParameter("@GroupCode", node.GroupItem.GroupCode ?? string.Empty),
                        util.CreateSqlParameter("UserId", mmAppBase.UserMgr.UserID)
                    });
                    }
                    else
                    {
                        ds = util.GetDataSetSP("dbo.usp_recipesSelectItemsByGroupCode", new[]
                        {
                        util.CreateSqlParameter("@GroupCode", node.GroupItem.GroupCode ?? string.Empty)
                    });
                    }
                }
                else
                {
                    ds = util.GetDataSetSP("dbo.usp_GetPackageItemsByDepartment", new[] { util.CreateSqlParameter("@Department", node.GroupItem.DepartmentType.ToString()) });
                }

                // Same guard as in GetSubNodes: with no result table, an empty collection is
                // returned.
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        DepartmentType department;
                        // The department string is parsed again for each row. If it does not parse
                        // as a DepartmentType, every row is skipped and the collection comes back
                        // empty.
                        if (Enum.TryParse<DepartmentType>(node.GroupItem.DepartmentType, out department))
                        {
                            // A null Price becomes 0 and a null PrintItem becomes false. Quantity
                            // starts at 0 for the caller to fill in.
                            list.Add(new AvailableItem
                            {
                                Department = department,
                                IsPackageItem = true,
                                ItemPk = row.Field<int>("ItemPk"),
                                Description = row.Field<string>("Description"),
                                Notes = row.Field<string>("Notes"),
                                Price = row.Field<decimal?>("Price") ?? 0,
                                PrintItem = row.Field<bool?>("PrintItem") ?? false,
                                Quantity = 0
                            });
                        }
                    }
                }
            }
            else
            {
                var util = new WebData.Business.Utility();
                DataSet ds;
                // Component items follow the same cost-center switch as recipes. Here both
                // procedures also take the department.
                if (WebData.Business.Utility.GetAppSetting("GetAvailableItemsByCostCenter").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
                {
                    ds = util.GetDataSetSP("dbo.usp_GetComponentItemsByDepartmentAndGroupCodeAndCostCenter", new[]
                {
                    util.CreateSqlParameter("@Department", node.GroupItem.DepartmentType.ToString()),
                    util.CreateSqlParameter("GroupCode", node.GroupItem.GroupCode ?? string.Empty),
                    util.CreateSqlParameter("UserId", mmAppBase.UserMgr.UserID)
                });
                }
                else
                {
                    ds = util.GetDataSetSP("dbo.usp_GetComponentItemsByDepartmentAndGroupCode", new[]
                    {
                    util.CreateSqlParameter("@Department", node.GroupItem.DepartmentType.ToString()),
                    util.CreateSqlParameter("GroupCode", node.GroupItem.GroupCode ?? string.Empty)
                });
                }

                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        DepartmentType department;
                        if (Enum.TryParse<DepartmentType>(node.GroupItem.DepartmentType, out department))
                        {
                            // Component rows also carry Master. Alternate is read only when the
                            // result table has that column and is null otherwise, so either
                            // procedure's result shape works.
                            list.Add(new AvailableItem
                            {
                                Department = department,
                                IsPackageItem = false,
                                ItemPk = row.Field<int>("ItemPk"),
                                Description = row.Field<string>("Description"),
                                Master = row.Field<string>("Master"),
                                Notes = row.Field<string>("Notes"),
                                Price = row.Field<decimal?>("Price") ?? 0,
                                PrintItem = row.Field<bool?>("PrintItem") ?? false,
                                Quantity = 0,
                                Alternate = row.Table.Columns.Contains("Alternate") ? row.Field<string>("Alternate") : null
                            });
                        }
                    }
                }
            }

            // The collection is new on each call, so bindings to an earlier result are not
            // updated.
            return list;
        }
    }
}
