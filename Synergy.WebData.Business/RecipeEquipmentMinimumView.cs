/*
 * Four auto-properties with no change notification, unlike the guarded setters of
 * RecipeEquipmentView.
 */
namespace Synergy.WebData.Business {
  using Newtonsoft.Json;

  public class RecipeEquipmentMinimumView : SynergyViewBase {
    public string PackageGroup { get; set; }
    public int EquipmentPk { get; set; }
    public int Quantity { get; set; }
    public bool UseMenuServes { get; set; }
  }
}
