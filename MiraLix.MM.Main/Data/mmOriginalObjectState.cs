using System.Data.Entity;
using System.Data.Entity.Core;

namespace MiraLix.MM.Main.Data
{
    /// <summary>
    /// The state and key an Entity Framework entity had when a transaction began, so a rollback
    /// can put the entity back. UpdatedEntityKey holds the key an insert gave it.
    /// </summary>
    public class mmOriginalObjectState
    {
        public EntityState State { get; set; }
        public EntityKey EntityKey { get; set; }
        public EntityKey UpdatedEntityKey { get; set; }

        public mmOriginalObjectState()
        {
        }

        public mmOriginalObjectState(EntityState state, EntityKey entityKey, EntityKey updatedEntityKey)
        {
            State = state;
            EntityKey = entityKey;
            UpdatedEntityKey = updatedEntityKey;
        }
    }
}
