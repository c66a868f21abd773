/*
 * Holds three view records, one for a division's web group, one for an orderable web item with the
 * user's order input, and one for a web item joined with its division, group and source item. Each
 * derives from SynergyViewBase, and each public property wraps one private field. A setter
 * compares the new value with the stored one, and only when they differ does it store the value
 * and then pass the property's own name to OnPropertyChanged. Instances share no state, and
 * properties can be filled in any order, because no setter reads or changes another field.
 */
namespace Synergy.WebData.Business {
    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;


    /// <summary>
    /// View record for one web group in a division, as the ordering pages display it.
    /// </summary>
    public class PosWebGroupView : SynergyViewBase {
        #region "Private variables"

        /// <summary>
        /// Starts at 0 like every int field here, so assigning 0 to a new instance changes nothing
        /// and sends no notification. The first notification for this key comes only with a nonzero
        /// value.
        /// </summary>
        private int _webDivisionPK;
        private string _department;
        private string _webGroup;
        private string _webCode;

        #endregion

        #region "Properties"

        public int WebDivisionPK {
            get { return this._webDivisionPK; }
            // Setters raise PropertyChanged only when the value really changes, so bound views are
            // not refreshed needlessly.
            set {
                if(this._webDivisionPK != value) {
                    this._webDivisionPK = value;
                    // The string passed is the property's exact spelling. If the property is
                    // renamed and this string is not, the notification carries a name that no
                    // longer matches any member.
                    this.OnPropertyChanged("WebDivisionPK");
                }
            }
        }

        public string Department {
            get { return this._department; }
            set {
                // String != compares characters, not references. Replacing "Food" with "FOOD"
                // notifies because case differs, while a different string object holding the same
                // text does not. Null and "" count as different values, so clearing to either one
                // from the other also notifies.
                if(this._department != value) {
                    this._department = value;
                    this.OnPropertyChanged("Department");
                }
            }
        }

        public string WebGroup {
            get { return this._webGroup; }
            set {
                if(this._webGroup != value) {
                    this._webGroup = value;
                    this.OnPropertyChanged("WebGroup");
                }
            }
        }

        public string WebCode {
            get { return this._webCode; }
            set {
                if(this._webCode != value) {
                    this._webCode = value;
                    this.OnPropertyChanged("WebCode");
                }
            }
        }

        #endregion
    }


    /// <summary>
    /// View record for one orderable web item. It holds the item's catalog data together with the
    /// user's order input: Quantity, Note and Selected.
    /// </summary>
    public class PosWebItemView : SynergyViewBase {
        #region "Private variables"

        /// <summary>
        /// Until a caller sets them, fields hold their type defaults: 0 for keys, DisplayOrder and
        /// Quantity, false for the flags, and null for text and for the nullable fields.
        /// </summary>
        private int _webItemsPK;
        private int _webDivisionsFK;
        private string _department;
        private string _sourceTable;
        private int _itemFK;
        private string _webCode;
        /// <summary>
        /// Decimal equality ignores scale. Setting 2.0 and then 2.00 sends no notification, and the
        /// field keeps 2.0 with its one decimal place.
        /// </summary>
        private decimal _displayOrder;
        private bool _isActive;
        private bool _gameDayOrder;
        /// <summary>
        /// Not nullable, so before it is set this reads as DateTime.MinValue rather than as
        /// missing, unlike wit_edit below.
        /// </summary>
        private DateTime _wit_create;
        private string _wit_cuser;
        /// <summary>
        /// Nullable, so a record that has never been edited can carry no edit time at all.
        /// </summary>
        private DateTime? _wit_edit;
        private string _wit_euser;
        /// <summary>
        /// Price is nullable, so an item can have no price.
        /// </summary>
        private Decimal? _price;
        private string _webGroup;
        private string _descriptionEx;
        private string _picture;
        /// <summary>
        /// PhotoFk and OrderSizeGroup are nullable, so an item may have no photo or size group.
        /// </summary>
        private int? _photoFk;
        private int? _orderSizeGroup;
        private string _orderSize;
        private string _description;
        private string _caption;
        /// <summary>
        /// Quantity is a decimal, so fractional amounts can be ordered.
        /// </summary>
        private decimal _quantity;
        private string _note;
        private bool _selected;

        #endregion

        #region "Properties"

        public int WebItemsPK {
            get { return this._webItemsPK; }
            set {
                if(this._webItemsPK != value) {
                    this._webItemsPK = value;
                    this.OnPropertyChanged("WebItemsPK");
                }
            }
        }

        public int WebDivisionsFK {
            get { return this._webDivisionsFK; }
            set {
                if(this._webDivisionsFK != value) {
                    this._webDivisionsFK = value;
                    this.OnPropertyChanged("WebDivisionsFK");
                }
            }
        }

        public string Department {
            get { return this._department; }
            set {
                if(this._department != value) {
                    this._department = value;
                    this.OnPropertyChanged("Department");
                }
            }
        }

        public string SourceTable {
            get { return this._sourceTable; }
            set {
                if(this._sourceTable != value) {
                    this._sourceTable = value;
                    this.OnPropertyChanged("SourceTable");
                }
            }
        }

        public int ItemFK {
            get { return this._itemFK; }
            set {
                if(this._itemFK != value) {
                    this._itemFK = value;
                    this.OnPropertyChanged("ItemFK");
                }
            }
        }

        public string WebCode {
            get { return this._webCode; }
            set {
                if(this._webCode != value) {
                    this._webCode = value;
                    this.OnPropertyChanged("WebCode");
                }
            }
        }

        public decimal DisplayOrder {
            get { return this._displayOrder; }
            set {
                if(this._displayOrder != value) {
                    this._displayOrder = value;
                    this.OnPropertyChanged("DisplayOrder");
                }
            }
        }

        public bool IsActive {
            get { return this._isActive; }
            set {
                if(this._isActive != value) {
                    this._isActive = value;
                    this.OnPropertyChanged("IsActive");
                }
            }
        }

        public bool GameDayOrder {
            get { return this._gameDayOrder; }
            set {
                if(this._gameDayOrder != value) {
                    this._gameDayOrder = value;
                    this.OnPropertyChanged("GameDayOrder");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning a UTC value with the
        /// same ticks as a stored local value sends no notification, and the stored value keeps its
        /// old Kind.
        /// </summary>
        public DateTime wit_create {
            get { return this._wit_create; }
            set {
                if(this._wit_create != value) {
                    this._wit_create = value;
                    this.OnPropertyChanged("wit_create");
                }
            }
        }

        public string wit_cuser {
            get { return this._wit_cuser; }
            set {
                if(this._wit_cuser != value) {
                    this._wit_cuser = value;
                    this.OnPropertyChanged("wit_cuser");
                }
            }
        }

        public DateTime? wit_edit {
            get { return this._wit_edit; }
            set {
                // Lifted != on DateTime? makes null-to-value and value-to-null both count as
                // changes, while null-to-null does not.
                if(this._wit_edit != value) {
                    this._wit_edit = value;
                    this.OnPropertyChanged("wit_edit");
                }
            }
        }

        public string wit_euser {
            get { return this._wit_euser; }
            set {
                if(this._wit_euser != value) {
                    this._wit_euser = value;
                    this.OnPropertyChanged("wit_euser");
                }
            }
        }

        /// <summary>
        /// The comparison on a nullable value treats null and a value as different, so setting a
        /// first price raises the event.
        /// </summary>
        public Decimal? Price {
            get { return this._price; }
            set {
                if(this._price != value) {
                    this._price = value;
                    this.OnPropertyChanged("Price");
                }
            }
        }
        public string WebGroup {
            get { return this._webGroup; }
            set {
                if(this._webGroup != value) {
                    this._webGroup = value;
                    this.OnPropertyChanged("WebGroup");
                }
            }
        }

        public string DescriptionEx {
            get { return this._descriptionEx; }
            set {
                if(this._descriptionEx != value) {
                    this._descriptionEx = value;
                    this.OnPropertyChanged("DescriptionEx");
                }
            }
        }

        public string Picture {
            get { return this._picture; }
            set {
                if(this._picture != value) {
                    this._picture = value;
                    this.OnPropertyChanged("Picture");
                }
            }
        }

        public int? PhotoFk {
            get { return this._photoFk; }
            set {
                // A photo key of 0 and no photo key are different values here, so changing 0 to
                // null notifies.
                if(this._photoFk != value) {
                    this._photoFk = value;
                    this.OnPropertyChanged("PhotoFk");
                }
            }
        }

        public int? OrderSizeGroup {
            get { return this._orderSizeGroup; }
            set {
                // Same lifted comparison as PhotoFk: null and any number, 0 included, are unequal.
                if(this._orderSizeGroup != value) {
                    this._orderSizeGroup = value;
                    this.OnPropertyChanged("OrderSizeGroup");
                }
            }
        }

        public string OrderSize {
            get { return this._orderSize; }
            set {
                if(this._orderSize != value) {
                    this._orderSize = value;
                    this.OnPropertyChanged("OrderSize");
                }
            }
        }

        public string Description {
            get { return this._description; }
            set {
                if(this._description != value) {
                    this._description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public string Caption {
            get { return this._caption; }
            set {
                if(this._caption != value) {
                    this._caption = value;
                    this.OnPropertyChanged("Caption");
                }
            }
        }
        public decimal Quantity {
            get { return this._quantity; }
            set {
                // No range check is made, so zero, negative or fractional amounts such as 2.5 are
                // stored as given. On a new instance, assigning 0 sends no notification because
                // the default is already 0.
                if(this._quantity != value) {
                    this._quantity = value;
                    this.OnPropertyChanged("Quantity");
                }
            }
        }

        public string Note {
            get { return this._note; }
            set {
                // As with the other text fields, replacing a null note with "" counts as a change
                // and notifies.
                if(this._note != value) {
                    this._note = value;
                    this.OnPropertyChanged("Note");
                }
            }
        }

        public bool Selected {
            get { return this._selected; }
            set {
                // Selected and Quantity are independent here. Ticking an item leaves Quantity at
                // whatever it held, and entering a Quantity does not set Selected.
                if(this._selected != value) {
                    this._selected = value;
                    this.OnPropertyChanged("Selected");
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// View record that joins a web item with its division, group and source item. It carries the
    /// web-level and item-level active flags separately.
    /// </summary>
    public class WebDetailsView : SynergyViewBase {
        #region "Private variables"

        /// <summary>
        /// Spelled WebItemsPk, so this class sends "WebItemsPk" while PosWebItemView sends
        /// "WebItemsPK" for its key. Code that matches on notification names treats the two
        /// differently.
        /// </summary>
        private int _webItemsPk;
        private string _webDivision;
        private string _webGroup;
        private string _itemDescription;
        private int _itemFk;
        private string _department;
        private string _sourceTable;
        private Decimal _displayOrder;
        private bool _gameDayOrder;
        /// <summary>
        /// Held as plain text. The setter neither parses nor checks it, so any string, null
        /// included, is accepted.
        /// </summary>
        private string _schedule;
        private bool _isActive;
        /// <summary>
        /// Stored separately from _isActive. None of the setters copies or derives one flag from
        /// another, so every combination of the three active and web flags can be held at once.
        /// </summary>
        private bool _itemIsActive;
        private bool _itemIsWebEnabled;

        #endregion

        #region "Properties"

        public int WebItemsPk {
            get { return this._webItemsPk; }
            set {
                if(this._webItemsPk != value) {
                    this._webItemsPk = value;
                    this.OnPropertyChanged("WebItemsPk");
                }
            }
        }

        public string WebDivision {
            get { return this._webDivision; }
            set {
                if(this._webDivision != value) {
                    this._webDivision = value;
                    this.OnPropertyChanged("WebDivision");
                }
            }
        }

        public string WebGroup {
            get { return this._webGroup; }
            set {
                // Same text comparison as the other string setters: a change in case alone, such
                // as "Soups" to "soups", notifies.
                if(this._webGroup != value) {
                    this._webGroup = value;
                    this.OnPropertyChanged("WebGroup");
                }
            }
        }

        public string ItemDescription {
            get { return this._itemDescription; }
            set {
                if(this._itemDescription != value) {
                    this._itemDescription = value;
                    this.OnPropertyChanged("ItemDescription");
                }
            }
        }

        public int ItemFk {
            get { return this._itemFk; }
            set {
                if(this._itemFk != value) {
                    this._itemFk = value;
                    this.OnPropertyChanged("ItemFk");
                }
            }
        }

        public string Department {
            get { return this._department; }
            set {
                if(this._department != value) {
                    this._department = value;
                    this.OnPropertyChanged("Department");
                }
            }
        }

        public string SourceTable {
            get { return this._sourceTable; }
            set {
                if(this._sourceTable != value) {
                    this._sourceTable = value;
                    this.OnPropertyChanged("SourceTable");
                }
            }
        }

        public Decimal DisplayOrder {
            get { return this._displayOrder; }
            set {
                // Same scale-blind decimal comparison as in PosWebItemView: 1.5 replaced by 1.50
                // is not a change.
                if(this._displayOrder != value) {
                    this._displayOrder = value;
                    this.OnPropertyChanged("DisplayOrder");
                }
            }
        }

        public bool GameDayOrder {
            get { return this._gameDayOrder; }
            set {
                if(this._gameDayOrder != value) {
                    // A bool setter notifies only on a real flip. Assigning false to a new
                    // instance sends nothing, since false is the default.
                    this._gameDayOrder = value;
                    this.OnPropertyChanged("GameDayOrder");
                }
            }
        }

        public string Schedule {
            get { return this._schedule; }
            set {
                if(this._schedule != value) {
                    this._schedule = value;
                    this.OnPropertyChanged("Schedule");
                }
            }
        }

        public bool IsActive {
            get { return this._isActive; }
            set {
                if(this._isActive != value) {
                    this._isActive = value;
                    this.OnPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// This is the source item's own active flag, kept apart from IsActive, which belongs to
        /// the web entry.
        /// </summary>
        public bool ItemIsActive {
            get { return this._itemIsActive; }
            set {
                if(this._itemIsActive != value) {
                    this._itemIsActive = value;
                    this.OnPropertyChanged("ItemIsActive");
                }
            }
        }

        /// <summary>
        /// A third independent flag, next to IsActive for the web entry and ItemIsActive for the
        /// source item. It can differ from both.
        /// </summary>
        public bool ItemIsWebEnabled {
            get { return this._itemIsWebEnabled; }
            set {
                // A true-to-false change notifies like any other flip. Assigning true when the
                // field is already true sends nothing.
                if(this._itemIsWebEnabled != value) {
                    this._itemIsWebEnabled = value;
                    this.OnPropertyChanged("ItemIsWebEnabled");
                }
            }
        }

        #endregion
    }

}
