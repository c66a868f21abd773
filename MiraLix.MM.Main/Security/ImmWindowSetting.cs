/*
 * Declares lookup of a window-setting entity by window full name and user key, optionally with a
 * computer key, plus creating one and saving an entity.
 */
namespace MiraLix.MM.Main.Security
{
    public interface ImmWindowSetting
    {
        ImmWindowSettingEntity WindowSettingEntity {get;}
        ImmWindowSettingEntity GetIWindowSettingEntity(string windowFullName, object userPK, object computerFK);
        ImmWindowSettingEntity GetIWindowSettingEntity(string windowFullName, object userPK);
        ImmWindowSettingEntity NewIWindowSettingEntity();

        Business.mmSaveDataResult SaveEntity(Business.mmBusinessEntity entity);
    }
}
