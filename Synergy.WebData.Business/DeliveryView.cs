/*
 * Holds one delivery stop as a flat record of truck, event, staff, customer address, time window
 * and status timestamps, plus an extended record with two extra keys, and a business object for
 * the dbo.trucks table. Each record setter raises a property-change notification only when the new
 * value differs from the stored one. Truck supplies its own data-access and rules objects, seeds
 * defaults on new entities, and exposes lookups that each call one stored procedure with
 * parameters built by CreateParameter. GetDeliveryView fills the shared DataSet with a
 * "DeliveryView" table, maps each row through PopulateDeliveryView into a DeliveryView, then
 * removes that table, retrying after a random pause when SqlException is thrown.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Managers;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Record with no data access of its own; Truck.PopulateDeliveryView creates and fills one per
    /// result row. Every setter follows one pattern: compare, assign, then notify, so assigning the
    /// same value twice raises a single notification.
    /// </summary>
    [Serializable]
    public class DeliveryView : SynergyViewBase
    {
        #region Private fields

        /// <summary>
        /// Non-nullable because PopulateDeliveryView reads TruckPk and EventId with
        /// Field&lt;int&gt;, which throws on a null column instead of storing zero.
        /// </summary>
        private int _truckPk;
        private int _eventId;
        /// <summary>
        /// Also non-nullable, but PopulateDeliveryView reads it as int? and stores 0 when the
        /// column is null, so 0 here can mean "no staff row".
        /// </summary>
        private int _staffId;
        private string _eqt_truckno;
        /// <summary>
        /// Null when the stop-number column is null in the source row.
        /// </summary>
        private int? _eqt_stopNumber;
        private string _tripType;
        private string _sta_name;
        private string _route;
        private DateTime? _eve_date;
        private string _eve_text;
        /// <summary>
        /// Start and end times are kept as strings exactly as the row supplies them, not parsed
        /// into DateTime.
        /// </summary>
        private string _timestart;
        private string _timeend;
        private string _cus_name;
        private string _cus_rep;
        private string _cussper;
        private string _evt_text;
        private string _location;
        private string _adres1;
        private string _adres2;
        private string _cus_city;
        private string _cus_st;
        private string _cus_zip;
        /// <summary>
        /// Window and status timestamps are nullable; null means the matching column was null.
        /// </summary>
        private DateTime? _rangeStart;
        private DateTime? _rangeEnd;
        private DateTime? _onSite;
        private DateTime? _enRoute;
        private DateTime? _arrived;
        private DateTime? _completed;
        private string _signersName;
        private int? _signatureFk;
        private string _completedBy;

        #endregion

        #region Public properties

        public int TruckPk
        {
            get { return _truckPk; }
            set
            {
                // Comparing before assigning keeps bound listeners from being notified for
                // assignments that change nothing.
                if (_truckPk != value)
                {
                    _truckPk = value;
                    OnPropertyChanged("TruckPk");
                }
            }
        }

        public int EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }

        public int StaffId
        {
            get { return _staffId; }
            set
            {
                if (_staffId != value)
                {
                    _staffId = value;
                    OnPropertyChanged("StaffId");
                }
            }
        }

        public string eqt_truckno
        {
            get { return _eqt_truckno; }
            set
            {
                // String != compares contents, so assigning an equal string from a new row raises
                // no notification.
                if (_eqt_truckno != value)
                {
                    _eqt_truckno = value;
                    OnPropertyChanged("eqt_truckno");
                }
            }
        }

        public int? eqt_stopNumber
        {
            get { return _eqt_stopNumber; }
            set
            {
                // Lifted comparison on int?: null to null raises nothing, while null to 0 counts
                // as a change and notifies.
                if (_eqt_stopNumber != value)
                {
                    _eqt_stopNumber = value;
                    OnPropertyChanged("eqt_stopNumber");
                }
            }
        }

        public string TripType
        {
            get { return _tripType; }
            set
            {
                if (_tripType != value)
                {
                    _tripType = value;
                    OnPropertyChanged("TripType");
                }
            }
        }

        public string sta_name
        {
            get { return _sta_name; }
            set
            {
                if (_sta_name != value)
                {
                    _sta_name = value;
                    OnPropertyChanged("sta_name");
                }
            }
        }

        public string Route
        {
            get { return _route; }
            set
            {
                if (_route != value)
                {
                    _route = value;
                    OnPropertyChanged("Route");
                }
            }
        }

        public DateTime? eve_date
        {
            get { return _eve_date; }
            set
            {
                // For DateTime? two nulls compare equal and raise nothing; a value differing only
                // in its time part still counts as a change.
                if (_eve_date != value)
                {
                    _eve_date = value;
                    OnPropertyChanged("eve_date");
                }
            }
        }

        public string eve_text
        {
            get { return _eve_text; }
            set
            {
                if (_eve_text != value)
                {
                    _eve_text = value;
                    OnPropertyChanged("eve_text");
                }
            }
        }

        public string timestart
        {
            get { return _timestart; }
            set
            {
                if (_timestart != value)
                {
                    _timestart = value;
                    OnPropertyChanged("timestart");
                }
            }
        }

        public string timeend
        {
            get { return _timeend; }
            set
            {
                if (_timeend != value)
                {
                    _timeend = value;
                    OnPropertyChanged("timeend");
                }
            }
        }

        public string cus_name
        {
            get { return _cus_name; }
            set
            {
                if (_cus_name != value)
                {
                    _cus_name = value;
                    OnPropertyChanged("cus_name");
                }
            }
        }

        public string cus_rep
        {
            get { return _cus_rep; }
            set
            {
                if (_cus_rep != value)
                {
                    _cus_rep = value;
                    OnPropertyChanged("cus_rep");
                }
            }
        }

        public string cussper
        {
            get { return _cussper; }
            set
            {
                if (_cussper != value)
                {
                    _cussper = value;
                    OnPropertyChanged("cussper");
                }
            }
        }

        public string evt_text
        {
            get { return _evt_text; }
            set
            {
                if (_evt_text != value)
                {
                    _evt_text = value;
                    OnPropertyChanged("evt_text");
                }
            }
        }

        public string location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("location");
                }
            }
        }

        public string adres1
        {
            get { return _adres1; }
            set
            {
                if (_adres1 != value)
                {
                    _adres1 = value;
                    OnPropertyChanged("adres1");
                }
            }
        }

        public string adres2
        {
            get { return _adres2; }
            set
            {
                if (_adres2 != value)
                {
                    _adres2 = value;
                    OnPropertyChanged("adres2");
                }
            }
        }

        public string cus_city
        {
            get { return _cus_city; }
            set
            {
                if (_cus_city != value)
                {
                    _cus_city = value;
                    OnPropertyChanged("cus_city");
                }
            }
        }

        public string cus_st
        {
            get { return _cus_st; }
            set
            {
                if (_cus_st != value)
                {
                    _cus_st = value;
                    OnPropertyChanged("cus_st");
                }
            }
        }

        public string cus_zip
        {
            get { return _cus_zip; }
            set
            {
                if (_cus_zip != value)
                {
                    _cus_zip = value;
                    OnPropertyChanged("cus_zip");
                }
            }
        }

        public DateTime? RangeStart
        {
            get { return _rangeStart; }
            set
            {
                if (_rangeStart != value)
                {
                    _rangeStart = value;
                    OnPropertyChanged("RangeStart");
                }
            }
        }

        public DateTime? RangeEnd
        {
            get { return _rangeEnd; }
            set
            {
                if (_rangeEnd != value)
                {
                    _rangeEnd = value;
                    OnPropertyChanged("RangeEnd");
                }
            }
        }

        public DateTime? OnSite
        {
            get { return _onSite; }
            set
            {
                if (_onSite != value)
                {
                    _onSite = value;
                    OnPropertyChanged("OnSite");
                }
            }
        }

        public DateTime? EnRoute
        {
            get { return _enRoute; }
            set
            {
                if (_enRoute != value)
                {
                    _enRoute = value;
                    OnPropertyChanged("EnRoute");
                }
            }
        }

        public DateTime? Arrived
        {
            get { return _arrived; }
            set
            {
                if (_arrived != value)
                {
                    _arrived = value;
                    OnPropertyChanged("Arrived");
                }
            }
        }

        public DateTime? Completed
        {
            get { return _completed; }
            set
            {
                if (_completed != value)
                {
                    _completed = value;
                    OnPropertyChanged("Completed");
                }
            }
        }

        public string SignersName
        {
            get { return _signersName; }
            set
            {
                if (_signersName != value)
                {
                    _signersName = value;
                    OnPropertyChanged("SignersName");
                }
            }
        }

        public int? SignatureFk
        {
            get { return _signatureFk; }
            set
            {
                if (_signatureFk != value)
                {
                    _signatureFk = value;
                    OnPropertyChanged("SignatureFk");
                }
            }
        }

        public string CompletedBy
        {
            get { return _completedBy; }
            set
            {
                if (_completedBy != value)
                {
                    _completedBy = value;
                    OnPropertyChanged("CompletedBy");
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Adds room and customer keys. PopulateDeliveryView builds plain DeliveryView instances, so it
    /// does not fill these two properties.
    /// </summary>
    [Serializable]
    public class DeliveryViewExt : DeliveryView
    {
        #region Private fields

        private int? _roomFk;
        private int? _customerFk;


        #endregion

        #region Public properties

        public int? RoomFk
        {
            get { return _roomFk; }
            set
            {
                if (_roomFk != value)
                {
                    _roomFk = value;
                    OnPropertyChanged("RoomFk");
                }
            }
        }

        public int? CustomerFk
        {
            get { return _customerFk; }
            set
            {
                if (_customerFk != value)
                {
                    _customerFk = value;
                    OnPropertyChanged("CustomerFk");
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Defines a business object class that encapsulates business
    /// CRUD operational behavior for the Trucks table.
    /// </summary>
    [Serializable]
    public class Truck : ABusinessObjectGeneric<TruckEntity>
    {
        #region Private fields

        /// <summary>
        /// Cached entity instance, reused across rows; the Entity getter rebinds it to the current
        /// DataRow on every read.
        /// </summary>
        private TruckEntity _entity;
        #endregion
        #region Public properties

        /// <summary>
        /// Entity property, used to access the Entity object (equivalent to a table row)
        /// </summary>
        public override TruckEntity Entity
        {
            get
            {
                // Created lazily on the first read, so a Truck that never touches Entity never
                // builds one.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinding on each get keeps the cached entity pointing at whatever row DataRow
                // holds now; without it the entity would keep showing the row it was first bound
                // to.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Assigning null clears DataRow as well, so the entity and the row never refer to
                // different records.
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        /// <summary>
        /// Business rules for the Truck object, returns typed object that inherits from ABusinessRules.
        /// </summary>
        public virtual TruckRules Rules
        {
            // The cast holds when BusinessRuleObj came from CreateBusinessRuleObject or from this
            // setter, both of which supply a TruckRules.
            get { return (TruckRules)BusinessRuleObj; }
            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Database access class with basic functions.
        /// </summary>
        public virtual TruckDataAccess DataAccessObject
        {
            // In local mode CreateDataAccessObject always returns a TruckDataAccess, so the cast
            // holds there.
            get { return (TruckDataAccess)GetDataAccessObject(); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor method - called when the object is first created.
        /// </summary>
        public Truck()
        {
            // Table, physical name and key are set before HookConstructor so a hook can read them.
            // EntityCentric and RemoteDataAccessClass are set after it, so any values a hook gave
            // them would be overwritten.
            TableName = "Trucks";
            PhysicalDbcObjectName = "dbo.trucks";
            PrimaryKey = "eqt_pk";
            HookConstructor();
            EntityCentric = true;
            // Same class name that CreateDataAccessObject instantiates directly in its non-WCF
            // branch.
            RemoteDataAccessClass = "TruckDataAccess";
        }

        /// <summary>
        /// Creates a mmDataAccessBase object for data manipulation.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the class name; in any other mode the
            // name argument is ignored and a local TruckDataAccess is constructed.
            return mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF
                ? mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName)
                : (mmDataAccessBase)(new TruckDataAccess());
        }

        /// <summary>
        /// Creates a TruckRules object for rules processing.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Passes this object as host so the rules can reach the entities they validate.
            return (new TruckRules(this));
        }

        /// <summary>
        /// Default hook for centralized code placement.
        /// </summary>
        protected override void HookSetDefaultValues(TruckEntity entity)
        {
            // New entities get the current time from Utility.Now and empty strings, zero and false
            // instead of nulls; eqt_who gets the literal "S".
            entity.eqt_create = Utility.Now;

            entity.eqt_cuser = "";
            entity.eqt_eveid = 0;

            entity.eqt_helpers = 0;

            entity.eqt_notes = "";

            entity.eqt_prim = false;

            entity.eqt_truckno = "";

            entity.eqt_type = "";

            entity.eqt_who = "S";
        }

        /// <summary>
        /// Default hook for centralized code placement.
        /// </summary>
        protected override void HookConstructor()
        {
        }

        #endregion

        #region Business object methods

        public TruckEntity GetByPK(int truckPk)
        {
            // Returns the single entity matched on eqt_pk by the select-by-key procedure.
            return GetEntity("dbo.usp_trucksSelectByPK", new[] { CreateParameter("@eqt_pk", truckPk) });
        }

        public DataTable GetByDriverTruckDate(int driverPk, string truckNumber, DateTime activityDate,
            bool? isEquipment)
        {
            // With isEquipment null no query runs, and callers get an empty DataTable rather than
            // null. Otherwise only the first result table is returned. activityDate.Date drops the
            // time, so 14:30 on a day is sent as midnight of that day.
            return isEquipment.HasValue
                ? (GetDataSet("dbo.usp_trucksSelectByDriverTruckDateType", CommandType.StoredProcedure,
                    new[]
                    {
                        CreateParameter("@eqt_staid", driverPk), CreateParameter("@eqt_truckno", truckNumber),
                        CreateParameter("@activityDate", activityDate.Date),
                        CreateParameter("@isEquipment", isEquipment.Value)
                    })).Tables[0]
                : new DataTable();
        }

        public mmBindingList<TruckEntity> GetByEventTripDateType(int eventId, DateTime tripDate, string type)
        {
            // The trip date is sent without its time; the type string is sent whole, unlike
            // RecordExistsForEventAndDate, which sends only its first character.
            return (GetEntityList("dbo.usp_trucksSelectByEventTripDateType", new[]
            {
                CreateParameter("@EventId", eventId), 
                CreateParameter("@TripDate", tripDate.Date),
                CreateParameter("@Type", type)
            }));
        }

        public mmBindingList<TruckEntity> GetByRouteTripDate(int routesPk, DateTime tripDate)
        {
            return (GetEntityList("dbo.usp_trucksSelectByRouteTripDate", new[]
            {
                CreateParameter("@RoutesPk", routesPk),
                CreateParameter("@TripDate", tripDate.Date)
            }));
        }

        public mmBindingList<TruckEntity> GetByEventTripDate(int eventID, DateTime tripDate)
        {
            // Same event and date lookup as GetByEventTripDateType, but with no type filter.
            return (GetEntityList("dbo.usp_trucksSelectByEventTripDate", new[]
            {
                CreateParameter("EventId", eventID),
                CreateParameter("TripDate", tripDate.Date)
            }));
        }

        /// <summary>
        /// usp_trucksSelectByTripDate
        /// @TripDate date
        /// </summary>
        public DataSet GetByTripDate(DateTime tripDate)
        {
            // Returns the whole DataSet, so callers can reach every result table the procedure
            // produces.
            return GetDataSet("dbo.usp_trucksSelectByTripDate", new[] { CreateParameter("@TripDate", tripDate.Date) });
        }

        public bool RecordExistsForEventAndDate(int eventID, DateTime date, string type)
        {
            // Sends only the first character of type (for example, "Delivery" becomes "D") and the
            // date with its time part kept. A null or DBNull scalar becomes false through
            // GetValueOrDefault.
            return
                ((bool?)
                mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_trucksRecordExistsForEventAndDateAndType",
                    new[]
                    {
                        CreateParameter("@EventId", eventID), CreateParameter("@Date", date),
                        CreateParameter("@Type", type.Left(1))
                    }))).GetValueOrDefault();
        }

        /// <summary>
        /// tryCounter counts failed attempts made so far; external callers leave it at its default
        /// of 0.
        /// </summary>
        public List<DeliveryView> GetDeliveryView(DateTime tripDate, int tryCounter = 0)
        {
            try
            {
                // Fills into the object's shared DataSet under the table name "DeliveryView". The
                // trip date is passed with its time part, unlike GetByTripDate.
                FillDataSet(DataSet, "dbo.usp_trucksSelectDeliveryViewByTripDate", "DeliveryView",
                    CommandType.StoredProcedure, new[] { CreateParameter("@TripDate", tripDate) });
                var list = new List<DeliveryView>();

                // If the fill produced no such table, the empty list is returned.
                if (DataSet.Tables.Contains("DeliveryView"))
                {
                    var dr = DataSet.Tables["DeliveryView"];
                    foreach (DataRow row in dr.Rows)
                    {
                        list.Add(PopulateDeliveryView(row));
                    }

                    // Removing the mapped table keeps its rows from lingering in the shared
                    // DataSet for the next fill.
                    if (DataSet.Tables.CanRemove(dr))
                        DataSet.Tables.Remove(dr);

                    // The DataSet is kept while other tables remain and is set to null once this
                    // removal leaves it empty; the list is returned in both cases.
                    if (DataSet.Tables.Count != 0) return list;
                    DataSet = null;
                }

                return list;
            }
            catch (SqlException e)
            {
                //the failure is usually fleeting, so a retry should pull the data
                tryCounter++;
                // The counter is incremented before this check. Failures on attempts 1 to 4 each
                // lead to a retry, and the fifth failure raises the count to 5 and throws, so at
                // most five attempts are made. Only SqlException is caught; other exceptions
                // propagate unchanged.
                if (tryCounter > 4)
                {
                    throw new InvalidOperationException("Too many SqlExceptions", e);
                }
                // Random.Next excludes its upper bound, so each pause lasts 250 to 999
                // milliseconds.
                System.Threading.Thread.Sleep(new Random().Next(250, 1000));
                // Recursive retry; its result or exception becomes this call's result.
                return GetDeliveryView(tripDate, tryCounter);
            }
        }

        public DataSet GetDeliveryByTripDate(DateTime tripDate)
        {
            // Returns the raw DataSet; the trip date is passed with its time part.
            return GetDataSet("usp_trucksSelectDeliveryByTripDate", CommandType.StoredProcedure,
                new[] { CreateParameter("@TripDate", tripDate) });
        }

        /// <summary>
        /// Column names match property names one to one. A missing column throws ArgumentException,
        /// and a null TruckPk or EventId throws on the Field&lt;int&gt; read. Null StaffId becomes
        /// 0, and every other null column maps straight to a null property.
        /// </summary>
        private DeliveryView PopulateDeliveryView(DataRow row)
        {
            return (new DeliveryView
            {
                adres1 = row.Field<string>("adres1"),
                adres2 = row.Field<string>("adres2"),
                Arrived = row.Field<DateTime?>("Arrived"),
                Completed = row.Field<DateTime?>("Completed"),
                CompletedBy = row.Field<string>("CompletedBy"),
                cus_city = row.Field<string>("cus_city"),
                cus_name = row.Field<string>("cus_name"),
                cus_rep = row.Field<string>("cus_rep"),
                cus_st = row.Field<string>("cus_st"),
                cus_zip = row.Field<string>("cus_zip"),
                cussper = row.Field<string>("cussper"),
                EnRoute = row.Field<DateTime?>("EnRoute"),
                eqt_stopNumber = row.Field<int?>("eqt_stopNumber"),
                eqt_truckno = row.Field<string>("eqt_truckno"),
                eve_date = row.Field<DateTime?>("eve_date"),
                eve_text = row.Field<string>("eve_text"),
                evt_text = row.Field<string>("evt_text"),
                EventId = row.Field<int>("EventId"),
                location = row.Field<string>("location"),
                OnSite = row.Field<DateTime?>("OnSite"),
                RangeEnd = row.Field<DateTime?>("RangeEnd"),
                RangeStart = row.Field<DateTime?>("RangeStart"),
                Route = row.Field<string>("Route"),
                SignatureFk = row.Field<int?>("SignatureFk"),
                SignersName = row.Field<string>("SignersName"),
                sta_name = row.Field<string>("sta_name"),
                StaffId = row.Field<int?>("StaffId").GetValueOrDefault(),
                timeend = row.Field<string>("timeend"),
                timestart = row.Field<string>("timestart"),
                TripType = row.Field<string>("TripType"),
                TruckPk = row.Field<int>("TruckPk")
            });
        }
        #endregion
    }

}
