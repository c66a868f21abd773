/*
 * Serializable entity holding one custtype row, with one property per column. Each getter reads
 * from the bound Row when there is one and from its private backing field otherwise. Each setter
 * writes the Row when bound, then always the backing field, then raises PropertyChanged. Columns
 * that may be null go through mmType.GetNullableDbValue and SetNullableDbValue. ctp_create,
 * ctp_id, IsActive and showWeb are read with GetNonNullableDbValue plus a type name and are stored
 * into the Row as they are.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.Xml.Serialization;
namespace Synergy.WebData.Business
{
    [System.SerializableAttribute()]
    public class ProspectTypeEntity : ABusinessEntity
    {
        
        /// <summary>
        /// Backing fields carry the values while no Row is bound; once a Row is bound the getters
        /// ignore them, but setters keep them in step.
        /// </summary>
        private string _cont_type;
        private System.DateTime _ctp_create;
        private string _ctp_cuser;
        /// <summary>
        /// ctp_edit is the only date column typed as nullable here, so an unedited record can hold
        /// no edit time.
        /// </summary>
        private System.Nullable<System.DateTime> _ctp_edit;
        private string _ctp_euser;
        private int _ctp_id;
        private string _ctp_text;
        private bool _isActive;
        private bool _showWeb;
        private string _taxable;
        private string _taxid;
        private string _taxid2;
        
        /// <remarks/>
        public string cont_type
        {
            get
            {
                // A bound Row always wins over the backing field, so a value set before binding is
                // not seen once a Row is attached.
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["cont_type"] );

                return _cont_type;
            }
            set
            {
                // Row, then field, then event: handlers of PropertyChanged read the new value
                // whether or not a Row is bound.
                if (Row != null)
                  Row["cont_type"] = mmType.SetNullableDbValue(value);
                
                _cont_type = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("cont_type")); 
            }
        }
        
        /// <remarks/>
        public System.DateTime ctp_create
        {
            get
            {
                // Non-nullable columns pass the CLR type name, and the result is cast straight to
                // DateTime.
                if (Row != null)
                  return (System.DateTime)  mmType.GetNonNullableDbValue ( Row["ctp_create"], "System.DateTime" );

                return _ctp_create;
            }
            set
            {
                // DateTime cannot be null, so the value goes into the Row without the nullable
                // conversion the string columns use.
                if (Row != null)
                  Row["ctp_create"] = (value);
                
                _ctp_create = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("ctp_create")); 
            }
        }
        
        /// <remarks/>
        public string ctp_cuser
        {
            get
            {
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["ctp_cuser"] );

                return _ctp_cuser;
            }
            set
            {
                if (Row != null)
                  Row["ctp_cuser"] = mmType.SetNullableDbValue(value);
                
                _ctp_cuser = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("ctp_cuser")); 
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> ctp_edit
        {
            get
            {
                // Cast to Nullable<DateTime>, so a null edit time comes back as null rather than a
                // default date.
                if (Row != null)
                  return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue ( Row["ctp_edit"] );

                return _ctp_edit;
            }
            set
            {
                // A null ctp_edit goes through SetNullableDbValue before it reaches the Row.
                if (Row != null)
                  Row["ctp_edit"] = mmType.SetNullableDbValue ( value );
                
                _ctp_edit = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("ctp_edit")); 
            }
        }
        
        /// <remarks/>
        public string ctp_euser
        {
            get
            {
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["ctp_euser"] );

                return _ctp_euser;
            }
            set
            {
                if (Row != null)
                  Row["ctp_euser"] = mmType.SetNullableDbValue(value);
                
                _ctp_euser = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("ctp_euser")); 
            }
        }
        
        /// <remarks/>
        public int ctp_id
        {
            get
            {
                // The key is read as a non-nullable Int32 from the Row.
                if (Row != null)
                  return (int) mmType.GetNonNullableDbValue ( Row["ctp_id"], "System.Int32" );

                return _ctp_id;
            }
            set
            {
                // Setting the key on a bound entity writes it into the Row directly, the same way
                // as the other non-nullable columns.
                if (Row != null)
                  Row["ctp_id"] = (value);
                
                _ctp_id = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("ctp_id")); 
            }
        }
        
        /// <remarks/>
        public string ctp_text
        {
            get
            {
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["ctp_text"] );

                return _ctp_text;
            }
            set
            {
                if (Row != null)
                  Row["ctp_text"] = mmType.SetNullableDbValue(value);
                
                _ctp_text = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("ctp_text")); 
            }
        }
        
        /// <remarks/>
        public bool IsActive
        {
            get
            {
                // IsActive and showWeb are the two bit columns, both read as non-nullable Boolean.
                if (Row != null)
                  return (bool) mmType.GetNonNullableDbValue ( Row["IsActive"], "System.Boolean" );

                return _isActive;
            }
            set
            {
                if (Row != null)
                  Row["IsActive"] = (value);
                
                _isActive = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("IsActive")); 
            }
        }
        
        /// <remarks/>
        public bool showWeb
        {
            get
            {
                if (Row != null)
                  return (bool) mmType.GetNonNullableDbValue ( Row["showWeb"], "System.Boolean" );

                return _showWeb;
            }
            set
            {
                if (Row != null)
                  Row["showWeb"] = (value);
                
                _showWeb = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("showWeb")); 
            }
        }
        
        /// <remarks/>
        public string taxable
        {
            get
            {
                // taxable, taxid and taxid2 follow the same nullable string pattern as cont_type.
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["taxable"] );

                return _taxable;
            }
            set
            {
                if (Row != null)
                  Row["taxable"] = mmType.SetNullableDbValue(value);
                
                _taxable = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("taxable")); 
            }
        }
        
        /// <remarks/>
        public string taxid
        {
            get
            {
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["taxid"] );

                return _taxid;
            }
            set
            {
                if (Row != null)
                  Row["taxid"] = mmType.SetNullableDbValue(value);
                
                _taxid = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("taxid")); 
            }
        }
        
        /// <remarks/>
        public string taxid2
        {
            get
            {
                if (Row != null)
                  return (string) mmType.GetNullableDbValue ( Row["taxid2"] );

                return _taxid2;
            }
            set
            {
                // Like every setter here, the Row is written only when bound, but the field and
                // the change event happen in both cases.
                if (Row != null)
                  Row["taxid2"] = mmType.SetNullableDbValue(value);
                
                _taxid2 = value;
                
                OnPropertyChanged ( new PropertyChangedEventArgs("taxid2")); 
            }
        }
    }

}
