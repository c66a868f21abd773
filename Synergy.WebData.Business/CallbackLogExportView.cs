/*
 * Carries one row of a callback log export as plain properties: callback and logged times,
 * duration and actions as text, phase, salesperson, source and type, two integer identifiers, a
 * name and a contact. Nothing here is backed by a data row; each value lives only in its private
 * field. Every setter compares the new value to the stored one with Object.Equals. Only when they
 * differ does it store the value and raise the base class's change notification, so assigning the
 * same value again stays silent.
 */
using System;
namespace Synergy.WebData.Business
{
    /// <summary>
    /// The business object class for the CallbackLogExportView entity.
    /// </summary>
    public class CallbackLogExportView : SynergyViewBase
    {
        #region private instance fields
        /// <summary>
        /// The nullable times start as null, so a freshly built view reports no callback or logged
        /// time until one is assigned.
        /// </summary>
        private Nullable<DateTime> _cbk_callback = null;
        /// <summary>
        /// Text fields start as null rather than empty strings, so anything formatting the export
        /// sees null for each column that was never assigned.
        /// </summary>
        private String _cbk_duration = null;
        /// <summary>
        /// Both integer identifiers start at 0, which is indistinguishable from an assigned 0.
        /// </summary>
        private int _cbk_id = 0;
        private String _cbk_last_action = null;
        private Nullable<DateTime> _cbk_logged = null;
        private String _cbk_next_action = null;
        private String _cbk_phase = null;
        private String _cbk_salesperson = null;
        private String _cbk_source = null;
        private int _cbk_source_id = 0;
        private String _cbk_type = null;
		/// <summary>
		/// These two fields have no underscore prefix but follow the same pattern through the Name
		/// and Contact properties.
		/// </summary>
		private String name = null;
		private String contact = null;
        #endregion

        /// <summary>
        /// Strongly-typed property for cbk_callback.
        /// </summary>
        public Nullable<DateTime> cbk_callback
        {
            get { return this._cbk_callback; }
            set { 
                    // Object.Equals treats two nulls as equal and compares boxed nullable values
                    // by value. Setting null over null, or the same instant twice, raises nothing;
                    // setting a time over null raises once.
                    if (!Object.Equals(this._cbk_callback, value))
                    {
                        this._cbk_callback = value; 
                        // The notification fires after the field is stored, so a handler reading
                        // cbk_callback sees the new value.
                        OnPropertyChanged("cbk_callback");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_duration.
        /// </summary>
        public String cbk_duration
        {
            get { return this._cbk_duration; }
            set { 
                    // Strings compare by content through Object.Equals, so assigning an equal
                    // string from another instance raises no notification.
                    if (!Object.Equals(this._cbk_duration, value))
                    {
                        this._cbk_duration = value; 
                        OnPropertyChanged("cbk_duration");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_id.
        /// </summary>
        public int cbk_id
        {
            get { return this._cbk_id; }
            set { 
                    // Both ints are boxed and compared by value. Setting cbk_id to 0 on a new view
                    // raises nothing; setting it to 42 stores the value and raises "cbk_id".
                    if (!Object.Equals(this._cbk_id, value))
                    {
                        this._cbk_id = value; 
                        OnPropertyChanged("cbk_id");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_last_action.
        /// </summary>
        public String cbk_last_action
        {
            get { return this._cbk_last_action; }
            set { 
                    if (!Object.Equals(this._cbk_last_action, value))
                    {
                        this._cbk_last_action = value; 
                        OnPropertyChanged("cbk_last_action");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_logged.
        /// </summary>
        public Nullable<DateTime> cbk_logged
        {
            get { return this._cbk_logged; }
            set { 
                    // Same null-aware check as cbk_callback, applied to the logged time.
                    if (!Object.Equals(this._cbk_logged, value))
                    {
                        this._cbk_logged = value; 
                        OnPropertyChanged("cbk_logged");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_next_action.
        /// </summary>
        public String cbk_next_action
        {
            get { return this._cbk_next_action; }
            set { 
                    if (!Object.Equals(this._cbk_next_action, value))
                    {
                        this._cbk_next_action = value; 
                        OnPropertyChanged("cbk_next_action");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_phase.
        /// </summary>
        public String cbk_phase
        {
            get { return this._cbk_phase; }
            set { 
                    // Text comparison by value, as with cbk_duration.
                    if (!Object.Equals(this._cbk_phase, value))
                    {
                        this._cbk_phase = value; 
                        OnPropertyChanged("cbk_phase");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_salesperson.
        /// </summary>
        public String cbk_salesperson
        {
            get { return this._cbk_salesperson; }
            set { 
                    // Unchanged salesperson text leaves listeners untouched.
                    if (!Object.Equals(this._cbk_salesperson, value))
                    {
                        this._cbk_salesperson = value; 
                        OnPropertyChanged("cbk_salesperson");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_source.
        /// </summary>
        public String cbk_source
        {
            get { return this._cbk_source; }
            set { 
                    if (!Object.Equals(this._cbk_source, value))
                    {
                        this._cbk_source = value; 
                        OnPropertyChanged("cbk_source");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_source_id.
        /// </summary>
        public int cbk_source_id
        {
            get { return this._cbk_source_id; }
            set { 
                    // The second integer identifier follows the same boxed comparison as cbk_id,
                    // starting from 0.
                    if (!Object.Equals(this._cbk_source_id, value))
                    {
                        this._cbk_source_id = value; 
                        OnPropertyChanged("cbk_source_id");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for cbk_type.
        /// </summary>
        public String cbk_type
        {
            get { return this._cbk_type; }
            set { 
                    // Setting null over a stored type string counts as a change and raises
                    // "cbk_type".
                    if (!Object.Equals(this._cbk_type, value))
                    {
                        this._cbk_type = value; 
                        OnPropertyChanged("cbk_type");
                    }
                }
        }
        /// <summary>
        /// Strongly-typed property for Name.
        /// </summary>
        public String Name
        {
            get { return this.name; }
            set { 
                    if (!Object.Equals(this.name, value))
                    {
                        this.name = value; 
                        // The notification carries "Name", the property name, not the field
                        // spelling.
                        OnPropertyChanged("Name");
                    }
                }
        }
		        /// <summary>
        /// Strongly-typed property for Contact.
        /// </summary>
        public String Contact
        {
            get { return this.contact; }
            set { 
                    if (!Object.Equals(this.contact, value))
                    {
                        this.contact = value; 
                        // The notification carries "Contact", matching the property rather than
                        // the lower-case field.
                        OnPropertyChanged("Contact");
                    }
                }
        }

        #region constructor
        /// <summary>
        /// The default constructor.
        /// </summary>
        public CallbackLogExportView()
        {
        }		
        #endregion
    }
}
