/*
 * Business object for DriverEvents records. It sets the table name and the EventDriverID key,
 * creates its rules and data-access objects, and exposes the current row as a typed
 * DriverEventsEntity. The data-access object is built locally unless the application runs in WCF
 * mode, in which case the factory builds it from a class name.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    #region DriverEvents
    /// <summary>
    /// Business object shell class.
    /// Contains rules and data validation rules for table 'DriverEvents' with 'IDbTransaction' as the transaction type.
    /// Provides facilities to override default Insert(), Update(), and Delete() persistence methods.
    /// </summary>

    public class DriverEvents : ABusinessObjectGeneric<DriverEventsEntity>
    {
        #region Private Data Members 

        private DriverEventsEntity _entity;

        #endregion

        #region Public Properties

        /// <summary>
        /// The getter creates the entity only once but rebinds it to the current DataRow on every
        /// read, so callers see whichever row the object is now on. The setter takes the row from
        /// the given entity, or clears DataRow when given null.
        /// </summary>
        public override DriverEventsEntity Entity // local shortcut to GetEntity() and SetEntity()
        {
            get
            {
                if (_entity == null)
                    _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            } // get
            set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;

            } // set
        } // Entity

        /// <summary>
        /// The new keyword hides the base members. The casts throw if the stored rule or
        /// data-access object is of another type.
        /// </summary>
        public virtual new DriverEventsRules Rules
        {
            get { return (DriverEventsRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual new DriverEventsDataAccess DataAccessObject
        {
            get { return (DriverEventsDataAccess)GetDataAccessObject(); }
        }
        #endregion

        #region Constructor(s)
        /// <summary>
        /// HookConstructor runs after the table, object and key names are set but before
        /// EntityCentric and RemoteDataAccessClass are assigned, so hook code does not see those
        /// last two settings.
        /// </summary>
        public DriverEvents() // default ctor()
        {
            TableName = "DriverEvents";
            PhysicalDbcObjectName = "dbo.DriverEvents";
            PrimaryKey = "EventDriverID";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "DriverEventsDataAccess";
        } // default ctor()

        #endregion

        #region Private / Protected Methods

        /// <summary>
        /// The class name passed in is used only in WCF mode; otherwise the argument is ignored and
        /// a local DriverEventsDataAccess is returned.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new DriverEventsDataAccess();
        } // CreateDataAccessObject()

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new DriverEventsRules(this);
        } // CreateBusinessRuleObject()

        /// <summary>
        /// Sets defaults for three of the four non-nullable entity columns; EventDriverID is left
        /// unset here.
        /// </summary>
        protected override void HookSetDefaultValues(DriverEventsEntity entity)
        {
            entity.Accept = false;
            entity.DeliveryDate = DateTime.MinValue;
            entity.Staid = 0;
        } // HookSetDefaultValues()

        protected override void HookConstructor()
        {
        } // HookConstructor()
        #endregion

    } // class
    #endregion
} // namespace
