/*
 * A serializable entity that exposes the nine vendcost columns as properties working in two modes.
 * While a Row is attached, each getter reads its column and each setter writes it. String and date
 * columns pass through the nullable DB-value helpers, and the int and decimal columns use the
 * non-nullable read together with a type name. With no Row, the getters fall back to private
 * fields. Every setter also updates its field and raises a property-changed event named after the
 * column, and these names match the source columns used by the data-access parameters.
 */
namespace Synergy.WebData.Business
{
    #region using
    using System;


    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    #endregion

    #region VendcostEntity
    /// <summary>
    /// Class Name: VendcostEntity
    /// Description: Entity class for Biz class Vendcost
    ///              using a Custom Factory for Entity creation
    /// </summary>
     [Serializable ]
    public class VendcostEntity : ABusinessEntity
    {

        #region Variables

        /// <summary>
        /// Backing fields that getters read only when Row is null; setters write them in both
        /// modes.
        /// </summary>
        private string _costcenter;
        private string _stand_po;
        private Nullable<System.DateTime> _vcs_create;
        private string _vcs_cuser;
        private Nullable<System.DateTime> _vcs_edit;
        private string _vcs_euser;
        private int _vcs_id;
        private int _vcs_pk;
        private decimal _ven_code;
        #endregion

        #region Public Properties

        public string costcenter
        {
            get 
            { 
                // The helper's result is cast straight to string, so the column must hold a string
                // or a value the helper turns into null.
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["costcenter"]);

                return _costcenter;
            }
            set 
            { 
                if(Row != null)
                    Row["costcenter"] =  mmType.SetNullableDbValue(value);

                // The field is written even when a row exists. If Row is later detached, the
                // getter returns this last value set through the property, not any later direct
                // edit to the row.
                _costcenter = value;
                // The event name must match the property name exactly, or bound controls will not
                // refresh.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("costcenter"));
            }
        }

        public string stand_po
        {
            get 
            { 
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["stand_po"]);

                return _stand_po;
            }
            set 
            { 
                if(Row != null)
                    Row["stand_po"] =  mmType.SetNullableDbValue(value);

                _stand_po = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("stand_po"));
            }
        }

        public Nullable<System.DateTime> vcs_create
        {
            get 
            { 
                if (Row != null)
                    return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["vcs_create"]);

                return _vcs_create;
            }
            set 
            { 
                if(Row != null)
                    Row["vcs_create"] =  mmType.SetNullableDbValue(value);

                _vcs_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("vcs_create"));
            }
        }

        public string vcs_cuser
        {
            get 
            { 
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["vcs_cuser"]);

                return _vcs_cuser;
            }
            set 
            { 
                if(Row != null)
                    Row["vcs_cuser"] =  mmType.SetNullableDbValue(value);

                _vcs_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("vcs_cuser"));
            }
        }

        public Nullable<System.DateTime> vcs_edit
        {
            get 
            { 
                if (Row != null)
                    return (Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["vcs_edit"]);

                return _vcs_edit;
            }
            set 
            { 
                if(Row != null)
                    Row["vcs_edit"] =  mmType.SetNullableDbValue(value);

                _vcs_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("vcs_edit"));
            }
        }

        public string vcs_euser
        {
            get 
            { 
                if (Row != null)
                    return (string) mmType.GetNullableDbValue(Row["vcs_euser"]);

                return _vcs_euser;
            }
            set 
            { 
                if(Row != null)
                    Row["vcs_euser"] =  mmType.SetNullableDbValue(value);

                _vcs_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("vcs_euser"));
            }
        }

        public int vcs_id
        {
            get 
            { 
                // The non-nullable read is given the target type name, and the result must be a
                // boxed Int32 for the (int) unboxing cast to succeed.
                if (Row != null)
                    return (int) mmType.GetNonNullableDbValue(Row["vcs_id"],"System.Int32");

                return _vcs_id;
            }
            set 
            { 
                // Key values are written to the row directly, with no DB-null conversion, because
                // an int cannot be null.
                if(Row != null)
                    Row["vcs_id"] = value;

                _vcs_id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("vcs_id"));
            }
        }

        public int vcs_pk
        {
            get 
            { 
                if (Row != null)
                    return (int) mmType.GetNonNullableDbValue(Row["vcs_pk"],"System.Int32");

                return _vcs_pk;
            }
            set 
            { 
                if(Row != null)
                    Row["vcs_pk"] = value;

                _vcs_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("vcs_pk"));
            }
        }

        public decimal ven_code
        {
            get 
            { 
                // The result must be a boxed Decimal; unboxing a value of any other numeric type
                // throws InvalidCastException.
                if (Row != null)
                    return (decimal) mmType.GetNonNullableDbValue(Row["ven_code"],"System.Decimal");

                return _ven_code;
            }
            set 
            { 
                // Written directly like the int columns; decimal has no null to convert.
                if(Row != null)
                    Row["ven_code"] = value;

                _ven_code = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ven_code"));
            }
        }
        #endregion
    }

    #endregion // VendcostEntity
}
