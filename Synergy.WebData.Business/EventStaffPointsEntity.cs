/*
 * Holds one staff-points record for an event as a typed entity. Each property reads from the
 * attached DataRow when there is one, and otherwise from its own backing field. Each setter writes
 * the row if there is one, then the field, then raises PropertyChanged with the property's name.
 * The ICreateEdit members give the column names where creation and edit stamps are kept, matching
 * the columns read by Created, CreatedBy, Edited and EditedBy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Strongly typed business object that uses an underulying DataSet.
    /// </summary>
    public class EventStaffPointsEntity : ABusinessEntity, ICreateEdit
    {
        #region Fields

        /// <summary>
        /// Backing values used while no DataRow is attached; setters keep them in step even when a
        /// row exists, but getters then ignore them, so a row changed directly leaves them stale.
        /// </summary>
        private DateTime _created;
        private string _createdBy;
        private DateTime? _edited;
        private string _editedBy;
        private int _eventsFk;
        private int _eventStaffPointsPk;
        private bool _isActive;
        private decimal _points;

        #endregion Fields
        #region Properties

        /// <summary>
        /// Non-nullable columns pass their expected type name to mmType and cast straight to the
        /// value type; the setter stores the value in the row without any null conversion.
        /// </summary>
        public DateTime Created
        {
            get
            {
                if (this.Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(this.Row["Created"], "System.DateTime");

                return this._created;
            }
            set
            {
                if (this.Row != null)
                    this.Row["Created"] = value;

                this._created = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Created"));
            }
        }

        /// <summary>
        /// Nullable columns go through mmType's nullable helpers both ways, so a null string is
        /// written through SetNullableDbValue rather than assigned to the row as is.
        /// </summary>
        public string CreatedBy
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["CreatedBy"]);

                return this._createdBy;
            }
            set
            {
                if (this.Row != null)
                    this.Row["CreatedBy"] = mmType.SetNullableDbValue(value);

                this._createdBy = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
            }
        }

        /// <summary>
        /// Unlike Created, Edited is read as DateTime?, so an empty column comes back as null
        /// instead of needing a value.
        /// </summary>
        public DateTime? Edited
        {
            get
            {
                if (this.Row != null)
                    return (DateTime?)mmType.GetNullableDbValue(this.Row["Edited"]);

                return this._edited;
            }
            set
            {
                if (this.Row != null)
                    this.Row["Edited"] = mmType.SetNullableDbValue(value);

                this._edited = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
            }
        }

        public string EditedBy
        {
            get
            {
                if (this.Row != null)
                    return (string)mmType.GetNullableDbValue(this.Row["EditedBy"]);

                return this._editedBy;
            }
            set
            {
                if (this.Row != null)
                    this.Row["EditedBy"] = mmType.SetNullableDbValue(value);

                this._editedBy = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
            }
        }

        /// <summary>
        /// Foreign key to the event, read and written as a non-nullable int.
        /// </summary>
        public int EventsFk
        {
            get
            {
                if (this.Row != null)
                    return (int)mmType.GetNonNullableDbValue(this.Row["EventsFk"], "System.Int32");

                return this._eventsFk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["EventsFk"] = value;

                this._eventsFk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("EventsFk"));
            }
        }

        /// <summary>
        /// Primary key; its column name matches the PrimaryKey that the EventStaffPoints business
        /// object sets.
        /// </summary>
        public int EventStaffPointsPk
        {
            get
            {
                if (this.Row != null)
                    return (int)mmType.GetNonNullableDbValue(this.Row["EventStaffPointsPk"], "System.Int32");

                return this._eventStaffPointsPk;
            }
            set
            {
                if (this.Row != null)
                    this.Row["EventStaffPointsPk"] = value;

                this._eventStaffPointsPk = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("EventStaffPointsPk"));
            }
        }

        /// <summary>
        /// New records start as active through the EventStaffPoints default-value hook.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (this.Row != null)
                    return (bool)mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");

                return this._isActive;
            }
            set
            {
                if (this.Row != null)
                    this.Row["IsActive"] = value;

                this._isActive = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Points is decimal, so fractional amounts are kept; the business object's defaults start
        /// it at 0.
        /// </summary>
        public decimal Points
        {
            get
            {
                if (this.Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(this.Row["Points"], "System.Decimal");

                return this._points;
            }
            set
            {
                if (this.Row != null)
                    this.Row["Points"] = value;

                this._points = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Points"));
            }
        }

        #endregion Properties

        #region Constructors

        public EventStaffPointsEntity() : base()
        {
        }

        #endregion Constructors

        #region ICreateEdit Members

        /// <summary>
        /// Name of database field where creation identifier is stored.
        /// </summary>
        public string CreatedField
        {
            // These strings are column names and must match the names the properties index in Row;
            // renaming a column means changing both places.
            get { return "Created"; }
        }

        /// <summary>
        /// Name of database field where creation information (who did it) is stored.
        /// </summary>
        public string CreatedByField
        {
            get { return "CreatedBy"; }
        }

        /// <summary>
        /// Name of database field where last modification indormation (timestamp) is stored.
        /// </summary>
        public string EditedField
        {
            get { return "Edited"; }
        }

        /// <summary>
        /// Name of database field where last modification indormation (who did it) is stored.
        /// </summary>
        public string EditedByField
        {
            get { return "EditedBy"; }
        }

        #endregion ICreateEdit Members
    }
}
