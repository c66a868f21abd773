/*
 * Wraps the ReportParameters table for the framework. The business object builds its own data
 * access and rules objects, keeps one entity bound to the current DataRow, fills defaults on new
 * rows, and loads single rows or lists through stored procedures. Data access is chosen by the
 * application's access mode: in WCF mode the application factory supplies it, and in any other
 * mode a local instance is used.
 */
namespace Synergy.WebData.Business
{
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

	public class ReportParameters : ABusinessObjectGeneric<ReportParametersEntity>
	{
		private ReportParametersEntity _entity;
		/// <summary>
		/// The entity is created once and then rebound to the current DataRow on every read, so it
		/// always reflects whatever row the base object is positioned on. Assigning null clears
		/// DataRow as well.
		/// </summary>
		public override ReportParametersEntity Entity
		{
			get
			{
				if ((_entity == null))
				{
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if ((_entity != null))
				{
					DataRow = _entity.GetDataRow();
				} else
				{
					DataRow = null;
				}
			}
		}

		#region "Accessors"

		public virtual ReportParametersRules Rules
		{
			get
			{
				return (ReportParametersRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual ReportParametersDataAccess DataAccessObject
		{
			get
			{
				return (ReportParametersDataAccess)GetDataAccessObject();
			}
		}
		#endregion

		#region "Constructors"
		public ReportParameters()
		{
			TableName = "ReportParameters";
			PhysicalDbcObjectName = "dbo.ReportParameters";
			PrimaryKey = "ReportParametersPk";
			// HookConstructor needs to called from mmBusinessObject to get properties set
			// in time (otherwise HookConstructor fires after the properties are called).
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "ReportParametersDataAccess";
		}
		#endregion

		#region "Factory Integration"

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the class name passed in. Any other
			// mode gets a local instance that uses its own SQL commands.
			if ((mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF))
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new ReportParametersDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ReportParametersRules(this);
		}
		#endregion

		#region "Hooks"
		protected override void HookSetDefaultValues(ReportParametersEntity entity)
		{
			base.HookSetDefaultValues(entity);
			// These run after the base defaults, so these three values win over anything the base
			// sets for the same properties.
			entity.Created = Utility.Now;
			entity.IsActive = true;
			entity.IsList = false;
		}

		protected override void HookConstructor()
		{

		}
		#endregion

		public ReportParametersEntity GetByPk(int reportParametersPk)
		{
			return (ReportParametersEntity)GetEntity("dbo.usp_ReportParametersSelectByPK", CreateParameter("@ReportParametersPk", reportParametersPk));
		}
		public mmBindingList<ReportParametersEntity> GetByReportingInfoPk(int reportingInfoPk)
		{
			return (mmBindingList<ReportParametersEntity>)GetEntityList("dbo.usp_ReportParametersSelectByReportingInfoPk", CreateParameter("@ReportingInfoPk", reportingInfoPk));
		}
	}
}
