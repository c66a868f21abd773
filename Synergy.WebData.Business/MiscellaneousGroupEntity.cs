/*
 * Holds one miscgrps record as typed properties. Each property reads and writes a live DataRow, or
 * keeps its value in a private field when no row is attached. Every setter writes to the attached
 * row, if there is one, and also to the field, then raises PropertyChanged, so the field always
 * holds the last value set through the property. Getters prefer the row, so a value that other
 * code changes in the row is what callers see; MiscellaneousGroup.Entity re-attaches the business
 * object's current DataRow through SetDataRow on every read. The column name strings must match
 * the source columns used by MiscellaneousGroupDataAccess.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This class represents a MiscellaneousGroup business entity.
    /// </summary>
    public class MiscellaneousGroupEntity : ABusinessEntity
    {
        #region Table column member variables
        /// <summary>
        /// Getters read these backing fields only while Row is null. Their nullable types mirror
        /// the getter casts below, so a nullable column gives the same type of result whether a row
        /// is attached or not.
        /// </summary>
        private bool _isActive;
        private string _mgp_code ;
        private DateTime _mgp_create;
        private string _mgp_cuser ;
        /// <summary>
        /// HookSetDefaultValues leaves mgp_edit unset, so on a new entity this field stays null
        /// until an edit date is assigned.
        /// </summary>
        private DateTime? _mgp_edit ;
        private string _mgp_euser ;
        private string _mgp_master ;
        /// <summary>
        /// The insert command does not send mgp_pk, while the update, delete and select-by-key
        /// commands all locate the row by it. A detached entity holds 0 here until the key is set.
        /// </summary>
        private int _mgp_pk;
        private bool? _mgp_web;
        private string _misc_group ;
        /// <summary>
        /// print_ord and ven1 through ven5 are decimal? to match their SqlDbType.Decimal
        /// parameters. The 0 that HookSetDefaultValues assigns converts to decimal implicitly.
        /// </summary>
        private decimal? _print_ord;
        private string _rept_colm ;
        private string _rept_headr ;
        private string _rev_code ;
        private decimal? _ven1;
        private decimal? _ven2;
        private decimal? _ven3;
        private decimal? _ven4;
        private decimal? _ven5;
        private string _web_code ;
        private string _web_group ;

        #endregion
        #region Table Column Property Providers

        /// <summary>
        /// This is IsActive property provider.
        /// </summary>
        public bool IsActive
        {
            get
            {
                // GetNonNullableDbValue is given the CLR type name, and its result is unboxed
                // straight to bool, so it has to return a boxed bool; a null result would make
                // this cast throw NullReferenceException.
                if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else return _isActive;
            }
            set
            {
                // Non-nullable columns are assigned to the row directly, with no
                // SetNullableDbValue step.
                if (Row != null) Row["IsActive"] = value;

                // The field is updated even while a row is attached, so if the row is later
                // detached, the getter still returns the last value written here.
                _isActive = value;

                // The event fires on every set, even when the value is unchanged, and only after
                // both the row and the field hold the new value, so handlers that read the
                // property see it.
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// This is mgp_code property provider.
        /// </summary>
        public string mgp_code
        {
            get
            {
                // Reference-typed and nullable columns go through GetNullableDbValue. The cast to
                // string throws InvalidCastException if the row holds a value that is not a
                // string.
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["mgp_code"]);
                else return _mgp_code;
            }
            set
            {
                // SetNullableDbValue converts the value before it goes into the row, while the
                // field keeps the raw value, so in detached mode the getter returns exactly what
                // was set.
                if (Row != null) Row["mgp_code"] = mmType.SetNullableDbValue(value);

                _mgp_code = value;

                // This string must match the property name, or binding clients listening for
                // mgp_code will not see the change.
                OnPropertyChanged(new PropertyChangedEventArgs("mgp_code"));
            }
        }

        /// <summary>
        /// This is mgp_create property provider.
        /// </summary>
        public DateTime mgp_create
        {
            get
            {
                // mgp_create is non-nullable, so unlike mgp_edit it is read through
                // GetNonNullableDbValue and needs a value in the row. HookSetDefaultValues fills
                // it with Utility.Now.
                if (Row != null) return (DateTime)mmType.GetNonNullableDbValue(Row["mgp_create"], "System.DateTime");
                else return _mgp_create;
            }
            set
            {
                if (Row != null) Row["mgp_create"] = value;

                _mgp_create = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_create"));
            }
        }

        /// <summary>
        /// This is mgp_cuser property provider.
        /// </summary>
        public string mgp_cuser
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["mgp_cuser"]);
                else return _mgp_cuser;
            }
            set
            {
                if (Row != null) Row["mgp_cuser"] = mmType.SetNullableDbValue(value);

                _mgp_cuser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_cuser"));
            }
        }

        /// <summary>
        /// This is mgp_edit property provider.
        /// </summary>
        public DateTime? mgp_edit
        {
            get
            {
                // Unboxing to DateTime? accepts only a boxed DateTime or null, so an empty column
                // has to come back from GetNullableDbValue as null rather than DBNull.Value, which
                // this cast would reject.
                if (Row != null) return (DateTime?)mmType.GetNullableDbValue(Row["mgp_edit"]);
                else return _mgp_edit;
            }
            set
            {
                if (Row != null) Row["mgp_edit"] = mmType.SetNullableDbValue(value);

                _mgp_edit = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_edit"));
            }
        }

        /// <summary>
        /// This is mgp_euser property provider.
        /// </summary>
        public string mgp_euser
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["mgp_euser"]);
                else return _mgp_euser;
            }
            set
            {
                if (Row != null) Row["mgp_euser"] = mmType.SetNullableDbValue(value);

                _mgp_euser = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_euser"));
            }
        }

        /// <summary>
        /// This is mgp_master property provider.
        /// </summary>
        public string mgp_master
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["mgp_master"]);
                else return _mgp_master;
            }
            set
            {
                if (Row != null) Row["mgp_master"] = mmType.SetNullableDbValue(value);

                _mgp_master = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_master"));
            }
        }

        /// <summary>
        /// This is mgp_pk property provider.
        /// </summary>
        public int mgp_pk
        {
            get
            {
                // The key is read as an int. For example, a row holding 42 returns 42, while a
                // detached entity returns its field, which is 0 unless it was set.
                if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["mgp_pk"], "System.Int32");
                else return _mgp_pk;
            }
            set
            {
                // Writing the key into an attached row changes what the update and delete commands
                // send as @mgp_pk, since they take it from that row column.
                if (Row != null) Row["mgp_pk"] = value;

                _mgp_pk = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_pk"));
            }
        }

        /// <summary>
        /// This is mgp_web property provider.
        /// </summary>
        public bool? mgp_web
        {
            get
            {
                // mgp_web reads as bool? even though HookSetDefaultValues sets it to false, so
                // code comparing it should allow for a null result.
                if (Row != null) return (bool?)mmType.GetNullableDbValue(Row["mgp_web"]);
                else return _mgp_web;
            }
            set
            {
                if (Row != null) Row["mgp_web"] = mmType.SetNullableDbValue(value);

                _mgp_web = value;

                OnPropertyChanged(new PropertyChangedEventArgs("mgp_web"));
            }
        }

        /// <summary>
        /// This is misc_group property provider.
        /// </summary>
        public string misc_group
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["misc_group"]);
                else return _misc_group;
            }
            set
            {
                if (Row != null) Row["misc_group"] = mmType.SetNullableDbValue(value);

                _misc_group = value;

                OnPropertyChanged(new PropertyChangedEventArgs("misc_group"));
            }
        }

        /// <summary>
        /// This is print_ord property provider.
        /// </summary>
        public decimal? print_ord
        {
            get
            {
                // print_ord is unboxed to decimal?, which accepts only a boxed decimal or null; a
                // column of any other numeric type would throw InvalidCastException rather than
                // convert.
                if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["print_ord"]);
                else return _print_ord;
            }
            set
            {
                // For example, setting print_ord to 3 stores the converted 3 in the row and a raw
                // 3 in _print_ord, then raises PropertyChanged for "print_ord".
                if (Row != null) Row["print_ord"] = mmType.SetNullableDbValue(value);

                _print_ord = value;

                OnPropertyChanged(new PropertyChangedEventArgs("print_ord"));
            }
        }

        /// <summary>
        /// This is rept_colm property provider.
        /// </summary>
        public string rept_colm
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["rept_colm"]);
                else return _rept_colm;
            }
            set
            {
                if (Row != null) Row["rept_colm"] = mmType.SetNullableDbValue(value);

                _rept_colm = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rept_colm"));
            }
        }

        /// <summary>
        /// This is rept_headr property provider.
        /// </summary>
        public string rept_headr
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["rept_headr"]);
                else return _rept_headr;
            }
            set
            {
                if (Row != null) Row["rept_headr"] = mmType.SetNullableDbValue(value);

                _rept_headr = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rept_headr"));
            }
        }

        /// <summary>
        /// This is rev_code property provider.
        /// </summary>
        public string rev_code
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["rev_code"]);
                else return _rev_code;
            }
            set
            {
                if (Row != null) Row["rev_code"] = mmType.SetNullableDbValue(value);

                _rev_code = value;

                OnPropertyChanged(new PropertyChangedEventArgs("rev_code"));
            }
        }

        /// <summary>
        /// This is ven1 property provider.
        /// </summary>
        public decimal? ven1
        {
            get
            {
                // ven1 through ven5 follow the same pattern as print_ord and map to the Decimal
                // parameters @ven1 to @ven5 of the insert and update commands.
                if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["ven1"]);
                else return _ven1;
            }
            set
            {
                if (Row != null) Row["ven1"] = mmType.SetNullableDbValue(value);

                _ven1 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ven1"));
            }
        }

        /// <summary>
        /// This is ven2 property provider.
        /// </summary>
        public decimal? ven2
        {
            get
            {
                if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["ven2"]);
                else return _ven2;
            }
            set
            {
                if (Row != null) Row["ven2"] = mmType.SetNullableDbValue(value);

                _ven2 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ven2"));
            }
        }

        /// <summary>
        /// This is ven3 property provider.
        /// </summary>
        public decimal? ven3
        {
            get
            {
                if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["ven3"]);
                else return _ven3;
            }
            set
            {
                if (Row != null) Row["ven3"] = mmType.SetNullableDbValue(value);

                _ven3 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ven3"));
            }
        }

        /// <summary>
        /// This is ven4 property provider.
        /// </summary>
        public decimal? ven4
        {
            get
            {
                if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["ven4"]);
                else return _ven4;
            }
            set
            {
                if (Row != null) Row["ven4"] = mmType.SetNullableDbValue(value);

                _ven4 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ven4"));
            }
        }

        /// <summary>
        /// This is ven5 property provider.
        /// </summary>
        public decimal? ven5
        {
            get
            {
                if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["ven5"]);
                else return _ven5;
            }
            set
            {
                if (Row != null) Row["ven5"] = mmType.SetNullableDbValue(value);

                _ven5 = value;

                OnPropertyChanged(new PropertyChangedEventArgs("ven5"));
            }
        }

        /// <summary>
        /// This is web_code property provider.
        /// </summary>
        public string web_code
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["web_code"]);
                else return _web_code;
            }
            set
            {
                if (Row != null) Row["web_code"] = mmType.SetNullableDbValue(value);

                _web_code = value;

                OnPropertyChanged(new PropertyChangedEventArgs("web_code"));
            }
        }

        /// <summary>
        /// This is web_group property provider.
        /// </summary>
        public string web_group
        {
            get
            {
                // web_group is the last column. A new column needs a field, a property following
                // this row-or-field pattern, matching insert and update parameters, and an entry
                // in HookSetDefaultValues if it should have a default.
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["web_group"]);
                else return _web_group;
            }
            set
            {
                if (Row != null) Row["web_group"] = mmType.SetNullableDbValue(value);

                _web_group = value;

                OnPropertyChanged(new PropertyChangedEventArgs("web_group"));
            }
        }
        #endregion
    }
}
