/*
 * Wraps the ReportWindowColumn table. It creates its own data access and rules objects, keeps one
 * entity bound to the current DataRow, sets defaults for new rows, and loads either one column by
 * key or all columns of a report window through stored procedures. In WCF mode the application
 * factory supplies data access; otherwise a local instance is used.
 */
namespace Synergy.WebData.Business
{
	using System.Drawing;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

	public class ReportWindowColumn : ABusinessObjectGeneric<ReportWindowColumnEntity>
	{
		private ReportWindowColumnEntity _entity;
		/// <summary>
		/// The entity is created lazily once and rebound to the current DataRow on every read;
		/// assigning null also clears DataRow.
		/// </summary>
		public override ReportWindowColumnEntity Entity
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

		public virtual ReportWindowColumnRules Rules
		{
			get
			{
				return (ReportWindowColumnRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual ReportWindowColumnDataAccess DataAccessObject
		{
			get
			{
				return (ReportWindowColumnDataAccess)GetDataAccessObject();
			}
		}
		#endregion

		#region "Constructors"
		public ReportWindowColumn()
		{
			TableName = "ReportWindowColumn";
			PhysicalDbcObjectName = "dbo.ReportWindowColumn";
			PrimaryKey = "ReportWindowColumnPk";
			// HookConstructor needs to called from mmBusinessObject to get properties set
			// in time (otherwise HookConstructor fires after the properties are called).
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "ReportWindowColumnDataAccess";
		}
		#endregion

		#region "Factory Integration"

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if ((mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF))
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new ReportWindowColumnDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ReportWindowColumnRules(this);
		}
		#endregion

		#region "Hooks"
		protected override void HookSetDefaultValues(ReportWindowColumnEntity entity)
		{
			// New columns start active, with Sequence 0 and a StringFormat that is empty rather
			// than null.
			entity.IsActive = true;
			entity.Sequence = 0;
			entity.StringFormat = string.Empty;
		}

		protected override void HookConstructor()
		{

		}
		#endregion

		public ReportWindowColumnEntity GetByPk(int reportWindowColumnPk)
		{
			// Uses the same procedure name as the data access class's CreateSelectByPkCommand.
			return (ReportWindowColumnEntity)GetEntity("dbo.usp_ReportWindowColumnSelectByPK", CreateParameter("@ReportWindowColumnPk", reportWindowColumnPk));
		}
		public mmBindingList<ReportWindowColumnEntity> GetReportWindowColumnsByReportWindowPk(int reportWindowPk)
		{
			// The report window key is sent as @ReportWindowPk, and the result is cast to a
			// binding list of column entities.
			return (mmBindingList<ReportWindowColumnEntity>)GetEntityList("dbo.usp_ReportWindowColumnSelectByReportWindowPk", CreateParameter("@ReportWindowPk", reportWindowPk));
		}
	}
}
