/*
 * Supplies the SQL Server data access for WebReportsCompound rows through one SqlDataAdapter that
 * InitializeComponent builds during construction. The adapter's select, insert, update and delete
 * commands each run a stored procedure. The insert, update and delete commands bind their
 * parameters to DataRow columns by source column name, so when the adapter saves a table, each
 * changed row supplies its own parameter values. CreateDataAdapter returns that same adapter
 * rather than building a new one, so the commands are fixed once the object is constructed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// DataAccess class for WebReportsCompoundDataAccess
	/// </summary>
  public class WebReportsCompoundDataAccess : mmDataAccessSql
  {
    /// <summary>
    /// Released in Dispose, and only when it is non-null.
    /// </summary>
    private IContainer components;

		/// <summary>
		/// Overridden ctor.
		/// </summary>
    public WebReportsCompoundDataAccess()
    {
      //Required for Windows.Forms Class Composition Designer support
      InitializeComponent();
    }

		/// <summary>
		/// Overridden ctor.
		/// </summary>
		/// <param name="container">IContainer</param>
    public WebReportsCompoundDataAccess(IContainer container)
    {
      // Registering with the container lets the container dispose this component along with its
      // other members. A null container throws here, before InitializeComponent runs.
      container.Add(this);

      //Required for Windows.Forms Class Composition Designer support
      InitializeComponent();
    }
    
		/// <summary>
		/// Overridden CreateDataAdapter
		/// </summary>
    public override IDataAdapter CreateDataAdapter()
    {
        // Returns the adapter created in InitializeComponent, so every caller shares one instance
        // and its four commands.
        return DataAdapter;
    }

		/// <summary>
		/// Overridden Dispose
		/// </summary>
    protected override void Dispose(bool disposing)
    {
			// Child components are released only on an explicit Dispose, not during finalization.
			// The base class is disposed in both cases.
			if (disposing && (components != null))
      {	
        components.Dispose();
      }
			base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
		{
			ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
    }

    /// <summary>
    /// Create a SQL SelectCommand
    /// </summary>
    public override IDbCommand CreateSelectCommand()
    {
      // The general select takes no parameters, unlike the by-key select below.
      SqlCommand selectCommand = (SqlCommand)CreateCommand("dbo.usp_WebReportsCompoundSelect");
      selectCommand.CommandType = CommandType.StoredProcedure;
      return selectCommand;
    }

    /// <summary>
    /// Create a SQL InsertCommand
    /// </summary>
    public override IDbCommand CreateInsertCommand()
    {
      SqlCommand insertCommand = (SqlCommand)CreateCommand("dbo.usp_WebReportsCompoundInsert");
      insertCommand.CommandType = CommandType.StoredProcedure;
      // RETURN_VALUE receives the procedure's integer return code. Every other parameter names its
      // DataRow source column; for example, @Copies takes the row's Copies value when the adapter
      // inserts an Added row.
      insertCommand.Parameters.AddRange(new[] {
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
								new SqlParameter("@MasterReportFk", SqlDbType.Int, 0, "MasterReportFk"),
								new SqlParameter("@ComponentReportFk", SqlDbType.Int, 0, "ComponentReportFk"),
								new SqlParameter("@Copies", SqlDbType.Int, 0, "Copies"),
								new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
								new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
								new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
								new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
								new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
								new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited")
								});
      return insertCommand;
    }

    /// <summary>
    /// Create a SQL UpdateCommand
    /// </summary>
    public override IDbCommand CreateUpdateCommand()
    {
      SqlCommand updateCommand = (SqlCommand)CreateCommand("dbo.usp_WebReportsCompoundUpdate");
      updateCommand.CommandType = CommandType.StoredProcedure;
      // Carries the key WebReportsCompoundPk plus every column the insert sends, including the
      // created audit pair, so an update rewrites all of them from the row.
      updateCommand.Parameters.AddRange(new[] {
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
								new SqlParameter("@WebReportsCompoundPk", SqlDbType.Int, 0, "WebReportsCompoundPk"),
								new SqlParameter("@MasterReportFk", SqlDbType.Int, 0, "MasterReportFk"),
								new SqlParameter("@ComponentReportFk", SqlDbType.Int, 0, "ComponentReportFk"),
								new SqlParameter("@Copies", SqlDbType.Int, 0, "Copies"),
								new SqlParameter("@Sequence", SqlDbType.Int, 0, "Sequence"),
								new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
								new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),
								new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
								new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),
								new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited")
								});
      return updateCommand;
    }

    /// <summary>
    /// Create a SQL DeleteCommand
    /// </summary>
    public override IDbCommand CreateDeleteCommand()
    {
      SqlCommand deleteCommand = (SqlCommand)CreateCommand("dbo.usp_WebReportsCompoundDelete");
      deleteCommand.CommandType = CommandType.StoredProcedure;
      // Deletion passes only the key column and the return code.
      deleteCommand.Parameters.AddRange(new[] {
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
								new SqlParameter("@WebReportsCompoundPk", SqlDbType.Int, 0, "WebReportsCompoundPk")
								});
      return deleteCommand;
    }

    /// <summary>
    /// Create a SQL SelectByPK Command
    /// </summary>
    public override IDbCommand CreateSelectByPkCommand()
    {
      SqlCommand selectByPkCommand = (SqlCommand)CreateCommand("dbo.usp_WebReportsCompoundSelectByPK");
      selectByPkCommand.CommandType = CommandType.StoredProcedure;
      // Uses the same key-only parameter set as the delete command, plus the return code.
      selectByPkCommand.Parameters.AddRange(new[] {
								new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
								new SqlParameter("@WebReportsCompoundPk", SqlDbType.Int, 0, "WebReportsCompoundPk")
								});
      return selectByPkCommand;
    }
  }
}
