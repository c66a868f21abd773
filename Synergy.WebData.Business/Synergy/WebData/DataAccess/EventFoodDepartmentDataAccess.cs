/*
 * Builds the data access object for the smenus stored procedures, shaped around one
 * SqlDataAdapter. Both constructors call InitializeComponent, which sets the "@" parameter prefix,
 * creates the adapter and attaches the select, insert, update and delete commands built by the
 * CreateXyzCommand methods. CreateDataAdapter then hands that same adapter back to callers.
 * Insert, update and delete parameters name a source column, so each value is read from the
 * matching column of the DataRow being saved. The by-key select command is not attached to the
 * adapter; it is built fresh whenever CreateSelectByPkCommand is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Synergy.WebData.Business;

namespace Synergy.WebData.DataAccess
{
	/// <summary>
	/// DataAccess object for dbo.smenus table.
	/// </summary>
	public class EventFoodDepartmentDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Designer container for child components. Dispose releases it only when it is not null
		/// and only on explicit disposal.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region	Constructors

		/// <summary>
		/// Default ( empty ) class constructor
		/// </summary>
		public EventFoodDepartmentDataAccess( ) : base()
		{
			// Builds the adapter and all its commands, so each instance holds its own set.
			InitializeComponent();
		}  // End of class default constructor

		/// <summary>
		/// Container constructor
		/// </summary>
		public EventFoodDepartmentDataAccess( System.ComponentModel.IContainer container )
		{
			// Registering with the container means the container's disposal also disposes this
			// object.
			container.Add( this );
			// With no explicit base call, C# still runs the parameterless base constructor before
			// this body. Both constructors therefore start from the same base state before the
			// commands are built. A null container throws in container.Add before
			// InitializeComponent runs.
			InitializeComponent();
		}  // End of class container constructor

		#endregion	// Constructors

		#region	CreateDataAdapter

		/// <summary>
		/// Returns the adapter built in InitializeComponent. It is the same instance on every call,
		/// not a new one.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			// Because the instance is shared, any change a caller makes to its commands or
			// mappings carries over to every later use of this data access object.
			return DataAdapter;
		}  // End of CreateDataAdapter() method

		#endregion  // CreateDataAdapter

		#region	Dispose

		/// <summary>
		/// components is disposed only when set and only on explicit disposal. The base class
		/// cleanup always runs.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// disposing is true for an explicit Dispose call and false for finalization. Managed
			// members such as components are only touched in the true case.
			if( disposing )
			{
				if(components != null)
				{
					// components may still be null here when no designer container was ever
					// created, which is why the null check comes first.
					components.Dispose();
				}
			}
			// Runs on both paths and after this class's own cleanup, so the base class tears down
			// its state last.
			base.Dispose (disposing);
		}  // End of Dispose( bool disposing) method

		#endregion	// Dispose

		#region	InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			DataAdapter.SelectCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateSelectCommand();
			DataAdapter.InsertCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateInsertCommand();
			DataAdapter.UpdateCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = ( System.Data.SqlClient.SqlCommand ) this.CreateDeleteCommand();

		}  // End of InitializeComponent() method
		#endregion  // InitializeComponent

		#region	CreateXyzCommand methods

        /// <summary>
        /// The select procedure takes no parameters, so this reads whatever set that procedure
        /// returns.
        /// </summary>
        public override System.Data.IDbCommand CreateSelectCommand()
		{
			// The cast expects CreateCommand to return a SqlCommand. Any other command type makes
			// the cast throw InvalidCastException here, when the adapter is built during
			// construction.
			SqlCommand selectCmd = ( SqlCommand ) this.CreateCommand( "dbo.usp_smenusSelect" );
			// Setting StoredProcedure makes the command text be run as a procedure name rather
			// than as a SQL batch.
			selectCmd.CommandType = CommandType.StoredProcedure;
		

			// Unlike the insert, update and delete commands, this one carries no @RETURN_VALUE
			// parameter.
			return selectCmd;

		}  // End of CreateSelectCommand() method

		/// <summary>
		/// This list has neither sme_pk nor timestamp_column, so the insert procedure receives no
		/// key or row version from the row. Every other parameter matches one in the update list.
		/// </summary>
		public override System.Data.IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCmd = (SqlCommand)this.CreateCommand("dbo.usp_smenusInsert");
			insertCmd.CommandType = CommandType.StoredProcedure;
			// With CommandType.StoredProcedure, parameters are matched by name, so each name must
			// match the procedure exactly; list order does not matter. The return value slot is
			// filled after execution.
			insertCmd.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@bud_prob", System.Data.SqlDbType.Bit, 0, "bud_prob"),
					new System.Data.SqlClient.SqlParameter("@closed", System.Data.SqlDbType.Bit, 0, "closed"),
					new System.Data.SqlClient.SqlParameter("@csi_code", System.Data.SqlDbType.Decimal, 0, "csi_code"),
					new System.Data.SqlClient.SqlParameter("@cusid", System.Data.SqlDbType.Int, 0, "cusid"),
					new System.Data.SqlClient.SqlParameter("@deliv_date", System.Data.SqlDbType.DateTime, 0, "deliv_date"),
					new System.Data.SqlClient.SqlParameter("@diet_prob", System.Data.SqlDbType.Bit, 0, "diet_prob"),
					new System.Data.SqlClient.SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
					new System.Data.SqlClient.SqlParameter("@markup", System.Data.SqlDbType.Decimal, 0, "markup"),
					new System.Data.SqlClient.SqlParameter("@meal_date", System.Data.SqlDbType.DateTime, 0, "meal_date"),
					new System.Data.SqlClient.SqlParameter("@men_bap", System.Data.SqlDbType.Char, 0, "men_bap"),
					new System.Data.SqlClient.SqlParameter("@men_bhr", System.Data.SqlDbType.VarChar, 0, "men_bhr"),
					new System.Data.SqlClient.SqlParameter("@men_bmin", System.Data.SqlDbType.VarChar, 0, "men_bmin"),
					new System.Data.SqlClient.SqlParameter("@men_desc", System.Data.SqlDbType.VarChar, 0, "men_desc"),
					new System.Data.SqlClient.SqlParameter("@men_eap", System.Data.SqlDbType.Char, 0, "men_eap"),
					new System.Data.SqlClient.SqlParameter("@men_ehr", System.Data.SqlDbType.VarChar, 0, "men_ehr"),
					new System.Data.SqlClient.SqlParameter("@men_emin", System.Data.SqlDbType.VarChar, 0, "men_emin"),
					new System.Data.SqlClient.SqlParameter("@men_fixed", System.Data.SqlDbType.Decimal, 0, "men_fixed"),
					new System.Data.SqlClient.SqlParameter("@men_gcos", System.Data.SqlDbType.Decimal, 0, "men_gcos"),
					new System.Data.SqlClient.SqlParameter("@men_ggrs", System.Data.SqlDbType.Decimal, 0, "men_ggrs"),
					new System.Data.SqlClient.SqlParameter("@men_gpct", System.Data.SqlDbType.Decimal, 0, "men_gpct"),
					new System.Data.SqlClient.SqlParameter("@men_gsel", System.Data.SqlDbType.Decimal, 0, "men_gsel"),
					new System.Data.SqlClient.SqlParameter("@men_note", System.Data.SqlDbType.VarChar, 0, "men_note"),
					new System.Data.SqlClient.SqlParameter("@men_serv", System.Data.SqlDbType.Decimal, 0, "men_serv"),
					new System.Data.SqlClient.SqlParameter("@men_tcos", System.Data.SqlDbType.Decimal, 0, "men_tcos"),
					new System.Data.SqlClient.SqlParameter("@men_tgrs", System.Data.SqlDbType.Decimal, 0, "men_tgrs"),
					new System.Data.SqlClient.SqlParameter("@men_tpct", System.Data.SqlDbType.Decimal, 0, "men_tpct"),
					new System.Data.SqlClient.SqlParameter("@men_tsel", System.Data.SqlDbType.Decimal, 0, "men_tsel"),
					new System.Data.SqlClient.SqlParameter("@mendesc", System.Data.SqlDbType.VarChar, 0, "mendesc"),
					new System.Data.SqlClient.SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid"),
					new System.Data.SqlClient.SqlParameter("@mlt_code", System.Data.SqlDbType.VarChar, 0, "mlt_code"),
					new System.Data.SqlClient.SqlParameter("@nut_prob", System.Data.SqlDbType.Bit, 0, "nut_prob"),
					new System.Data.SqlClient.SqlParameter("@port_size", System.Data.SqlDbType.Char, 0, "port_size"),
					new System.Data.SqlClient.SqlParameter("@req_guests", System.Data.SqlDbType.Decimal, 0, "req_guests"),
					new System.Data.SqlClient.SqlParameter("@warning", System.Data.SqlDbType.VarChar, 0, "warning"),
					new System.Data.SqlClient.SqlParameter("@weekday", System.Data.SqlDbType.Decimal, 0, "weekday")});

			// InitializeComponent stores this object as the adapter's InsertCommand, where it is
			// reused for each added row.
			return insertCmd;
		}  // End of CreateInsertCommand() method

		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCmd = (SqlCommand)this.CreateCommand("dbo.usp_smenusUpdate");
			updateCmd.CommandType = CommandType.StoredProcedure;
			// The four-argument SqlParameter constructor leaves SourceVersion at Current. For
			// example, if a row loaded with markup 10 is edited to 12 and then updated, @markup is
			// sent as 12.
			updateCmd.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@bud_prob", System.Data.SqlDbType.Bit, 0, "bud_prob"),
					new System.Data.SqlClient.SqlParameter("@closed", System.Data.SqlDbType.Bit, 0, "closed"),
					new System.Data.SqlClient.SqlParameter("@csi_code", System.Data.SqlDbType.Decimal, 0, "csi_code"),
					new System.Data.SqlClient.SqlParameter("@cusid", System.Data.SqlDbType.Int, 0, "cusid"),
					new System.Data.SqlClient.SqlParameter("@deliv_date", System.Data.SqlDbType.DateTime, 0, "deliv_date"),
					new System.Data.SqlClient.SqlParameter("@diet_prob", System.Data.SqlDbType.Bit, 0, "diet_prob"),
					new System.Data.SqlClient.SqlParameter("@evt_code", System.Data.SqlDbType.VarChar, 0, "evt_code"),
					new System.Data.SqlClient.SqlParameter("@markup", System.Data.SqlDbType.Decimal, 0, "markup"),
					new System.Data.SqlClient.SqlParameter("@meal_date", System.Data.SqlDbType.DateTime, 0, "meal_date"),
					new System.Data.SqlClient.SqlParameter("@men_bap", System.Data.SqlDbType.Char, 0, "men_bap"),
					new System.Data.SqlClient.SqlParameter("@men_bhr", System.Data.SqlDbType.VarChar, 0, "men_bhr"),
					new System.Data.SqlClient.SqlParameter("@men_bmin", System.Data.SqlDbType.VarChar, 0, "men_bmin"),
					new System.Data.SqlClient.SqlParameter("@men_desc", System.Data.SqlDbType.VarChar, 0, "men_desc"),
					new System.Data.SqlClient.SqlParameter("@men_eap", System.Data.SqlDbType.Char, 0, "men_eap"),
					new System.Data.SqlClient.SqlParameter("@men_ehr", System.Data.SqlDbType.VarChar, 0, "men_ehr"),
					new System.Data.SqlClient.SqlParameter("@men_emin", System.Data.SqlDbType.VarChar, 0, "men_emin"),
					new System.Data.SqlClient.SqlParameter("@men_fixed", System.Data.SqlDbType.Decimal, 0, "men_fixed"),
					new System.Data.SqlClient.SqlParameter("@men_gcos", System.Data.SqlDbType.Decimal, 0, "men_gcos"),
					new System.Data.SqlClient.SqlParameter("@men_ggrs", System.Data.SqlDbType.Decimal, 0, "men_ggrs"),
					new System.Data.SqlClient.SqlParameter("@men_gpct", System.Data.SqlDbType.Decimal, 0, "men_gpct"),
					new System.Data.SqlClient.SqlParameter("@men_gsel", System.Data.SqlDbType.Decimal, 0, "men_gsel"),
					new System.Data.SqlClient.SqlParameter("@men_note", System.Data.SqlDbType.VarChar, 0, "men_note"),
					new System.Data.SqlClient.SqlParameter("@men_serv", System.Data.SqlDbType.Decimal, 0, "men_serv"),
					new System.Data.SqlClient.SqlParameter("@men_tcos", System.Data.SqlDbType.Decimal, 0, "men_tcos"),
					new System.Data.SqlClient.SqlParameter("@men_tgrs", System.Data.SqlDbType.Decimal, 0, "men_tgrs"),
					new System.Data.SqlClient.SqlParameter("@men_tpct", System.Data.SqlDbType.Decimal, 0, "men_tpct"),
					new System.Data.SqlClient.SqlParameter("@men_tsel", System.Data.SqlDbType.Decimal, 0, "men_tsel"),
					new System.Data.SqlClient.SqlParameter("@mendesc", System.Data.SqlDbType.VarChar, 0, "mendesc"),
					new System.Data.SqlClient.SqlParameter("@menid", System.Data.SqlDbType.Int, 0, "menid"),
					new System.Data.SqlClient.SqlParameter("@mlt_code", System.Data.SqlDbType.VarChar, 0, "mlt_code"),
					new System.Data.SqlClient.SqlParameter("@nut_prob", System.Data.SqlDbType.Bit, 0, "nut_prob"),
					new System.Data.SqlClient.SqlParameter("@port_size", System.Data.SqlDbType.Char, 0, "port_size"),
					new System.Data.SqlClient.SqlParameter("@req_guests", System.Data.SqlDbType.Decimal, 0, "req_guests"),
					new System.Data.SqlClient.SqlParameter("@sme_pk", System.Data.SqlDbType.Int, 0, "sme_pk"),
					new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
					new System.Data.SqlClient.SqlParameter("@warning", System.Data.SqlDbType.VarChar, 0, "warning"),
					new System.Data.SqlClient.SqlParameter("@weekday", System.Data.SqlDbType.Decimal, 0, "weekday")});

			// Stored by InitializeComponent as the adapter's UpdateCommand and reused for every
			// modified row.
			return updateCmd;

		}  // End of CreateUpdateCommand() method

		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCmd = (SqlCommand)this.CreateCommand("dbo.usp_smenusDelete");
			// The Timestamp type is SQL Server's eight-byte rowversion value, sent to the
			// procedure together with the key.
			deleteCmd.CommandType = CommandType.StoredProcedure;
			// @UserName has no source column. Its value is taken once, when this command is built
			// during construction, so every delete through this instance sends that same user.
			deleteCmd.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@sme_pk", System.Data.SqlDbType.Int, 0, "sme_pk"),
					new System.Data.SqlClient.SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
					new System.Data.SqlClient.SqlParameter("@UserName", Synergy.WebData.Business.SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr))});

			// InitializeComponent stores this object as the adapter's DeleteCommand. It is built
			// once, which is why the user name does not change for the life of this instance.
			return deleteCmd;

		}  // End of CreateDeleteCommand() method

		/// <summary>
		/// Reads one row by sme_pk, taking the value from the DataRow's sme_pk column.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			// This command is never attached to DataAdapter, and each call builds a new command
			// object.
			SqlCommand selectByPKCmd = (SqlCommand)this.CreateCommand("dbo.usp_smenusSelectByPK");
			selectByPKCmd.CommandType = CommandType.StoredProcedure;
			// Only the key and the return-value slot are sent. After execution, @RETURN_VALUE
			// holds the procedure's integer return code.
			selectByPKCmd.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
					new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
					new System.Data.SqlClient.SqlParameter("@sme_pk", System.Data.SqlDbType.Int, 0, "sme_pk")});

			return selectByPKCmd;

		}  // End of CreateSelectByPkCommand() method

		#endregion	// CreateXyzCommand methods

	}  // End of EventFoodDepartmentDataAccess class
}  // End of namespace
