using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{

    /// <summary>
    /// CatalogEntity is a business entity mapped to the Catalog table.
    /// </summary>
    [Serializable]
    public class CatalogEntity : ABusinessEntity
    {

        /// <summary>
        /// This member holds the private value for the
        /// public field named photoFk.
        /// </summary>
        private Nullable<int> _photoFk;

        /// <summary>
        /// This member holds the private value for the
        /// public field named Photograph.
        /// </summary>
        private Byte[] _photograph;

        /// <summary>
        /// This member holds the private value for the
        /// public field named e_mail.
        /// </summary>
        private string _e_mail;

        /// <summary>
        /// This member holds the private value for the
        /// public field named cabnet_num.
        /// </summary>
        private Nullable<decimal> _cabnet_num;

        /// <summary>
        /// This member holds the private value for the
        /// public field named cat_create.
        /// </summary>
        private DateTime _cat_create;

        /// <summary>
        /// This member holds the private value for the
        /// public field named cat_cuser.
        /// </summary>
        private string _cat_cuser;

        /// <summary>
        /// This member holds the private value for the
        /// public field named cat_edit.
        /// </summary>
        private Nullable<System.DateTime> _cat_edit;

        /// <summary>
        /// This member holds the private value for the
        /// public field named cat_euser.
        /// </summary>
        private string _cat_euser;

        /// <summary>
        /// This member holds the private value for the
        /// public field named cat_id.
        /// </summary>
        private int _cat_id;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_addr1.
        /// </summary>
        private string _comp_addr1;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_addr2.
        /// </summary>
        private string _comp_addr2;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_city.
        /// </summary>
        private string _comp_city;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_cont.
        /// </summary>
        private string _comp_cont;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_name.
        /// </summary>
        private string _comp_name;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_ophn.
        /// </summary>
        private string _comp_ophn;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_st.
        /// </summary>
        private string _comp_st;

        /// <summary>
        /// This member holds the private value for the
        /// public field named comp_zip.
        /// </summary>
        private string _comp_zip;

        /// <summary>
        /// This member holds the private value for the
        /// public field named ctry1.
        /// </summary>
        private string _ctry1;

        /// <summary>
        /// This member holds the private value for the
        /// public field named draw_num.
        /// </summary>
        private Nullable<decimal> _draw_num;

        /// <summary>
        /// This member holds the private value for the
        /// public field named faxnumber.
        /// </summary>
        private string _faxnumber;

        /// <summary>
        /// This member holds the private value for the
        /// public field named file_date.
        /// </summary>
        private Nullable<System.DateTime> _file_date;

        /// <summary>
        /// This member holds the private value for the
        /// public field named IsActive.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// This member holds the private value for the
        /// public field named oth_item1.
        /// </summary>
        private string _oth_item1;

        /// <summary>
        /// This member holds the private value for the
        /// public field named oth_item2.
        /// </summary>
        private string _oth_item2;

        /// <summary>
        /// This member holds the private value for the
        /// public field named oth_item3.
        /// </summary>
        private string _oth_item3;

        /// <summary>
        /// This member holds the private value for the
        /// public field named oth_item4.
        /// </summary>
        private string _oth_item4;

        /// <summary>
        /// This member holds the private value for the
        /// public field named prim_item.
        /// </summary>
        private string _prim_item;

        /// <summary>
        /// This member holds the private value for the
        /// public field named primry_grp.
        /// </summary>
        private string _primry_grp;

        /// <summary>
        /// This member holds the private value for the
        /// public field named remarks.
        /// </summary>
        private string _remarks;

        /// <summary>
        /// This member holds the private value for the
        /// public field named secnd_grp.
        /// </summary>
        private string _secnd_grp;

        /// <summary>
        /// This member holds the private value for the
        /// public field named Website.
        /// </summary>
        private string _Website;

        /// <summary>
        /// Gets and sets the value of photoFk.
        /// </summary>
        /// <returns>An Integer value.</returns>
        public Nullable<int> photoFk
        {
            get
            {
                // When the entity is bound to a DataRow, the row is the source of truth and the
                // private field is ignored. The field is used only for a detached entity.
                if (Row != null)
                {
                    // A DBNull in the row comes back as null rather than failing the cast to int?.
                    return (int?)mmType.GetNullableDbValue(Row["photoFk"]);
                }
                else
                {
                    return this._photoFk;
                }
            }

            set
            {
                if (Row != null)
                {
                    // A null value is written to the row as a database null.
                    Row["photoFk"] = mmType.SetNullableDbValue(value);
                }
                _photoFk  = value;
                // Clearing the cached bytes makes the next read of Photograph fetch the file for
                // the new key. Without this it would go on returning the old photo.
                _photograph = null;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("photoFk"));
                // Photograph has no setter, so listeners only learn that it changed from this
                // notification, which is raised together with the photoFk one.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Photograph"));
            }
        }

        /// <summary>
        /// Gets PhotographFile.
        /// </summary>
        /// <returns>A PhotographFile value.</returns>
        public Byte[] Photograph
        {
            get
            {
                // The photo is loaded once and then cached until photoFk is set again. A stored
                // null leaves the cache empty, so the query runs again on every read.
                if (_photograph == null)
                {
                    if (photoFk != null)
                    {
                        // A null key or a key of zero or less returns null without touching the
                        // database.
                        if (photoFk > 0)
                        {
                            // The key is an int, so the formatted text can only hold digits and an
                            // optional minus sign.
                            string sqlQuery = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", photoFk);
                            // Uses the owning business object's database key, so the entity must
                            // be attached to a BusinessObject whose data access object is an
                            // mmDataAccessSql. Otherwise this line or the next one fails.
                            mmDataAccessSql DataAccessObject = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
                            // A row with no match, or a NULL FileData, comes back as null, so the
                            // photo stays unloaded.
                            _photograph = (Byte[])mmType.GetNullableDbValue(DataAccessObject.ExecScalar(sqlQuery));
                            // Raised from inside a getter, so a handler that reads Photograph
                            // again gets the cached bytes and does not start a second query.
                            if (_photograph != null)
                                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Photograph"));
                        }
                    }
                }
                return _photograph;
            }
        }

        /// <summary>
        /// Gets and sets the value of e_mail.
        /// </summary>
        /// <returns>An Email value.</returns>
        public string e_mail
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["e_mail"]);
                }
                else
                {
                    return this._e_mail;
                }
            }

            set
            {
                // The value is cleaned before it is stored, so the row and the private field
                // always hold the same cleaned text. A reader may get back something other than
                // what was assigned.
                string cleanEmail = Utility.CleanEmailAddresses(value);
                if (Row != null)
                {
                    // SetNullableDbValue turns a null result from the cleaner into a database
                    // null.
                    Row["e_mail"] = mmType.SetNullableDbValue(cleanEmail);
                }
                _e_mail = cleanEmail;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("e_mail"));
            }
        }

        /// <summary>
        /// Gets and sets the value of cabnet_num.
        /// </summary>
        /// <returns>A Decimal value.</returns>
        public Nullable<decimal> cabnet_num
        {
            get
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["cabnet_num"]);
                }
                else
                {
                    return this._cabnet_num;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["cabnet_num"] = mmType.SetNullableDbValue(value);
                }
                _cabnet_num = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cabnet_num"));
            }
        }

        /// <summary>
        /// Gets and sets the value of cat_create.
        /// </summary>
        /// <returns>A DateTime value.</returns>
        public DateTime cat_create
        {
            get
            {
                if (Row != null)
                {
                    // cat_create is non-nullable. GetNonNullableDbValue is given the target type
                    // so that a DBNull can be turned into a value of that type instead of failing
                    // the cast.
                    return (DateTime)mmType.GetNonNullableDbValue(Row["cat_create"], "System.DateTime");
                }
                else
                {
                    return this._cat_create;
                }
            }

            set
            {
                if (Row != null)
                {
                    // Written directly without SetNullableDbValue, because a DateTime value can
                    // never be null.
                    Row["cat_create"] = value;
                }
                _cat_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cat_create"));
            }
        }

        /// <summary>
        /// Gets and sets the value of cat_cuser.
        /// </summary>
        /// <returns>A String value.</returns>
        public string cat_cuser
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["cat_cuser"]);
                }
                else
                {
                    return this._cat_cuser;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["cat_cuser"] = mmType.SetNullableDbValue(value);
                }
                _cat_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cat_cuser"));
            }
        }

        /// <summary>
        /// Gets and sets the value of cat_edit.
        /// </summary>
        /// <returns>A DateTime value.</returns>
        public Nullable<System.DateTime> cat_edit
        {
            get
            {
                if (Row != null)
                {
                    return (System.DateTime?)mmType.GetNullableDbValue(Row["cat_edit"]);
                }
                else
                {
                    return this._cat_edit;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["cat_edit"] = mmType.SetNullableDbValue(value);
                }
                _cat_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cat_edit"));
            }
        }

        /// <summary>
        /// Gets and sets the value of cat_euser.
        /// </summary>
        /// <returns>A String value.</returns>
        public string cat_euser
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["cat_euser"]);
                }
                else
                {
                    return this._cat_euser;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["cat_euser"] = mmType.SetNullableDbValue(value);
                }
                _cat_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cat_euser"));
            }
        }

        /// <summary>
        /// Gets and sets the value of cat_id.
        /// </summary>
        /// <returns>An Integer value.</returns>
        public int cat_id
        {
            get
            {
                if (Row != null)
                {
                    // cat_id is read as a non-nullable int. A DBNull is turned into an int value
                    // by GetNonNullableDbValue instead of failing the cast.
                    return (int)mmType.GetNonNullableDbValue(Row["cat_id"], "System.Int32");
                }
                else
                {
                    return this._cat_id;
                }
            }

            set
            {
                if (Row != null)
                {
                    // Written directly, because an int value has no null to convert.
                    Row["cat_id"] = value;
                }
                _cat_id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cat_id"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_addr1.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_addr1
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_addr1"]);
                }
                else
                {
                    return this._comp_addr1;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_addr1"] = mmType.SetNullableDbValue(value);
                }
                _comp_addr1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_addr1"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_addr2.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_addr2
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_addr2"]);
                }
                else
                {
                    return this._comp_addr2;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_addr2"] = mmType.SetNullableDbValue(value);
                }
                _comp_addr2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_addr2"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_city.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_city
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_city"]);
                }
                else
                {
                    return this._comp_city;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_city"] = mmType.SetNullableDbValue(value);
                }
                _comp_city = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_city"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_cont.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_cont
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_cont"]);
                }
                else
                {
                    return this._comp_cont;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_cont"] = mmType.SetNullableDbValue(value);
                }
                _comp_cont = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_cont"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_name.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_name
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_name"]);
                }
                else
                {
                    return this._comp_name;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_name"] = mmType.SetNullableDbValue(value);
                }
                _comp_name = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_name"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_ophn.
        /// </summary>
        /// <returns>An Ophn value.</returns>
        public string comp_ophn
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_ophn"]);
                }
                else
                {
                    return this._comp_ophn;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_ophn"] = mmType.SetNullableDbValue(value);
                }
                _comp_ophn = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_ophn"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_st.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_st
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_st"]);
                }
                else
                {
                    return this._comp_st;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_st"] = mmType.SetNullableDbValue(value);
                }
                _comp_st = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_st"));
            }
        }

        /// <summary>
        /// Gets and sets the value of comp_zip.
        /// </summary>
        /// <returns>A String value.</returns>
        public string comp_zip
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["comp_zip"]);
                }
                else
                {
                    return this._comp_zip;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["comp_zip"] = mmType.SetNullableDbValue(value);
                }
                _comp_zip = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("comp_zip"));
            }
        }

        /// <summary>
        /// Gets and sets the value of ctry1.
        /// </summary>
        /// <returns>A String value.</returns>
        public string ctry1
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["ctry1"]);
                }
                else
                {
                    return this._ctry1;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["ctry1"] = mmType.SetNullableDbValue(value);
                }
                _ctry1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ctry1"));
            }
        }

        /// <summary>
        /// Gets and sets the value of draw_num.
        /// </summary>
        /// <returns>A Decimal value.</returns>
        public Nullable<decimal> draw_num
        {
            get
            {
                if (Row != null)
                {
                    return (decimal?)mmType.GetNullableDbValue(Row["draw_num"]);
                }
                else
                {
                    return this._draw_num;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["draw_num"] = mmType.SetNullableDbValue(value);
                }
                _draw_num = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("draw_num"));
            }
        }

        /// <summary>
        /// Gets and sets the value of faxnumber.
        /// </summary>
        /// <returns>A String value.</returns>
        public string faxnumber
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["faxnumber"]);
                }
                else
                {
                    return this._faxnumber;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["faxnumber"] = mmType.SetNullableDbValue(value);
                }
                _faxnumber = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("faxnumber"));
            }
        }

        /// <summary>
        /// Gets and sets the value of file_date.
        /// </summary>
        /// <returns>A DateTime value.</returns>
        public Nullable<System.DateTime> file_date
        {
            get
            {
                if (Row != null)
                {
                    return (System.DateTime?)mmType.GetNullableDbValue(Row["file_date"]);
                }
                else
                {
                    return this._file_date;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["file_date"] = mmType.SetNullableDbValue(value);
                }
                _file_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("file_date"));
            }
        }

        /// <summary>
        /// Gets and sets the value of IsActive.
        /// </summary>
        /// <returns>A Bit value.</returns>
        public bool IsActive
        {
            get
            {
                if (Row != null)
                {
                    // IsActive is non-nullable. A DBNull is turned into a bool by
                    // GetNonNullableDbValue instead of failing the cast.
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
                else
                {
                    return this._isActive;
                }
            }

            set
            {
                if (Row != null)
                {
                    // Written directly, because a bool has no null to convert.
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Gets and sets the value of oth_item1.
        /// </summary>
        /// <returns>A String value.</returns>
        public string oth_item1
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["oth_item1"]);
                }
                else
                {
                    return this._oth_item1;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["oth_item1"] = mmType.SetNullableDbValue(value);
                }
                _oth_item1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("oth_item1"));
            }
        }

        /// <summary>
        /// Gets and sets the value of oth_item2.
        /// </summary>
        /// <returns>A String value.</returns>
        public string oth_item2
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["oth_item2"]);
                }
                else
                {
                    return this._oth_item2;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["oth_item2"] = mmType.SetNullableDbValue(value);
                }
                _oth_item2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("oth_item2"));
            }
        }

        /// <summary>
        /// Gets and sets the value of oth_item3.
        /// </summary>
        /// <returns>A String value.</returns>
        public string oth_item3
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["oth_item3"]);
                }
                else
                {
                    return this._oth_item3;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["oth_item3"] = mmType.SetNullableDbValue(value);
                }
                _oth_item3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("oth_item3"));
            }
        }

        /// <summary>
        /// Gets and sets the value of oth_item4.
        /// </summary>
        /// <returns>A String value.</returns>
        public string oth_item4
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["oth_item4"]);
                }
                else
                {
                    return this._oth_item4;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["oth_item4"] = mmType.SetNullableDbValue(value);
                }
                _oth_item4 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("oth_item4"));
            }
        }

        /// <summary>
        /// Gets and sets the value of prim_item.
        /// </summary>
        /// <returns>A String value.</returns>
        public string prim_item
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["prim_item"]);
                }
                else
                {
                    return this._prim_item;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["prim_item"] = mmType.SetNullableDbValue(value);
                }
                _prim_item = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("prim_item"));
            }
        }

        /// <summary>
        /// Gets and sets the value of primry_grp.
        /// </summary>
        /// <returns>A String value.</returns>
        public string primry_grp
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["primry_grp"]);
                }
                else
                {
                    return this._primry_grp;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["primry_grp"] = mmType.SetNullableDbValue(value);
                }
                _primry_grp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("primry_grp"));
            }
        }
        /// <summary>
        /// Gets and sets the value of remarks.
        /// </summary>
        /// <returns>A String value.</returns>
        public string remarks
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["remarks"]);
                }
                else
                {
                    return this._remarks;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["remarks"] = mmType.SetNullableDbValue(value);
                }
                _remarks = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("remarks"));
            }
        }

        /// <summary>
        /// Gets and sets the value of secnd_grp.
        /// </summary>
        /// <returns>A String value.</returns>
        public string secnd_grp
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["secnd_grp"]);
                }
                else
                {
                    return this._secnd_grp;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["secnd_grp"] = mmType.SetNullableDbValue(value);
                }
                _secnd_grp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("secnd_grp"));
            }
        }

        /// <summary>
        /// Gets and sets the value of Website.
        /// </summary>
        /// <returns>A String value.</returns>
        public string Website
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["Website"]);
                }
                else
                {
                    return this._Website;
                }
            }

            set
            {
                if (Row != null)
                {
                    Row["Website"] = mmType.SetNullableDbValue(value);
                }
                _Website = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Website"));
            }
        }

    }

}
