namespace MiraLix.MM.Main.Security {
    using MiraLix.MM.Main.Business;
    using System.Data;
    using System.Data.Common;
    using System.Linq;

    /// <summary>
    /// Base for business objects that load or create saved window settings per window, user and
    /// optionally computer. Subclasses supply the lookup queries.
    /// </summary>
    public abstract class mmWindowSettingBase<EntityType> : mmBusinessObjectGeneric<EntityType>, ImmWindowSetting where EntityType : mmBusinessEntity, new() {

	/// <summary>
	/// Retrieves a Window Setting from the MM Database Windows Settings Entity for the specified windowfullname, user and computer
	/// </summary>
	public abstract EntityType GetWindowSetting(string windowFullName, object userPK, object computerFK);

	/// <summary>
	/// Retrieves a Window Setting from the MM Database Windows Settings Entity for the specified windowfullname and user
	/// </summary>
	public abstract EntityType GetWindowSetting(string windowFullName, object userPK);

	/// <summary>
	/// This accesses the current entity as an instance of ImmWindowSettingEntity
	/// </summary>
	public ImmWindowSettingEntity WindowSettingEntity {
	    // Returns null unless a current entity is actually loaded. Under Entity Framework, a
	    // detached entity counts as not loaded. Otherwise the entity must report HasValues.
	    get {
		ImmWindowSettingEntity entity = null;

		if (Entity != null) {
		    if (EntityFramework) {
			if (Entity.EntityState != System.Data.Entity.EntityState.Detached) {
			    // The as-cast yields null if the entity type does not implement
			    // ImmWindowSettingEntity.
			    entity = Entity as ImmWindowSettingEntity;
			}
		    } else {
			if (Entity.HasValues) {
			    entity = Entity as ImmWindowSettingEntity;
			}
		    }
		}
		return entity;
	    }
	}

	public virtual ImmWindowSettingEntity GetIWindowSettingEntity(string windowFullName, object userPK, object computerFK) {
	    // The result is null when no setting is found or the entity type does not implement
	    // ImmWindowSettingEntity.
	    return GetWindowSetting(windowFullName, userPK, computerFK) as ImmWindowSettingEntity;
	}

	public virtual ImmWindowSettingEntity GetIWindowSettingEntity(string windowFullName, object userPK) {
	    return GetWindowSetting(windowFullName, userPK) as ImmWindowSettingEntity;
	}

	public virtual ImmWindowSettingEntity NewIWindowSettingEntity() {
	    return this.NewEntity() as ImmWindowSettingEntity;
	}
    }
}
