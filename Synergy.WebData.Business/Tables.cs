/*
 * Tables ties the database table dbo.tables, keyed on TablesPk, to the framework's generic
 * business-object base class. The constructor records the table metadata, and overrides supply the
 * rules object, the data-access object and default values for new entities. Reads go through named
 * stored procedures with typed parameters. TablesDataAccess builds one SqlDataAdapter when it is
 * constructed. Each of that adapter's commands calls a stored procedure, and each parameter is
 * mapped to a DataRow column by its source-column name.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Tables business object class.
	/// </summary>
	public class Tables : ABusinessObjectGeneric<TablesEntity>
	{
		#region Declarations
		/// <summary>
		/// Cached entity wrapper, created on first read of Entity and then reused for every row
		/// this object points at.
		/// </summary>
		private TablesEntity _entity;
		#endregion
		
		#region Constructors
	    /// <summary>
		/// Public initialization constructor.
		/// </summary>
		public Tables()
		{
			// Database table properties
			TableName = "Tables";
			// Physical name includes the schema, while TableName above is the logical name the
			// framework uses.
			PhysicalDbcObjectName = "dbo.tables";
			// Must match the key column name the entity exposes (TablesPk) and the one the update,
			// delete and select-by-pk commands map.
			PrimaryKey = "TablesPk";
			
		    // Constructor hook method.
			HookConstructor();
			
			
			// Set to true if all entity properties are read-only.
			EntityCentric = true;
			
			// Remote data access class name
			RemoteDataAccessClass = "TablesDataAccess";
		} 
        #endregion
		
		#region Properties
		/// <summary>
		/// Holds business entity object.
		/// </summary>
		public override TablesEntity Entity
		{
			// Reuses one entity instance but rebinds it to the current DataRow on every read, so a
			// previously returned entity follows the object's current row instead of keeping the
			// old one.
			get
			{
				// Lazy creation, so an object that never touches Entity never builds one.
				if (_entity == null)
					_entity = CreateEntityObject();

				// Runs on every get, even when DataRow is null, so the entity then falls back to
				// its own backing fields.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			// Assigning an entity makes its row the current DataRow; assigning null clears the
			// current row as well.
			set
			{
				_entity = value;
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
		
		/// <summary>
		/// Strongly typed Business Rules object.
		/// </summary>
		public virtual TablesRules Rules
		{
			// Direct cast, so if BusinessRuleObj holds anything other than a TablesRules this
			// getter throws InvalidCastException.
			get { return (TablesRules)BusinessRuleObj; }
			set
			{
				BusinessRuleObj = value;
			}
		}
        #endregion
		
		#region Methods

		/// <summary>
		/// In WCF mode the framework factory builds the remote class named in
		/// RemoteDataAccessClass; in any other mode a local SQL data-access object is built
		/// instead.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			
			// The dataAccessClassName argument is ignored on this path, so local access always
			// uses TablesDataAccess.
			return new TablesDataAccess();
		}
		
		/// <summary>
		/// Creates Business Rule (strongly typed) object.
		/// </summary>
		/// <returns>BusinessRule derived object.</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			// Passes this business object in, so the rules instance is tied to the business object
			// that owns it.
			return new TablesRules(this);
		}

	    /// <summary>
		/// Set default values for new entity.
		/// </summary>
		/// <param name="entity">Entity instance.</param>
		protected override void HookSetDefaultValues(TablesEntity entity)
		{
			// A null entity is skipped silently.
			if (entity != null)
			{
				// Uses Utility.Now, not DateTime.Now, so the creation time comes from the
				// application's own clock helper.
				entity.Created = Utility.Now;
				entity.CreatedBy = "";
				entity.IsActive = true;
				// Empty string rather than null, so the row gets a value and not DBNull when
				// saved.
				entity.tbl_code = "";
				// tbl_note, CodesFk and Edited are left unset, so a new record holds null for them
				// until a caller fills them in.
				entity.tbl_numseats = 0;
				// tbl_order is decimal?, so this stores 0m.
				entity.tbl_order = 0;
				entity.tbl_partial = false;
				// Zero here means no room has been chosen yet; GetByRoom filters on this column
				// through @RoomPk.
				entity.tbl_romfk = 0;
				entity.tbl_smoke = false;
			}
		}

		/// <summary>
		/// Called in constructor to override object properties.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		
		/// <summary>
		/// Retrieves entity instance by primary key.
		/// </summary>
		/// <param name="tablePk">Primary key search value.</param>
		/// <returns>Business entity object or null.</returns>
		public TablesEntity GetByPk(int tablePk)
		{
			// The parameter name must match the stored procedure's @TablesPk, which is also the
			// name the select-by-pk command declares.
			return GetEntity("dbo.usp_tablesSelectByPK", CreateParameter("@TablesPk", tablePk));
		}
		#endregion

		#region Select Methods
		/// <summary>
		/// Retrieves business collection by Room.
		/// </summary>
		/// <param name="roomPk">Search value.</param>
		/// <returns>mmBindingList collection of TablesEntity objects.</returns>
		public mmBindingList<TablesEntity> GetByRoom(int roomPk)
		{
			// Returns the framework binding list, which the first file's AsObservableCollection
			// overloads can convert for binding.
			return GetEntityList("dbo.usp_tablesSelectByRoom", CreateParameter("@RoomPk", roomPk));
		}
		#endregion
	}
	
	#region Data Access
	/// <summary>
	/// Tables data access SQL class.
	/// </summary>
	public class TablesDataAccess : svDataAccessSql
	{
		#region Declarations
		/// <summary>
		/// Container for designer-style child components; only Dispose touches it, and it is never
		/// assigned here.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TablesDataAccess()
		{
			// Builds the adapter and all four commands right away, so CreateDataAdapter can hand
			// back a ready adapter.
			InitializeComponent();
		}
		
		/// <summary>
		/// Initialize constructor.
		/// </summary>
		/// <param name="container">Container instance.</param>
		public TablesDataAccess(System.ComponentModel.IContainer container)
		{
			// Registers with the container before the adapter is built, so the container can
			// dispose this object later.
			container.Add(this);
			InitializeComponent();
		}
        #endregion
		
		#region Methods
		/// <summary>
		/// Creates DataAdapter.
		/// </summary>
		/// <returns>DataAdapter instance.</returns>
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the same adapter instance on each call instead of building a new one.
			return DataAdapter;
		}

		/// <summary>
		/// TablesDataAccess dispose.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not when the finalizer
			// runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always called, so the base class releases its own resources whichever branch ran.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// ParameterPrefixChar is set before any command exists, so parameters later built through
		/// CreateParameter get the @ prefix that SQL Server expects.
		/// </summary>
		private void InitializeComponent()
		{
			// ParameterPrefixChar
			this.ParameterPrefixChar = "@";
			// DataAdapter
			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
		}
		
		/// <summary>
		/// Creates select command.
		/// </summary>
		/// <returns>IDbCommand instance.</returns>
		public override IDbCommand CreateSelectCommand()
		{
			// The plain select takes no parameters.
			var cmd = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_tablesSelect");
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}
		
		/// <summary>
		/// Creates insert command.
		/// </summary>
		/// <returns>IDbCommand instance.</returns>
		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_tablesInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			// The insert does not send TablesPk, so the database supplies the key. The size is 0
			// throughout, and the last constructor argument names the DataRow column, so the
			// adapter copies each value from the current row when it runs the insert.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@CodesFk", System.Data.SqlDbType.Int, 0, "CodesFk"),
							new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
							new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
							new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
							new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@tbl_code", System.Data.SqlDbType.VarChar, 0, "tbl_code"),
							new System.Data.SqlClient.SqlParameter("@tbl_note", System.Data.SqlDbType.VarChar, 0, "tbl_note"),
							new System.Data.SqlClient.SqlParameter("@tbl_numseats", System.Data.SqlDbType.Int, 0, "tbl_numseats"),
							new System.Data.SqlClient.SqlParameter("@tbl_order", System.Data.SqlDbType.Decimal, 0, "tbl_order"),
							new System.Data.SqlClient.SqlParameter("@tbl_partial", System.Data.SqlDbType.Bit, 0, "tbl_partial"),
							new System.Data.SqlClient.SqlParameter("@tbl_romfk", System.Data.SqlDbType.Int, 0, "tbl_romfk"),
							new System.Data.SqlClient.SqlParameter("@tbl_smoke", System.Data.SqlDbType.Bit, 0, "tbl_smoke")});
			return cmd;
		}
		
		/// <summary>
		/// Creates Update Command.
		/// </summary>
		/// <returns>IDbCommand instance.</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_tablesUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			// Same column list as the insert plus @TablesPk, which identifies the row to change;
			// no timestamp is passed here.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@CodesFk", System.Data.SqlDbType.Int, 0, "CodesFk"),
							new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
							new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
							new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
							new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@TablesPk", System.Data.SqlDbType.Int, 0, "TablesPk"),
							new System.Data.SqlClient.SqlParameter("@tbl_code", System.Data.SqlDbType.VarChar, 0, "tbl_code"),
							new System.Data.SqlClient.SqlParameter("@tbl_note", System.Data.SqlDbType.VarChar, 0, "tbl_note"),
							new System.Data.SqlClient.SqlParameter("@tbl_numseats", System.Data.SqlDbType.Int, 0, "tbl_numseats"),
							new System.Data.SqlClient.SqlParameter("@tbl_order", System.Data.SqlDbType.Decimal, 0, "tbl_order"),
							new System.Data.SqlClient.SqlParameter("@tbl_partial", System.Data.SqlDbType.Bit, 0, "tbl_partial"),
							new System.Data.SqlClient.SqlParameter("@tbl_romfk", System.Data.SqlDbType.Int, 0, "tbl_romfk"),
							new System.Data.SqlClient.SqlParameter("@tbl_smoke", System.Data.SqlDbType.Bit, 0, "tbl_smoke")});
			return cmd;
		}
		
		/// <summary>
		/// Creates delete command.
		/// </summary>
		/// <returns>IDbCommand instance.</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_tablesDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete sends the key together with timestamp_column, the read-only row version that
			// the entity exposes.
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@TablesPk", System.Data.SqlDbType.Int, 0, "TablesPk"),
							new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column")});
			return cmd;
		}

		/// <summary>
		/// Creates "select by pk" command.
		/// </summary>
		/// <returns>IDbCommand instance.</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Declares only the return value and @TablesPk, matching the call GetByPk makes by
			// procedure name.
			var cmd = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_tablesSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
							new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@TablesPk", System.Data.SqlDbType.Int, 0, "TablesPk")});
			return cmd;
		}
		#endregion
	}
	#endregion
}
