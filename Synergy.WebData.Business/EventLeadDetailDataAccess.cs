/*
 * Runs the EventLeadDetails stored procedures against SQL Server. Both constructors call
 * InitializeComponent, which builds one SqlDataAdapter and gives it select, insert, update and
 * delete commands, each a stored procedure. CreateDataAdapter returns that same adapter rather
 * than a new one. The insert and update commands map each parameter to the DataRow column of the
 * same name, so the adapter copies values out of each changed row. The update command also sends
 * the key EventLeadDetailsPk, and the delete and select-by-key commands send only the key. Every
 * command that declares parameters also declares one for the procedure's integer return value.
 */
using System;
using System.Timers;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Commands come from the base class's CreateCommand and are then cast to SqlCommand, so that
	/// method must return SqlCommand instances or every cast in this class throws
	/// InvalidCastException.
	/// </summary>
	public class EventLeadDetailDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Released in Dispose only when it is non-null.
		/// </summary>
		private IContainer components;

        #region Constructors
        public EventLeadDetailDataAccess()
        {
            // InitializeComponent sets the @ parameter prefix and creates the SqlDataAdapter. It
            // then gives the adapter the commands built by CreateSelectCommand,
            // CreateInsertCommand, CreateUpdateCommand and CreateDeleteCommand, in that order, so
            // each command builder runs once per instance.
            InitializeComponent();
        }

        public EventLeadDetailDataAccess(IContainer container)
        {
            // The instance is added to the container before setup. A null container throws
            // NullReferenceException before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Optimistic Concurrency SqlClient IDataAdapter
        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter built in InitializeComponent, so repeated calls share one
            // instance and its four commands.
            return DataAdapter;
        }
        #endregion

        #region protected override void Dispose(bool disposing)
        /// <summary>
        /// Disposes the instance of the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, only the base class runs; owned components are released
			// only on an explicit dispose.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// The base class is always called, whether or not there are components.
			base.Dispose(disposing);
		}
		#endregion

		#region private void InitializeComponent()
        /// <summary>
        /// Initializes the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		private void InitializeComponent()
        {
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}
		#endregion

        #region Command Objects
		#region public override IDbCommand CreateSelectCommand()
        /// <summary>
        /// Creates an instance of the <see cref="IDbCommand"/> object to select rows
        /// for the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are declared, so nothing is passed to this procedure.
			IDbCommand dataCommand = this.CreateCommand("dbo.usp_EventLeadDetailsSelect");
			// StoredProcedure makes the command text a procedure name rather than SQL text.
			dataCommand.CommandType = CommandType.StoredProcedure;
			return(dataCommand);
		}
		#endregion
        #region public override IDbCommand CreateInsertCommand()
        /// <summary>
        /// Creates an instance of the <see cref="IDbCommand"/> object to insert a
        /// row for the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		public override IDbCommand CreateInsertCommand()
		{
			IDbCommand dataCommand = this.CreateCommand("dbo.usp_EventLeadDetailsInsert");
            // The first parameter has ReturnValue direction, Int size 4, no nulls, zero precision
            // and scale, and an empty source column, so it receives the procedure's return code
            // and is never filled from a row. Each later parameter has size 0 and a source column
            // of the same name, so when the adapter runs, it copies that column's value from the
            // row being saved.
            dataCommand.CommandType = CommandType.StoredProcedure;

			((SqlCommand)dataCommand).Parameters.AddRange(new SqlParameter[]{
 					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
 					new SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
 					new SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
 					new SqlParameter("@CustomerFk", System.Data.SqlDbType.Int, 0, "CustomerFk"),
 					new SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
 					new SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
 					new SqlParameter("@EventDate", System.Data.SqlDbType.DateTime, 0, "EventDate"),
 					new SqlParameter("@EventFk", System.Data.SqlDbType.Int, 0, "EventFk"),
 					new SqlParameter("@EventTime", System.Data.SqlDbType.VarChar, 0, "EventTime"),
 					new SqlParameter("@EventTypeFk", System.Data.SqlDbType.Int, 0, "EventTypeFk"),
 					new SqlParameter("@GuestCount", System.Data.SqlDbType.Int, 0, "GuestCount"),
 					new SqlParameter("@Option1", System.Data.SqlDbType.Bit, 0, "Option1"),
 					new SqlParameter("@Option10", System.Data.SqlDbType.Bit, 0, "Option10"),
 					new SqlParameter("@Option10Remarks", System.Data.SqlDbType.VarChar, 0, "Option10Remarks"),
 					new SqlParameter("@Option1Remarks", System.Data.SqlDbType.VarChar, 0, "Option1Remarks"),
 					new SqlParameter("@Option2", System.Data.SqlDbType.Bit, 0, "Option2"),
 					new SqlParameter("@Option2Remarks", System.Data.SqlDbType.VarChar, 0, "Option2Remarks"),
 					new SqlParameter("@Option3", System.Data.SqlDbType.Bit, 0, "Option3"),
 					new SqlParameter("@Option3Remarks", System.Data.SqlDbType.VarChar, 0, "Option3Remarks"),
 					new SqlParameter("@Option4", System.Data.SqlDbType.Bit, 0, "Option4"),
 					new SqlParameter("@Option4Remarks", System.Data.SqlDbType.VarChar, 0, "Option4Remarks"),
 					new SqlParameter("@Option5", System.Data.SqlDbType.Bit, 0, "Option5"),
 					new SqlParameter("@Option5Remarks", System.Data.SqlDbType.VarChar, 0, "Option5Remarks"),
 					new SqlParameter("@Option6", System.Data.SqlDbType.Bit, 0, "Option6"),
 					new SqlParameter("@Option6Remarks", System.Data.SqlDbType.VarChar, 0, "Option6Remarks"),
 					new SqlParameter("@Option7", System.Data.SqlDbType.Bit, 0, "Option7"),
 					new SqlParameter("@Option7Remarks", System.Data.SqlDbType.VarChar, 0, "Option7Remarks"),
 					new SqlParameter("@Option8", System.Data.SqlDbType.Bit, 0, "Option8"),
 					new SqlParameter("@Option8Remarks", System.Data.SqlDbType.VarChar, 0, "Option8Remarks"),
 					new SqlParameter("@Option9", System.Data.SqlDbType.Bit, 0, "Option9"),
 					new SqlParameter("@Option9Remarks", System.Data.SqlDbType.VarChar, 0, "Option9Remarks"),
 					new SqlParameter("@OptionalNote1", System.Data.SqlDbType.VarChar, 0, "OptionalNote1"),
 					new SqlParameter("@OptionalNote10", System.Data.SqlDbType.VarChar, 0, "OptionalNote10"),
 					new SqlParameter("@OptionalNote2", System.Data.SqlDbType.VarChar, 0, "OptionalNote2"),
 					new SqlParameter("@OptionalNote3", System.Data.SqlDbType.VarChar, 0, "OptionalNote3"),
 					new SqlParameter("@OptionalNote4", System.Data.SqlDbType.VarChar, 0, "OptionalNote4"),
 					new SqlParameter("@OptionalNote5", System.Data.SqlDbType.VarChar, 0, "OptionalNote5"),
 					new SqlParameter("@OptionalNote6", System.Data.SqlDbType.VarChar, 0, "OptionalNote6"),
 					new SqlParameter("@OptionalNote7", System.Data.SqlDbType.VarChar, 0, "OptionalNote7"),
 					new SqlParameter("@OptionalNote8", System.Data.SqlDbType.VarChar, 0, "OptionalNote8"),
 					new SqlParameter("@OptionalNote9", System.Data.SqlDbType.VarChar, 0, "OptionalNote9"),
 					new SqlParameter("@OtherLocation", System.Data.SqlDbType.VarChar, 0, "OtherLocation"),
 					new SqlParameter("@RoomFk", System.Data.SqlDbType.Int, 0, "RoomFk")});
 			// EventLeadDetailsPk is not in this list, so the key is not sent on insert, and no
 			// output parameter carries a key back. SqlClient binds stored-procedure parameters by
 			// name, so the order of the list need not match the procedure.
 			return(dataCommand);
		}
		#endregion
        #region public override IDbCommand CreateUpdateCommand()
        /// <summary>
        /// Creates an instance of the <see cref="IDbCommand"/> object to update a row
        /// for the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		public override IDbCommand CreateUpdateCommand()
		{
			// Same parameters as the insert, plus EventLeadDetailsPk taken from the row being
			// updated.
			IDbCommand dataCommand = this.CreateCommand("dbo.usp_EventLeadDetailsUpdate");
			// A column added to the table is sent only if it gets a parameter here and in the
			// insert list, with a source column that matches the DataRow column name.
			dataCommand.CommandType = CommandType.StoredProcedure;
			
			((SqlCommand)dataCommand).Parameters.AddRange(new SqlParameter[]{
 					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
 					new SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
 					new SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
 					new SqlParameter("@CustomerFk", System.Data.SqlDbType.Int, 0, "CustomerFk"),
 					new SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
 					new SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
 					new SqlParameter("@EventDate", System.Data.SqlDbType.DateTime, 0, "EventDate"),
 					new SqlParameter("@EventFk", System.Data.SqlDbType.Int, 0, "EventFk"),
 					new SqlParameter("@EventLeadDetailsPk", System.Data.SqlDbType.Int, 0, "EventLeadDetailsPk"),
 					new SqlParameter("@EventTime", System.Data.SqlDbType.VarChar, 0, "EventTime"),
 					new SqlParameter("@EventTypeFk", System.Data.SqlDbType.Int, 0, "EventTypeFk"),
 					new SqlParameter("@GuestCount", System.Data.SqlDbType.Int, 0, "GuestCount"),
 					new SqlParameter("@Option1", System.Data.SqlDbType.Bit, 0, "Option1"),
 					new SqlParameter("@Option10", System.Data.SqlDbType.Bit, 0, "Option10"),
 					new SqlParameter("@Option10Remarks", System.Data.SqlDbType.VarChar, 0, "Option10Remarks"),
 					new SqlParameter("@Option1Remarks", System.Data.SqlDbType.VarChar, 0, "Option1Remarks"),
 					new SqlParameter("@Option2", System.Data.SqlDbType.Bit, 0, "Option2"),
 					new SqlParameter("@Option2Remarks", System.Data.SqlDbType.VarChar, 0, "Option2Remarks"),
 					new SqlParameter("@Option3", System.Data.SqlDbType.Bit, 0, "Option3"),
 					new SqlParameter("@Option3Remarks", System.Data.SqlDbType.VarChar, 0, "Option3Remarks"),
 					new SqlParameter("@Option4", System.Data.SqlDbType.Bit, 0, "Option4"),
 					new SqlParameter("@Option4Remarks", System.Data.SqlDbType.VarChar, 0, "Option4Remarks"),
 					new SqlParameter("@Option5", System.Data.SqlDbType.Bit, 0, "Option5"),
 					new SqlParameter("@Option5Remarks", System.Data.SqlDbType.VarChar, 0, "Option5Remarks"),
 					new SqlParameter("@Option6", System.Data.SqlDbType.Bit, 0, "Option6"),
 					new SqlParameter("@Option6Remarks", System.Data.SqlDbType.VarChar, 0, "Option6Remarks"),
 					new SqlParameter("@Option7", System.Data.SqlDbType.Bit, 0, "Option7"),
 					new SqlParameter("@Option7Remarks", System.Data.SqlDbType.VarChar, 0, "Option7Remarks"),
 					new SqlParameter("@Option8", System.Data.SqlDbType.Bit, 0, "Option8"),
 					new SqlParameter("@Option8Remarks", System.Data.SqlDbType.VarChar, 0, "Option8Remarks"),
 					new SqlParameter("@Option9", System.Data.SqlDbType.Bit, 0, "Option9"),
 					new SqlParameter("@Option9Remarks", System.Data.SqlDbType.VarChar, 0, "Option9Remarks"),
 					new SqlParameter("@OptionalNote1", System.Data.SqlDbType.VarChar, 0, "OptionalNote1"),
 					new SqlParameter("@OptionalNote10", System.Data.SqlDbType.VarChar, 0, "OptionalNote10"),
 					new SqlParameter("@OptionalNote2", System.Data.SqlDbType.VarChar, 0, "OptionalNote2"),
 					new SqlParameter("@OptionalNote3", System.Data.SqlDbType.VarChar, 0, "OptionalNote3"),
 					new SqlParameter("@OptionalNote4", System.Data.SqlDbType.VarChar, 0, "OptionalNote4"),
 					new SqlParameter("@OptionalNote5", System.Data.SqlDbType.VarChar, 0, "OptionalNote5"),
 					new SqlParameter("@OptionalNote6", System.Data.SqlDbType.VarChar, 0, "OptionalNote6"),
 					new SqlParameter("@OptionalNote7", System.Data.SqlDbType.VarChar, 0, "OptionalNote7"),
 					new SqlParameter("@OptionalNote8", System.Data.SqlDbType.VarChar, 0, "OptionalNote8"),
 					new SqlParameter("@OptionalNote9", System.Data.SqlDbType.VarChar, 0, "OptionalNote9"),
 					new SqlParameter("@OtherLocation", System.Data.SqlDbType.VarChar, 0, "OtherLocation"),
 					new SqlParameter("@RoomFk", System.Data.SqlDbType.Int, 0, "RoomFk")});
 			// These parameters leave SourceVersion at its default, Current, so the row's edited
 			// values are sent; no parameter carries the original values.
 			return(dataCommand);
		}
		#endregion
        #region public override IDbCommand CreateDeleteCommand()
        /// <summary>
        /// Creates an instance of the <see cref="IDbCommand"/> object to delete a row
        /// for the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			// Only the key of the row being removed is sent, along with the return-value
			// parameter.
			IDbCommand dataCommand = this.CreateCommand("dbo.usp_EventLeadDetailsDelete");
			dataCommand.CommandType = CommandType.StoredProcedure;
			
			((SqlCommand)dataCommand).Parameters.AddRange(new SqlParameter[]{
 					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
 					new SqlParameter("@EventLeadDetailsPk", System.Data.SqlDbType.Int, 0, "EventLeadDetailsPk")});
 			return(dataCommand);
		}
		#endregion
		#region public override IDbCommand CreateSelectByPkCommand()
        /// <summary>
        /// Creates an instance of the <see cref="IDbCommand"/> object to select a given row
        /// for the <see cref="EventLeadDetailDataAccess"/> class.
        /// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Same procedure and key parameter name as GetByPk in the business object; here the
			// key value comes from the EventLeadDetailsPk column when a row is bound.
			IDbCommand dataCommand = this.CreateCommand("dbo.usp_EventLeadDetailsSelectByPK");
			dataCommand.CommandType = CommandType.StoredProcedure;
			
			((SqlCommand)dataCommand).Parameters.AddRange(new SqlParameter[]{
 					new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
 					new SqlParameter("@EventLeadDetailsPk", System.Data.SqlDbType.Int, 0, "EventLeadDetailsPk")});
 			// The command is returned with its parameters attached; no values are set here.
 			return(dataCommand);
		}
		#endregion
		#endregion
	}
}
