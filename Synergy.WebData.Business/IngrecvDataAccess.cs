/*
 * Builds one SqlDataAdapter whose select, insert, update and delete commands each call a dbo
 * stored procedure, and returns that adapter from CreateDataAdapter. Both constructors run
 * InitializeComponent, which sets the parameter prefix and then calls the command factory methods
 * in turn. Each factory makes a new command through the inherited CreateCommand and binds row
 * columns by source column name. The select-by-key command is built only when asked for and is
 * never placed on the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Maps the Ingrecv table to stored procedures for select, insert, update, delete and select by
	/// key.
	/// </summary>
	public class IngrecvDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;
	
		#region constructor

		/// <summary>
		/// Builds the adapter and its four commands at once, so DataAdapter is never null once
		/// construction finishes.
		/// </summary>
		public IngrecvDataAccess( ) : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registers with the container so the container's disposal also disposes this object.
		/// </summary>
		public IngrecvDataAccess(System.ComponentModel.IContainer container)
		 : base()
		{
            // Adding to the container comes before InitializeComponent, so a null container throws
            // NullReferenceException before any command is built.
            container.Add(this);
			InitializeComponent();
		}
		#endregion

        /// <summary>
        /// Returns the one adapter built in InitializeComponent, not a new one, so every caller
        /// shares its commands.
        /// </summary>
        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }


		/// <summary>
		/// A true disposing flag means an explicit Dispose call, so only then are the container's
		/// components released. The base Dispose runs in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// The adapter must exist before its command properties are set. Each cast to SqlCommand
		/// throws InvalidCastException if CreateCommand returns some other IDbCommand type.
		/// </summary>
		private void InitializeComponent()
		{
            this.ParameterPrefixChar = "@";

            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateSelectCommand()));
			this.DataAdapter.InsertCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateInsertCommand()));
			this.DataAdapter.UpdateCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateUpdateCommand()));
			this.DataAdapter.DeleteCommand = ((System.Data.SqlClient.SqlCommand)(this.CreateDeleteCommand()));
		}
			
		#region create command objects

		public override System.Data.IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so the procedure gets no filter values from this code.
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_ingrecvSelect")));
			// StoredProcedure makes SqlClient treat the command text as a procedure name rather
			// than as a SQL statement.
			command.CommandType = System.Data.CommandType.StoredProcedure;

			return command;
		}

		/// <summary>
		/// Insert sends every column except irv_id, so the key is assigned by the database. Each
		/// parameter binds by source column name, so renaming a DataTable column breaks the mapping
		/// without any error at compile time.
		/// </summary>
		public override System.Data.IDbCommand CreateInsertCommand()
		{
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_ingrecvInsert")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// Size 0 on the Char and VarChar parameters lets SqlClient infer the length from the
			// value on each call.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@ing_ccos", System.Data.SqlDbType.Decimal, 0, "ing_ccos"), new System.Data.SqlClient.SqlParameter("@ing_date", System.Data.SqlDbType.DateTime, 0, "ing_date"), new System.Data.SqlClient.SqlParameter("@ing_newcst", System.Data.SqlDbType.Decimal, 0, "ing_newcst"), new System.Data.SqlClient.SqlParameter("@ing_qtynew", System.Data.SqlDbType.Decimal, 0, "ing_qtynew"), new System.Data.SqlClient.SqlParameter("@ingdesc", System.Data.SqlDbType.Char, 0, "ingdesc"), new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid"), new System.Data.SqlClient.SqlParameter("@irv_create", System.Data.SqlDbType.DateTime, 0, "irv_create"), new System.Data.SqlClient.SqlParameter("@irv_cuser", System.Data.SqlDbType.VarChar, 0, "irv_cuser"), new System.Data.SqlClient.SqlParameter("@irv_edit", System.Data.SqlDbType.DateTime, 0, "irv_edit"), new System.Data.SqlClient.SqlParameter("@irv_euser", System.Data.SqlDbType.VarChar, 0, "irv_euser"), new System.Data.SqlClient.SqlParameter("@irv_pk", System.Data.SqlDbType.Int, 0, "irv_pk"), new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit")});

			// The command holds 13 parameters. The return-value parameter has an empty source
			// column, so the adapter never copies it into a row.
			return command;
		}

		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_ingrecvUpdate")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// There are 14 parameters: the 13 sent on insert plus irv_id. Each one takes the row's
			// Current version because these constructors leave SourceVersion at its default. An
			// edited irv_id would therefore be sent as its new value.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@ing_ccos", System.Data.SqlDbType.Decimal, 0, "ing_ccos"), new System.Data.SqlClient.SqlParameter("@ing_date", System.Data.SqlDbType.DateTime, 0, "ing_date"), new System.Data.SqlClient.SqlParameter("@ing_newcst", System.Data.SqlDbType.Decimal, 0, "ing_newcst"), new System.Data.SqlClient.SqlParameter("@ing_qtynew", System.Data.SqlDbType.Decimal, 0, "ing_qtynew"), new System.Data.SqlClient.SqlParameter("@ingdesc", System.Data.SqlDbType.Char, 0, "ingdesc"), new System.Data.SqlClient.SqlParameter("@ingid", System.Data.SqlDbType.Int, 0, "ingid"), new System.Data.SqlClient.SqlParameter("@irv_create", System.Data.SqlDbType.DateTime, 0, "irv_create"), new System.Data.SqlClient.SqlParameter("@irv_cuser", System.Data.SqlDbType.VarChar, 0, "irv_cuser"), new System.Data.SqlClient.SqlParameter("@irv_edit", System.Data.SqlDbType.DateTime, 0, "irv_edit"), new System.Data.SqlClient.SqlParameter("@irv_euser", System.Data.SqlDbType.VarChar, 0, "irv_euser"), new System.Data.SqlClient.SqlParameter("@irv_id", System.Data.SqlDbType.Int, 0, "irv_id"), new System.Data.SqlClient.SqlParameter("@irv_pk", System.Data.SqlDbType.Int, 0, "irv_pk"), new System.Data.SqlClient.SqlParameter("@punit", System.Data.SqlDbType.VarChar, 0, "punit")});

			return command;
		}

		/// <summary>
		/// Delete and select by key need only irv_id; the return value is captured but not read
		/// here.
		/// </summary>
		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_ingrecvDelete")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// Only one row column, irv_id, is bound, so the delete procedure receives no other
			// column values.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@irv_id", System.Data.SqlDbType.Int, 0, "irv_id")});

			return command;
		}

		/// <summary>
		/// InitializeComponent does not call this method. Every call returns a new command.
		/// </summary>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
            System.Data.SqlClient.SqlCommand command = ((System.Data.SqlClient.SqlCommand)(this.CreateCommand("dbo.usp_ingrecvSelectByPK")));
			command.CommandType = System.Data.CommandType.StoredProcedure;
			// The irv_id source column mapping only takes effect when an adapter runs the command.
			// A caller executing it directly has to set the parameter's Value before running it.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@irv_id", System.Data.SqlDbType.Int, 0, "irv_id")});

			return command;
		}
		#endregion
	}
}
