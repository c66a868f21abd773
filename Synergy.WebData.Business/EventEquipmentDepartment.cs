/*
 * Business object for the dbo.spequip table, holding one current DataRow that the Entity property
 * wraps. The constructor fixes the table name, physical object and the key spe_pk. The data access
 * object is built in place, or by class name through the application factory in WCF mode.
 * HookSetDefaultValues gives new entities empty strings, zeros, false flags and a rent factor of
 * 1. The lookup methods fetch one entity by spe_pk or by pequid, or just the lowest spe_pk for a
 * pequid.
 */
using System;
using System.Data;
using System.Data.Common;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class EventEquipmentDepartment : ABusinessObjectGeneric<EventEquipmentDepartmentEntity>
	{
		#region Private Vars

		private EventEquipmentDepartmentEntity _entity = null;

		#endregion // Private Vars

		#region Public Properties

		/// <summary>
		/// The getter reuses one entity instance and rebinds it to the current DataRow on every
		/// read, so a reference kept from an earlier read follows later row changes. The setter
		/// copies the entity's row into DataRow, and null clears it.
		/// </summary>
		public override EventEquipmentDepartmentEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				} // if (_entity == null)
				_entity.SetDataRow(DataRow);
				return _entity;
			} // get
			set
			{
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				} // if (_entity != null)
				else
				{
					DataRow = null;
				} // else (_entity != null)
			} // set
		} // Entity

		public virtual EventEquipmentDepartmentRules Rules
		{
			// Throws InvalidCastException if BusinessRuleObj holds a rule object of another type.
			get { return (EventEquipmentDepartmentRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		} // Rules

		public virtual EventEquipmentDepartmentDataAccess DataAccessObject { get { return (EventEquipmentDepartmentDataAccess)base.GetDataAccessObject(); } }

		#endregion // Public Properties

		#region Constructors

		public EventEquipmentDepartment()
			: base()
		{
			// TableName and PrimaryKey are set before HookConstructor. EntityCentric is set after
			// it, so the hook runs before entity-centric mode is on.
			TableName = "Spequip";
			PhysicalDbcObjectName = "dbo.spequip";
			PrimaryKey = "spe_pk";
			HookConstructor();
			EntityCentric = true;
			// Names the class that CreateDataAccessObject resolves through the factory in WCF
			// mode.
			RemoteDataAccessClass = "EventEquipmentDepartmentDataAccess";
		} // EventEquipmentDepartment()

		#endregion Constructors

		#region Object Factory Methods

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the class is resolved by name through RemoteDataAccessClass;
			// otherwise it is built in place.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} // if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			else
			{
				return new EventEquipmentDepartmentDataAccess();
			} // else (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
		} // CreateDataAccessObject()


		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EventEquipmentDepartmentRules(this);
		} // CreateBusinessRuleObject()

		protected override void HookSetDefaultValues(EventEquipmentDepartmentEntity entity)
		{
			// rent_fact starts at 1. Every other numeric field starts at 0.
			int RentFactor = 1;
			entity.evt_code = "";
			entity.peq_bap = "";
			entity.peq_bhr = "";
			entity.peq_bmin = "";
			entity.peq_clean = false;
			entity.peq_desc = "";
			entity.peq_eap = "";
			entity.peq_ehr = "";
			entity.peq_emin = "";
			entity.peq_fixed = 0m;
			entity.peq_gcos = 0m;
			entity.peq_ggrs = 0m;
			entity.peq_gpct = 0m;
			entity.peq_gsel = 0m;
			entity.peq_inv = false;
			entity.peq_lrent = false;
			entity.peq_note = "";
			entity.peq_serv = 0m;
			entity.peq_srent = false;
			entity.peq_tcos = 0m;
			entity.peq_tgrs = 0m;
			entity.peq_tpct = 0m;
			entity.peq_tsel = 0m;
			entity.peqdesc = "";
			entity.pequid = 0;
			entity.rent_fact = RentFactor;
			entity.spe_setup = 0m;
			entity.spe_takedo = 0m;
			entity.spe_turnar = 0m;
			entity.unitid = 0m;
			entity.use_rental = "";
		} // HookSetDefaultValues()

		#endregion // Object Factory Methods

		#region Business Methods

		//--------------------------------------------------------
		protected override void HookConstructor()
		{
		} // HookConstructor()

		public EventEquipmentDepartmentEntity GetByPk(int equimentDepartmentPk)
		{
			return GetEntity("dbo.usp_spequipSelectByPK"
				, CreateParameter("@spe_pk", equimentDepartmentPk)
			);
		}

        public EventEquipmentDepartmentEntity GetByEvent(int eventId)
        {
            // The event id is bound to the @pequid parameter.
            return GetEntity("dbo.usp_spequipSelectByEventId"
                , CreateParameter("@pequid", eventId)
            );
        }

        public int? GetSpequipPkByEvent(int eventId)
        {
            // A parameterized text query. TOP 1 with ORDER BY spe_pk returns the lowest key for
            // that event; for example, keys 7 and 12 give 7.
            string query = "SELECT TOP 1 spe_pk FROM dbo.spequip WHERE pequid = @EventId ORDER BY spe_pk";
            object result = ExecScalar(query,
                CreateParameter("@EventId", eventId)
            );
            // The scalar passes through GetNullableDbValue and is unboxed as int?, so a null from
            // it gives a null key. The column must come back as an int for the cast to succeed.
            return (int?)mmType.GetNullableDbValue(result);
        }

		#endregion // Business Methods
	}
}
