/*
 * Represents one catalog item as a business entity whose properties read and write the entity's
 * data row when one is attached and fall back to private fields when it is not. Setters always
 * update the field as well as any row, then raise a property change without checking for an equal
 * value. The four photo byte arrays are loaded lazily from the StoredFiles table by their foreign
 * keys and cached, and each key setter clears its cache so the next read queries again. The Copy
 * extension transfers every value except the primary key and the loaded photo bytes from one
 * entity to another.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Row, BusinessObject and OnPropertyChanged come from ABusinessEntity. The photo getters need
    /// BusinessObject to return an mmDataAccessSql for its DatabaseKey; otherwise the as cast
    /// yields null and the ExecScalar call throws.
    /// </summary>
    public class CatalogItemEntity : ABusinessEntity
    {
        #region Fields
        /// <summary>
        /// These fields hold values only while no row is attached. Once Row is set the getters
        /// ignore them, but setters keep writing them, so they can lag behind a row that is edited
        /// directly.
        /// </summary>
        private int _catalogItemPk;
        private DateTime _created;
        private string _createdBy;
        private string _description;
        private DateTime? _edited;
        private string _editedBy;
        private bool _isActive;
        private bool _printInCatalog;
        private int? _sequence;
        private string _title;
        private string _eventTypeText;
        private int _location;
        private string _locationDescription;
        private string _productNotes;
        /// <summary>
        /// The four byte-array fields are a load cache, not row values: null means not yet loaded,
        /// and an empty array means loaded and absent.
        /// </summary>
        private byte[] _photograph;
        private int? _photoFk;
        private int? _photoHiResFk;
        private int? _photoLargeFk;
        private int? _photoSmallFk;
        private byte[] _photoHiRes;
        private byte[] _photoLarge;
        private byte[] _photoSmall;
        #endregion

        #region Properties
        /// <summary>
        /// Non-nullable columns such as this one read through GetNonNullableDbValue with a CLR type
        /// name and are then converted with Convert. The setter writes the raw value to the row
        /// without the nullable helper.
        /// </summary>
        public int CatalogItemPk
        {
            get
            {
                // The null check on Row picks the source on every read, so attaching or detaching
                // a row switches the property between column and field without copying values
                // across.
                if (this.Row != null)
                    return Convert.ToInt32(mmType.GetNonNullableDbValue(Row["CatalogItemPk"], "System.Int32"));
                else
                    return _catalogItemPk;
            }
            set
            {
                if (this.Row != null)
                    Row["CatalogItemPk"] = value;
                // The field is written even when a row exists, so the last assigned value is still
                // returned if the row is later detached.
                _catalogItemPk = value;
                // No equality check comes first, so assigning the current value still raises
                // CatalogItemPk.
                OnPropertyChanged(new PropertyChangedEventArgs("CatalogItemPk")); 
            }
        }

        /// <summary>
        /// Created is a plain DateTime here, unlike the nullable Created of CatalogItemDisplayView,
        /// so an entity with no row reports DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Created
        {
            get
            {
                if (this.Row != null)
                    return Convert.ToDateTime(mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime"));
                else
                    return _created;
            }
            set
            {
                if (this.Row != null)
                    Row["Created"] = value;
                _created = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Created")); 
            }
        }

        public string CreatedBy
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                else
                    return _createdBy;
            }
            set
            {
                // Nullable columns are written through SetNullableDbValue rather than assigned
                // directly, so the helper decides how a null string is stored in the row.
                if (this.Row != null)
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                _createdBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy")); 
            }
        }

        public string Description
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Description"]);
                else
                    return _description;
            }
            set
            {
                if (this.Row != null)
                    Row["Description"] = mmType.SetNullableDbValue(value);
                _description = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Description")); 
            }
        }

        public DateTime? Edited
        {
            get
            {
                // The cast to DateTime? succeeds only if GetNullableDbValue returns a DateTime or
                // null, so this getter relies on the helper mapping an empty column to null.
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
                else
                    return _edited;
            }
            set
            {
                if (this.Row != null)
                    Row["Edited"] = mmType.SetNullableDbValue(value);
                _edited = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Edited")); 
            }
        }

        public string EditedBy
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
                else
                    return _editedBy;
            }
            set
            {
                if (this.Row != null)
                    Row["EditedBy"] = mmType.SetNullableDbValue(value);
                _editedBy = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EditedBy")); 
            }
        }

        public bool IsActive
        {
            get
            {
                if (this.Row != null)
                    return Convert.ToBoolean(mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"));
                else
                    return _isActive;
            }
            set
            {
                if (this.Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); 
            }
        }

        public bool PrintInCatalog
        {
            get
            {
                if (this.Row != null)
                    return Convert.ToBoolean(mmType.GetNonNullableDbValue(Row["PrintInCatalog"], "System.Boolean"));
                else
                    return _printInCatalog;
            }
            set
            {
                if (this.Row != null)
                    Row["PrintInCatalog"] = value;
                _printInCatalog = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PrintInCatalog")); 
            }
        }

        /// <summary>
        /// Sequence uses the nullable read and write helpers; the unboxing cast to int? requires
        /// the helper to return a boxed int or null.
        /// </summary>
        public int? Sequence
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["Sequence"]);
                else
                    return _sequence;
            }
            set
            {
                if (this.Row != null)
                    Row["Sequence"] = mmType.SetNullableDbValue(value);
                _sequence = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sequence")); 
            }
        }

        public string Title
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Title"]);
                else
                    return _title;
            }
            set
            {
                if (this.Row != null)
                    Row["Title"] = mmType.SetNullableDbValue(value);
                _title = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Title")); 
            }
        }

        public string EventTypeText
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["EventTypeText"]);
                else
                    return _eventTypeText;
            }
            set
            {
                if (this.Row != null)
                    Row["EventTypeText"] = mmType.SetNullableDbValue(value);
                _eventTypeText = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventTypeText")); 
            }
        }

        /// <summary>
        /// Location is a non-nullable int, while the readable text sits separately in
        /// LocationDescription; the two are stored and copied independently.
        /// </summary>
        public int Location
        {
            get
            {
                if (this.Row != null)
                    return Convert.ToInt32(mmType.GetNonNullableDbValue(Row["Location"], "System.Int32"));
                else
                    return _location;
            }
            set
            {
                if (this.Row != null)
                    Row["Location"] = value;
                _location = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Location")); 
            }
        }

        public string LocationDescription
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["LocationDescription"]);
                else
                    return _locationDescription;
            }
            set
            {
                if (this.Row != null)
                    Row["LocationDescription"] = mmType.SetNullableDbValue(value);
                _locationDescription = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LocationDescription")); 
            }
        }

        public string ProductNotes
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(Row["ProductNotes"]);
                else
                    return _productNotes;
            }
            set
            {
                if (this.Row != null)
                    Row["ProductNotes"] = mmType.SetNullableDbValue(value);
                _productNotes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ProductNotes")); 
            }
        }

        /// <summary>
        /// Read-only: the cached bytes change only when PhotoFk is assigned, which clears them. For
        /// example, a PhotoFk of 0 or null skips the query and returns null, and a PhotoFk of 12
        /// with no matching StoredFiles row caches an empty array. Setting PhotoFk to 15 then
        /// clears the cache, and the next read queries key 15.
        /// </summary>
        public byte[] Photograph
        {
            get
            {
                if (_photograph == null)
                {
                    // Each reference to PhotoFk calls its getter again, reading the row each time
                    // when one is attached.
                    if (PhotoFk != null && PhotoFk.HasValue)
                    {
                        // Keys of zero or below are treated as no photo. Nothing is queried or
                        // cached and the getter returns null, so every later read repeats these
                        // checks.
                        if (PhotoFk.Value > 0)
                        {
                            // The key is formatted into the query text, and the query runs through
                            // ExecScalar on the SQL data access object to fetch FileData for that
                            // key.
                            var sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFk);
                            _photograph = (byte[])mmType.GetNullableDbValue((this.BusinessObject.GetDataAccessObject(this.BusinessObject.DatabaseKey) as mmDataAccessSql).ExecScalar(sql));
                            // A missing row or null FileData becomes an empty array, so a photo
                            // that is absent is cached and not queried again. The other photo
                            // sizes do the same.
                            if (_photograph == null) _photograph = new byte[] { };
                            // The cache is filled before the event fires, so a listener that reads
                            // Photograph in response receives the stored array and triggers no
                            // second query.
                            OnPropertyChanged(new PropertyChangedEventArgs("Photograph")); 
                        }
                    }
                }
                return _photograph;
            }
        }

        /// <summary>
        /// Every key setter in this class clears its matching byte cache and raises change events
        /// for both the key and the photo, so bound views refresh the image after the key changes.
        /// </summary>
        public int? PhotoFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["PhotoFk"]);
                else
                    return _photoFk;
            }
            set
            {
                if (this.Row != null)
                    Row["PhotoFk"] = mmType.SetNullableDbValue(value);
                _photoFk = value;
                // Without clearing the cache, Photograph would keep returning bytes for the
                // previous key, because its getter queries only while the cache is null.
                _photograph = null;
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoFk"));
                OnPropertyChanged(new PropertyChangedEventArgs("Photograph")); 
            }
        }

        public int? PhotoHiResFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["PhotoHiResFk"]);
                else
                    return _photoHiResFk;
            }
            set
            {
                if (this.Row != null)
                    Row["PhotoHiResFk"] = mmType.SetNullableDbValue(value);
                _photoHiResFk = value;
                _photoHiRes = null;
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoHiResFk"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoHiRes"));
            }
        }

        public int? PhotoLargeFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["PhotoLargeFk"]);
                else
                    return _photoLargeFk;
            }
            set
            {
                if (this.Row != null)
                    Row["PhotoLargeFk"] = mmType.SetNullableDbValue(value);
                _photoLargeFk = value;
                _photoLarge = null;
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoLargeFk"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoLarge"));
            }
        }

        public int? PhotoSmallFk
        {
            get
            {
                if (this.Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["PhotoSmallFk"]);
                else
                    return _photoSmallFk;
            }
            set
            {
                if (this.Row != null)
                    Row["PhotoSmallFk"] = mmType.SetNullableDbValue(value);
                _photoSmallFk = value;
                _photoSmall = null;
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoSmallFk"));
                OnPropertyChanged(new PropertyChangedEventArgs("PhotoSmall"));
            }
        }

        /// <summary>
        /// Works like Photograph but is keyed by PhotoHiResFk and cached in its own field. Each
        /// size loads and caches independently, so reading one never fills another.
        /// </summary>
        public byte[] PhotoHiRes
        {
            get
            {
                if (_photoHiRes == null)
                {
                    if (PhotoHiResFk != null && PhotoHiResFk.HasValue)
                    {
                        if (PhotoHiResFk.Value > 0)
                        {
                            var sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoHiResFk);
                            // As in Photograph, a missing file is cached as an empty array, so
                            // later reads do not repeat the query.
                            _photoHiRes = (byte[])mmType.GetNullableDbValue((this.BusinessObject.GetDataAccessObject(this.BusinessObject.DatabaseKey) as mmDataAccessSql).ExecScalar(sql));
                            if (_photoHiRes == null) _photoHiRes = new byte[] { };
                            OnPropertyChanged(new PropertyChangedEventArgs("PhotoHiRes")); 
                        }
                    }
                }
                return _photoHiRes;
            }
        }

        /// <summary>
        /// Same lazy pattern keyed by PhotoLargeFk; a null or non-positive key returns null without
        /// a query.
        /// </summary>
        public byte[] PhotoLarge
        {
            get
            {
                if (_photoLarge == null)
                {
                    if (PhotoLargeFk != null && PhotoLargeFk.HasValue)
                    {
                        if (PhotoLargeFk.Value > 0)
                        {
                            var sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoLargeFk);
                            _photoLarge = (byte[])mmType.GetNullableDbValue((this.BusinessObject.GetDataAccessObject(this.BusinessObject.DatabaseKey) as mmDataAccessSql).ExecScalar(sql));
                            if (_photoLarge == null) _photoLarge = new byte[] { };
                            OnPropertyChanged(new PropertyChangedEventArgs("PhotoLarge")); 
                        }
                    }
                }
                return _photoLarge;
            }
        }

        /// <summary>
        /// Same lazy pattern keyed by PhotoSmallFk, so simply reading this property, for example
        /// from a binding, can run a database query.
        /// </summary>
        public byte[] PhotoSmall
        {
            get
            {
                if (_photoSmall == null)
                {
                    if (PhotoSmallFk != null && PhotoSmallFk.HasValue)
                    {
                        if (PhotoSmallFk.Value > 0)
                        {
                            var sql = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoSmallFk);
                            _photoSmall = (byte[])mmType.GetNullableDbValue((this.BusinessObject.GetDataAccessObject(this.BusinessObject.DatabaseKey) as mmDataAccessSql).ExecScalar(sql));
                            if (_photoSmall == null) _photoSmall = new byte[] { };
                            OnPropertyChanged(new PropertyChangedEventArgs("PhotoSmall")); 
                        }
                    }
                }
                return _photoSmall;
            }
        }
        #endregion
    }

    /// <summary>
    /// Copying goes through the public setters, so each assignment updates the target's row when it
    /// has one and raises a change event on the target.
    /// </summary>
    public static class CatalogItemExtension
    {
        /// <summary>
        /// Returns target so the call can be chained, and source is only read. CatalogItemPk is not
        /// copied, so target keeps its own key, and the photo bytes are not copied either.
        /// </summary>
        public static CatalogItemEntity Copy(this CatalogItemEntity target, CatalogItemEntity source)
        {
            target.Created = source.Created;
            target.CreatedBy = source.CreatedBy;
            target.Description = source.Description;
            target.Edited = source.Edited;
            target.EditedBy = source.EditedBy;
            target.EventTypeText = source.EventTypeText;
            target.IsActive = source.IsActive;
            target.Location = source.Location;
            target.LocationDescription = source.LocationDescription;
            // Assigning the photo keys clears the target's photo caches, so its photos reload
            // through its own data access on the next read, even when the keys equal the ones it
            // already had.
            target.PhotoFk = source.PhotoFk;
            target.PhotoHiResFk = source.PhotoHiResFk;
            target.PhotoLargeFk = source.PhotoLargeFk;
            target.PhotoSmallFk = source.PhotoSmallFk;
            target.PrintInCatalog = source.PrintInCatalog;
            target.ProductNotes = source.ProductNotes;
            target.Sequence = source.Sequence;
            target.Title = source.Title;
            return target;
        }
    }
}
