using System.ComponentModel;
using System.Linq;

namespace MiraLix.MM.Main.Business
{
	/// <summary>
	/// Relays state changes from its business object to its own StateChange subscribers and keeps
	/// the latest state in State.
	/// </summary>
	public class mmBusinessProxyBase
	{
    public mmBaseBusinessObject BusinessObject = null;
    protected mmBusinessState State;
    protected object ProxyContext = null;

    public mmBusinessProxyBase()
    {
    }

    public event mmBusinessStateChangeDelegate StateChange;

    protected virtual void OnStateChange(mmBaseBusinessObject bizObj, mmBusinessState bizState, object primaryKeyValue, object[] primaryKeyValues)
    {
      // State is set before listeners run, so a handler reading it sees the new value. It is set
      // even when there are no subscribers.
      State = bizState;
      if (StateChange != null)
      {
        // No table name or entity is sent here, only key values.
        StateChange(bizObj, new mmBusinessStateChangeEventArgs(bizState, null, primaryKeyValue, primaryKeyValues));
      }
    }

    protected virtual void OnStateChange(mmBaseBusinessObject bizObj, mmBusinessState bizState, string tableName, object primaryKeyValue, object[] primaryKeyValues)
    {
      State = bizState;
      if (StateChange != null)
      {
        StateChange(bizObj, new mmBusinessStateChangeEventArgs(bizState, tableName, primaryKeyValue, primaryKeyValues));
      }
    }

    protected virtual void OnStateChange(mmBaseBusinessObject bizObj, mmBusinessState bizState, mmBusinessEntity entity, IBindingList entityList, object primaryKeyValue, object[] primaryKeyValues)
    {
      State = bizState;
      if (StateChange != null)
      {
        StateChange(bizObj, new mmBusinessStateChangeEventArgs(bizState, entity, entityList, primaryKeyValue, primaryKeyValues));
      }
    }

    /// <summary>
    /// Handles business object state change events originating from the business object.
    /// Typically, overridden by proxy objects that are derived from the business object.
    /// </summary>
    /// <param name="bizObj">Business object that raised the event.</param>
    /// <param name="e">Proxy data change event object</param>
    public virtual void StateChangeHandler(mmBaseBusinessObject bizObj, mmProxyStateChangeEventArgs e)
    {
      // Contexts are compared by reference. When neither side has a context, the two nulls match
      // and the event is relayed.
      if ((e.ProxyContext == ProxyContext) || (BusinessObject == bizObj))
        OnStateChange(bizObj, e.State, e.PrimaryKeyValue, e.PrimaryKeyValues);
    }

    /// <summary>
    /// Handles business object state change events originating from the business object.
    /// Typically, overridden by proxy objects that are derived from the business object.
    /// </summary>
    /// <param name="bizObj">Business object that raised the event.</param>
    /// <param name="e">Business object data change event object.</param>
    public virtual void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
    {
      // Events from any other business object are ignored.
      if (BusinessObject == bizObj)
      {
        mmBusinessObject boBase = bizObj as mmBusinessObject;
        // Only an mmBusinessObject with EntityFramework set passes the entity and list. Every
        // other object passes the table name.
        if ((boBase != null) && boBase.EntityFramework)
        {
          OnStateChange(bizObj, e.State, e.Entity, e.EntityList, e.PrimaryKeyValue, e.PrimaryKeyValues);
        }
        else
        {
          OnStateChange(bizObj, e.State, e.TableName, e.PrimaryKeyValue, e.PrimaryKeyValues);
        }
      }
    }
	}
}
