using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for customer-to-room assignments, bound to the CustomersToRooms table with
    /// CustomerToRoomsID as its key.
    /// </summary>
    public class CustomersToRooms : ABusinessObjectGeneric<CustomersToRoomsEntity>
    {
        /// <summary>
        /// Cached so that repeated reads of Entity reuse one object instead of creating a new one
        /// each time.
        /// </summary>
        private CustomersToRoomsEntity _entity = null;
        /// <summary>
        /// Gets the entity object for this business object.
        /// </summary>
        public override CustomersToRoomsEntity Entity
        {
            get
            {
                // The entity is created lazily on first access.
                if (_entity == null) _entity = this.CreateEntityObject() as CustomersToRoomsEntity;
                // The entity is rebound to the current DataRow on every get, so it always reflects
                // the row the business object is on, even after navigation.
                _entity.SetDataRow(base.DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Setting null clears the DataRow as well, so the business object and its entity
                // never point at different rows.
                if (_entity != null) DataRow = _entity.GetDataRow(); else DataRow = null;
            }
        }
        /// <summary>
        /// Gets or sets the specialized business rule object.
        /// </summary>
        public virtual CustomersToRoomsRules Rules
        {
            // Returns null if the rule object is not a CustomersToRoomsRules.
            get { return this.BusinessRuleObj as CustomersToRoomsRules; }
            set { this.BusinessRuleObj = value; }
        }
        /// <summary>
        /// Gets the dataAccess layer object.
        /// </summary>
        public virtual CustomersToRoomsDataAccess DataAccessObject
        {
            get { return this.GetDataAccessObject() as CustomersToRoomsDataAccess; }
        }
        #region Constructors and class Overrides
        /// <summary>
        /// Constructs a new business object using the default Data Access Layer object class and local DataPortal mode.
        /// Use this constructor when normal internal construction of the business object is acceptable.
        /// </summary>
        public CustomersToRooms() : base()
        {
            // TableName is the DataSet table name; the physical name below is the database object
            // that queries run against.
            this.TableName = "CustomersToRooms";
            this.PhysicalDbcObjectName = "dbo.CustomersToRooms";
            // Must match the key column in the update, delete and select-by-key parameters of the
            // data access class.
            this.PrimaryKey = "CustomerToRoomsID";
            // Call the template construct hook.
            this.HookConstructor();

            this.EntityCentric = true;
            // Names the class the remote factory creates when data access runs in remote mode.
            this.RemoteDataAccessClass = "CustomersToRoomsDataAccess";
        }

        /// <summary>
        /// Constructor for creating Data Access layer objects.
        /// </summary>
        /// <param name="dataAccessClassName">The name of the business object class to create.
        /// Used when mm.app runs in remote Data Access layer mode</param>
        /// <returns>An object implementing Data Access Layer interface IDataAccess.</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In remote mode the data access object comes from the factory by class name;
            // otherwise a local instance is created directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new CustomersToRoomsDataAccess();
        }
        /// <summary>
        /// Constructor for creating rules layer objects.
        /// <remarks>Allows children to pass instance into the Rules object.</remarks>
        /// </summary>
        /// <returns>The business rule object.</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Passing this lets the rules object reach the host's error text and save support.
            return new CustomersToRoomsRules(this);
        }

        #endregion //Class creation

        #region Business Object Events Hooked.

        /// <summary>
        /// Hook to assign default values to a new entity on New button.
        /// </summary>
        /// <param name="entity">Current entity in context.</param>
        protected override void HookSetDefaultValues(CustomersToRoomsEntity entity)
        {
            // The key fields start at 0 rather than null because the entity columns are
            // non-nullable ints; a new link is active by default.
            entity.cus_id = 0;
            entity.rom_code = 0;
            entity.IsActive = true;
        }

        /// <summary>
        /// Hook for post-construction specialization.
        /// </summary>
        protected override void HookConstructor()
        {
        }
        #endregion // Business Object Events Hooked.

        #region Business Object Methods.
        // Reflect the stored procedures defined in the associated data
        // access layer in partial form for client access to static methods.

        /// <summary>
        /// This function used to access the Auto generated stored procedure file.
        /// </summary>        
        public CustomersToRoomsEntity GetByPk(int customerToRoomsPk)
        {
            // The parameter name must match the stored procedure's @CustomerToRoomsID argument.
            System.Data.IDbDataParameter[] parms = new System.Data.IDbDataParameter[] { this.CreateParameter("@CustomerToRoomsID", customerToRoomsPk) };
            return GetEntity("dbo.usp_CustomersToRoomsSelectByPK", parms);
        }

        /// <summary>
        /// Gets a DataSet populated by Select statment criteria.
        /// </summary>
        /// <param name="roomPk"></param>
        /// <returns></returns>
        public System.Data.DataSet GetCustomersToRoomsByRoomPk(int roomPk)
        {
            System.Data.IDbDataParameter[] parameters = new System.Data.IDbDataParameter[]
            {
                this.CreateParameter("@rom_code", roomPk),
            };
            // Unlike the other calls, this procedure name has no schema prefix, so it resolves
            // through the connection's default schema.
            return this.GetDataSet("usp_CustomersToRoomsSelectByrom_code", CommandType.StoredProcedure, parameters);
        }
        /// <summary>
        /// Gets a DataSet populated by Select statment criteria.
        /// </summary>
        /// <param name="customerPk"></param>
        /// <returns></returns>
        public System.Data.DataSet GetCustomersToRoomsByCusID(int customerPk)
        {
            System.Data.IDbDataParameter[] parameters = new System.Data.IDbDataParameter[]
            {
                this.CreateParameter("@cus_id", customerPk),
            };
            return this.GetDataSet("usp_CustomersToRoomsSelectByCusID", CommandType.StoredProcedure, parameters);
        }

        public List<CustomerRoomDisplayView> GetForDisplayByCustomer(int customerPk)
        {
            // Assumes the procedure returns at least one table; Tables[0] throws if it returns
            // none. Rows with a NULL room or customer are skipped, because the view copies those
            // fields into non-nullable ints.
            return GetCustomersToRoomsByCusID(customerPk).Tables[0].Rows
                .Cast<DataRow>()
                .Where(row => !row.IsNull("rom_code") && !row.IsNull("cus_id"))
                .Select(row => PopulateCustomerRoomDisplayView(row))
                .ToList();
        }

        /// <summary>
        /// Returns pairs of room code and trimmed description, sorted by description; an empty list
        /// means the customer has no rooms.
        /// </summary>
        public List<Pair<int, string>> GetRoomsByCustomer(int customerPk)
        {
            // A text query with a bound @CustomerPk parameter, filled into a temporary "CustRooms"
            // table on the shared DataSet.
            this.FillDataSet(this.DataSet, "SELECT cr.[rom_code], r.[room_descr] " +
                "FROM rooms r INNER JOIN CustomersToRooms cr ON r.[rom_code] = cr.[rom_code] " +
                "WHERE cr.[cus_id] = @CustomerPk " +
                "ORDER BY r.[room_descr]", "CustRooms", CommandType.Text,
                new IDbDataParameter[] { this.CreateParameter("@CustomerPk", customerPk) });

            var rooms = new List<Pair<int, string>>();

            // Guarded because the fill may not create the table, in which case an empty list is
            // returned.
            if (this.DataSet.Tables.Contains("CustRooms"))
            {
                var table = this.DataSet.Tables["CustRooms"];
                rooms.AddRange(table.Rows.Cast<DataRow>()
                    .Select(row => new Pair<int, string>(row.Field<int>("rom_code"), row.Field<string>("room_descr").TrimOrDefault())));
                
                // The temporary table is removed afterwards so that it does not stay on the
                // business object's DataSet.
                if (this.DataSet.Tables.CanRemove(table))
                    this.DataSet.Tables.Remove(table);

                // The DataSet is dropped entirely when the temporary table was its only content.
                if (this.DataSet.Tables.Count == 0)
                    this.DataSet = null;
            }

            return rooms;
        }

        /// <summary>
        /// Populates a <see cref="CustomerRoomDisplayView"/> from a <see cref="DataRow"/>.
        /// </summary>
        /// <param name="row">The row of data from the query.</param>
        private static CustomerRoomDisplayView PopulateCustomerRoomDisplayView(DataRow row)
        {
            // cus_name, IsActive and room_descr are read without the null filter applied to the
            // key columns; a NULL IsActive throws, because bool is not nullable.
            return new CustomerRoomDisplayView
            {
                CustomerName = row.Field<string>("cus_name"), 
                CustomerPk = row.Field<int>("cus_id"), 
                IsActive = row.Field<bool>("IsActive"), 
                RoomPk = row.Field<int>("rom_code"), 
                RoomDescription = row.Field<string>("room_descr")
            };
        }

        #endregion //Business Object Methods.

    } //End of Business Object.
} // End of Project Namespace.
