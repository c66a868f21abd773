/*
 * Carries a business state change to StateChange handlers: the new state, the primary key as one
 * value or an array, and either a table name or an entity with its list. Each constructor fills
 * one of those two groups and leaves the other null, and the proxy chooses the entity form when
 * the business object uses Entity Framework.
 */
using System;
using System.ComponentModel;

namespace MiraLix.MM.Main.Business
{
  /// <summary>
  /// Provides event information when the business state changes.
  /// </summary>
  public class mmBusinessStateChangeEventArgs : EventArgs
  {
    private mmBusinessState _state;
    private object _primaryKeyValue = null;
    private object[] _primaryKeyValues;
    private string _tableName;
    private mmBusinessEntity _entity;
    private IBindingList _entityList;

    // Properties
    public mmBusinessState State
    {
      get { return _state; }
      set { _state = value; }
    }

    public object PrimaryKeyValue
    {
      get { return _primaryKeyValue; }
      set { _primaryKeyValue = value; }
    }

    public object[] PrimaryKeyValues
    {
      get { return _primaryKeyValues; }
      set { _primaryKeyValues = value; }
    }

    public string TableName
    {
      get { return _tableName; }
      set { _tableName = value; }
    }

    public mmBusinessEntity Entity
    {
      get { return _entity; }
      set { _entity = value; }
    }

    public IBindingList EntityList
    {
      get { return _entityList; }
      set { _entityList = value; }
    }

    // Constructor
    public mmBusinessStateChangeEventArgs(mmBusinessState bizState, string tableName, object pkValue, object[] pkValues)
    {
      State = bizState;
      // Table-name form: Entity and EntityList remain null here.
      TableName = tableName;
      PrimaryKeyValue = pkValue;
      PrimaryKeyValues = pkValues;
    }

    public mmBusinessStateChangeEventArgs(mmBusinessState bizState, mmBusinessEntity entity, IBindingList entityList, object pkValue, object[] pkValues)
    {
      State = bizState;
      // Entity form: TableName remains null, so handlers should test which group was set.
      PrimaryKeyValue = pkValue;
      PrimaryKeyValues = pkValues;
      Entity = entity;
      EntityList = entityList;
    }
  }
}
