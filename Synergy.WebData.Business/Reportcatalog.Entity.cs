/*
 * Holds one report catalog row as a serializable entity. Its properties read and write through a
 * bound DataRow when one is set, and through private backing fields otherwise. Every setter
 * updates the row (if any) and the field, then raises PropertyChanged with the column name.
 * Strings, dates and the rowversion bytes go through mmType's nullable conversions, while rep_id
 * uses the non-nullable one.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
[Serializable()]
public class ReportcatalogEntity: ABusinessEntity
{
	#region Constructor

	/// <summary>
	/// Starts unbound, with every backing field at its default: null strings, null dates, null
	/// bytes and rep_id 0.
	/// </summary>
	public ReportcatalogEntity()
	{
	}

	#endregion

    #region Fields and Properties

    #region rep_class

    /// <summary>
    /// The backing field is written even while a row is bound. After the row is removed, the getter
    /// therefore returns the last value set through the property, not the last value read from the
    /// row.
    /// </summary>
    private string _rep_class;
    public string rep_class
    {
        get
        {
            // While bound, the value comes from the row after conversion by
            // mmType.GetNullableDbValue. A column value that is not a string makes the cast throw
            // InvalidCastException.
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_class"] );
            else
                return _rep_class;
        }
        set
        {
            // The row is written before the field and before the change event, so handlers that
            // read the property already see the new value.
            if( Row != null )
                Row["rep_class"] = mmType.SetNullableDbValue( value );
            _rep_class = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_class"));
        }
    }

    #endregion

    #region rep_create

    private DateTime? _rep_create;
    /// <summary>
    /// Nullable, so an absent date can be held as null in the backing field.
    /// </summary>
    public DateTime? rep_create
    {
        get
        {
            if( Row != null )
                return (DateTime?)mmType.GetNullableDbValue( Row["rep_create"] );
            else
                return _rep_create;
        }
        set
        {
            if( Row != null )
                Row["rep_create"] = mmType.SetNullableDbValue( value );
            _rep_create = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_create"));
        }
    }

    #endregion

    #region rep_cuser

    private string _rep_cuser;
    public string rep_cuser
    {
        get
        {
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_cuser"] );
            else
                return _rep_cuser;
        }
        set
        {
            if( Row != null )
                Row["rep_cuser"] = mmType.SetNullableDbValue( value );
            _rep_cuser = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_cuser"));
        }
    }

    #endregion

    #region rep_description

    private string _rep_description;
    public string rep_description
    {
        get
        {
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_description"] );
            else
                return _rep_description;
        }
        set
        {
            if( Row != null )
                Row["rep_description"] = mmType.SetNullableDbValue( value );
            _rep_description = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_description"));
        }
    }

    #endregion

    #region rep_edit

    private DateTime? _rep_edit;
    public DateTime? rep_edit
    {
        get
        {
            if( Row != null )
                return (DateTime?)mmType.GetNullableDbValue( Row["rep_edit"] );
            else
                return _rep_edit;
        }
        set
        {
            if( Row != null )
                Row["rep_edit"] = mmType.SetNullableDbValue( value );
            _rep_edit = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_edit"));
        }
    }

    #endregion

    #region rep_euser

    private string _rep_euser;
    public string rep_euser
    {
        get
        {
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_euser"] );
            else
                return _rep_euser;
        }
        set
        {
            if( Row != null )
                Row["rep_euser"] = mmType.SetNullableDbValue( value );
            _rep_euser = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_euser"));
        }
    }

    #endregion

    #region rep_file

    private string _rep_file;
    public string rep_file
    {
        get
        {
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_file"] );
            else
                return _rep_file;
        }
        set
        {
            if( Row != null )
                Row["rep_file"] = mmType.SetNullableDbValue( value );
            _rep_file = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_file"));
        }
    }

    #endregion

    #region rep_id

    private int _rep_id;
    /// <summary>
    /// This is the only non-nullable column here. The getter asks mmType.GetNonNullableDbValue for
    /// a System.Int32, and the setter stores the int into the row directly with no nullable
    /// conversion. It is the PrimaryKey named by Reportcatalog and the key passed to the
    /// select-by-key, update and delete procedures.
    /// </summary>
    public int rep_id
    {
        get
        {
            if( Row != null )
                return (int)mmType.GetNonNullableDbValue( Row["rep_id"], "System.Int32" );
            else
                return _rep_id;
        }
        set
        {
            if( Row != null )
                Row["rep_id"] = value;
            _rep_id = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_id"));
        }
    }

    #endregion

    #region rep_name

    private string _rep_name;
    public string rep_name
    {
        get
        {
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_name"] );
            else
                return _rep_name;
        }
        set
        {
            if( Row != null )
                Row["rep_name"] = mmType.SetNullableDbValue( value );
            _rep_name = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_name"));
        }
    }

    #endregion

    #region rep_pk

    private string _rep_pk;
    /// <summary>
    /// Declared as SqlDbType.Char in the data-access parameters, unlike the VarChar text columns.
    /// </summary>
    public string rep_pk
    {
        get
        {
            if( Row != null )
                return (string)mmType.GetNullableDbValue( Row["rep_pk"] );
            else
                return _rep_pk;
        }
        set
        {
            if( Row != null )
                Row["rep_pk"] = mmType.SetNullableDbValue( value );
            _rep_pk = value;
            OnPropertyChanged( new PropertyChangedEventArgs("rep_pk"));
        }
    }

    #endregion

    #region timestamp_column

    private byte[] _timestamp_column;
    public byte[] timestamp_column
    {
        get
        {
            if( Row != null )
                return (byte[])mmType.GetNullableDbValue( Row["timestamp_column"] );
            else
                return _timestamp_column;
        }
        set
        {
            if( Row != null )
                Row["timestamp_column"] = mmType.SetNullableDbValue( value );
            _timestamp_column = value;
            OnPropertyChanged( new PropertyChangedEventArgs("timestamp_column"));
        }
    }

    #endregion

    #endregion

}
}
