using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The generated class that represents business operations on <see cref= "Holiday" /> objects.
	/// </summary>
	public class Holiday : ABusinessObjectGeneric<HolidayEntity>
	{
		#region Private Fields
		/// <summary>
		///  Actual business entity associated with this business object.
		/// </summary>
		private HolidayEntity	_entity;
		#endregion
		#region Public Methods
		#region Entity Modification Methods
		/// <summary>
		/// Gets the entity. If the entity object is null,
		/// it will create a new <see cref="HolidayEntity" />, otherwise it will
		/// synchronize the underlying DataRow in a business entity with the current DataRow object.
		/// </summary>
		/// <value> The entity object of <see cref="HolidayEntity" />
		/// </value>
		public override HolidayEntity Entity
		{
			get
			{
				// The entity object is created once and reused; each read re-points it at the
				// current DataRow.
				if (_entity== null)
				{
					// Create new entity if required.
					_entity = CreateEntityObject();
				}
				// Called on every get so the entity tracks the business object's current row after
				// navigation or a new query.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				// Setting null also clears DataRow, leaving the business object with no current
				// row.
				if (_entity != null)
				{
					// Synchronize DataRow in this object with the a new DataRow object 
					// obtained from the business entity object.
					DataRow = _entity.GetDataRow();
				}
				else
					DataRow = null;
			}	
		}
		#endregion
		
		#region Data Access Methods
		/// <summary>
		/// Gets the rules that describe what is valid and what is not for this business entity.
		/// </summary>
		/// <value> 
		/// The rules object of <see cref="HolidayRules" />
		/// </value>
		public virtual HolidayRules Rules
		{
			get
			{
				return (HolidayRules) this.BusinessRuleObj;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		/// <summary>
		/// Gets the data access object. If DataAccessObj is null, creates a new data
		/// access object based on <see cref="HolidayDataAccess" />
		/// </summary>
		/// <value> The data access object of <see cref="HolidayDataAccess" />
		/// </value>
		public virtual HolidayDataAccess DataAccessObject
		{
			get
			{
				return (HolidayDataAccess)GetDataAccessObject();
			}
		}
		#endregion
		#endregion
		#region Protected Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public Holiday() : base()
		{
			// TableName is the name used for the table in the local DataSet; PhysicalDbcObjectName
			// is the database table.
			TableName			= "Holidays"; 
			PhysicalDbcObjectName	= "dbo.holidays"; 
			// hol_id must match the key column used by the update, delete and select-by-key
			// procedures.
			base.PrimaryKey			= "hol_id";
			HookConstructor();
			// Set after HookConstructor, so an override of that hook cannot switch entity-centric
			// mode off.
			EntityCentric		= true;
			RemoteDataAccessClass	= "HolidayDataAccess";
		}
		
		/// <summary>
		/// Creates the data access object.
		/// </summary>
		/// <param name="dataAccessClassName">Name of the <see cref="HolidayDataAccess" /> </param>
		/// <returns>
		/// New instance of <see cref="HolidayDataAccess" /> object
		/// </returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the class is built by name through the factory, so
			// RemoteDataAccessClass must match HolidayDataAccess exactly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new HolidayDataAccess();
		}
		
		/// <summary>
		/// Creates the business rule object.
		/// </summary>
		/// <returns>
		/// New instance of the <see cref="HolidayRules" /> object.
		/// </returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new HolidayRules(this);
		}

		/// <summary>
		/// Called when a new entity is created with CreateEntity(). 
		/// </summary>
		/// <remarks>
		/// The <see cref="ABusinessObject.SetDefaultValues"/> method 
		/// does default initialization then calls this method. 
		/// </remarks>
		/// <param name="entity"><see cref="HolidayEntity"/>
		/// </param>
		protected override void HookSetDefaultValues(HolidayEntity entity)
		{
			// New holidays start active, dated today, with empty strings rather than nulls for
			// name and creating user.
			entity.hol_create	= Utility.Now;
			entity.hol_cuser	= "";
			entity.hol_date 	= Utility.Today;
			entity.hol_name 	= "";
			entity.IsActive 	= true;
		}
		
		/// <summary>
		/// Constructor hook. 
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion // End of Protected Part

		/// <summary>
		/// Returns the entity loaded by the key procedure; the result when no row matches depends
		/// on GetEntity.
		/// </summary>
		public HolidayEntity GetByPk(int holidayPk) 
		{
			return GetEntity("dbo.usp_holidaysSelectByPK", CreateParameter("@hol_id", holidayPk));
		}
	}
}
