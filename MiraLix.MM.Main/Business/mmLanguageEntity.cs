/*
 * A language entity whose three properties read from and write to a DataRow when one is attached,
 * and otherwise use private fields. Setters also write the field when a row exists, so the field
 * holds the last value set through the property.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using MiraLix.MM.Main.Business;


namespace MiraLix.MM.Main.Business
{
   [Serializable()]
   public class mmLanguageEntity : mmBusinessEntity
   {
      private string _culture;
      private string _description;
      private object _languagePK;

      public string Culture
      {
         get
         {
            // With a row, the column value goes through mmType.GetNullableDbValue before the cast
            // to string, and the private field is not read.
            if (this.Row != null)
               return (string)mmType.GetNullableDbValue(this.Row["Culture"]);
            else
               return _culture;
         }

         set
         {
            if (this.Row != null) this.Row["Culture"] = mmType.SetNullableDbValue(value);
            this._culture = value;
         }
      }

      public string Description
      {
         get
         {
            if (this.Row != null)
               return (string)mmType.GetNullableDbValue(this.Row["Description"]);
            else
               return _description;
         }

         set
         {
            if (this.Row != null) this.Row["Description"] = mmType.SetNullableDbValue(value);
            this._description = value;
         }
      }

      public object LanguagePK
      {
         get
         {
            // The row value goes through GetNonNullableDbValue with the type name "System.Int32";
            // without a row, the stored object is returned as it was set.
            if (this.Row != null)
               return mmType.GetNonNullableDbValue(this.Row["LanguagePK"], "System.Int32");
            else
               return _languagePK;
         }

         set
         {
            if (this.Row != null) this.Row["LanguagePK"] = value;
            this._languagePK = value;
         }
      }

      public mmLanguageEntity() : base()
      {
      }
   }
}
