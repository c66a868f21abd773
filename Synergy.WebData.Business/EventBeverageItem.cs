/*
 * Reads and writes event beverage item rows in the spbitems table through stored procedures and
 * inline SQL. The constructor fixes the table, physical name and key. The factory overrides pick a
 * WCF-created or local data access object and create the matching rule object. The
 * insert-or-update overloads map order items onto one insert procedure and derive the package code
 * and sub-package flag from a package item key. Helper queries compute the next package number and
 * sequence from column maxima, test whether an event has items, and turn a procedure result into
 * item views before removing that table from the shared DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data;

using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	[Guid("872C03B7-67C4-4BFA-8F3E-1FFB0710B608")]
	public class EventBeverageItem : ABusinessObjectGeneric<EventBeverageItemEntity>
	{
		#region constructor

		/// <summary>
		/// Constructor for EventBeverageItem
		/// </summary>
		public EventBeverageItem() :
			base()
		{
			// Table, physical name and key are set before HookConstructor, so the hook can see
			// them; the hook itself is empty in this class.
			this.TableName = "Spbitems";
			this.PhysicalDbcObjectName = "dbo.spbitems";
			this.PrimaryKey = "sbi_pk";
			HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "EventBeverageItemDataAccess";
		}

		#endregion
		#region "Properties"


		/// <summary>
		/// Typed entity cached by the Entity getter and created on first read.
		/// </summary>
		private EventBeverageItemEntity _entity;

		/// <summary>
		/// typed wrapper method
		/// Typed version of base.Entity
		/// </summary>
		public override EventBeverageItemEntity Entity
		{
			get
			{
				// Every read rebinds the cached entity to the current DataRow, so it follows
				// whichever row the object is positioned on, not the row it was first created for.
				if (_entity == null)
					_entity = CreateEntityObject();
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				// Setting the entity also replaces DataRow with the entity's row; assigning null
				// clears DataRow.
				_entity = value;
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		/// <summary>
		/// typed accessor for the business rule object
		/// </summary>
		public virtual EventBeverageItemRules Rules
		{
			get
			{return (EventBeverageItemRules) BusinessRuleObj;}
			set
			{BusinessRuleObj = value;}
		}

		/// <summary>
		///  typed accessor for the data access object
		/// </summary>
		public virtual EventBeverageItemDataAccess DataAccessObject
		{
			get
			{return (EventBeverageItemDataAccess)GetDataAccessObject();}
		}

		#endregion

		#region object factory methods

		/// <summary>
		/// Creates a business logic specific data access method for this object
		/// </summary>
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the given class name; in any other
			// mode a local EventBeverageItemDataAccess is created and the name is not used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return (mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName));
			return new EventBeverageItemDataAccess();
		}
		/// <summary>
		/// Creates a business rule object for this object
		/// </summary>
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new EventBeverageItemRules(this);
		}
		 /// <summary>
		 /// Hook that allows for assigning default values to the entities.
		 /// Allows for sharing consistent defaults across UI representations.
		 /// </summary>
		protected override void HookSetDefaultValues(EventBeverageItemEntity entity)
		{
			// Defaults are empty strings, zero numbers and false flags, except taxable, which
			// starts true, and spb_create, which is stamped with Utility.Now.
			entity.adv_deliv = 0.0m;
			entity.all_rcvd = false;
			entity.bevdesc = "";
			entity.consum_amt = 0.0m;
			entity.consumed = 0.0m;
			entity.cont_notes = "";
			entity.CostCenter = "";
			entity.descriptn = "";
			entity.invoice_no = 0;
			entity.invoiced = false;
			entity.location = "";
			entity.master_id = 0;
			entity.ordered = false;
			entity.page_break = "";
			entity.pbe_tsel = 0.0m;
			entity.pbevid = 0;
			entity.pbi_consum = false;
			entity.pbi_crat = 0.0m;
			entity.pbi_lcos = 0.0m;
			entity.pbi_qy = 0.0m;
			entity.pbi_scale = false;
			entity.pbi_subpkg = "";
			entity.pbi_ucos = 0.0m;
			entity.pbi_unit = "";
			entity.pbicode = "";
			entity.pkg_num = 0;
			entity.price_chng = false;
			entity.print_prop = false;
			entity.prod_notes = "";
			entity.Qty_orderd = 0.0m;
			entity.qtyupdated = 0.0m;
			entity.returns = 0.0m;
			entity.sbi_spbfk = 0;
			entity.sel_price = 0.0m;
			entity.sellprice = 0.0m;
			entity.sequence = 0.0m;
			entity.spb_BevLoc = "";
			entity.spb_create = Utility.Now;
			entity.spb_cuser = string.Empty;
			entity.spent = 0.0m;
			entity.taxable = true;
			entity.taxrate = 0.0m;
			entity.taxrate2 = 0.0m;
			entity.unitid = 0.0m;
			entity.ven_code = 0.0m;
			
		}
		protected override void HookConstructor()
		{
		}
		#endregion
		#region "Base manipulation"

		public EventBeverageItemEntity GetByPk(int beverageItemPk)
		{
			return base.GetEntity("dbo.usp_spbitemsSelectByPK", 
				CreateParameter("@sbi_pk",beverageItemPk));
		}

		public mmBindingList<EventBeverageItemEntity> GetByEvent(int eventId)
		{
			return base.GetEntityList("dbo.usp_spbitemsSelectByEvent",
				CreateParameter("@EventId", eventId));
		}

		[Obsolete("Use UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)")]
		public void UpdateOrInsertNewRecord(int beveragePk, int eventId, decimal quantity, string userId, string contractNotes, string productionNotes, string location, decimal sequence = 0, BeveragePropertyBag propertyBag = null, int? spItemsPk = 0, decimal price = 0, int packageItemPk = 0, bool packageItemIsExploded = false, int packageNumber = 0, string notes = "")
		{
			// Derives pbicode and pbi_subpkg from packageItemPk. With 42 and not exploded, pbicode
			// is "42" and pbi_subpkg is "Y"; if exploded, pbi_subpkg is "N"; with 0, pbicode is
			// empty and pbi_subpkg is "N". A null spItemsPk is sent as 0, and a missing property
			// bag sends pbi_scale false. No @price_chng is passed.
			this.ExecSproc("dbo.usp_spbitemsInsertRecord",
				CreateParameter("@BeveragePk", beveragePk),
				CreateParameter("@Quantity", quantity),
				CreateParameter("@EventId", eventId),
				CreateParameter("@UserId", userId),
				CreateParameter("@ContractNotes", contractNotes),
				CreateParameter("@ProductionNotes", productionNotes),
				CreateParameter("@Sequence", sequence),
				CreateParameter("@Location", location),
				CreateParameter("@SpItemsPk", spItemsPk ?? 0),
				CreateParameter("@PackageNumber", packageNumber),
				CreateParameter("@UnitPrice", price),
				CreateParameter("@pbicode", packageItemPk == 0 ? string.Empty : packageItemPk.ToString()),
				CreateParameter("@pbi_subpkg", packageItemPk > 0 ? packageItemIsExploded ? "N" : "Y" : "N"),
				CreateParameter("@pbi_scale", propertyBag != null && propertyBag.Scale),
				CreateParameter("@descriptn", notes)
				);
		}

		public void UpdateOrInsertNewRecord(int eventId, PosOrderItem orderItem)
		{
			// Sends fixed values for everything a PosOrderItem does not carry: empty contract
			// notes, location and pbicode, package 0, pbi_subpkg "N", and scale and price change
			// false. The user id comes from the user manager, not the caller.
			this.ExecSproc("dbo.usp_spbitemsInsertRecord",
				CreateParameter("@BeveragePk", orderItem.ItemPk),
				CreateParameter("@Quantity", orderItem.Quantity),
				CreateParameter("@EventId", eventId),
				CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
				CreateParameter("@ContractNotes", string.Empty),
				CreateParameter("@ProductionNotes", orderItem.Note),
				CreateParameter("@Sequence", orderItem.Sequence),
				CreateParameter("@Location", string.Empty),
				CreateParameter("@SpItemsPk", orderItem.SpItemsPk),
				CreateParameter("@PackageNumber", 0),
				CreateParameter("@UnitPrice", orderItem.Price),
				CreateParameter("@pbicode", string.Empty),
				CreateParameter("@pbi_subpkg", "N"),
				CreateParameter("@pbi_scale", false),
				CreateParameter("@price_chng", false),
				CreateParameter("@descriptn", string.Empty)
			);
		}

		public void UpdateOrInsertNewRecord(int eventId, IOrderItem orderItem)
		{
			// Null when the bag is missing or is not a BeveragePropertyBag, in which case
			// pbi_scale is sent as false.
			var propertyBag = orderItem.PropertyBag as BeveragePropertyBag;

			var packageItemPk = orderItem.PackageItemPk ?? null;

			// Uses the same package mapping as the obsolete overload, treating a null package item
			// key as 0 and a null exploded flag as false. For example, key 7 with no flag gives
			// pbicode "7" and pbi_subpkg "Y". This overload also sends @PackageQuantity and
			// @PrintItem.
			this.ExecSproc("dbo.usp_spbitemsInsertRecord",
				CreateParameter("@BeveragePk", orderItem.ItemPk),
				CreateParameter("@Quantity", orderItem.Quantity),
				CreateParameter("@EventId", eventId),
				CreateParameter("@UserId", mmAppBase.UserMgr.GetUserLanId()),
				CreateParameter("@ContractNotes", orderItem.ContractNotes),
				CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
				CreateParameter("@Sequence", orderItem.Sequence),
				CreateParameter("@Location", orderItem.Location),
				CreateParameter("@SpItemsPk", orderItem.SpItemsPk ?? 0),
				CreateParameter("@PackageNumber", orderItem.PackageNumber),
				CreateParameter("@PackageQuantity", orderItem.PackageQuantity),
				CreateParameter("@UnitPrice", orderItem.Price),
				CreateParameter("@pbicode", (packageItemPk ?? 0) == 0 ? string.Empty : ((packageItemPk ?? 0)).ToString()),
				CreateParameter("@pbi_subpkg", (packageItemPk ?? 0) > 0 ? (orderItem.PackageItemIsExploded ?? false) ? "N" : "Y" : "N"),
				CreateParameter("@pbi_scale", propertyBag?.Scale ?? false),
				CreateParameter("@price_chng", orderItem.PriceChange),
				CreateParameter("@PrintItem", orderItem.PrintItem),
				CreateParameter("@descriptn", orderItem.Notes)
			);
		}

		public void UpdateRecordQuantity(int eventBeverageItemPk, decimal quantity, string userId, string contractNotes, string productionNotes, decimal sequence, string location, string notes = "")
		{
			this.ExecSproc("dbo.usp_spbitemsUpdateQuantity",
				CreateParameter("@SPBItemsPK", eventBeverageItemPk),
				CreateParameter("@Quantity", quantity),
				CreateParameter("UserId", userId),
				CreateParameter("@ContractNotes", contractNotes),
				CreateParameter("@ProductionNotes", productionNotes),
				CreateParameter("@Sequence", sequence),
				CreateParameter("@Location", location),
				CreateParameter("@descriptn", notes)
				);
		}

		public void UpdateRecordQuantity(OrderItem orderItem)
		{
			// Identifies the row by the order item's SpItemsPk and takes the user id from the user
			// manager.
			this.ExecSproc("dbo.usp_spbitemsUpdateQuantity",
				CreateParameter("@SPBItemsPK", orderItem.SpItemsPk),
				CreateParameter("@Quantity", orderItem.Quantity),
				CreateParameter("UserId", mmAppBase.UserMgr.GetUserLanId()),
				CreateParameter("@ContractNotes", orderItem.ContractNotes),
				CreateParameter("@ProductionNotes", orderItem.ProductionNotes),
				CreateParameter("@Sequence", orderItem.Sequence),
				CreateParameter("@Location", orderItem.Location),
				CreateParameter("@descriptn", orderItem.Notes)
				);
		}

		public int GetNextPackageNumber(int eventId)
		{
			// The next number is one past the largest pkg_num for the event: a max of 3 gives 4,
			// and with no rows MAX is NULL, counted as 0, giving 1.
			var sql = "SELECT MAX(pkg_num) FROM spbitems WHERE pbevid = @EventId";

			return ((int?)mmType.GetNullableDbValue(this.ExecScalar(sql, CreateParameter("@EventId", eventId))) ?? 0) + 1;
		}

		public decimal GetNextSequence(int spbevPk)
		{
			// Sequence is scoped by sbi_spbfk rather than pbevid and steps by 10: a max of 30
			// gives 40, and no rows gives 10. Rows negated by MakeSequenceNegativeForItem still
			// count, so if every sequence is negative, say a max of -20, the result is -10.
			return ((decimal?)mmType.GetNullableDbValue(this.ExecScalar("SELECT MAX(sequence) FROM spbitems WHERE sbi_spbfk = @SpbevPk",
				CreateParameter("@SpbevPk", spbevPk))) ?? 0) + 10;
		}

		public bool RecordsExistForEvent(int eventId)
		{
			// EXISTS stops at the first match; the CASE yields 1 or 0, and only 1 gives true.
			return (int?)mmType.GetNonNullableDbValue(this.ExecScalar("SELECT CASE WHEN EXISTS (SELECT 'x' FROM spbitems WHERE pbevid = @EventId) THEN 1 ELSE 0 END",
				CreateParameter("@EventId", eventId)), "System.int") == 1;
		}
		
		public List<EventItemView> GetEventItemViewsByEvent(int eventId)
		{
			base.FillDataSet(DataSet, "dbo.usp_spbitemsGetEventItemViewsByEvent", "EventItemView", CommandType.StoredProcedure, 
				CreateParameter("@EventId", eventId));
			var views = new List<EventItemView>();
			// If the procedure yields no EventItemView table, the list comes back empty and the
			// DataSet is left as it is.
			if (DataSet.Tables.Contains("EventItemView"))
			{
				var table = DataSet.Tables["EventItemView"];
				// Rows are copied into views before the table is removed, since removal would
				// leave nothing to read.
				views.AddRange(table.Rows.Cast<DataRow>().Select(row => EventItemView.PopulateEventItemView(row)));
				// The table is dropped after reading so the next fill starts without it, and a
				// DataSet left with no tables is set to null.
				if (DataSet.Tables.CanRemove(table))
				{
					DataSet.Tables.Remove(table);
				}
				if (DataSet.Tables.Count == 0)
				{
					DataSet = null;
				}
			}
			return views;
		}

		public bool HasItemsForEvent(int eventId)
		{
			// Same EXISTS test as RecordsExistForEvent, but the result is a BIT read as bool, with
			// null treated as false.
			const string sql = "SELECT CASE WHEN EXISTS (SELECT 'x' FROM spbitems where pbevid = @EventId) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END";
			return (bool?)mmType.GetNullableDbValue(this.ExecScalar(sql, CreateParameter("@EventId", eventId))) ?? false;
		}

		public void MakeSequenceNegativeForItem(int eventBeverageItemPk)
		{
			// Flips the sign of the item's sequence, so 20 becomes -20 and a second call restores
			// 20. Runs as plain text against this object's DatabaseKey.
			this.ExecNonQuery(
				"UPDATE spbitems SET sequence = -sequence WHERE sbi_Pk = @EventBeverageItemPk",
				CommandType.Text, 
				this.DatabaseKey, 
				this.CreateParameter("@EventBeverageItemPk", eventBeverageItemPk));
		}
		#endregion

	}
}
