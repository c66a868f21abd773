using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The generated class that represents all database operations on the [Holiday] table
	/// </summary>
	public class HolidayDataAccess : svDataAccessSql
	{
		private IContainer components;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="HolidayDataAccess"/> class.
		/// </summary>
		public HolidayDataAccess()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HolidayDataAccess"/> class.
		/// </summary>
		/// <param name="container">The container.</param>
		public HolidayDataAccess(IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Creation and Dispose Methods	
		/// <summary>
		/// 	<para>Creates a data adapter for operating on the Holiday table in the data store. </para>
		/// </summary>
		/// <returns>A data adapter of an Holiday table,
		///	which can be used for updating, inserting, selecting, and deleting records in the Holiday table.</returns>
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the single adapter built in InitializeComponent, so every caller shares the
			// same commands.
			return this.DataAdapter;
		}

		/// <summary>
		/// 	<para>Releases the resources used by the HolidayDataAccess. </para>
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; 
		///	otherwise, false to releases only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class is always disposed, even when the container is null or disposing is
			// false.
			base.Dispose (disposing);
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// 	<para>Initializes the component with all the given parameters.</para>
		/// </summary>
		private void InitializeComponent()
		{

			// 
			// HolidayDataAccess
			// 
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand) this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand) this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand) this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand) this.CreateDeleteCommand();
			
		}
		#endregion

		#region Create Commands
		/// <summary>
		/// 	<para>Creates the select command</para>
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlCommand</returns>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) this.CreateCommand("dbo.usp_holidaysSelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}

		/// <summary>
		/// 	<para>Creates the insert command</para>
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlCommand</returns>
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand insertCommand = (SqlCommand) this.CreateCommand("dbo.usp_holidaysInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			// Each parameter is tied to a DataRow column by its source-column name; renaming a
			// column breaks the mapping without a compile error.
			insertCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@hol_create", SqlDbType.DateTime, 0, "hol_create" ),
				new SqlParameter( "@hol_cuser", SqlDbType.VarChar, 0, "hol_cuser" ),
				new SqlParameter( "@hol_date", SqlDbType.DateTime, 0, "hol_date" ),
				new SqlParameter( "@hol_edit", SqlDbType.DateTime, 0, "hol_edit" ),
				new SqlParameter( "@hol_euser", SqlDbType.VarChar, 0, "hol_euser" ),
				new SqlParameter( "@hol_name", SqlDbType.VarChar, 0, "hol_name" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ) });
			return insertCommand;
		}

		/// <summary>
		/// 	<para>Creates the update command</para>
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlCommand</returns>
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand updateCommand = (SqlCommand) this.CreateCommand("dbo.usp_holidaysUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			// The update sends every column, including the creation fields, so whatever the row
			// holds for them is written back.
			updateCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@hol_create", SqlDbType.DateTime, 0, "hol_create" ),
				new SqlParameter( "@hol_cuser", SqlDbType.VarChar, 0, "hol_cuser" ),
				new SqlParameter( "@hol_date", SqlDbType.DateTime, 0, "hol_date" ),
				new SqlParameter( "@hol_edit", SqlDbType.DateTime, 0, "hol_edit" ),
				new SqlParameter( "@hol_euser", SqlDbType.VarChar, 0, "hol_euser" ),
				new SqlParameter( "@hol_id", SqlDbType.Int, 0, "hol_id" ),
				new SqlParameter( "@hol_name", SqlDbType.VarChar, 0, "hol_name" ),
				new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ) });
			return updateCommand;
		}

		/// <summary>
		/// 	<para>Creates the delete command</para>
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlCommand</returns>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand deleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_holidaysDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			// Deletion needs only the key; the return code is the sole other parameter.
			deleteCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@hol_id", SqlDbType.Int, 0, "hol_id" ) });
			return deleteCommand;
		}

		/// <summary>
		/// <para>Creates the select by Primary Key command</para>
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlCommand</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand selectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_holidaysSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			// Uses the same key parameter name as the delete, matching the @hol_id argument passed
			// by Holiday.GetByPk.
			selectByPkCommand.Parameters.AddRange(
				new SqlParameter[] {
				new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ),
				new SqlParameter( "@hol_id", SqlDbType.Int, 0, "hol_id" ) });
			return selectByPkCommand;
		}
		#endregion
	}
}
