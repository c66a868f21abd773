/*
 * Turns single DataRow results into flat view objects for equipment inventory, checklist display
 * and the event information header, reading each column by name with DataRowExtensions.Field. Each
 * method builds one view from one row and touches no shared state, so callers loop over a table
 * and call them once per row. Columns read as non-nullable value types, such as eveid, eck_pk or
 * RequireInventory, throw InvalidCastException when the row holds DBNull, so the queries feeding
 * these mappers must fill them.
 */
using System.Data;
using System;

namespace Synergy.WebData.Business {
	public partial class Event : ABusinessObjectGeneric<EventEntity> {
		private static EventEquipmentInventoryView PopulateEventEquipmentInventoryView(DataRow row) {
			// Quantity goes through Convert.ToInt32 on a boxed decimal?, so a null QtyToCount
			// gives 0 and fractions round to the nearest integer with ties to even: 2.5 becomes 2
			// and 3.5 becomes 4.
			return new EventEquipmentInventoryView() {
				CostCenter = row.Field<string>("costcenter"),
				CustomerName = row.Field<string>("cus_name"),
				Description = row.Field<string>("ItemDesc"),
				EquipmentDeliveryDate = row.Field<DateTime?>("del_date"),
				EquipmentId = row.Field<int?>("master_id"),
				EventDate = row.Field<DateTime?>("eve_date"),
				EventId = row.Field<int>("eveid"),
				EventLocation = row.Field<string>("location"),
				EventStatus = row.Field<string>("eve_stat"),
				PickupDate = row.Field<DateTime?>("pickdate"),
				RequireInventory = row.Field<bool>("RequireInventory"),
				Quantity = Convert.ToInt32(row.Field<decimal?>("QtyToCount")),
				WarehouseLocation = row.Field<string>("spe_equloc")
			};
		}

		private static EventChecklistDisplayView PopulateEventChecklistDisplayView(DataRow row) {
			// chkbox falls back to false when the column is null, while chk_qty and prnt_ordr stay
			// nullable.
			return new EventChecklistDisplayView() {
				chkbox = row.Field<bool?>("chkbox").GetValueOrDefault(),
				chklstnote = row.Field<string>("chklstnote"),
				chklsttime = row.Field<DateTime?>("chklsttime"),
				chk_eveid = row.Field<int>("chk_eveid"),
				chk_grp = row.Field<string>("chk_grp"),
				chk_qty = row.Field<decimal?>("chk_qty"),
				chk_vendor = row.Field<string>("chk_vendor"),
				chk_venphn = row.Field<string>("chk_venphn"),
				descriptn = row.Field<string>("descriptn"),
				eck_create = row.Field<DateTime>("eck_create"),
				eck_cuser = row.Field<string>("eck_cuser"),
				eck_edit = row.Field<DateTime?>("eck_edit"),
				eck_euser = row.Field<string>("eck_euser"),
				eck_pk = row.Field<int>("eck_pk"),
				prnt_ordr = row.Field<decimal?>("prnt_ordr")
			};
		}

		private EventInformationHeaderView PopulateEventInformationHeader(DataRow row) {
			// Budget, cost of goods, guest count and staff totals fall back to 0 when null, so the
			// header cannot tell a missing amount from a real zero; start and end times stay raw
			// strings.
			return new EventInformationHeaderView() {
				Address1 = row.Field<string>("adres1"),
				Address2 = row.Field<string>("adres2"),
				BudgetAmount = row.Field<decimal?>("bud_amt").GetValueOrDefault(),
				City = row.Field<string>("cus_city"),
				CostOfGoods = row.Field<decimal?>("cost_goods").GetValueOrDefault(),
				CustomerName = row.Field<string>("cus_name"),
				EventDate = row.Field<DateTime?>("eve_date"),
				EventId = row.Field<int>("eveid"),
				EventLocation = row.Field<string>("location"),
				EventName = row.Field<string>("eve_text"),
				EventType = row.Field<string>("evt_text"),
				InChargePhone = row.Field<string>("inch_phone"),
				NumberGuests = row.Field<decimal?>("numguests").GetValueOrDefault(),
				OfficePhone = row.Field<string>("cus_ophn"),
				PostalCode = row.Field<string>("cus_zip"),
				Room = row.Field<string>("loc_room"),
				RoomDescription = row.Field<string>("room_descr"),
				SalesPerson = row.Field<string>("cussper"),
				StaffCost = row.Field<decimal?>("pst_tcos").GetValueOrDefault(),
				StaffRevenue = row.Field<decimal?>("pst_tsel").GetValueOrDefault(),
				State = row.Field<string>("cus_st"),
				TimeEnd = row.Field<string>("timeend"),
				TimeStart = row.Field<string>("timestart")
			};
		}

	}
}
