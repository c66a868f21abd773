/*
 * Holds the three MenuEquip values the equipment-need calculations use: package group, equipment
 * id, quantity.
 */
using Newtonsoft.Json;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class MenuEquipmentMinimumView : SynergyViewBase
	{
		public string PackageGroup { get; set; }
		public int EquipmentPk { get; set; }
		public int Quantity { get; set; }
	}
}
