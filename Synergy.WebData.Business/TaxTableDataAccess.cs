/*
 * Builds the ADO.NET plumbing for tax table rows: one SqlDataAdapter whose select, insert, update
 * and delete commands each call a stored procedure, plus a select-by-key command built on request.
 * Both constructors run InitializeComponent, which sets the parameter prefix and then asks each
 * Create*Command method for its command, so the adapter is wired before any caller can reach it.
 * Insert and update parameters carry SourceColumn names, so when the adapter saves changed rows
 * each parameter takes its value from the matching column of the row. Delete and select-by-key
 * bind only tax_id.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Data.SqlClient;

    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Data;
    using MiraLix.MM.Main.Exceptions;


	/// <summary>
	/// Overrides the command factories of svDataAccessSql; CreateCommand, DataAdapter and
	/// ParameterPrefixChar are used here without being declared, so they come from that base.
	/// </summary>
	public class TaxTableDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Holds child components to release in Dispose(true); they are disposed only when the
		/// field is non-null.
		/// </summary>
		private IContainer components;

		#region Constructors
        
        public TaxTableDataAccess()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Adding this to the container lets the container dispose it along with its other
		/// components. A null container throws NullReferenceException here, before
		/// InitializeComponent runs.
		/// </summary>
		public TaxTableDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		#endregion Constructors

		
		public override IDataAdapter CreateDataAdapter()
		{			
			// Returns the single adapter built in InitializeComponent rather than making a new
			// one, so every caller shares that adapter and its four commands.
			return DataAdapter;
		}

		
		protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true, that is, from an explicit
			// Dispose rather than a finalizer. The base class is told in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
				
			base.Dispose(disposing);
		}
        
        /// <summary>
        /// Each command is created once, here. The select-by-key command has no slot on
        /// SqlDataAdapter, so it is not attached. The casts to SqlCommand need CreateCommand to
        /// hand back a SqlCommand, as the Create*Command methods also assume; any other type throws
        /// InvalidCastException.
        /// </summary>
        private void InitializeComponent()
		{
            this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();		
		}
		
		
		#region CreateCommand Methods

		
		public override IDbCommand CreateSelectCommand()
		{
			// No parameters are added, so Fill through this adapter returns whatever rows the
			// procedure returns.
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_taxtableSelect");
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_taxtableInsert");
			cmd.CommandType = CommandType.StoredProcedure;
            // Each SqlParameter(name, type, 0, column) has size 0, so the size follows the value,
            // and a SourceColumn, so the adapter reads the row's current value for that column on
            // update. The first parameter receives the procedure's integer return code instead of
            // sending a value. No @tax_id is sent on insert.
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new SqlParameter("@commtaxpct", SqlDbType.Decimal, 0, "commtaxpct"),
                new SqlParameter("@commtaxpct2", SqlDbType.Decimal, 0, "commtaxpct2"),
                new SqlParameter("@fueltaxpct", SqlDbType.Decimal, 0, "fueltaxpct"),
                new SqlParameter("@fueltaxpct2", SqlDbType.Decimal, 0, "fueltaxpct2"),
                new SqlParameter("@grattaxpct", SqlDbType.Decimal, 0, "grattaxpct"),
                new SqlParameter("@grattaxpct2", SqlDbType.Decimal, 0, "grattaxpct2"),
                new SqlParameter("@grp", SqlDbType.VarChar, 0, "grp"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@jurisdict", SqlDbType.VarChar, 0, "jurisdict"),
                new SqlParameter("@mealstaxpct", SqlDbType.Decimal, 0, "mealstaxpct"),
                new SqlParameter("@pct", SqlDbType.Decimal, 0, "pct"),
                new SqlParameter("@pct2", SqlDbType.Decimal, 0, "pct2"),
                new SqlParameter("@pkg_code", SqlDbType.VarChar, 0, "pkg_code"),
                new SqlParameter("@servtaxpct", SqlDbType.Decimal, 0, "servtaxpct"),
                new SqlParameter("@servtaxpct2", SqlDbType.Decimal, 0, "servtaxpct2"),
                new SqlParameter("@state", SqlDbType.VarChar, 0, "state"),
                new SqlParameter("@tax_code", SqlDbType.VarChar, 0, "tax_code"),
                new SqlParameter("@tax_code2", SqlDbType.VarChar, 0, "tax_code2"),
                new SqlParameter("@tax_create", SqlDbType.DateTime, 0, "tax_create"),
                new SqlParameter("@tax_cuser", SqlDbType.VarChar, 0, "tax_cuser"),
                new SqlParameter("@tax_edit", SqlDbType.DateTime, 0, "tax_edit"),
                new SqlParameter("@tax_euser", SqlDbType.VarChar, 0, "tax_euser"),
                new SqlParameter("@waivtaxpct", SqlDbType.Decimal, 0, "waivtaxpct"),
                new SqlParameter("@waivtaxpct2", SqlDbType.Decimal, 0, "waivtaxpct2")});
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_taxtableUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
            // This is the insert list plus @tax_id, whose value comes from the row's tax_id
            // column. It is the only parameter that insert does not send.
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                new SqlParameter("@commtaxpct", SqlDbType.Decimal, 0, "commtaxpct"),
                new SqlParameter("@commtaxpct2", SqlDbType.Decimal, 0, "commtaxpct2"),
                new SqlParameter("@fueltaxpct", SqlDbType.Decimal, 0, "fueltaxpct"),
                new SqlParameter("@fueltaxpct2", SqlDbType.Decimal, 0, "fueltaxpct2"),
                new SqlParameter("@grattaxpct", SqlDbType.Decimal, 0, "grattaxpct"),
                new SqlParameter("@grattaxpct2", SqlDbType.Decimal, 0, "grattaxpct2"),
                new SqlParameter("@grp", SqlDbType.VarChar, 0, "grp"),
                new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
                new SqlParameter("@jurisdict", SqlDbType.VarChar, 0, "jurisdict"),
                new SqlParameter("@mealstaxpct", SqlDbType.Decimal, 0, "mealstaxpct"),
                new SqlParameter("@pct", SqlDbType.Decimal, 0, "pct"),
                new SqlParameter("@pct2", SqlDbType.Decimal, 0, "pct2"),
                new SqlParameter("@pkg_code", SqlDbType.VarChar, 0, "pkg_code"),
                new SqlParameter("@servtaxpct", SqlDbType.Decimal, 0, "servtaxpct"),
                new SqlParameter("@servtaxpct2", SqlDbType.Decimal, 0, "servtaxpct2"),
                new SqlParameter("@state", SqlDbType.VarChar, 0, "state"),
                new SqlParameter("@tax_code", SqlDbType.VarChar, 0, "tax_code"),
                new SqlParameter("@tax_code2", SqlDbType.VarChar, 0, "tax_code2"),
                new SqlParameter("@tax_create", SqlDbType.DateTime, 0, "tax_create"),
                new SqlParameter("@tax_cuser", SqlDbType.VarChar, 0, "tax_cuser"),
                new SqlParameter("@tax_edit", SqlDbType.DateTime, 0, "tax_edit"),
                new SqlParameter("@tax_euser", SqlDbType.VarChar, 0, "tax_euser"),
                new SqlParameter("@tax_id", SqlDbType.Int, 0, "tax_id"),
                new SqlParameter("@waivtaxpct", SqlDbType.Decimal, 0, "waivtaxpct"),
                new SqlParameter("@waivtaxpct2", SqlDbType.Decimal, 0, "waivtaxpct2")});
			return cmd;
		}	

		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_taxtableDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the return code and @tax_id are bound, so the procedure receives nothing but
			// the row's key.
			cmd.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte) (0)), ((byte) (0)), "", DataRowVersion.Current, null), new SqlParameter("@tax_id", SqlDbType.Int, 0, "tax_id")});
			return cmd;
		}
		
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_taxtableSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new SqlParameter[] { new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte) (0)), ((byte) (0)), "", DataRowVersion.Current, null), new SqlParameter("@tax_id", SqlDbType.Int, 0, "tax_id")});
			return cmd;
		}

		#endregion CreateCommand Methods
	}
}
