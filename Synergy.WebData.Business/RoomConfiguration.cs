using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The RoomConfiguration is the mmBusinessObject for data access to the roomconf table.
	/// The RoomConfiguration is a Business Object of Type RoomConfigurationEntity. It provides Data
	/// Access and support for the RoomConfigurationEntity objects.
	/// 
	/// Accessor information for table roomconf:
	/// Holds room configuration options.
	/// </summary>
	public class RoomConfiguration :  ABusinessObjectGeneric<RoomConfigurationEntity>
	{
		private RoomConfigurationEntity _entity;

		public override RoomConfigurationEntity Entity
		{
			get{
				if(_entity == null)
				{
					_entity = CreateEntityObject();
				}
				// The cached entity is rebound to the current DataRow on every get. Earlier
				// references therefore follow the business object's current row.
				_entity.SetDataRow(this.DataRow);
				return _entity;
			}
			set{
				_entity = value;
				// Assigning an entity also switches the business object's DataRow, and assigning
				// null clears it.
				if(_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		public virtual RoomConfigurationRules Rules
		{
		    get{ return (RoomConfigurationRules)this.BusinessRuleObj; }
		    set{ this.BusinessRuleObj = value; }
		}

		public virtual RoomConfigurationDataAccess DataAccessObject
		{
			get{return (RoomConfigurationDataAccess)this.GetDataAccessObject();}
		}


		#region Constructors ************************************************************
		
		public RoomConfiguration() : base()
		{
			TableName = "Roomconf";
			PhysicalDbcObjectName = "dbo.roomconf";
			    // PrimaryKey must match the rcg_pk parameter and column names used by the data
			    // access commands.
			    PrimaryKey = "rcg_pk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so an
			// override must not depend on them.
			HookConstructor();
			EntityCentric = true;
		    RemoteDataAccessClass = "RoomConfigurationDataAccess";
		}

		#endregion	// Constructors

		#region Factory Methods *******************************************************

		/// <summary>
		/// Factory method for CreateDataAccessObject.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the data access object is created by class name through the factory,
			// so RemoteDataAccessClass must name an existing class.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new RoomConfigurationDataAccess();
		}

		#region Managed Types of Rich Framework

		/// <summary>
		/// Factory method for CreateBusinessRuleObject.
		/// </summary>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new RoomConfigurationRules(this);
		}

		#endregion Managed Types of Rich Framework

		#endregion	// Factory Methods

		#region Defaults ***********************************************************

		protected override void HookSetDefaultValues(RoomConfigurationEntity entity)
		{
			if(entity != null)
			{
				// New configurations start active and are stamped with the current time. An empty
				// creating user is filled in here rather than left null.
				entity.IsActive = true;
				entity.rcg_create = Utility.Now;
				entity.rcg_cuser = "";
				// Both room links start at 0 instead of null, so a record saved without setting
				// them stores 0.
				entity.rcg_minorromfk = 0;
				entity.rcg_romfk = 0;
			}
		}
		
		#endregion	// Defaults

		#region Constructors Logic ************************************************

		protected override void HookConstructor()
		{
		}

		#endregion	// Constructors Logic







		#region Search Methods ********************************************************

		/// <summary>
		/// Returns an Entity Reference through the outPagingInfo that uses the stored procedure dbo.usp_roomconfSelectByPK
		/// The parameter is gotten from the @rcg_pk.
		/// Prototype:
		///	Public entity GetByPk(ByVal roomConfigurationPk as Integer)
		/// </summary>
		public RoomConfigurationEntity GetByPk(Int32 roomConfigurationPk)
		{
			// This returns a single entity for the key. What it returns when nothing matches
			// depends on GetEntity.
			return GetEntity("dbo.usp_roomconfSelectByPK", new IDbDataParameter[] { 
				CreateParameter("@rcg_pk", roomConfigurationPk)});
		}

		/// <summary>
		/// Returns an entityArrayList through the outPagingInfo that uses the stored procedure dbo.usp_roomconfSelectByRoomPk
		/// The parameter is gotten from the @RoomPk.
		/// Prototype:
		///	Public entityArrayList GetByRoomPk(roomPk as int)
		/// </summary>
		public mmBindingList<RoomConfigurationEntity> GetByRoomPk(Int32 roomPk)
		{
			// The procedure parameter is named @RoomPk, not after a table column, so the name must
			// match the procedure exactly.
			return GetEntityList("dbo.usp_roomconfSelectByRoomPk", new IDbDataParameter[] { 
				CreateParameter("@RoomPk", roomPk)});
		}


		#endregion	// Search Methods

	}	// End of Business Typed RoomConfiguration.

}
