/*
 * Each property reads from the attached data row when `this.Row` is set, and from a private
 * backing field when it is not. Setters write the row only when one exists, always write the
 * backing field, and then raise PropertyChanged with the property's name. Nullable columns go
 * through the `mmType.GetNullableDbValue` and `SetNullableDbValue` helpers. Non-nullable columns
 * are read with `GetNonNullableDbValue` plus a type name and a cast, and are written to the row as
 * they are. The `nxt_action` text has its trailing spaces trimmed on every read, so it comes back
 * the same from either source.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Generated primary business entity class
	/// </summary>
	[Serializable()]
	public class NextActionEntity : ABusinessEntity
   {
 
        /// <summary>
        /// These fields are read only while `Row` is null. Every setter still assigns them, so they
        /// also track the last value set while a row is attached.
        /// </summary>
        private System.Nullable<int> _callbackFk;
        private bool _isActive;
        private bool _isElectInvoice;
                  private System.DateTime _nxt_create;
        private string _nxt_cuser;
        private System.Nullable<System.DateTime> _nxt_edit;
        private string _nxt_euser;
        private int _nxt_id;
        private string _nxt_action;

        public System.Nullable<int> CallbackFk
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        // The `as` cast to a nullable int gives null instead of throwing when the
                        // helper's result is not a boxed int.
                        return mmType.GetNullableDbValue(this.Row["CallbackFk"]) as System.Nullable<int>;  

                    }
                    else
                    {
                        return _callbackFk;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        // The row gets the value as converted by `SetNullableDbValue`, while the
                        // backing field below keeps the raw nullable value.
                        this.Row["CallbackFk"] = mmType.SetNullableDbValue(value);
                    }
                    
                    _callbackFk = value;

                    // This event is raised on every assignment, even when the new value equals the
                    // old one.
                    OnPropertyChanged(new PropertyChangedEventArgs("CallbackFk"));

                }

        }

        public bool IsActive
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        // The helper is given the target type name as a string, and its result is
                        // unboxed with a cast to bool.
                        return (bool) mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean"); 

                    }
                    else
                    {
                        return _isActive;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        // Non-nullable values are stored in the row directly, without passing
                        // through `SetNullableDbValue`.
                        this.Row["IsActive"] = value;
                    }
                    
                    _isActive = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));

                }

        }

        public bool IsElectInvoice
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        return (bool) mmType.GetNonNullableDbValue(this.Row["IsElectInvoice"], "System.Boolean"); 

                    }
                    else
                    {
                        return _isElectInvoice;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        this.Row["IsElectInvoice"] = value;
                    }
                    
                    _isElectInvoice = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("IsElectInvoice"));

                }

        }

        public System.DateTime nxt_create
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        // This unboxes the helper's result to DateTime, so the column is expected
                        // to yield a DateTime value here.
                        return (System.DateTime) mmType.GetNonNullableDbValue(this.Row["nxt_create"], "System.DateTime"); 

                    }
                    else
                    {
                        return _nxt_create;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        this.Row["nxt_create"] = value;
                    }
                    
                    _nxt_create = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("nxt_create"));

                }

        }

        public string nxt_cuser
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        // A value that is not a string comes back as null through the `as` cast.
                        return mmType.GetNullableDbValue(this.Row["nxt_cuser"]) as string;  

                    }
                    else
                    {
                        return _nxt_cuser;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        this.Row["nxt_cuser"] = mmType.SetNullableDbValue(value);
                    }
                    
                    _nxt_cuser = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("nxt_cuser"));

                }

        }

        public System.Nullable<System.DateTime> nxt_edit
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        // As with `CallbackFk`, a result that is not a boxed DateTime gives null
                        // rather than an exception.
                        return mmType.GetNullableDbValue(this.Row["nxt_edit"]) as System.Nullable<System.DateTime>;  

                    }
                    else
                    {
                        return _nxt_edit;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        this.Row["nxt_edit"] = mmType.SetNullableDbValue(value);
                    }
                    
                    _nxt_edit = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("nxt_edit"));

                }

        }

        public string nxt_euser
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        return mmType.GetNullableDbValue(this.Row["nxt_euser"]) as string;  

                    }
                    else
                    {
                        return _nxt_euser;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        this.Row["nxt_euser"] = mmType.SetNullableDbValue(value);
                    }
                    
                    _nxt_euser = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("nxt_euser"));

                }

        }

        public int nxt_id
        {
                              get
                {  

                    if (this.Row != null)
                    {

                        // `nxt_id` is the column bound to the `@nxt_id` parameter of the update,
                        // delete and select-by-PK procedures, so it identifies the row to change.
                        return (int) mmType.GetNonNullableDbValue(this.Row["nxt_id"], "System.Int32"); 

                    }
                    else
                    {
                        return _nxt_id;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        this.Row["nxt_id"] = value;
                    }
                    
                    _nxt_id = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("nxt_id"));

                }

        }

        public string nxt_action
        {
                              get
                {  

                    if (this.Row != null)
                    {
                        // The insert and update commands bind this column as `SqlDbType.Char`, so
                        // the stored text can carry trailing padding.
                        string action = mmType.GetNullableDbValue(this.Row["nxt_action"]) as string;

                        // Trailing spaces are removed before returning. For example, "CALL  " read
                        // from the row comes back as "CALL", and a null column stays null.
                        return  action == null ? null : action.TrimEnd();  

                    }
                    else
                    {
                        return _nxt_action;
                    }

                }

                set
                {

                    if (this.Row != null)
                    {
                        // The row receives the value untrimmed. Reads through the row trim it
                        // again, so callers see the same text either way.
                        this.Row["nxt_action"] = mmType.SetNullableDbValue(value);
                    }
                    
                    // The backing field keeps the trimmed copy, so reads without a row match reads
                    // through a row.
                    _nxt_action = value == null ? null : value.TrimEnd();

                    OnPropertyChanged(new PropertyChangedEventArgs("nxt_action"));

                }

        }

   }

}
