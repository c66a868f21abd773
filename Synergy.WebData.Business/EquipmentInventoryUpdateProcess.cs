/*
 * Sets an equipment item's inventory count for one cost center and location, stamps the editing
 * user and time, and saves the row. It then has Equipment recompute inventory levels and, if a
 * reason is given, writes an adjustment record. Process returns null on success and an error
 * message otherwise; exceptions are caught and returned as text rather than thrown.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class EquipmentInventoryUpdateProcess : mmBusinessProcess
	{
		private readonly Equipment _equipment;
		private readonly EquipmentCostCenter _equipmentCostCenter;
		private readonly Adjustment _adjustment;

		public EquipmentInventoryUpdateProcess()
		{
			_equipment = new Equipment();
			_equipmentCostCenter = new EquipmentCostCenter();
			_adjustment = new Adjustment();
		}

		public EquipmentInventoryUpdateProcess(Equipment equipment, EquipmentCostCenter equipmentCostCenter, Adjustment adjustment)
		{
			_equipment = equipment;
			_equipmentCostCenter = equipmentCostCenter;
			_adjustment = adjustment;
		}

		public string Process(int equipmentPk, string costCenter, string location, decimal inventory, string adjustmentReason, string adjuster = null)
		{
			try
			{
				// With no adjuster given, the current user's LAN id is recorded.
				if (adjuster == null) adjuster = mmAppBase.UserMgr.GetUserLanId();
				var ecsEntity = _equipmentCostCenter.GetByEquipmentCostCenterLocation(equipmentPk, costCenter, location);
				// A missing or empty cost-center row is turned into an exception, which the catch
				// below reports as a message.
				if (ecsEntity == null || !ecsEntity.HasValues)
					throw new ApplicationException(string.Format("Unable to find Equipment with PK = {0}", equipmentPk));
				// The decimal inventory is rounded to an integer by Convert.ToInt32.
				ecsEntity.equ_inve = Convert.ToInt32(inventory);
				ecsEntity.equ_euser = adjuster;
				ecsEntity.equ_edit = Utility.Now;
				// A failed save returns here, before equipment totals are recomputed or any
				// adjustment is written, so those steps only follow a saved row.
				if (_equipmentCostCenter.SaveEntity(ecsEntity) != mmSaveDataResult.RulesPassed)
				{
					return "Unable to save Equipment Cost Center: " + _equipmentCostCenter.SaveErrorMessage;
				}
				// Post the change to equipment
				_equipment.UpdateInventoryLevelsForUser(equipmentPk, adjuster);
				// Make the inventory adjustment record
				if (adjustmentReason.IsNotEmpty())
					_adjustment.InsertInventoryAdjustmentRecord(
						ecsEntity.ecs_pk, "Equipment", inventory, adjustmentReason, adjuster, 0, false);
				// Null signals success; callers treat any non-null string as an error description.
				return null;
			}
			catch (Exception ex)
			{
				return string.Format("Exception while updating inventory: {0}", ex);
			}
		}
	}
}
