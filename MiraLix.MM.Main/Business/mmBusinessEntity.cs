/*
 * Base class for entities whose values live either in an Entity Framework mapped object or in a
 * backing DataRow, with a link to the business object that owns them. Per-property validation
 * messages are kept in a dictionary and exposed through IDataErrorInfo: bound controls read one
 * property's message through the indexer and a summary through Error. AddError keeps the first
 * message for a property, and ClearError and ClearErrors remove messages.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Collections.Generic;
using MiraLix.MM.Main.Collections;


namespace MiraLix.MM.Main.Business
{
   [Serializable()]
   public class mmBusinessEntity : EntityObject, IDataErrorInfo
   {
      /// <summary>
      /// Both references are NonSerialized, so a deserialized entity has no owner and no row until
      /// SetBusinessObject and SetDataRow are called again.
      /// </summary>
      [NonSerialized()]
      private mmBusinessObject _businessObject;

      [NonSerialized()]
      private DataRow _row;
      
      protected mmBusinessObject BusinessObject
      { 
         get 
         { 
            return this._businessObject;
         } 

         set 
         { 
            this._businessObject = value; 
         } 
      }

      [Bindable(false)]
      [Browsable(false)]
      public bool EntityFramework
      {
         get
         {
            Type type = this.GetType();
            // Inherit is true, so the check also passes when only a base type carries
            // EdmEntityTypeAttribute.
            object[] attributes = type.GetCustomAttributes(typeof(EdmEntityTypeAttribute), true);
            return attributes.Length > 0;
         }
      }

      private Dictionary<string, string> validationErrors = new Dictionary<string, string>();
      public mmBusinessEntity() : base()
      {
      }

      [Bindable(false)]
      [Browsable(false)]
      public bool HasValues
      {
         get
         {
            // With no owner, or an EF owner, values live in the entity itself, so this is true;
            // otherwise the entity has values only once a DataRow is set.
            if (BusinessObject == null || BusinessObject.EntityFramework)
               return true;
            else
               return (this.Row != null);
         }
      }

      protected virtual DataRow Row
      { 
         get 
         { 
            return this._row;
         } 

         set 
         { 
            this._row = value; 
         } 
      }

      public virtual mmBusinessObject GetBusinessObject()
      {
         return this.BusinessObject;
      }

      public virtual void SetBusinessObject(mmBusinessObject bizObj)
      {
         this.BusinessObject = bizObj;
      }

      public virtual DataRow GetDataRow()
      {
         return this.Row;
      }

      public virtual void SetDataRow(DataRow dr)
      {
         this.Row = dr;
      }

      public virtual void OnPropertyChanged(PropertyChangedEventArgs e)
      {
         // Forwards to EntityObject's OnPropertyChanged(string), which raises PropertyChanged for
         // that property name.
         OnPropertyChanged(e.PropertyName);
      }

      public virtual void AddError(string propertyName, string errorMsg, ImmBindingList bindingList)
      {
         // If error hasn't been flagged yet, add it to the validationErrors dictionary.
         if (!this.validationErrors.ContainsKey(propertyName))
         {
            // A second AddError for the same property keeps the first message; e.g.
            // AddError("Name", "Required") then AddError("Name", "Too long") leaves "Required".
            this.validationErrors.Add(propertyName, errorMsg);
         }
      }

      public virtual void ClearErrors()
      {
         // Replaces the dictionary, so HasErrors turns false and every indexer lookup returns an
         // empty string.
         this.validationErrors = new Dictionary<string, string>();
      }

      public virtual void ClearError(string propertyName, ImmBindingList entityList)
      {
         // If error was flagged earlier, remove it.
         if (this.validationErrors.ContainsKey(propertyName))
         {
            this.validationErrors.Remove(propertyName);
         }
      }

      public virtual bool HasErrors
      {
         get
         {
            return (this.validationErrors.Count > 0);
         }
      }

      public virtual string Error
      {
         get
         {
            // Only a summary naming the runtime type, e.g. "mmLanguageEntity data is invalid.";
            // the per-property text comes from the indexer.
            if (this.validationErrors.Count > 0)
               return string.Format("{0} data is invalid.", this.GetType().Name);
            else
               return string.Empty;
         }
      }

      public virtual string this[string propertyName]
      {
         get
         {
            if (this.validationErrors.ContainsKey(propertyName))
               return this.validationErrors[propertyName].ToString();
            else
               return "";
         }
      }
   }
}
