/*
 * Holds one recipe's display fields as a plain property bag on SynergyViewBase, with no data row
 * behind it. Every setter compares the incoming value with its backing field. Only when they
 * differ does it store the value and call OnPropertyChanged with the property's own name as a
 * literal string, so reassigning an equal value stores nothing and notifies nobody. Nothing here
 * validates or links values: each property stands alone and can be set in any order.
 */
using System;

namespace Synergy.WebData.Business {
    // * Extended data members for RecipeDisplayView.
    // *

    public class RecipeDisplayView : SynergyViewBase {
        /// <summary>
        /// Backing fields start at their type defaults (null, false or 0) and are touched only by
        /// the matching property, which is where the change check and notification happen.
        /// </summary>
        private decimal? _rec_serv;
        private decimal? _rec_rsel;
        private bool _isActive;
        private string _master;
        private bool _newrecipe;
        private DateTime? _rec_create;
        private string _rec_cuser;
        private DateTime? _rec_edit;
        private string _rec_euser;
        private string _rec_note;
        private string _recdesc;
        private int _recid;
        private string _rgp_code;
        private string _costcenter;
        private string _reci_group;
        /// <summary>
        /// Photograph holds a reference, and its setter compares array identity, not contents.
        /// Editing bytes inside the current array raises no notice, while assigning a new array
        /// with identical bytes stores it and notifies.
        /// </summary>
        private byte[] _photograph;
        private string _recipeType;
        private bool _isSubRecipe;
        private string _displayColor;
        private string _texture;
        private string _rec_area;
        private string _rec_attrib;
        private decimal? _rec_gcos;
        private int? _recEquipPk;

        public decimal? rec_serv {
            get { return _rec_serv; }
            set {
                // Nullable decimals compare by value and ignore scale. With 1.0 stored, assigning
                // 1.00 counts as equal, raises nothing and keeps 1.0, so the scale stays as first
                // set. Null against null is equal; null against any number differs.
                if (_rec_serv != value) {
                    _rec_serv = value;
                    // The literal passed here must match the property name exactly, casing
                    // included. Listeners keyed on the name miss the change if the property is
                    // renamed and this string is not.
                    OnPropertyChanged("rec_serv");
                }
            }
        }

        public decimal? rec_rsel {
            get { return _rec_rsel; }
            set {
                if (_rec_rsel != value) {
                    _rec_rsel = value;
                    OnPropertyChanged("rec_rsel");
                }
            }
        }

        public bool IsActive {
            get { return _isActive; }
            set {
                // A bool starts false, so assigning false to a fresh instance is silent; only the
                // first assignment of true notifies.
                if (_isActive != value) {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        public string master {
            get { return _master; }
            set {
                // String inequality is ordinal and case-sensitive: changing "a" to "A" stores and
                // notifies, and null and an empty string count as different values.
                if (_master != value) {
                    _master = value;
                    OnPropertyChanged("master");
                }
            }
        }

        public bool newrecipe {
            get { return _newrecipe; }
            set {
                if (_newrecipe != value) {
                    _newrecipe = value;
                    OnPropertyChanged("newrecipe");
                }
            }
        }

        public DateTime? rec_create {
            get { return _rec_create; }
            set {
                // DateTime equality compares ticks only. A value with the same ticks but another
                // DateTimeKind is treated as unchanged and is not stored, so the old Kind stays in
                // place.
                if (_rec_create != value) {
                    _rec_create = value;
                    OnPropertyChanged("rec_create");
                }
            }
        }

        public string rec_cuser {
            get { return _rec_cuser; }
            set {
                if (_rec_cuser != value) {
                    _rec_cuser = value;
                    OnPropertyChanged("rec_cuser");
                }
            }
        }

        public DateTime? rec_edit {
            get { return _rec_edit; }
            set {
                if (_rec_edit != value) {
                    _rec_edit = value;
                    OnPropertyChanged("rec_edit");
                }
            }
        }

        public string rec_euser {
            get { return _rec_euser; }
            set {
                if (_rec_euser != value) {
                    _rec_euser = value;
                    OnPropertyChanged("rec_euser");
                }
            }
        }

        public string rec_note {
            get { return _rec_note; }
            set {
                if (_rec_note != value) {
                    _rec_note = value;
                    OnPropertyChanged("rec_note");
                }
            }
        }

        public string recdesc {
            get { return _recdesc; }
            set {
                if (_recdesc != value) {
                    _recdesc = value;
                    OnPropertyChanged("recdesc");
                }
            }
        }

        public int recid {
            get { return _recid; }
            set {
                // recid is a plain int defaulting to 0. Setting 0 on a new instance does nothing,
                // so listeners never see an identifier that was never changed.
                if (_recid != value) {
                    _recid = value;
                    OnPropertyChanged("recid");
                }
            }
        }

        public string rgp_code {
            get { return _rgp_code; }
            set {
                if (_rgp_code != value) {
                    _rgp_code = value;
                    OnPropertyChanged("rgp_code");
                }
            }
        }

        public string costcenter {
            get { return _costcenter; }
            set {
                if (_costcenter != value) {
                    _costcenter = value;
                    OnPropertyChanged("costcenter");
                }
            }
        }

        public string reci_group {
            get { return _reci_group; }
            set {
                if (_reci_group != value) {
                    _reci_group = value;
                    OnPropertyChanged("reci_group");
                }
            }
        }

        public byte[] Photograph {
            get { return _photograph; }
            set {
                if (_photograph != value) {
                    _photograph = value;
                    OnPropertyChanged("Photograph");
                }
            }
        }

        public string RecipeType {
            get { return _recipeType; }
            set {
                if (_recipeType != value) {
                    _recipeType = value;
                    OnPropertyChanged("RecipeType");
                }
            }
        }

        public bool IsSubRecipe {
            get { return _isSubRecipe; }
            set {
                if (_isSubRecipe != value) {
                    _isSubRecipe = value;
                    OnPropertyChanged("IsSubRecipe");
                }
            }
        }

        public string DisplayColor {
            get { return _displayColor; }
            set {
                if (_displayColor != value) {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }

        public string texture {
            get { return _texture; }
            set {
                if (_texture != value) {
                    _texture = value;
                    OnPropertyChanged("texture");
                }
            }
        }

        public string rec_area {
            get { return _rec_area; }
            set {
                if (_rec_area != value) {
                    _rec_area = value;
                    OnPropertyChanged("rec_area");
                }
            }
        }

        public string rec_attrib {
            get { return _rec_attrib; }
            set {
                if (_rec_attrib != value) {
                    _rec_attrib = value;
                    OnPropertyChanged("rec_attrib");
                }
            }
        }

        public decimal? rec_gcos {
            get { return _rec_gcos; }
            set {
                if (_rec_gcos != value) {
                    _rec_gcos = value;
                    OnPropertyChanged("rec_gcos");
                }
            }
        }

        public int? RecEquipPk {
            get { return _recEquipPk; }
            set {
                // Lifted int? comparison treats null and 0 as different, so moving RecEquipPk from
                // 0 to null, or from null to 0, stores and notifies.
                if (_recEquipPk != value) {
                    _recEquipPk = value;
                    OnPropertyChanged("RecEquipPk");
                }
            }
        }
    }
}
