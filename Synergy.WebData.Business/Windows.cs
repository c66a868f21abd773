/*
 * Business object for the Windows table. The constructor sets the table name, the database object
 * and the key column. CreateDataAccessObject picks the data access object: the application factory
 * in WCF mode, otherwise a local WindowsDataAccess. Reads go through stored procedures, and the
 * Entity property keeps one cached entity bound to whatever DataRow the object is on.
 * GetWindowInfoViewByPk fills the shared DataSet and maps a single result row to a WindowInfoView,
 * and HookSetDefaultValues sets the field values for new entities.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
	////////////////////////////////////////////////
	// business object: Windows
	////////////////////////////////////////////////
	public class Windows : ABusinessObjectGeneric<WindowsEntity>
	{
		/// <summary>
		/// Cached entity, created on first read of Entity and reused after that, so every caller
		/// gets the same instance.
		/// </summary>
		private WindowsEntity _entity = null;

		//----------------------------------------------
		// Override the Entity property
		//----------------------------------------------
		public override WindowsEntity Entity
		{
			get
			{
				// The entity is created only once; later reads skip this and only rebind the row.
				if (_entity == null)
				{
					_entity = this.CreateEntityObject();
				}

				// The entity is rebound to the current DataRow on every read. After the business
				// object moves to another row, an entity reference taken earlier also shows the
				// new row, because it is the same object.
				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
				// Assigning an entity moves the business object onto that entity's row, and
				// assigning null clears the row.
				_entity = value;
				if (_entity != null)
				{
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}

		//----------------------------------------------
		// Rules Overrides
		//----------------------------------------------
		public virtual WindowsRules Rules
		{
			// A direct cast, so it throws InvalidCastException if BusinessRuleObj holds a rule
			// object of another type.
			get { return (WindowsRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		//----------------------------------------------
		// DataAccess Overrides
		//----------------------------------------------
		public virtual WindowsDataAccess DataAccessObject
		{
			get { return (WindowsDataAccess)this.GetDataAccessObject(); }
		}

		//----------------------------------------------
		// constructor
		//----------------------------------------------
		public Windows() : base()
		{
			// The table name, database object and key column are set before HookConstructor runs,
			// so the hook can already read them.
			this.TableName = "Windows";
			this.PhysicalDbcObjectName = "dbo.Windows";
			this.PrimaryKey = "WindowsPk";
			this.HookConstructor();

			this.EntityCentric = true;
			this.RemoteDataAccessClass = "WindowsDataAccess";
		}

		//----------------------------------------------
		// Overridable methods
		//----------------------------------------------
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the class name it is given. In any
			// other mode dataAccessClassName is ignored and a local WindowsDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new WindowsDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new WindowsRules(this);
		}

		/// <summary>
		/// Defaults for a new entity: Created is stamped from Utility.Now, paging is on at 10 rows
		/// per page, and both date selectors are hidden with offsets of 0.
		/// </summary>
		protected override void HookSetDefaultValues(WindowsEntity entity)
		{
			entity.AutoLoad = false;
			entity.Created = Utility.Now;
			entity.IsActive = true;
			entity.IsAutoCreated = false;
			entity.IsFullScreen = false;
			entity.IsMultiSelect = true;
			entity.IsModal = false;
			entity.IsPageable = true;
			entity.IsPublic = false;
			entity.FromDateOffset = 0;
			entity.MenuGroupSequence = 0;
			entity.PageSize = 10;
			entity.ShowAutoComplete = false;
			entity.ShowEmailButton = false;
			entity.ShowFromDate = false;
			entity.ShowRefresh = true;
			entity.ShowReportSelector = true;
			entity.ShowTextButton = false;
			entity.ShowToDate = false;
			entity.ToDateOffset = 0;
			entity.UseDateTime = false;
		}

		protected override void HookConstructor()
		{
		}
		
		//----------------------------------------------
		// Get based on the Primary Key.
		//----------------------------------------------
		public WindowsEntity GetByPk(
			System.Int32 windowPk
			)
		{
			// Reads one entity by key; the procedure receives the argument as @WindowsPk.
			return this.GetEntity(
				"dbo.usp_WindowsSelectByPK",
				new IDbDataParameter[] { 
					CreateParameter("@WindowsPk", windowPk)
				}
				);
		}

		//----------------------------------------------
		// Get all active windows
		//----------------------------------------------
		public mmBindingList<WindowsEntity> GetActive()
		{
			// Returns the rows produced by the active-windows procedure as a bindable list.
			return this.GetEntityList("usp_WindowsSelectActive");
		}

		//----------------------------------------------
		// Get Window Info View for a given Window Pk.
		//----------------------------------------------
		public WindowInfoView GetWindowInfoViewByPk(int windowsPk)
		{
			// The result is loaded into the business object's own DataSet under the table name
			// "WindowView", which the lines below look up.
			this.FillDataSet(
				this.DataSet,
				"dbo.usp_WindowsGetWindowInfoByPk",
				"WindowView",
				CommandType.StoredProcedure,
				new IDbDataParameter[] {
					CreateParameter("@WindowsPk", windowsPk)
				}
				);

			if (this.DataSet != null 
				&& this.DataSet.Tables.Contains("WindowView"))
			{
				DataTable table = this.DataSet.Tables["WindowView"];
				// Only a result of exactly one row is mapped; zero rows, or two or more, make the
				// method return null.
				if (table.Rows.Count == 1)
				{
					return this.PopulateWindowInfoViewView(table.Rows[0]);
				}
			}

			return null;
		}

		/// <summary>
		/// Maps each column by name. Field&lt;string&gt; returns null for DBNull, but
		/// Field&lt;Boolean&gt; and Field&lt;Int32&gt; throw InvalidCastException on DBNull, so
		/// those columns must hold values. A column missing from the result throws
		/// ArgumentException.
		/// </summary>
		private WindowInfoView PopulateWindowInfoViewView(DataRow row)
		{
			return new WindowInfoView
			{
				ApiCommand = row.Field<string>("ApiCommand"),
				AutoLoad = row.Field<Boolean>("AutoLoad"),
				Category = row.Field<string>("Category"),
				CssClass = row.Field<string>("CssClass"),
				Department = row.Field<string>("Department"),
				Description = row.Field<string>("Description"),
				EmailAddressField = row.Field<string>("EmailAddressField"),
				EmailFromAddress = row.Field<string>("EmailFromAddress"),
				FromDateLabel = row.Field<string>("FromDateLabel"),
				FromDateOffset = row.Field<Int32>("FromDateOffset"),
				IsActive = row.Field<Boolean>("IsActive"),
				IsFullScreen = row.Field<Boolean>("IsFullScreen"),
				IsPageable = row.Field<Boolean>("IsPageable"),
				IsModal = row.Field<Boolean>("IsModal"),
				IsMultiSelect = row.Field<Boolean>("IsMultiSelect"),
				IsPublic = row.Field<Boolean>("IsPublic"),
				ModalSubtitle = row.Field<string>("ModalSubtitle"),
				ModalTitle = row.Field<string>("ModalTitle"),
				ModalWindowName = row.Field<string>("ModalWindowName"),
				PageSize = row.Field<Int32>("PageSize"),
				PrimaryKey = row.Field<string>("PrimaryKey"),
				ShowAutoComplete = row.Field<bool>("ShowAutoComplete"),
				ShowEmailButton = row.Field<Boolean>("ShowEmailButton"),
				ShowFromDate = row.Field<Boolean>("ShowFromDate"),
				ShowRefresh = row.Field<Boolean>("ShowRefresh"),
				ShowReportSelector = row.Field<Boolean>("ShowReportSelector"),
				ShowTextButton = row.Field<Boolean>("ShowTextButton"),
				ShowToDate = row.Field<Boolean>("ShowToDate"),
				StoredProcedure = row.Field<string>("StoredProcedure"),
				TextNumberField = row.Field<string>("TextNumberField"),
				TextType = row.Field<string>("TextType"),
				ToDateLabel = row.Field<string>("ToDateLabel"),
				ToDateOffset = row.Field<Int32>("ToDateOffset"),
				UseDateTime = row.Field<Boolean>("UseDateTime"),
				Watermark = row.Field<string>("Watermark"),
				WindowName = row.Field<string>("WindowName"),
				WindowParameter = row.Field<string>("WindowParameter"),
				WindowsPk = row.Field<Int32>("WindowsPk"),
				WindowSubtitle = row.Field<string>("WindowSubtitle"),
				WindowTitle = row.Field<string>("WindowTitle")
			};
		}
	}
}
