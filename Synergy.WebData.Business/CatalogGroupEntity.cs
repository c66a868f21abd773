/*
 * Entity for one catalog group row. Each column property reads from the bound DataRow when there
 * is one and from its backing field otherwise; setters write both and raise PropertyChanged, so
 * the fields only mirror values set through the entity. Two read-only properties look up the
 * category description and the photo bytes with scalar queries through the owning business
 * object's data access, caching each result until the key it depends on changes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business 
{	 
	public class CatalogGroupEntity: ABusinessEntity
    {
		#region private members
		private int _catalogCategoryFk;
		private int _catalogGroupPk;
		private DateTime _created;
		private String _createdBy;
		private DateTime? _edited;
		private String _editedBy;
		private Boolean _isActive;
		private int? _sequence;
		private String _title;
		/// <summary>
		/// Cache for CatalogCategoryDescription; null means not loaded yet.
		/// </summary>
		private string _catalogCategoryDescription = null;
		private int? _photoFk = null;
		/// <summary>
		/// Cache for Photograph; null means not loaded or no image found.
		/// </summary>
		private byte[] _photograph = null;
		#endregion
		
        #region column properties
		public int CatalogCategoryFk 
		{
			get 
			{
				if (Row != null) {
					// A non-nullable column is read through GetNonNullableDbValue with the CLR
					// type name, then cast to int.
					return (int)mmType.GetNonNullableDbValue(Row["CatalogCategoryFk"], "System.Int32");
				}
				return _catalogCategoryFk;
			}
			set 
			{
				if (Row != null) {
					Row["CatalogCategoryFk"] = value;
				}
				_catalogCategoryFk = value;
				_catalogCategoryDescription = null;
                OnPropertyChanged(new PropertyChangedEventArgs("CatalogCategoryFk"));
			}
		}

		public int CatalogGroupPk 
		{
			get 
			{
				if (Row != null) {
					return (int)mmType.GetNonNullableDbValue(Row["CatalogGroupPk"], "System.Int32");
				}
				return _catalogGroupPk;
			}
			set 
			{
				if (Row != null) {
					Row["CatalogGroupPk"] = value;
				}
				_catalogGroupPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CatalogGroupPk"));
			}
		}

		public DateTime Created 
		{
			get 
			{
				if (Row != null) {
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
				}
				return _created;
			}
			set 
			{
				if (Row != null) {
					Row["Created"] = value;
				}
				_created = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Created"));
			}
		}

		public String CreatedBy 
		{
			get 
			{
				if (Row != null) {
					// Nullable columns pass through GetNullableDbValue and SetNullableDbValue on
					// the way out of and into the row.
					return (String)mmType.GetNullableDbValue(Row["CreatedBy"]);
				}
				return _createdBy;
			}
			set 
			{
				if (Row != null) {
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				_createdBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
			}
		}

		public DateTime? Edited 
		{
			get 
			{
				if (Row != null) {
					return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
				}
				return _edited;
			}
			set 
			{
				if (Row != null) {
					Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				_edited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
			}
		}

		public String EditedBy 
		{
			get 
			{
				if (Row != null) {
					return (String)mmType.GetNullableDbValue(Row["EditedBy"]);
				}
				return _editedBy;
			}
			set 
			{
				if (Row != null) {
					Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				_editedBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
			}
		}

		public Boolean IsActive 
		{
			get 
			{
				if (Row != null) {
					return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				}
				return _isActive;
			}
			set 
			{
				if (Row != null) {
					Row["IsActive"] = value;
				}
				_isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		public int? Sequence 
		{
			get 
			{
				if (Row != null) {
					return (int?)mmType.GetNullableDbValue(Row["Sequence"]);
				}
				return _sequence;
			}
			set 
			{
				if (Row != null) {
					Row["Sequence"] = mmType.SetNullableDbValue(value);
				}
				_sequence = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sequence"));
			}
		}

		public String Title 
		{
			get 
			{
				if (Row != null) {
					return (String)mmType.GetNullableDbValue(Row["Title"]);
				}
				return _title;
			}
			set 
			{
				if (Row != null) {
					Row["Title"] = mmType.SetNullableDbValue(value);
				}
				_title = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Title"));
			}
		}
		#endregion

        #region UI properties

		public string CatalogCategoryDescription {
            get {
                // Loaded on first read and then cached; changing CatalogCategoryFk resets it.
                if (_catalogCategoryDescription is null) {
			        // The key is formatted into the SQL text, and the query runs on whichever
			        // database BusinessObject.DatabaseKey selects.
			        string sql = string.Format("SELECT Description FROM CatalogCategory WHERE CatalogCategoryPk = {0}", CatalogCategoryFk);
			        mmDataAccessSql dso = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
                    // When this yields null the cache stays null, so the next read queries again.
                    _catalogCategoryDescription = (string)mmType.GetNullableDbValue(dso.ExecScalar(sql));
                }

				return _catalogCategoryDescription;
            }
        }

		public int? PhotoFk 
		{
			get 
			{
				if (Row != null) {
					return (Int32?)mmType.GetNullableDbValue(Row["PhotoFk"]);
				}
				return _photoFk;
			}
			set 
			{
				if (Row != null) {
					Row["PhotoFk"] = mmType.SetNullableDbValue(value);
				}
				_photoFk = value;
				// Clearing the cached photo and raising both notifications makes bound views fetch
				// the new image on their next read.
				_photograph = null;
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoFk"));
                OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
			}
		}		

        public byte[] Photograph {
            get {
                // The cache is cleared when PhotoFk changes, so the image is loaded again.
                if (_photograph is null) {
                    // No query is made when PhotoFk is null, 0 or negative; e.g. PhotoFk 0 returns
                    // null directly.
                    if (PhotoFk.HasValue) {
                        if (PhotoFk.Value > 0) {
			                string sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFk);
			                mmDataAccessSql dso = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
			                _photograph = (byte[])mmType.GetNullableDbValue(dso.ExecScalar(sql));
                            // Listeners are notified from inside the getter once bytes arrive; a
                            // null result raises nothing and is queried again on the next read.
                            if (_photograph != null)
                                OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
                        }
                    }
                }

				return _photograph;
            }
        }
        #endregion

    }
}
