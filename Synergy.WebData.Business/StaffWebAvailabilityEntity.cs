/*
 * Entity for one StaffWebAvailability record. When Row is set, each property reads and writes the
 * bound DataRow column; otherwise it uses its private field. Every setter writes the row (if any),
 * then the field, then raises PropertyChanged with the property name, so handlers see both already
 * updated. Nullable columns pass through the mmType helpers, while avl_pk is read through the
 * non-nullable helper and written as a plain value.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class StaffWebAvailabilityEntity : ABusinessEntity
    {
        // Fields:
        private System.Nullable<bool> _avl_carpool;
        /// <summary>
        /// The fields are read only when Row is null. Setters update them even when a row exists,
        /// so a field holds the last value set through this entity, not values loaded into the row.
        /// </summary>
        private System.Nullable<System.DateTime> _avl_eventdate;
        private string _avl_notes;
        private int _avl_pk;
        private System.Nullable<System.DateTime> _avl_replydate;
        private System.Nullable<int> _avl_staid;
        private System.Nullable<short> _avl_status;

        // Properties:
        public System.Nullable<bool> avl_carpool
        {
            get
            {
                // While a row is bound, its value wins over the field.
                if (this.Row != null)
                {
                    // The helper's result is unboxed to bool?, so it must be a bool or null or the
                    // cast throws InvalidCastException.
                    return (System.Nullable<bool>)mmType.GetNullableDbValue(this.Row["avl_carpool"]);
                }
                else
                {
                    return this._avl_carpool;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // The row is written before the field and the event.
                    this.Row["avl_carpool"] = mmType.SetNullableDbValue(value);
                }
                this._avl_carpool = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_carpool"));
            }
        }
        public System.Nullable<System.DateTime> avl_eventdate
        {
            get
            {
                if (this.Row != null)
                {
                    return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["avl_eventdate"]);
                }
                else
                {
                    return this._avl_eventdate;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["avl_eventdate"] = mmType.SetNullableDbValue(value);
                }
                this._avl_eventdate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_eventdate"));
            }
        }
        public string avl_notes
        {
            get
            {
                if (this.Row != null)
                {
                    return (string)mmType.GetNullableDbValue(this.Row["avl_notes"]);
                }
                else
                {
                    return this._avl_notes;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["avl_notes"] = mmType.SetNullableDbValue(value);
                }
                this._avl_notes = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_notes"));
            }
        }
        public int avl_pk
        {
            get
            {
                if (this.Row != null)
                {
                    // The key is read as a non-nullable Int32, and the helper is given the type
                    // name.
                    return (int)mmType.GetNonNullableDbValue(this.Row["avl_pk"], "System.Int32");
                }
                else
                {
                    return this._avl_pk;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    // The key is stored in the row as is, without the nullable conversion the
                    // other setters use.
                    this.Row["avl_pk"] = value;
                }
                this._avl_pk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_pk"));
            }
        }
        public System.Nullable<System.DateTime> avl_replydate
        {
            get
            {
                if (this.Row != null)
                {
                    return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(this.Row["avl_replydate"]);
                }
                else
                {
                    return this._avl_replydate;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["avl_replydate"] = mmType.SetNullableDbValue(value);
                }
                this._avl_replydate = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_replydate"));
            }
        }
        public System.Nullable<int> avl_staid
        {
            get
            {
                if (this.Row != null)
                {
                    return (System.Nullable<int>)mmType.GetNullableDbValue(this.Row["avl_staid"]);
                }
                else
                {
                    return this._avl_staid;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["avl_staid"] = mmType.SetNullableDbValue(value);
                }
                this._avl_staid = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_staid"));
            }
        }
        public System.Nullable<short> avl_status
        {
            get
            {
                if (this.Row != null)
                {
                    // The unbox to short? matches the SmallInt type the data-access class uses for
                    // this column.
                    return (System.Nullable<short>)mmType.GetNullableDbValue(this.Row["avl_status"]);
                }
                else
                {
                    return this._avl_status;
                }
            }
            set
            {
                if (this.Row != null)
                {
                    this.Row["avl_status"] = mmType.SetNullableDbValue(value);
                }
                this._avl_status = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("avl_status"));
            }
        }
    }
}
