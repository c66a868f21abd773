/*
 * Adds key and description metadata to the base business object: names of a single primary key and
 * description field, plus array forms for several, each a plain get/set over its own backing
 * field. The other methods are virtual defaults that do nothing or return a fixed value (true or
 * null), so a derived class only gets real behavior where it overrides them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using MiraLix.MM.Main.Business;


namespace MiraLix.MM.Main.Business
{
   public abstract class mmAbstractBusinessObject : mmBaseBusinessObject
   {
      private string _descriptionField = "";

      private string[] _descriptionFields = null;

      [Category("Data"), DefaultValue(""), Description("Description field")]
      public virtual string DescriptionField
      {
         get { return _descriptionField; }
         set { _descriptionField = value; }
      }

      [Category("Data"), DefaultValue(""), Description("Description fields associated with the table specified in TableName property")]
      public virtual string[] DescriptionFields
      {
         get { return _descriptionFields; }
         set { _descriptionFields = value; }
      }

      /// <summary>
      /// Protected, unlike the other backing fields, which lets derived classes reach the primary
      /// key name without going through the virtual property.
      /// </summary>
      protected string _primaryKey = null;
      private string[] _primaryKeys = null;

      [DefaultValue(""), Description("Primary key field associated with the table specified in the TableName property."), Category("Data")]
      public virtual string PrimaryKey
      {
         get { return _primaryKey; }
         set { _primaryKey = value; }
      }

      public virtual string[] PrimaryKeys
      {
         get { return _primaryKeys; }
         set { _primaryKeys = value; }
      }

      public mmAbstractBusinessObject() : base()
      {
      }
      
      /// <summary>
      /// Cancel changes made to entities on the client. All changes are rolled back.
      /// </summary>
      public virtual void Cancel()
      {
      }

      /// <summary>
      /// Deletes the current entity from either the database or a data collection.
      /// </summary>
      public virtual bool Delete()
      {
         // This default reports success without deleting anything.
         return true;
      }

      public virtual object GetPrimaryKeyValue()
      {
         return null;
      }

      public virtual object[] GetPrimaryKeyValues()
      {
         return null;
      }

      public virtual string GetDescription()
      {
         return null;
      }

      public virtual void HandleException(Exception e)
      {
      }
   }
}
