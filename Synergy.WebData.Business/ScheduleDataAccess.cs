/*
 * Builds the SQL Server commands for the Schedules table, each one a stored procedure call, and
 * wires the select, insert, update and delete commands into a single SqlDataAdapter when the
 * object is constructed. Parameters bound to a source column take their values from the DataRow
 * column of the same name when the adapter saves rows, so each parameter list must match the
 * ScheduleEntity columns. CreateDataAdapter hands out that prebuilt adapter, while the
 * select-by-key command is built only when it is requested.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{	
	#region ScheduleDataAccess

	/// <summary>
	/// Provides Seek and Update functionality for the <see cref="ScheduleEntity"/> type objects.
	/// </summary>
	/// <seealso cref="ScheduleEntity"/>
	public class ScheduleDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Holds designer components; they are disposed with this object when the field is set.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Constructors ...............

		public ScheduleDataAccess()
		{
			this.InitializeComponent();
		}

		public ScheduleDataAccess(System.ComponentModel.IContainer container)
		{
			// Adding this object to the container lets the container dispose it along with its
			// other components.
			container.Add(this);
			this.InitializeComponent();
		}

		#endregion

		#region CreateDataAdapter ......................


		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent rather than a new one, so every
			// caller shares the same adapter and commands.
			return this.DataAdapter;
		}
		#endregion

		#region Dispose ......................

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose (disposing true); the base class
			// gets its call in both cases.
			if (disposing && (components != null))

				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code ......................


		/// <summary>
		/// Sets the "@" parameter prefix, creates the adapter and fills its four commands from the
		/// Create methods. It runs once per instance, so each command and its parameter objects
		/// belong to this one adapter.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			((SqlDataAdapter) this.DataAdapter).SelectCommand = (SqlCommand) this.CreateSelectCommand();
			((SqlDataAdapter) this.DataAdapter).InsertCommand = (SqlCommand) this.CreateInsertCommand();
			((SqlDataAdapter) this.DataAdapter).UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			((SqlDataAdapter) this.DataAdapter).DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
		}
		#endregion

		#region CreateSelectCommand ....................

		public override System.Data.IDbCommand CreateSelectCommand()
		{

			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_SchedulesSelect");
			// The select procedure takes no parameters, so the adapter's fill returns whatever
			// rows the procedure yields.
			command.CommandType = CommandType.StoredProcedure;

			return command;
		}
		#endregion CreateSelectCommand ......................

		#region CreateInsertCommand ....................

		public override System.Data.IDbCommand CreateInsertCommand()
		{

			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_SchedulesInsert");
			command.CommandType = CommandType.StoredProcedure;

			// Each SqlParameter(name, type, 0, column) is filled from the DataRow column named
			// last; a size of 0 lets the length follow the value. RETURN_VALUE receives the
			// procedure's integer return code. No @ScheduleID is sent on insert, unlike the update
			// command.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@costcenter",SqlDbType.VarChar,0,"costcenter"),
				new SqlParameter("@evt_code_game",SqlDbType.VarChar,0,"evt_code_game"),
				new SqlParameter("@evt_code_pre",SqlDbType.VarChar,0,"evt_code_pre"),
				new SqlParameter("@IsActive",SqlDbType.Bit,0,"IsActive"),
				new SqlParameter("@LastGameTimeOrderDate",SqlDbType.DateTime,0,"LastGameTimeOrderDate"),
				new SqlParameter("@LastOrderDate",SqlDbType.DateTime,0,"LastOrderDate"),
				new SqlParameter("@LastRegularOrderDate",SqlDbType.DateTime,0,"LastRegularOrderDate"),
				new SqlParameter("@sch_create",SqlDbType.DateTime,0,"sch_create"),
				new SqlParameter("@sch_cuser",SqlDbType.VarChar,0,"sch_cuser"),
				new SqlParameter("@sch_edit",SqlDbType.DateTime,0,"sch_edit"),
				new SqlParameter("@sch_euser",SqlDbType.VarChar,0,"sch_euser"),
				new SqlParameter("@ScheduleDate",SqlDbType.DateTime,0,"ScheduleDate"),
				new SqlParameter("@ScheduleEnd",SqlDbType.DateTime,0,"ScheduleEnd"),
				new SqlParameter("@ScheduleInfo",SqlDbType.VarChar,0,"ScheduleInfo"),
				new SqlParameter("@ScheduleTime",SqlDbType.VarChar,0,"ScheduleTime")
			});

			return command;

		}
		#endregion CreateInsertCommand ......................

		#region CreateUpdateCommand ....................

		public override System.Data.IDbCommand CreateUpdateCommand()
		{

			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_SchedulesUpdate");
			command.CommandType = CommandType.StoredProcedure;

			// Same column list as the insert plus @ScheduleID, which names the row to change; each
			// value comes from the row's Current version, the SqlParameter default.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@costcenter",SqlDbType.VarChar,0,"costcenter"),
				new SqlParameter("@evt_code_game",SqlDbType.VarChar,0,"evt_code_game"),
				new SqlParameter("@evt_code_pre",SqlDbType.VarChar,0,"evt_code_pre"),
				new SqlParameter("@IsActive",SqlDbType.Bit,0,"IsActive"),
				new SqlParameter("@LastGameTimeOrderDate",SqlDbType.DateTime,0,"LastGameTimeOrderDate"),
				new SqlParameter("@LastOrderDate",SqlDbType.DateTime,0,"LastOrderDate"),
				new SqlParameter("@LastRegularOrderDate",SqlDbType.DateTime,0,"LastRegularOrderDate"),
				new SqlParameter("@sch_create",SqlDbType.DateTime,0,"sch_create"),
				new SqlParameter("@sch_cuser",SqlDbType.VarChar,0,"sch_cuser"),
				new SqlParameter("@sch_edit",SqlDbType.DateTime,0,"sch_edit"),
				new SqlParameter("@sch_euser",SqlDbType.VarChar,0,"sch_euser"),
				new SqlParameter("@ScheduleDate",SqlDbType.DateTime,0,"ScheduleDate"),
				new SqlParameter("@ScheduleEnd",SqlDbType.DateTime,0,"ScheduleEnd"),
				new SqlParameter("@ScheduleID",SqlDbType.Int,0,"ScheduleID"),
				new SqlParameter("@ScheduleInfo",SqlDbType.VarChar,0,"ScheduleInfo"),
				new SqlParameter("@ScheduleTime",SqlDbType.VarChar,0,"ScheduleTime")
			});
			return command;

		}
		#endregion CreateUpdateCommand ......................

		#region CreateDeleteCommand ....................

		public override System.Data.IDbCommand CreateDeleteCommand()
		{

			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_SchedulesDelete");
			command.CommandType = CommandType.StoredProcedure;

			// Only the key is sent, taken from the row's ScheduleID column.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@ScheduleID",SqlDbType.Int,0,"ScheduleID")
			});

			return command;

		}
		#endregion CreateDeleteCommand ......................

		#region CreateSelectByPkCommand ....................

		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand) this.CreateCommand("dbo.usp_SchedulesSelectByPK");
			command.CommandType = CommandType.StoredProcedure;

			// Like the delete command it takes only @ScheduleID; Schedule.GetByPk runs the same
			// procedure by name with its own parameter rather than through this command.
			command.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, String.Empty, DataRowVersion.Current, null),
				new SqlParameter("@ScheduleID",SqlDbType.Int,0,"ScheduleID")
			});
			return command;

		}
		#endregion CreateSelectByPkCommand ......................

	}
	#endregion ScheduleDataAccess

}
