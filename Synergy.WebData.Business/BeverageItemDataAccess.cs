/*
 * Builds a SQL Server data adapter for the pbitems table whose select, insert, update and delete
 * commands each call a stored procedure. Both constructors run InitializeComponent, so the adapter
 * and its four commands exist before any caller asks for them. Each parameter names a source
 * column, which lets the adapter copy that column's value from each DataRow it sends. A fifth
 * command, select by primary key, is built on request and is not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
    /// <summary>
    /// Data access for beverage package items.
    /// </summary>
    public class BeverageItemDataAccess : svDataAccessSql {
	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
	    private System.ComponentModel.IContainer components;

	    /// <summary>
	    /// Constructor required by the Component Designer
	    /// </summary>
	    public BeverageItemDataAccess()
	    {
		    // Without this call DataAdapter stays unset and CreateDataAdapter would hand back
		    // nothing.
		    InitializeComponent();
	    }

	    /// <summary>
	    /// Constructor required by the Component Designer
	    /// </summary>
        /// <param name="container"></param>
	    public BeverageItemDataAccess(System.ComponentModel.IContainer container)
	    {
		    ///
		    /// Required for Windows.Forms Class Composition Designer support
		    ///
		    container.Add(this);

		    // Registering with the container lets the container dispose this object together with
		    // its other components.
		    InitializeComponent();
	    }
	    	
	    /// <summary>
	    /// Returns the single adapter built in InitializeComponent instead of a new one, so every
	    /// caller shares the same commands.
	    /// </summary>
	    public override IDataAdapter CreateDataAdapter() {
		    return this.DataAdapter;
	    }
		
	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing ) {
		    // Only an explicit Dispose releases the components container; a finalizer call
		    // (disposing false) goes straight to the base.
		    if( disposing ) {
			    if(components != null) {
				    components.Dispose();
			    }
		    }
		    base.Dispose( disposing );
	    }

        #region Component Designer generated code

	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent() {

  
		    ParameterPrefixChar = "@";

		    this.DataAdapter		= new SqlDataAdapter();
		    this.DataAdapter.SelectCommand 	= (SqlCommand) this.CreateSelectCommand();
		    this.DataAdapter.InsertCommand 	= (SqlCommand) this.CreateInsertCommand();
		    this.DataAdapter.UpdateCommand	= (SqlCommand) this.CreateUpdateCommand();
		    this.DataAdapter.DeleteCommand	= (SqlCommand) this.CreateDeleteCommand();
    	
	    }  // -- END METHOD InitializeComponent –-
	    #endregion
    	
        #region " ** IDataAccess Interface Implementation ** "

	/// <summary>
	/// The general select takes no parameters; the procedure decides which rows come back.
	/// </summary>
	public override IDbCommand CreateSelectCommand() {

		SqlCommand selectCommand = (SqlCommand) CreateCommand("dbo.usp_pbitemsSelect");
               selectCommand.CommandType	= CommandType.StoredProcedure;
		
		return selectCommand;
	}  // -- END METHOD CreateSelectCommand --		
	
	public override IDbCommand CreateInsertCommand() {
		
		SqlCommand insertCommand = (SqlCommand) CreateCommand("dbo.usp_pbitemsInsert");
               insertCommand.CommandType	= CommandType.StoredProcedure;
		// The insert list has no @pbi_pk, unlike the update list. Size 0 leaves the parameter
		// length to be taken from the value. Each parameter after the first reads its value from
		// the same-named column of the row being inserted. The first parameter, @RETURN_VALUE,
		// only receives the procedure's integer return code.
		insertCommand.Parameters.AddRange(
			new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"), 
				new SqlParameter("@bevdesc", SqlDbType.VarChar, 0, "bevdesc"), 
				new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"), 
				new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"), 
				new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"), 
				new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"), 
				new SqlParameter("@pbi_crat", SqlDbType.Decimal, 0, "pbi_crat"), 
				new SqlParameter("@pbi_create", SqlDbType.DateTime, 0, "pbi_create"), 
				new SqlParameter("@pbi_cuser", SqlDbType.VarChar, 0, "pbi_cuser"), 
				new SqlParameter("@pbi_edit", SqlDbType.DateTime, 0, "pbi_edit"), 
				new SqlParameter("@pbi_euser", SqlDbType.VarChar, 0, "pbi_euser"), 
				new SqlParameter("@pbi_lcos", SqlDbType.Decimal, 0, "pbi_lcos"), 
				new SqlParameter("@pbi_qy", SqlDbType.Decimal, 0, "pbi_qy"), 
				new SqlParameter("@pbi_scale", SqlDbType.Bit, 0, "pbi_scale"), 
				new SqlParameter("@pbi_subpkg", SqlDbType.Char, 0, "pbi_subpkg"), 
				new SqlParameter("@pbi_ucos", SqlDbType.Decimal, 0, "pbi_ucos"), 
				new SqlParameter("@pbi_unit", SqlDbType.VarChar, 0, "pbi_unit"), 
				new SqlParameter("@pbicode", SqlDbType.VarChar, 0, "pbicode"), 
				new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"), 
				new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence")}
			);
		return insertCommand;
	}  // -- END METHOD CreateInsertCommand --
	
	public override IDbCommand CreateUpdateCommand() {
		
		SqlCommand updateCommand = (SqlCommand) CreateCommand("dbo.usp_pbitemsUpdate");
               updateCommand.CommandType	= CommandType.StoredProcedure;
		// This matches the insert list plus @pbi_pk, which tells the procedure which row to
		// change. Adding a column to the table means adding it to both lists.
		updateCommand.Parameters.AddRange(
			new SqlParameter[] {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@adv_deliv", SqlDbType.Decimal, 0, "adv_deliv"), 
				new SqlParameter("@bevdesc", SqlDbType.VarChar, 0, "bevdesc"), 
				new SqlParameter("@cont_notes", SqlDbType.VarChar, 0, "cont_notes"), 
				new SqlParameter("@descriptn", SqlDbType.VarChar, 0, "descriptn"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@master_id", SqlDbType.Int, 0, "master_id"), 
				new SqlParameter("@pbe_tsel", SqlDbType.Decimal, 0, "pbe_tsel"), 
				new SqlParameter("@pbevid", SqlDbType.Int, 0, "pbevid"), 
				new SqlParameter("@pbi_crat", SqlDbType.Decimal, 0, "pbi_crat"), 
				new SqlParameter("@pbi_create", SqlDbType.DateTime, 0, "pbi_create"), 
				new SqlParameter("@pbi_cuser", SqlDbType.VarChar, 0, "pbi_cuser"), 
				new SqlParameter("@pbi_edit", SqlDbType.DateTime, 0, "pbi_edit"), 
				new SqlParameter("@pbi_euser", SqlDbType.VarChar, 0, "pbi_euser"), 
				new SqlParameter("@pbi_lcos", SqlDbType.Decimal, 0, "pbi_lcos"), 
				new SqlParameter("@pbi_pk", SqlDbType.Int, 0, "pbi_pk"), 
				new SqlParameter("@pbi_qy", SqlDbType.Decimal, 0, "pbi_qy"), 
				new SqlParameter("@pbi_scale", SqlDbType.Bit, 0, "pbi_scale"), 
				new SqlParameter("@pbi_subpkg", SqlDbType.Char, 0, "pbi_subpkg"), 
				new SqlParameter("@pbi_ucos", SqlDbType.Decimal, 0, "pbi_ucos"), 
				new SqlParameter("@pbi_unit", SqlDbType.VarChar, 0, "pbi_unit"), 
				new SqlParameter("@pbicode", SqlDbType.VarChar, 0, "pbicode"), 
				new SqlParameter("@print_prop", SqlDbType.Bit, 0, "print_prop"), 
                new SqlParameter("@sequence", SqlDbType.Decimal, 0, "sequence")
            }
			);
		return updateCommand;
	}  // -- END METHOD CreateUpdateCommand --
	
	public override IDbCommand CreateDeleteCommand() {
		
		SqlCommand deleteCommand = (SqlCommand) CreateCommand("dbo.usp_pbitemsDelete");
               deleteCommand.CommandType	= CommandType.StoredProcedure;
		// Delete passes only the key column, so no other value of the row is sent.
		deleteCommand.Parameters.AddRange(
			new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@pbi_pk", SqlDbType.Int, 0, "pbi_pk")}
                        );
		return deleteCommand;
	}  // -- END METHOD CreateDeleteCommand --
	
	/// <summary>
	/// Unlike the other four, this command is not attached to DataAdapter in InitializeComponent,
	/// so it must be fetched by calling this method.
	/// </summary>
	public override IDbCommand CreateSelectByPkCommand() {

		SqlCommand selectCommand = (SqlCommand) CreateCommand("dbo.usp_pbitemsSelectByPK");
               selectCommand.CommandType	= CommandType.StoredProcedure;
		// The key is mapped to the pbi_pk source column like the others, with a return-value slot
		// for the procedure's status code.
		selectCommand.Parameters.AddRange(
			new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 
				false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@pbi_pk", SqlDbType.Int, 0, "pbi_pk")}
			);
		return selectCommand;
	}  // -- END METHOD CreateSelectByPKCommand --		

    #endregion  // -- END REGION IDataAccess Interface Implementation –- “ ** “

	}   // -- END CLASS BeverageItemDataAccess --
}  // -- END NAMESPACE Synergy.WebData.Business –-
