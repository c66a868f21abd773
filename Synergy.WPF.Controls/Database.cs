/*
 * Loads the department and item lists that the WPF controls show, reading them through stored
 * procedures and one shared Utility instance. Each item query has two paths, chosen by
 * mmAppBase.DefaultDataAccessMode. In Local mode rows are streamed with a SqlDataReader. Otherwise
 * a DataSet is fetched and only its first table is read. Both paths map the same columns onto
 * AvailableItem. GetAvailableItemsAsync sits above these queries and keeps one cached list of
 * active items per department, filled on first request and then filtered by group-code prefix,
 * until RefreshAvailableItems clears the caches.
 */
using MiraLix.MM.Main;
using Synergy.WebData.Business;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace Synergy.WPF.Controls
{
	/// <summary>
	/// Being static, the item caches declared at the bottom are shared by every caller in the
	/// process, not by one control instance.
	/// </summary>
	public static class Database
	{
		#region Public Methods
		/// <summary>
		/// Builds the department list from the Setup flags alone, without a database call, and
		/// returns the departments in enum declaration order.
		/// </summary>
		public static List<DepartmentItem> GetDepartmentItems()
		{
			List<DepartmentItem> departmentItems = [];

			// Every enum value is visited, so an added enum member is dropped until it gets a case
			// here, because showItem stays false.
			foreach (var value in Enum.GetValues(typeof(DepartmentType)))
			{
				bool showItem = false;

				switch ((DepartmentType)value)
				{
					case DepartmentType.Menu:
						showItem = Setup.Values.men_on.IsTrue();
						break;
					case DepartmentType.Beverage:
						showItem = Setup.Values.bev_on.IsTrue();
						break;
					case DepartmentType.Equipment:
						showItem = Setup.Values.equ_on.IsTrue();
						break;
					case DepartmentType.Staff:
						showItem = Setup.Values.sta_on.IsTrue();
						break;
					case DepartmentType.Miscellaneous:
						showItem = Setup.Values.mis_on.IsTrue();
						break;
					// LastDepartment has no flag and leaves showItem false, so it is never
					// returned.
					case DepartmentType.LastDepartment:
						// Should not be shown.
						break;
				}

				if (showItem)
				{
					// The item is named by the enum member name, for example "Beverage", which
					// later code can parse back into the enum.
					departmentItems.Add(new DepartmentItem(value.ToString()));
				}
			}

			return departmentItems;
		}

		/// <summary>
		/// Returns the child groups of parentNode by asking the procedure for groups under its
		/// department and group code. Each child inherits the parent's department type.
		/// </summary>
		public static List<GroupItem> GetSubNodes(GroupItem parentNode)
		{
			List<GroupItem> groupItems = [];

			// Local mode reads rows forward-only through a reader. The using declaration keeps the
			// reader open until the method returns, after the loop has consumed it.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local)
			{
				using SqlDataReader reader = _utility.GetDataReaderSP("dbo.usp_GetGroupItemsByDepartmentAndGroupCode",
				[
					_utility.CreateSqlParameter("@Department", parentNode.DepartmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", parentNode.GroupCode ?? string.Empty)
				]);

				while (reader.Read())
				{
					// A null Description or GroupCode comes through as a null string, not an
					// error. The fourth constructor argument is always false for groups built
					// here.
					groupItems.Add(new GroupItem((string)mmType.GetNullableDbValue(reader["Description"]), parentNode.DepartmentType, (string)mmType.GetNullableDbValue(reader["GroupCode"]), false));
				}
			}
			else
			{
				// The same procedure and parameters as the Local branch, but results arrive as a
				// DataSet. A null set or one with no tables yields an empty list instead of
				// throwing.
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetGroupItemsByDepartmentAndGroupCode",
				[
					_utility.CreateSqlParameter("@Department", parentNode.DepartmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", parentNode.GroupCode ?? string.Empty)
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						// Field<string> returns null for DBNull, matching the reader branch's
						// handling of missing values.
						groupItems.Add(new GroupItem(row.Field<string>("Description"), parentNode.DepartmentType, row.Field<string>("GroupCode"), false));
					}
				}
			}

			return groupItems;
		}

		/// <summary>
		/// Loads every item of one department for the current user, with no group filter and no
		/// active-only restriction. useSecondaryDescription is passed straight to the procedure,
		/// which decides the description text.
		/// </summary>
		public static List<AvailableItem> GetAllItemsByDepartment(Synergy.WebData.Business.DepartmentType departmentType, bool useSecondaryDescription = false)
		{
			List<AvailableItem> items = [];

			// @GroupCode is sent as an empty string in both branches, so the procedure is asked
			// for the whole department. @UserID ties the result to the logged-in user's cost
			// center.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local)
			{
				using SqlDataReader reader = _utility.GetDataReaderSP("dbo.usp_GetItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", departmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", string.Empty),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID)
				]);

				while (reader.Read())
				{
					// ItemPk is cast directly and must not be DBNull. Portions, Price and
					// PrintItem fall back to 0, 0 and false when the value comes back null.
					// Quantity always starts at 0.
					items.Add(new AvailableItem
					{
						Department = departmentType,
						IsPackageItem = false,
						ItemPk = (int)reader["ItemPk"],
						Description = (string)mmType.GetNullableDbValue(reader["Description"]),
						GroupCode = (string)mmType.GetNullableDbValue(reader["GroupCode"]),
						Notes = (string)mmType.GetNullableDbValue(reader["Notes"]),
						Portions = (decimal?)mmType.GetNullableDbValue(reader["Portions"]) ?? 0,
						Price = (decimal?)mmType.GetNullableDbValue(reader["Price"]) ?? 0,
						PrintItem = (bool?)mmType.GetNullableDbValue(reader["PrintItem"]) ?? false,
						Quantity = 0,
						Units = (string)mmType.GetNullableDbValue(reader["Units"]),
						Alternate = (string)mmType.GetNullableDbValue(reader["Alternate"])
					});
				}
			}
			else
			{
				// Field<decimal?> and Field<bool?> return null for DBNull, so the ?? defaults give
				// the same values as the reader branch, for example a NULL Price becomes 0.
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", departmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", string.Empty),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID)
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						items.Add(new AvailableItem
						{
							Department = departmentType,
							IsPackageItem = false,
							ItemPk = row.Field<int>("ItemPk"),
							Description = row.Field<string>("Description"),
							GroupCode = row.Field<string>("GroupCode"),
							Notes = row.Field<string>("Notes"),
							Portions = row.Field<decimal?>("Portions") ?? 0,
							Price = row.Field<decimal?>("Price") ?? 0,
							PrintItem = row.Field<bool?>("PrintItem") ?? false,
							Quantity = 0,
							Units = row.Field<string>("Units"),
							Alternate = row.Field<string>("Alternate")
						});
					}
				}
			}

			return items;
		}

		/// <summary>
		/// Runs the synchronous active-item query on a thread-pool thread, so the calling thread is
		/// not blocked while the database call runs. Exceptions surface at the await.
		/// </summary>
		public static async Task<List<AvailableItem>> GetAllActiveItemsByDepartmentAsync(Synergy.WebData.Business.DepartmentType departmentType, bool useSecondaryDescription = false, bool includeSubRecipes = true)
		{
			return await Task.Run(() =>
			{
				return GetAllActiveItemsByDepartment(departmentType, useSecondaryDescription, includeSubRecipes);
			});
		}

		public static List<AvailableItem> GetAllActiveItemsByDepartment(Synergy.WebData.Business.DepartmentType departmentType, bool useSecondaryDescription = false, bool includeSubRecipes = true)
		{
			List<AvailableItem> items = [];

			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local)
			{
				using SqlDataReader reader = _utility.GetDataReaderSP("dbo.usp_GetActiveItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", departmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", string.Empty),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID),
					_utility.CreateSqlParameter("@IncludeSubRecipes", includeSubRecipes)
				]);

				while (reader.Read())
				{
					// Group is read here in addition to GroupCode. Callers that filter or display
					// by Group depend on this column being returned by the procedure.
					items.Add(new AvailableItem
					{
						Department = departmentType,
						IsPackageItem = false,
						ItemPk = (int)reader["ItemPk"],
						Description = (string)mmType.GetNullableDbValue(reader["Description"]),
						Group = (string)mmType.GetNullableDbValue(reader["Group"]),
						GroupCode = (string)mmType.GetNullableDbValue(reader["GroupCode"]),
						Notes = (string)mmType.GetNullableDbValue(reader["Notes"]),
						Portions = (decimal?)mmType.GetNullableDbValue(reader["Portions"]) ?? 0,
						Price = (decimal?)mmType.GetNullableDbValue(reader["Price"]) ?? 0,
						PrintItem = (bool?)mmType.GetNullableDbValue(reader["PrintItem"]) ?? false,
						Quantity = 0,
						Units = (string)mmType.GetNullableDbValue(reader["Units"]),
						Alternate = (string)mmType.GetNullableDbValue(reader["Alternate"])
					});
				}
			}
			else
			{
				// Remote mode mirrors the Local mapping, including Group. An empty or missing
				// DataSet gives an empty list.
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetActiveItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", departmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", string.Empty),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID),
					_utility.CreateSqlParameter("@IncludeSubRecipes", includeSubRecipes)
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						items.Add(new AvailableItem
						{
							Department = departmentType,
							IsPackageItem = false,
							ItemPk = row.Field<int>("ItemPk"),
							Description = row.Field<string>("Description"),
							Group = row.Field<string>("Group"),
							GroupCode = row.Field<string>("GroupCode"),
							Notes = row.Field<string>("Notes"),
							Portions = row.Field<decimal?>("Portions") ?? 0,
							Price = row.Field<decimal?>("Price") ?? 0,
							PrintItem = row.Field<bool?>("PrintItem") ?? false,
							Quantity = 0,
							Units = row.Field<string>("Units"),
							Alternate = row.Field<string>("Alternate")
						});
					}
				}
			}

			return items;
		}

		/// <summary>
		/// Loads the items of one group. Package groups are handled first and always go through a
		/// DataSet, whatever the access mode. Non-package groups use the same two-path query as
		/// GetAllItemsByDepartment, filtered by the group's code.
		/// </summary>
		public static List<AvailableItem> GetAllItemsByDepartmentAndGroupCode(GroupItem groupItem, bool useSecondaryDescription = false)
		{
			List<AvailableItem> items = [];

			if (groupItem.IsPackage)
			{
				// Package items are requested by department only, so the group's own code plays no
				// part in this branch.
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetPackageItemsByDepartment",
				[
					_utility.CreateSqlParameter("@Department", groupItem.DepartmentType.ToString())
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						// The department string of groupItem is parsed once per row. When it
						// doesn't name an enum member, every row is skipped and the list comes
						// back empty.
						if (Enum.TryParse<Synergy.WebData.Business.DepartmentType>(groupItem.DepartmentType, out var department))
						{
							// Package rows are flagged IsPackageItem and get a null Alternate.
							// GetValueOrDefault turns a NULL Portions or Price into 0 and a NULL
							// PrintItem into false.
							items.Add(new AvailableItem
							{
								Department = department,
								IsPackageItem = true,
								ItemPk = row.Field<int>("ItemPk"),
								Description = row.Field<string>("Description"),
								GroupCode = row.Field<string>("GroupCode"),
								Notes = row.Field<string>("Notes"),
								Portions = row.Field<decimal?>("Portions").GetValueOrDefault(),
								Price = row.Field<decimal?>("Price").GetValueOrDefault(),
								PrintItem = row.Field<bool?>("PrintItem").GetValueOrDefault(),
								Quantity = 0,
								Units = row.Field<string>("Units"),
								Alternate = null
							});
						}
					}
				}
			}
			else if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local)
			{
				using SqlDataReader reader = _utility.GetDataReaderSP("dbo.usp_GetItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", groupItem.DepartmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", groupItem.GroupCode),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID)
				]);

				while (reader.Read())
				{
					// Parsing sits inside the loop, so an unparsable department still consumes the
					// reader and simply adds nothing.
					if (Enum.TryParse<Synergy.WebData.Business.DepartmentType>(groupItem.DepartmentType, out var department))
					{
						items.Add(new AvailableItem
						{
							Department = department,
							IsPackageItem = false,
							ItemPk = (int)reader["ItemPk"],
							Description = (string)mmType.GetNullableDbValue(reader["Description"]),
							GroupCode = (string)mmType.GetNullableDbValue(reader["GroupCode"]),
							Notes = (string)mmType.GetNullableDbValue(reader["Notes"]),
							Portions = (decimal?)mmType.GetNullableDbValue(reader["Portions"]) ?? 0,
							Price = (decimal?)mmType.GetNullableDbValue(reader["Price"]) ?? 0,
							PrintItem = (bool?)mmType.GetNullableDbValue(reader["PrintItem"]) ?? false,
							Quantity = 0,
							Units = (string)mmType.GetNullableDbValue(reader["Units"]),
							Alternate = (string)mmType.GetNullableDbValue(reader["Alternate"])
						});
					}
				}
			}
			else
			{
				// The remote path for non-package groups sends groupItem.GroupCode as is. Unlike
				// GetSubNodes, a null code is not replaced with an empty string here.
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", groupItem.DepartmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", groupItem.GroupCode),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID)
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						if (Enum.TryParse<Synergy.WebData.Business.DepartmentType>(groupItem.DepartmentType, out var department))
						{
							items.Add(new AvailableItem
							{
								Department = department,
								IsPackageItem = false,
								ItemPk = row.Field<int>("ItemPk"),
								Description = row.Field<string>("Description"),
								GroupCode = row.Field<string>("GroupCode"),
								Notes = row.Field<string>("Notes"),
								Portions = row.Field<decimal?>("Portions").GetValueOrDefault(),
								Price = row.Field<decimal?>("Price").GetValueOrDefault(),
								PrintItem = row.Field<bool?>("PrintItem").GetValueOrDefault(),
								Quantity = 0,
								Units = row.Field<string>("Units"),
								Alternate = row.Field<string>("Alternate")
							});
						}
					}
				}
			}

			return items;
		}

		public static List<AvailableItem> GetAllActiveItemsByDepartmentAndGroupCode(GroupItem groupItem, bool useSecondaryDescription = false, bool includeSubRecipes = true)
		{
			List<AvailableItem> items = [];

			if (groupItem.IsPackage)
			{
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetPackageItemsByDepartment",
				[
					_utility.CreateSqlParameter("@Department", groupItem.DepartmentType.ToString())
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						if (Enum.TryParse<Synergy.WebData.Business.DepartmentType>(groupItem.DepartmentType, out var department))
						{
							items.Add(new AvailableItem
							{
								Department = department,
								IsPackageItem = true,
								ItemPk = row.Field<int>("ItemPk"),
								Description = row.Field<string>("Description"),
								Group = row.Field<string>("GroupCode"),
								GroupCode = row.Field<string>("GroupCode"),
								Notes = row.Field<string>("Notes"),
								Portions = row.Field<decimal?>("Portions").GetValueOrDefault(),
								Price = row.Field<decimal?>("Price").GetValueOrDefault(),
								PrintItem = row.Field<bool?>("PrintItem").GetValueOrDefault(),
								Quantity = 0,
								Units = row.Field<string>("Units"),
								Alternate = null
							});
						}
					}
				}
			}
			else if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.Local)
			{
				using SqlDataReader reader = _utility.GetDataReaderSP("dbo.usp_GetActiveItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", groupItem.DepartmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", groupItem.GroupCode),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID),
					_utility.CreateSqlParameter("@IncludeSubRecipes", includeSubRecipes)
				]);

				while (reader.Read())
				{
					if (Enum.TryParse<Synergy.WebData.Business.DepartmentType>(groupItem.DepartmentType, out var department))
					{
						items.Add(new AvailableItem
						{
							Department = department,
							IsPackageItem = false,
							ItemPk = (int)reader["ItemPk"],
							Description = (string)mmType.GetNullableDbValue(reader["Description"]),
							Group = (string)mmType.GetNullableDbValue(reader["Group"]),
							GroupCode = (string)mmType.GetNullableDbValue(reader["GroupCode"]),
							Notes = (string)mmType.GetNullableDbValue(reader["Notes"]),
							Portions = (decimal?)mmType.GetNullableDbValue(reader["Portions"]) ?? 0,
							Price = (decimal?)mmType.GetNullableDbValue(reader["Price"]) ?? 0,
							PrintItem = (bool?)mmType.GetNullableDbValue(reader["PrintItem"]) ?? false,
							Quantity = 0,
							Units = (string)mmType.GetNullableDbValue(reader["Units"]),
							Alternate = (string)mmType.GetNullableDbValue(reader["Alternate"])
						});
					}
				}
			}
			else
			{
				// This remote branch maps the same fields as the reader branch apart from Group,
				// which is not read from the row here.
				DataSet dataSet = _utility.GetDataSetSP("dbo.usp_GetActiveItemsByDepartmentAndGroupCodeByCostCenter",
				[
					_utility.CreateSqlParameter("@Department", groupItem.DepartmentType.ToString()),
					_utility.CreateSqlParameter("@GroupCode", groupItem.GroupCode),
					_utility.CreateSqlParameter("@UseSecondaryDescription", useSecondaryDescription),
					_utility.CreateSqlParameter("@UserID", mmAppBase.UserMgr.UserID),
					_utility.CreateSqlParameter("@IncludeSubRecipes", includeSubRecipes)
				]);

				if ((dataSet != null) && (dataSet.Tables.Count > 0))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						if (Enum.TryParse<Synergy.WebData.Business.DepartmentType>(groupItem.DepartmentType, out var department))
						{
							items.Add(new AvailableItem
							{
								Department = department,
								IsPackageItem = false,
								ItemPk = row.Field<int>("ItemPk"),
								Description = row.Field<string>("Description"),
								GroupCode = row.Field<string>("GroupCode"),
								Notes = row.Field<string>("Notes"),
								Portions = row.Field<decimal?>("Portions").GetValueOrDefault(),
								Price = row.Field<decimal?>("Price").GetValueOrDefault(),
								PrintItem = row.Field<bool?>("PrintItem").GetValueOrDefault(),
								Quantity = 0,
								Units = row.Field<string>("Units"),
								Alternate = row.Field<string>("Alternate")
							});
						}
					}
				}
			}

			return items;
		}

		/// <summary>
		/// Dispatches to the cached per-department loader. The first call for a department queries
		/// the database; later calls reuse that list. Any department without a case, such as
		/// LastDepartment, returns null instead of an empty sequence.
		/// </summary>
		public static async Task<IEnumerable<AvailableItem>> GetAvailableItemsAsync(DepartmentType department, string groupCode, bool includeSubRecipes)
		{
			switch (department)
			{
				case DepartmentType.Beverage:
					return await GetBeverageItemsAsync(groupCode, includeSubRecipes);
				case DepartmentType.Equipment:
					return await GetEquipmentItemsAsync(groupCode, includeSubRecipes);
				case DepartmentType.Miscellaneous:
					return await GetMiscellaneousItemsAsync(groupCode, includeSubRecipes);
				case DepartmentType.Menu:
					return await GetRecipeItemsAsync(groupCode, includeSubRecipes);
				case DepartmentType.Staff:
					return await GetStaffItemsAsync(groupCode, includeSubRecipes);
				default:
					return null;
			}
		}

		/// <summary>
		/// Nulls each cache so that the next GetAvailableItemsAsync call for that department
		/// reloads from the database. Call it after items change, or when a different
		/// includeSubRecipes value is needed.
		/// </summary>
		public static void RefreshAvailableItems()
		{
			_beverageAvailableItems = null;
			_equipmentAvailableItems = null;
			_miscellaneousAvailableItems = null;
			_recipeAvailableItems = null;
			_staffAvailableItems = null;
		}
		#endregion

		#region Private Methods
		private static async Task<IEnumerable<AvailableItem>> GetBeverageItemsAsync(string groupCode, bool includeSubRecipes)
		{
			// ??= only queries while the cache is null. The includeSubRecipes value of the call
			// that fills the cache decides its content; later calls with another value get the
			// cached list until RefreshAvailableItems runs.
			_beverageAvailableItems ??= await GetAllActiveItemsByDepartmentAsync(DepartmentType.Beverage, false, includeSubRecipes);

			// A non-empty groupCode keeps items whose GroupCode begins with it, so "01" matches
			// "01" and "0105" but not "101". The filter is lazy and runs over the cached list when
			// enumerated.
			return groupCode.IsEmpty() ? _beverageAvailableItems : _beverageAvailableItems.Where(i => i.GroupCode.StartsWith(groupCode));
		}

		private static async Task<IEnumerable<AvailableItem>> GetEquipmentItemsAsync(string groupCode, bool includeSubRecipes)
		{
			// Same caching rule as beverages: filled once per refresh cycle with the first
			// caller's includeSubRecipes.
			_equipmentAvailableItems ??= await GetAllActiveItemsByDepartmentAsync(DepartmentType.Equipment, false, includeSubRecipes);

			return groupCode.IsEmpty() ? _equipmentAvailableItems : _equipmentAvailableItems.Where(i => i.GroupCode.StartsWith(groupCode));
		}

		private static async Task<IEnumerable<AvailableItem>> GetMiscellaneousItemsAsync(string groupCode, bool includeSubRecipes)
		{
			// Same caching rule: the list is filled once and reused until RefreshAvailableItems
			// clears it.
			_miscellaneousAvailableItems ??= await GetAllActiveItemsByDepartmentAsync(DepartmentType.Miscellaneous, false, includeSubRecipes);

			return groupCode.IsEmpty() ? _miscellaneousAvailableItems : _miscellaneousAvailableItems.Where(i => i.GroupCode.StartsWith(groupCode));
		}

		/// <summary>
		/// Recipes are the items of the Menu department, loaded and cached in the same way.
		/// </summary>
		private static async Task<IEnumerable<AvailableItem>> GetRecipeItemsAsync(string groupCode, bool includeSubRecipes)
		{
			_recipeAvailableItems ??= await GetAllActiveItemsByDepartmentAsync(DepartmentType.Menu, false, includeSubRecipes);

			// Prefix filtering matches the beverage rule: with groupCode "02", an item coded
			// "0203" is kept.
			return groupCode.IsEmpty() ? _recipeAvailableItems : _recipeAvailableItems.Where(i => i.GroupCode.StartsWith(groupCode));
		}

		private static async Task<IEnumerable<AvailableItem>> GetStaffItemsAsync(string groupCode, bool includeSubRecipes)
		{
			// Staff items are cached in the same way and cleared by RefreshAvailableItems.
			_staffAvailableItems ??= await GetAllActiveItemsByDepartmentAsync(DepartmentType.Staff, false, includeSubRecipes);

			return groupCode.IsEmpty() ? _staffAvailableItems : _staffAvailableItems.Where(i => i.GroupCode.StartsWith(groupCode));
		}
		#endregion

		#region Data Fields
		/// <summary>
		/// One Utility instance is shared by every query method and is created when the class is
		/// first used.
		/// </summary>
		private static readonly Synergy.WebData.Business.Utility _utility = new();

		/// <summary>
		/// Null means "not loaded yet". Each list holds every active item of one department and is
		/// filled by the matching Get…ItemsAsync method.
		/// </summary>
		private static List<AvailableItem> _beverageAvailableItems;
		private static List<AvailableItem> _equipmentAvailableItems;
		private static List<AvailableItem> _miscellaneousAvailableItems;
		private static List<AvailableItem> _recipeAvailableItems;
		private static List<AvailableItem> _staffAvailableItems;
		#endregion
	}
}
