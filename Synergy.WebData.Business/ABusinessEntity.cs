/*
 * Adds change-tracking helpers to mmBusinessEntity that read from one of two stores, chosen by the
 * EntityFramework flag. One store is the Entity Framework ObjectStateManager, reached by
 * reflection through the business object's ObjectContextEF property. The other is the DataRow
 * versions in the business object's DataSet. The one-argument PropertyIsChanged picks the store
 * and passes the table case to the two-argument overload. GetOriginalValue reads pre-edit values
 * the same way.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using System.Reflection;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Managers;
using System.Xml.Serialization;
using MiraLix.MM.Main.Data;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MiraLix.MM.Main.Reflection;

namespace Synergy.WebData.Business
{
	public class ABusinessEntity : mmBusinessEntity
	{
		public T EnumParse<T>(object field) where T: struct
		{
			// Enum.IsDefined with a string matches member names exactly, so a numeric string or a
			// name in other case falls through to the default.
			string fieldToParse = (string)mmType.GetNonNullableDbValue(field, "System.String");
			if(Enum.IsDefined(typeof(T),fieldToParse)){
				return (T)Enum.Parse(typeof(T), fieldToParse);
			}

			// The enum's zero value.
			return new T();
	}

    public bool PropertyIsChanged(string propertyName, DataTable dataTable)
		{
      bool propertyIsChanged = false;

      // Under Entity Framework this overload always returns false, so the other overload must be
      // used there.
      if (!EntityFramework)
      {
        DataRow dataRow = GetDataRow();

        if (dataRow != null)
        {
          // An added row counts as changed for every property without comparing values.
          if (dataRow.RowState == DataRowState.Added)
          {
            propertyIsChanged = true;
          }
          else if (dataRow.RowState == DataRowState.Modified && dataRow.HasVersion(DataRowVersion.Original) && dataRow.HasVersion(DataRowVersion.Current))
          {
            for (int index = 0; index < dataRow.ItemArray.Length; index++)
            {
              // Only a column whose name matches, ignoring case, and whose current and original
              // values differ sets the result; the loop stops at that first match.
              if (!object.Equals(dataRow[index, DataRowVersion.Current], dataRow[index, DataRowVersion.Original]) &&
                dataTable.Columns[index].ColumnName.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase))
              {
                propertyIsChanged = true;
                break;
              }
            }
          }
        }
      }

      return propertyIsChanged;
		} //PropertyIsChanged

		public bool PropertyIsChanged(string propertyName)
		{
      bool propertyIsChanged = false;

      MiraLix.MM.Main.Business.mmBusinessObject businessObject = GetBusinessObject();

      if (EntityFramework && businessObject != null)
      {
        ObjectContext objectContextEF = mmReflection.GetPropertyValue(businessObject, "ObjectContextEF") as ObjectContext;

        if (objectContextEF != null)
        {
          // The name is compared case-sensitively against the modified properties of this entity's
          // state entry.
          propertyIsChanged = objectContextEF.ObjectStateManager.GetObjectStateEntry(EntityKey).GetModifiedProperties().Where(p => p == propertyName).Any();
        }
      }
      else if ( businessObject != null && businessObject.DataSet != null && businessObject.DataSet.Tables.Contains(businessObject.TableName))
      {
        // When the table is missing from the DataSet, the result stays false.
        propertyIsChanged = PropertyIsChanged(propertyName, businessObject.DataSet.Tables[businessObject.TableName]);
      }

      return propertyIsChanged;
		} //PropertyIsChanged

		public object GetOriginalValue(string propertyName)
		{
      object originalValue = null;

      if (EntityFramework)
      {
        ObjectContext objectContextEF = mmReflection.GetPropertyValue(GetBusinessObject(), "ObjectContextEF") as ObjectContext;

        if (objectContextEF != null)
        {
          DbDataRecord originalValues = objectContextEF.ObjectStateManager.GetObjectStateEntry(EntityKey).OriginalValues;
          originalValue = originalValues.GetValue(originalValues.GetOrdinal(propertyName));
        }
      }
      else
      {
        DataRow dataRow = GetDataRow();

        // An added row has no original version, so null is returned for it.
        if (dataRow.HasVersion(DataRowVersion.Original))
        {
          originalValue = dataRow[propertyName, DataRowVersion.Original];
        }

      }

      return originalValue;
		} //GetOriginalValue

    public bool IsModified()
    {
      // Only the Modified state counts; an added row returns false here, though PropertyIsChanged
      // reports it as changed.
      if (GetDataRow().RowState == DataRowState.Modified)
      {
        return true;
      }

      return false;
    }
	} //ABusinessEntity class
}
