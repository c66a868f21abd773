/*
 * Holds one record's column values as a business entity, keeping them in an attached DataRow when
 * there is one and in private backing fields when there is not. Each column property's getter
 * reads the Row column of the same name if Row is set, and its own field otherwise. Each setter
 * writes the row (if any), then the field, then raises PropertyChanged with the property name.
 * Nullable values pass through mmType.SetNullableDbValue on the way into the row and
 * mmType.GetNullableDbValue on the way out, while egp_pk and IsActive take the non-nullable path.
 * Photograph is the one derived value: it is loaded on demand from a StoredFile record keyed by
 * photoFk and cached until photoFk is set again.
 */
using System;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Marked serializable so the private fields, including any cached photograph bytes, can be
    /// carried by .NET serialization along with whatever the base type contributes.
    /// </summary>
    [Serializable()]
    public class EquipmentGroupEntity : ABusinessEntity, ICreateEdit
    {
        /// <summary>
        /// Each backing field mirrors the column of the same name. A getter reads its field only
        /// while Row is null, but every setter writes the field as well as the row, so the field
        /// holds the last value set through the property, not changes made to the row directly.
        /// </summary>
        private Nullable<int> _photoFk;
        /// <summary>
        /// Unlike the others, this is not a column mirror but a cache: the Photograph getter fills
        /// it and the photoFk setter resets it to null.
        /// </summary>
        private byte[] _photograph;
        private Nullable<bool> _consumable;
        private string _egp_code;
        private Nullable<System.DateTime> _egp_create;
        private string _egp_cuser;
        private Nullable<System.DateTime> _egp_edit;
        private string _egp_euser;
        private string _egp_master;
        private string _egp_pict;
        /// <summary>
        /// Non-nullable, so a detached entity reports 0 here until egp_pk is set.
        /// </summary>
        private int _egp_pk;
        private Nullable<bool> _egp_web;
        private Nullable<decimal> _equ_setup;
        private Nullable<decimal> _equ_takedo;
        private Nullable<decimal> _equ_turnar;
        private Nullable<bool> _equ_webcat;
        private string _equi_group;
        private Nullable<bool> _grponlypic;
        private Nullable<bool> _kitchen;
        private Nullable<bool> _linen;
        private Nullable<bool> _print_book;
        private Nullable<decimal> _print_ord;
        private Nullable<bool> _purchase;
        private string _rept_colm;
        private string _rept_headr;
        private string _rev_code;
        private Nullable<bool> _subrental;
        private Nullable<bool> _track_inv;
        private Nullable<decimal> _ven1;
        private Nullable<decimal> _ven2;
        private Nullable<decimal> _ven3;
        private Nullable<decimal> _ven4;
        private Nullable<decimal> _ven5;
        private string _web_code;
        private string _web_desc;
        private string _web_epict;
        private string _web_group;
        private Nullable<decimal> _web_price;
        private Nullable<decimal> _web_sequence;
        private string _x;
        /// <summary>
        /// Non-nullable, so a detached entity reports false until IsActive is set.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// These four return the column names used by egp_create, egp_cuser, egp_edit and egp_euser
        /// below; each string must stay identical to the one that property indexes Row with, or the
        /// name and the property would refer to different columns.
        /// </summary>
        public string CreatedField { get { return "egp_create"; } }
        public string CreatedByField { get { return "egp_cuser"; } }
        public string EditedField { get { return "egp_edit"; } }
        public string EditedByField { get { return "egp_euser"; } }
        #region Field region
        /// <summary>
        /// Key of the stored file that Photograph loads; null, 0 and negative values all mean
        /// nothing is loaded.
        /// </summary>
        public Nullable<int> photoFk
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<int>)(mmType.GetNullableDbValue(this.Row["photoFk"])));
                }
                else {
                    return this._photoFk;
                }
            }
            // After the key is stored, the cached bytes are dropped and a change for Photograph is
            // raised, so a bound reader asks again and the getter reloads from the new key.
            // Without the reset, Photograph would go on returning the image of the old key.
            set {
                if ((this.Row != null)) {
                    this.Row["photoFk"] = mmType.SetNullableDbValue(value);
                }
                this._photoFk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("photoFk"));
                this._photograph = null;
                this.OnPropertyChanged("Photograph");
            }
        }

        /// <summary>
        /// Read-only, with no column of its own: the bytes come from a StoredFile lookup keyed by
        /// photoFk, and egp_pict plays no part in it.
        /// </summary>
        public byte[] Photograph
        {
            get {
                // The lookup runs only while nothing is cached. With photoFk 12, the first read
                // calls GetByPk(12) and later reads return the same array until photoFk changes.
                // If FileData comes back null, the cache stays null and every read queries again.
                if ((this._photograph == null)) {
                    if (this.photoFk.HasValue)
                    {
                        // A key of 0 or below skips the lookup entirely, and the getter returns
                        // null.
                        if ((this.photoFk.Value > 0))
                        {
                            StoredFile photo = new StoredFile();
                            StoredFileEntity photoEntity = photo.GetByPk(this.photoFk.Value);
                            this._photograph = photoEntity.FileData;
                            // The change is raised from inside the getter and only when bytes
                            // arrived, so listeners hear once that the value is loaded; a null
                            // result raises nothing.
                            if (this._photograph != null)
                                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Photograph"));
                        }
                    }
                }
                return this._photograph;
            }
        }
#endregion

        /// <summary>
        /// Nullable bool, so callers see three states: true, false and null. A test such as
        /// consumable == true treats null as false, while .Value throws on null.
        /// </summary>
        public Nullable<bool> consumable
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["consumable"])));
                }
                else {
                    return this._consumable;
                }
            }
            // Row is written before the field and the event, so if the row rejects the value, the
            // exception leaves the field unchanged and no PropertyChanged is raised. The event
            // fires on every set, even when the value is the same as before.
            set {
                if ((this.Row != null)) {
                    this.Row["consumable"] = mmType.SetNullableDbValue(value);
                }
                this._consumable = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("consumable"));
            }
        }

        /// <summary>
        /// String column. The result of GetNullableDbValue is cast with (string), so the column
        /// must hold text for the cast to succeed; a null set here goes through SetNullableDbValue
        /// rather than being written raw.
        /// </summary>
        public string egp_code
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["egp_code"])));
                }
                else {
                    return this._egp_code;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_code"] = mmType.SetNullableDbValue(value);
                }
                this._egp_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_code"));
            }
        }

        /// <summary>
        /// Column named by CreatedField. The (Nullable&lt;DateTime&gt;) cast unboxes, so the row
        /// value must be a DateTime or null; a string date such as "2001-01-01" would throw
        /// InvalidCastException instead of being parsed.
        /// </summary>
        public Nullable<System.DateTime> egp_create
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(this.Row["egp_create"])));
                }
                else {
                    return this._egp_create;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_create"] = mmType.SetNullableDbValue(value);
                }
                this._egp_create = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_create"));
            }
        }

        /// <summary>
        /// Column named by CreatedByField; plain text, with null allowed in both the row and the
        /// field.
        /// </summary>
        public string egp_cuser
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["egp_cuser"])));
                }
                else {
                    return this._egp_cuser;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_cuser"] = mmType.SetNullableDbValue(value);
                }
                this._egp_cuser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_cuser"));
            }
        }

        /// <summary>
        /// Column named by EditedField, handled exactly like egp_create. Nothing in this class
        /// stamps it, so it holds whatever a caller or the row supplies.
        /// </summary>
        public Nullable<System.DateTime> egp_edit
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<System.DateTime>)(mmType.GetNullableDbValue(this.Row["egp_edit"])));
                }
                else {
                    return this._egp_edit;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_edit"] = mmType.SetNullableDbValue(value);
                }
                this._egp_edit = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_edit"));
            }
        }

        /// <summary>
        /// Column named by EditedByField. Like the other three audit properties, it is written only
        /// through this setter or the row itself.
        /// </summary>
        public string egp_euser
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["egp_euser"])));
                }
                else {
                    return this._egp_euser;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_euser"] = mmType.SetNullableDbValue(value);
                }
                this._egp_euser = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_euser"));
            }
        }

        /// <summary>
        /// Nullable string column. The DataRow indexer throws ArgumentException if the table has no
        /// column named egp_master, so the string here must match the table schema.
        /// </summary>
        public string egp_master
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["egp_master"])));
                }
                else {
                    return this._egp_master;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_master"] = mmType.SetNullableDbValue(value);
                }
                this._egp_master = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_master"));
            }
        }

        /// <summary>
        /// Text column kept apart from Photograph: setting it neither clears the cached bytes nor
        /// raises a Photograph change.
        /// </summary>
        public string egp_pict
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["egp_pict"])));
                }
                else {
                    return this._egp_pict;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_pict"] = mmType.SetNullableDbValue(value);
                }
                this._egp_pict = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_pict"));
            }
        }

        /// <summary>
        /// Read through GetNonNullableDbValue with the type name System.Int32, so the getter
        /// returns an int rather than a nullable value. A detached entity reports the field's
        /// default of 0.
        /// </summary>
        public int egp_pk
        {
            get {
                if ((this.Row != null)) {
                    return ((int)(mmType.GetNonNullableDbValue(this.Row["egp_pk"], "System.Int32")));
                }
                else {
                    return this._egp_pk;
                }
            }
            // The value is written to the row as-is, without SetNullableDbValue, because an int
            // has no null to map.
            set {
                if ((this.Row != null)) {
                    this.Row["egp_pk"] = value;
                }
                this._egp_pk = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_pk"));
            }
        }

        /// <summary>
        /// Nullable bool handled like consumable; null stays distinct from false in both the row
        /// and the field.
        /// </summary>
        public Nullable<bool> egp_web
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["egp_web"])));
                }
                else {
                    return this._egp_web;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["egp_web"] = mmType.SetNullableDbValue(value);
                }
                this._egp_web = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("egp_web"));
            }
        }

        /// <summary>
        /// Nullable decimal. The cast unboxes, so the stored value must be a decimal; a column of
        /// type double holding 1.5 would make it throw rather than convert.
        /// </summary>
        public Nullable<decimal> equ_setup
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["equ_setup"])));
                }
                else {
                    return this._equ_setup;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["equ_setup"] = mmType.SetNullableDbValue(value);
                }
                this._equ_setup = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_setup"));
            }
        }

        /// <summary>
        /// Nullable decimal, with the same unboxing rule as equ_setup; a value of 0 and a null are
        /// kept distinct.
        /// </summary>
        public Nullable<decimal> equ_takedo
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["equ_takedo"])));
                }
                else {
                    return this._equ_takedo;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["equ_takedo"] = mmType.SetNullableDbValue(value);
                }
                this._equ_takedo = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_takedo"));
            }
        }

        /// <summary>
        /// Nullable decimal, again with the exact decimal type required in the row.
        /// </summary>
        public Nullable<decimal> equ_turnar
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["equ_turnar"])));
                }
                else {
                    return this._equ_turnar;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["equ_turnar"] = mmType.SetNullableDbValue(value);
                }
                this._equ_turnar = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_turnar"));
            }
        }

        /// <summary>
        /// Nullable bool; setting it raises a change only for its own name and touches no other
        /// property.
        /// </summary>
        public Nullable<bool> equ_webcat
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["equ_webcat"])));
                }
                else {
                    return this._equ_webcat;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["equ_webcat"] = mmType.SetNullableDbValue(value);
                }
                this._equ_webcat = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_webcat"));
            }
        }

        /// <summary>
        /// Nullable string column; an empty string and null are kept apart, since each is stored as
        /// given.
        /// </summary>
        public string equi_group
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["equi_group"])));
                }
                else {
                    return this._equi_group;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["equi_group"] = mmType.SetNullableDbValue(value);
                }
                this._equi_group = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equi_group"));
            }
        }

        /// <summary>
        /// Nullable bool; it is stored independently of Photograph and photoFk, and nothing in this
        /// class reads it.
        /// </summary>
        public Nullable<bool> grponlypic
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["grponlypic"])));
                }
                else {
                    return this._grponlypic;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["grponlypic"] = mmType.SetNullableDbValue(value);
                }
                this._grponlypic = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("grponlypic"));
            }
        }

        /// <summary>
        /// Nullable bool, stored and returned as-is, with null kept distinct from false.
        /// </summary>
        public Nullable<bool> kitchen
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["kitchen"])));
                }
                else {
                    return this._kitchen;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["kitchen"] = mmType.SetNullableDbValue(value);
                }
                this._kitchen = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("kitchen"));
            }
        }

        /// <summary>
        /// Nullable bool, with the same three-state handling as kitchen.
        /// </summary>
        public Nullable<bool> linen
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["linen"])));
                }
                else {
                    return this._linen;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["linen"] = mmType.SetNullableDbValue(value);
                }
                this._linen = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("linen"));
            }
        }

        /// <summary>
        /// Nullable bool. When Row is attached, the field is written on set but ignored on get.
        /// </summary>
        public Nullable<bool> print_book
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["print_book"])));
                }
                else {
                    return this._print_book;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["print_book"] = mmType.SetNullableDbValue(value);
                }
                this._print_book = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_book"));
            }
        }

        /// <summary>
        /// Decimal rather than int, so fractional values such as 2.5 are kept exactly as given.
        /// </summary>
        public Nullable<decimal> print_ord
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["print_ord"])));
                }
                else {
                    return this._print_ord;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["print_ord"] = mmType.SetNullableDbValue(value);
                }
                this._print_ord = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_ord"));
            }
        }

        /// <summary>
        /// Nullable bool with the usual row-then-field write order.
        /// </summary>
        public Nullable<bool> purchase
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["purchase"])));
                }
                else {
                    return this._purchase;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["purchase"] = mmType.SetNullableDbValue(value);
                }
                this._purchase = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("purchase"));
            }
        }

        /// <summary>
        /// Nullable string column, stored through SetNullableDbValue when a row is attached.
        /// </summary>
        public string rept_colm
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["rept_colm"])));
                }
                else {
                    return this._rept_colm;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["rept_colm"] = mmType.SetNullableDbValue(value);
                }
                this._rept_colm = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rept_colm"));
            }
        }

        /// <summary>
        /// Nullable string column; nothing in this class ties it to rept_colm, so each is set on
        /// its own.
        /// </summary>
        public string rept_headr
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["rept_headr"])));
                }
                else {
                    return this._rept_headr;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["rept_headr"] = mmType.SetNullableDbValue(value);
                }
                this._rept_headr = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rept_headr"));
            }
        }

        /// <summary>
        /// Nullable string column, read with a (string) cast that requires text in the row.
        /// </summary>
        public string rev_code
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["rev_code"])));
                }
                else {
                    return this._rev_code;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["rev_code"] = mmType.SetNullableDbValue(value);
                }
                this._rev_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rev_code"));
            }
        }

        /// <summary>
        /// Nullable bool; three states reach the caller, as with consumable.
        /// </summary>
        public Nullable<bool> subrental
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["subrental"])));
                }
                else {
                    return this._subrental;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["subrental"] = mmType.SetNullableDbValue(value);
                }
                this._subrental = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("subrental"));
            }
        }

        /// <summary>
        /// Nullable bool; its getter reads the row whenever one is attached, even if the field was
        /// set more recently while detached.
        /// </summary>
        public Nullable<bool> track_inv
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<bool>)(mmType.GetNullableDbValue(this.Row["track_inv"])));
                }
                else {
                    return this._track_inv;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["track_inv"] = mmType.SetNullableDbValue(value);
                }
                this._track_inv = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("track_inv"));
            }
        }

        /// <summary>
        /// First of five independent nullable decimal columns, ven1 to ven5. Each setter raises a
        /// change only for its own name, so setting ven1 does not notify listeners of ven2.
        /// </summary>
        public Nullable<decimal> ven1
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["ven1"])));
                }
                else {
                    return this._ven1;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["ven1"] = mmType.SetNullableDbValue(value);
                }
                this._ven1 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven1"));
            }
        }

        /// <summary>
        /// Nullable decimal with the same exact-type unboxing rule as equ_setup.
        /// </summary>
        public Nullable<decimal> ven2
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["ven2"])));
                }
                else {
                    return this._ven2;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["ven2"] = mmType.SetNullableDbValue(value);
                }
                this._ven2 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven2"));
            }
        }

        /// <summary>
        /// Nullable decimal, stored and read independently of the other four.
        /// </summary>
        public Nullable<decimal> ven3
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["ven3"])));
                }
                else {
                    return this._ven3;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["ven3"] = mmType.SetNullableDbValue(value);
                }
                this._ven3 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven3"));
            }
        }

        /// <summary>
        /// Nullable decimal; null and 0 remain distinct values.
        /// </summary>
        public Nullable<decimal> ven4
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["ven4"])));
                }
                else {
                    return this._ven4;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["ven4"] = mmType.SetNullableDbValue(value);
                }
                this._ven4 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven4"));
            }
        }

        /// <summary>
        /// Last of the five; like the others, it goes through SetNullableDbValue on the way into
        /// the row.
        /// </summary>
        public Nullable<decimal> ven5
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["ven5"])));
                }
                else {
                    return this._ven5;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["ven5"] = mmType.SetNullableDbValue(value);
                }
                this._ven5 = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven5"));
            }
        }

        /// <summary>
        /// Nullable string column with the standard row-or-field read.
        /// </summary>
        public string web_code
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["web_code"])));
                }
                else {
                    return this._web_code;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["web_code"] = mmType.SetNullableDbValue(value);
                }
                this._web_code = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_code"));
            }
        }

        /// <summary>
        /// Nullable string column; it is stored as given, with no trimming or length check here.
        /// </summary>
        public string web_desc
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["web_desc"])));
                }
                else {
                    return this._web_desc;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["web_desc"] = mmType.SetNullableDbValue(value);
                }
                this._web_desc = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_desc"));
            }
        }

        /// <summary>
        /// Nullable string column, separate from egp_pict and not used by Photograph.
        /// </summary>
        public string web_epict
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["web_epict"])));
                }
                else {
                    return this._web_epict;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["web_epict"] = mmType.SetNullableDbValue(value);
                }
                this._web_epict = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_epict"));
            }
        }

        /// <summary>
        /// Nullable string column, independent of equi_group; setting one does not change the
        /// other.
        /// </summary>
        public string web_group
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["web_group"])));
                }
                else {
                    return this._web_group;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["web_group"] = mmType.SetNullableDbValue(value);
                }
                this._web_group = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_group"));
            }
        }

        /// <summary>
        /// Nullable decimal; the row value must be a decimal for the unboxing cast to succeed.
        /// </summary>
        public Nullable<decimal> web_price
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["web_price"])));
                }
                else {
                    return this._web_price;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["web_price"] = mmType.SetNullableDbValue(value);
                }
                this._web_price = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_price"));
            }
        }

        /// <summary>
        /// Decimal, so ordering values may be fractional, and null is kept rather than turned into
        /// 0.
        /// </summary>
        public Nullable<decimal> web_sequence
        {
            get {
                if ((this.Row != null)) {
                    return ((Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["web_sequence"])));
                }
                else {
                    return this._web_sequence;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["web_sequence"] = mmType.SetNullableDbValue(value);
                }
                this._web_sequence = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("web_sequence"));
            }
        }

        /// <summary>
        /// Nullable string column named x, handled like every other string column here.
        /// </summary>
        public string x
        {
            get {
                if ((this.Row != null)) {
                    return ((string)(mmType.GetNullableDbValue(this.Row["x"])));
                }
                else {
                    return this._x;
                }
            }
            set {
                if ((this.Row != null)) {
                    this.Row["x"] = mmType.SetNullableDbValue(value);
                }
                this._x = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("x"));
            }
        }

        /// <summary>
        /// Read through GetNonNullableDbValue with System.Boolean, so callers always get true or
        /// false, never null.
        /// </summary>
        public bool IsActive
        {
            get {
                if ((this.Row != null)) {
                    return ((bool)(mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean")));
                }
                else {
                    return this._isActive;
                }
            }
            // Like egp_pk, the value is written raw to the row, since a bool has no null to map.
            set {
                if ((this.Row != null)) {
                    this.Row["IsActive"] = value;
                }
                this._isActive = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
    }
}
