/*
 * Holds one zone record, either as a view over an attached DataRow or, when no row is attached, in
 * private fields. Every getter reads the same-named column when Row is set and the backing field
 * otherwise. Every setter writes the row if present, then the field, then raises PropertyChanged
 * with the property name. IsActive, zon_create, zon_id and zone_rate are read through
 * GetNonNullableDbValue with a type name and written directly. The strings and the nullable
 * zon_edit and zone_cost go through GetNullableDbValue and SetNullableDbValue.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Serializable lets runtime serialization include the private backing fields below.
    /// </summary>
    [Serializable()]
	public class ZonesEntity :  ABusinessEntity
    {
        /// <summary>
        /// Backing fields are what the getters return only while no DataRow is attached; once Row
        /// is set, the getters read the row instead, whatever the fields hold.
        /// </summary>
        private bool _isActive;
				private DateTime _zon_create;
				private string _zon_cuser;
				private DateTime? _zon_edit;
				private string _zon_euser;
				private Int32 _zon_id;
				private string _zone_code;
				/// <summary>
				/// zone_cost and zon_edit are nullable, so a missing value can stay null instead of
				/// being forced to a default.
				/// </summary>
				private decimal? _zone_cost;
				private string _zone_name;
				private decimal _zone_rate;
		
        public bool IsActive
        {
            get
            {
                // Row is checked on every read, so the same entity object switches between
                // row-backed and field-backed as rows are attached or cleared.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean");

                else
                    return _isActive;
            }

            set
            {
                // The row is written before the field, so if that assignment throws, the field
                // keeps its old value and no PropertyChanged is raised.
                if (Row != null)
                    Row["IsActive"] = value;
                _isActive = value;
                // PropertyChanged is raised on every set, even when the new value equals the old
                // one.
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }
            
		
        public DateTime zon_create
        {
            get
            {
                if (Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(Row["zon_create"],"System.DateTime");

                else
                    return _zon_create;
            }

            set
            {
                if (Row != null)
                    Row["zon_create"] = value;
                _zon_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zon_create"));
            }
        }
            
		
        public string zon_cuser
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["zon_cuser"]);

                else
                    return _zon_cuser;
            }

            set
            {
                if (Row != null)
                    Row["zon_cuser"] = mmType.SetNullableDbValue(value);
                _zon_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zon_cuser"));
            }
        }
            
		
        public DateTime? zon_edit
        {
            get
            {
                if (Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(Row["zon_edit"]);

                else
                    return _zon_edit;
            }

            set
            {
                if (Row != null)
                    Row["zon_edit"] = mmType.SetNullableDbValue(value);
                _zon_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zon_edit"));
            }
        }
            
		
        public string zon_euser
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["zon_euser"]);

                else
                    return _zon_euser;
            }

            set
            {
                if (Row != null)
                    Row["zon_euser"] = mmType.SetNullableDbValue(value);
                _zon_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zon_euser"));
            }
        }
            
		
        public Int32 zon_id
        {
            get
            {
                if (Row != null)
                    return (Int32)mmType.GetNonNullableDbValue(Row["zon_id"],"System.Int32");

                else
                    return _zon_id;
            }

            set
            {
                if (Row != null)
                    Row["zon_id"] = value;
                _zon_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zon_id"));
            }
        }
            
		
        public string zone_code
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["zone_code"]);

                else
                    return _zone_code;
            }

            set
            {
                if (Row != null)
                    Row["zone_code"] = mmType.SetNullableDbValue(value);
                _zone_code = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zone_code"));
            }
        }
            
		
        public decimal? zone_cost
        {
            get
            {
                // The cast is to decimal?, so a null result gives a null cost rather than an
                // exception.
                if (Row != null)
                    return (decimal?)mmType.GetNullableDbValue(Row["zone_cost"]);

                else
                    return _zone_cost;
            }

            set
            {
                if (Row != null)
                    Row["zone_cost"] = mmType.SetNullableDbValue(value);
                _zone_cost = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zone_cost"));
            }
        }
            
		
        public string zone_name
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["zone_name"]);

                else
                    return _zone_name;
            }

            set
            {
                if (Row != null)
                    Row["zone_name"] = mmType.SetNullableDbValue(value);
                _zone_name = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zone_name"));
            }
        }
            
		
        public decimal zone_rate
        {
            get
            {
                // zone_rate is non-nullable, unlike zone_cost, so the helper must return a boxed
                // decimal for this cast to succeed.
                if (Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(Row["zone_rate"],"System.Decimal");

                else
                    return _zone_rate;
            }

            set
            {
                if (Row != null)
                    Row["zone_rate"] = value;
                _zone_rate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zone_rate"));
            }
        }
            
	}
}
