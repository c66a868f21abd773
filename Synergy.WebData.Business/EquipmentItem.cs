/*
 * Loads, defaults and saves equipment items stored in the "Peitems" table, and reads item lists
 * for one equipment package through stored procedures. Entity reads and writes stay in step with
 * the base object's current DataRow, and rule checks are handed to EquipmentItemRules. The two
 * view queries load rows into the shared DataSet under a named table, copy each row into a plain
 * view object, then detach that table. In WCF mode the data access object comes from the
 * application factory, otherwise a local EquipmentItemDataAccess is used.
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
	/// Business object for one equipment item row, keyed by pei_pk and tied to its package through
	/// pequid.
	/// </summary>
	public class EquipmentItem : ABusinessObjectGeneric<EquipmentItemEntity>
	{
		private EquipmentItemEntity _entity;

		/// <summary>
		/// Creates the entity on first read and keeps the same instance afterwards.
		/// </summary>
		public override EquipmentItemEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				// Re-pointed at the current DataRow on every read, so after the base object moves
				// to another row the entity shows that row and not the old one.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				// Assigning an entity also replaces DataRow, and assigning null clears it, so the
				// getter and the row never disagree.
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}
		public virtual EquipmentItemRules Rules
		{
			get
			{
				return (EquipmentItemRules) BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}
		public virtual EquipmentItemDataAccess DataAccessObject
		{
			get
			{
				return (EquipmentItemDataAccess) GetDataAccessObject();
			}
		}
		/// <summary>
		/// TableName, PhysicalDbcObjectName and PrimaryKey are set before base.HookConstructor
		/// runs, so whatever that hook does already sees them.
		/// </summary>
		public EquipmentItem()
		{
			TableName = "Peitems";
			PhysicalDbcObjectName = "dbo.peitems";
			PrimaryKey = "pei_pk";
			base.HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "EquipmentItemDataAccess";
		}
		/// <summary>
		/// In WCF mode the factory builds the access object from the class name it is given; in any
		/// other mode the name is ignored and a local instance is returned.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new EquipmentItemDataAccess();
		}
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EquipmentItemRules((ImmBusinessRuleHost) this);
		}
		/// <summary>
		/// A new item starts active with zero numbers, empty text, no scaling, sub-package flag "N"
		/// and the current time from Utility.Now as its creation time.
		/// </summary>
		protected override void HookSetDefaultValues(EquipmentItemEntity entity)
		{
			entity.adv_deliv = 0;
			entity.cont_notes = "";
			entity.equdesc = "";
			entity.HasAutoOption = false;
			entity.IsActive = true;
			entity.master_id = 0;
			entity.pei_crat = 0;
			entity.pei_create = Utility.Now;
			entity.pei_cuser = "";
			entity.pei_lcos = 0;
			entity.pei_qy = 0;
			entity.pei_scale = false;
			entity.pei_setup = 0;
			entity.pei_subpkg = "N";
			entity.pei_takedo = 0;
			entity.pei_turnar = 0;
			entity.pei_ucos = 0;
			entity.pei_unit = "";
			entity.peicode = "";
			entity.peq_tsel = 0;
			entity.pequid = 0;
			entity.sequence = 0;
		}
		protected override void HookConstructor()
		{
		}
		public EquipmentItemEntity GetByPk(int equipmentItemPk)
		{
			return base.GetEntity("dbo.usp_peitemsSelectByPK"
				, CreateParameter("@pei_pk", equipmentItemPk)
			);
		}
		public mmBindingList<EquipmentItemEntity> GetByPackage(int equipmentPackagePk)
		{
			return GetEntityList("dbo.usp_peitemsSelectByPackage",
				CreateParameter("@PackagePk", equipmentPackagePk)
			);
		}
		/// <summary>
		/// Copies each "OrderViewData" row into an EquipmentItemOrderView, and returns an empty
		/// list when the table never arrives.
		/// </summary>
		public List<EquipmentItemOrderView> GetEquipmentItemOrderDataViewByPackage(int equipmentPackagePk)
		{
			FillDataSet(DataSet, "dbo.usp_peitemsSelectItemOrderViewsByPackage", "OrderViewData", CommandType.StoredProcedure,
				CreateParameter("@PackagePk", equipmentPackagePk)
			);
			List<EquipmentItemOrderView> itemOrderViewsList = new List<EquipmentItemOrderView>();
			if (DataSet != null && DataSet.Tables.Contains("OrderViewData"))
			{
				DataTable itemOrderViewsData = DataSet.Tables["OrderViewData"];
				foreach (DataRow row in itemOrderViewsData.Rows)
				{
					itemOrderViewsList.Add(PopulateEquipmentItemOrderView(row));
				}
				// Detaching the table means the next call fills a fresh "OrderViewData" and does
				// not see old rows; if that leaves the DataSet empty, the DataSet itself is
				// dropped.
				if (DataSet.Tables.CanRemove(itemOrderViewsData))
				{
					DataSet.Tables.Remove(itemOrderViewsData);
				}
				if (DataSet.Tables.Count == 0)
				{
					DataSet = null;
				}
			}
			return itemOrderViewsList;
		}
		public EquipmentItemEntity GetByEquipmentPackageAndMasterId(int equipmentPackagePk, int masterId)
		{
			// Loads the whole package and returns the first active item with the given master id,
			// or null when none matches, including when only inactive matches exist.
			return GetByPackage(equipmentPackagePk).FirstOrDefault(i => i.master_id == masterId
			                                                            && i.IsActive);
		}
		public void DeleteByPackage(int equipmentPackagePk)
		{
			ExecNonQuery("dbo.usp_peitemsDeleteByPackage",
				CreateParameter("@PackagePk", equipmentPackagePk)
			);
		}
		/// <summary>
		/// The next sequence is the current highest plus 10: a highest of 30 gives 40, and when the
		/// scalar turns into null, for a package with no items, it gives 0 + 10 = 10.
		/// </summary>
		public decimal GetNextSequence(int equipmentPackagePk)
		{
			return ((decimal?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_peitemsGetMaxSequence",
				CreateParameter("@PackagePk", equipmentPackagePk)))).GetValueOrDefault()
				+ 10;
		}
		public bool GetScale(int package, int equipmentPk)
		{
			// Returns false both when the matching row has a false pei_scale and when the value
			// comes back null.
			return ((bool?)mmType.GetNullableDbValue(ExecScalar("SELECT pei_scale FROM peitems WHERE pequid = @Package AND master_id = @ComponentPk",
				CreateParameter("@Package", package),
				CreateParameter("@ComponentPk", equipmentPk)
				))).GetValueOrDefault();
		}
		protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			// Reloads items only when the parent that was fetched is an EquipmentPackage with a
			// key; the key must be a boxed int or the cast throws. The returned list is not kept
			// here.
			if (bizObj is EquipmentPackage && e.PrimaryKeyValue != null)
			{
				GetByPackage((int)e.PrimaryKeyValue);
			}
		}
		public List<EquipmentItemDisplayView> GetDisplayViewsByPackage(int packagePk)
		{
			FillDataSet(DataSet, "dbo.usp_peitemsSelectDisplayViewsByPackage", "DisplayViews", CommandType.StoredProcedure,
				CreateParameter("@PackagePk", packagePk)
			);
			var displayViewsList = new List<EquipmentItemDisplayView>();
			if (DataSet != null && DataSet.Tables.Contains("DisplayViews"))
			{
				var displayViewsData = DataSet.Tables["DisplayViews"];

				// Reads the rows before RemoveDataTable gets the table, so the view list still
				// holds every row's values afterwards.
				displayViewsList.AddRange(
					displayViewsData.Rows.Cast<DataRow>().Select(row => PopulateEquipmentItemDisplayView(row)));

				RemoveDataTable(displayViewsData);
			}
			return displayViewsList;
		}
		/// <summary>
		/// pequid and pei_pk are read as non-nullable ints, so a DBNull there throws. The other
		/// numbers and flags fall back to 0 or false, and print_prop stays nullable.
		/// </summary>
		private static EquipmentItemOrderView PopulateEquipmentItemOrderView(DataRow row)
		{
			var itemView = new EquipmentItemOrderView
			{
				cont_notes = row.Field<string>("cont_notes").TrimOrDefault(),
				equdesc = row.Field<string>("equdesc").TrimOrDefault(),
				master_id = row.Field<int?>("master_id") ?? 0,
				pequid = row.Field<int>("pequid"),
				pei_pk = row.Field<int>("pei_pk"),
				pei_qy = row.Field<decimal?>("pei_qy") ?? 0,
				pei_scale = row.Field<bool?>("pei_scale") ?? false,
				pei_unit = row.Field<string>("pei_unit").TrimOrDefault(),
				peq_tsel = row.Field<decimal?>("peq_tsel") ?? 0,
				print_prop = row.Field<bool?>("print_prop"),
			};
			return itemView;
		}
		private static EquipmentItemDisplayView PopulateEquipmentItemDisplayView(DataRow row)
		{
			var itemView = new EquipmentItemDisplayView
			{
				ComponentPk = row.Field<int?>("ComponentPk") ?? 0,
				ContractNote = row.Field<string>("ContractNote"),
				Created = row.Field<DateTime?>("Created"),
				CreatedBy = row.Field<string>("CreatedBy"),
				DisplayColor = row.Field<string>("DisplayColor"),
				Description = row.Field<string>("Description"),
				Edited = row.Field<DateTime?>("Edited"),
				EditedBy = row.Field<string>("EditedBy"),
				IsActive = row.Field<bool>("IsActive"),
				ItemPk = row.Field<int>("ItemPk"),
				PackagePk = row.Field<int>("PackagePk"),
				Quantity = row.Field<decimal?>("Quantity") ?? 0,
				Scale = row.Field<bool?>("Scale") ?? false,
				Sequence = row.Field<decimal?>("Sequence") ?? 0,
				SubPackage = row.Field<string>("SubPackage"),
				TotalCost = row.Field<decimal?>("TotalCost") ?? 0,
				TotalPrice = row.Field<decimal?>("TotalPrice") ?? 0,
				UnitCost = row.Field<decimal?>("UnitCost") ?? 0,
				UnitPrice = row.Field<decimal?>("UnitPrice") ?? 0,
			};
			return itemView;
		}
	}
}
