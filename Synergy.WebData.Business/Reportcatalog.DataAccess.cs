/*
 * Builds the SQL Server commands for the report catalog table, each one a call to a
 * dbo.usp_reportcatalog stored procedure. When the object is constructed, the select, insert,
 * update and delete commands are attached to one SqlDataAdapter. Parameters are bound to DataRow
 * columns by source-column name, so during an update the adapter copies each row's current values
 * into them. The select-by-key command is built on request and is not attached to the adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
/// <summary>
/// Summary description for DataAccess.
/// </summary>
public class ReportcatalogDataAccess: svDataAccessSql
{
    private System.ComponentModel.IContainer components;

    public ReportcatalogDataAccess()
    {
        // This call is required by the Windows.Forms Designer.
        InitializeComponent();
    }

    /// <summary>
    /// The object is registered with the container before the adapter is built. A null container
    /// throws NullReferenceException at the Add call.
    /// </summary>
    public ReportcatalogDataAccess(System.ComponentModel.IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    /// <summary>
    /// Gets a data adapter used for fetching/refreshing.
    /// </summary>
    public override IDataAdapter CreateDataAdapter()
    {    
        // Returns the adapter built in InitializeComponent, so every caller shares the same
        // adapter and its commands rather than getting a new one.
        return DataAdapter;
    } 
		
    /// <summary>
    /// Dispose of Components owned by ReportcatalogDataAccess.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // The owned container is disposed only on an explicit Dispose, not during finalization.
        // The base is disposed in both cases.
        if( disposing )
            if(components != null)
                components.Dispose();
			
        base.Dispose( disposing );
    }

    #region Component Designer generated code
        
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.ParameterPrefixChar = "@";
        this.DataAdapter = new SqlDataAdapter();
        this.DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
        this.DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
        this.DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
        this.DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
    }

    #endregion

    #region CreateXXXXCommand

    public override IDbCommand CreateSelectCommand()
    {
        // No parameters are added, so the procedure is called with none and returns whatever it
        // selects.
        SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_reportcatalogSelect");
        command.CommandType = CommandType.StoredProcedure;
        return command;
    }

    public override IDbCommand CreateInsertCommand()
    {
        SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_reportcatalogInsert");
        command.CommandType = CommandType.StoredProcedure;
        // A size of 0 leaves each length to be inferred from its value. rep_id is not passed, so
        // the insert supplies only the other columns. The return-value parameter receives the
        // procedure's integer RETURN result after execution.
        command.Parameters.AddRange((new SqlParameter[]{
										  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
										  new SqlParameter("@rep_class", SqlDbType.VarChar, 0, "rep_class"),
										  new SqlParameter("@rep_create", SqlDbType.DateTime, 0, "rep_create"),
										  new SqlParameter("@rep_cuser", SqlDbType.VarChar, 0, "rep_cuser"),
										  new SqlParameter("@rep_description", SqlDbType.VarChar, 0, "rep_description"),
										  new SqlParameter("@rep_edit", SqlDbType.DateTime, 0, "rep_edit"),
										  new SqlParameter("@rep_euser", SqlDbType.VarChar, 0, "rep_euser"),
										  new SqlParameter("@rep_file", SqlDbType.VarChar, 0, "rep_file"),
										  new SqlParameter("@rep_name", SqlDbType.VarChar, 0, "rep_name"),
										  new SqlParameter("@rep_pk", SqlDbType.Char, 0, "rep_pk")
									  }));
        return command;
    }

    public override IDbCommand CreateUpdateCommand()
    {    
        SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_reportcatalogUpdate");
        command.CommandType = CommandType.StoredProcedure;
        // Unlike the insert, this also passes rep_id to identify the row, and timestamp_column,
        // the row's rowversion value read from the DataRow.
        command.Parameters.AddRange((new SqlParameter[]{
										  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
										  new SqlParameter("@rep_class", SqlDbType.VarChar, 0, "rep_class"),
										  new SqlParameter("@rep_create", SqlDbType.DateTime, 0, "rep_create"),
										  new SqlParameter("@rep_cuser", SqlDbType.VarChar, 0, "rep_cuser"),
										  new SqlParameter("@rep_description", SqlDbType.VarChar, 0, "rep_description"),
										  new SqlParameter("@rep_edit", SqlDbType.DateTime, 0, "rep_edit"),
										  new SqlParameter("@rep_euser", SqlDbType.VarChar, 0, "rep_euser"),
										  new SqlParameter("@rep_file", SqlDbType.VarChar, 0, "rep_file"),
										  new SqlParameter("@rep_id", SqlDbType.Int, 0, "rep_id"),
										  new SqlParameter("@rep_name", SqlDbType.VarChar, 0, "rep_name"),
										  new SqlParameter("@rep_pk", SqlDbType.Char, 0, "rep_pk"),
										  new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")
									  }));
        return command;
    }
    
    public override IDbCommand CreateDeleteCommand()
    {
        SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_reportcatalogDelete");
        command.CommandType = CommandType.StoredProcedure;
        // Only the key and the rowversion value are sent; the other columns play no part in a
        // delete.
        command.Parameters.AddRange((new SqlParameter[]{
										  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
										  new SqlParameter("@rep_id", SqlDbType.Int, 0, "rep_id"),
										  new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")
									  }));
        return command;
    }

    public override IDbCommand CreateSelectByPkCommand()
    {
        SqlCommand command = (SqlCommand)CreateCommand("dbo.usp_reportcatalogSelectByPK");
        command.CommandType = CommandType.StoredProcedure;
        // Only the key is sent. When the command runs outside an adapter update, the caller
        // supplies it through the @rep_id parameter's value.
        command.Parameters.AddRange((new SqlParameter[]{
										  new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
										  new SqlParameter("@rep_id", SqlDbType.Int, 0, "rep_id")
									  }));
        return command;
    }

    #endregion  
}
}
