/*
 * Sets up a SQL Server data-access component for session rows, with every command calling a stored
 * procedure. Each constructor runs InitializeComponent, which sets the parameter prefix to "@",
 * creates one SqlDataAdapter and fills its select, insert, update and delete commands from the
 * Create*Command overrides below. CreateDataAdapter then hands out that stored adapter instead of
 * building another, so the base class and any caller share one set of commands. The insert and
 * update commands map each parameter to the DataRow column of the same name, so an adapter Update
 * over a DataTable sends one procedure call per changed row. The delete and by-key select commands
 * carry only ses_pk.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using MiraLix.MM.Main.Data;
    using MiraLix.MM.Main.Business;
    
    /// <summary>
    /// A concrete svDataAccessSql that fixes the provider to SqlClient and supplies the
    /// procedure-backed commands. The base class drives reads and writes through these overrides,
    /// so the adapter and commands have to be built before any base read or write runs.
    /// </summary>
    public class UserSessionDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds the adapter and its four commands at once, so the component can be used straight
        /// after construction. No container is involved here, so components stays null and Dispose
        /// skips it.
        /// </summary>
        public UserSessionDataAccess()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }
        
        /// <summary>
        /// Joins a designer container before building the commands, so the container disposes this
        /// component along with its other members. Because container.Add is called on the argument
        /// directly, passing null throws a NullReferenceException before InitializeComponent runs,
        /// and no adapter is created.
        /// </summary>
        public UserSessionDataAccess(System.ComponentModel.IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            // Runs after container.Add, so the component is registered even if command
            // construction later throws.
            InitializeComponent();
        }
        
        /// <summary>
        /// This method implements the abstraction method of the base class.  The address returned 
        /// is supposed to a protected data member of the super class, but it does not work in VB.NET.  Therefore,
        /// this is not used.  The mmEntityWrite decides which data adapter and method to call.  The protected data
        /// member SqlDataAdapter/OleDbDataAdapter is used by the mmWriteEntity.  All the Insert, Update and Delete
        /// methods are supposed to be supported in the GenericWriteEntity, but SqlCommandBuilder is needed for that.  This
        /// program uses stored procedures updated 29/07/2005.
        /// </summary>
        /// <returns>SqlDataAdapter or OleDbDataAdapter depending on the DataSourceType</returns>
        public override IDataAdapter CreateDataAdapter()
        {
        // Returns whatever DataAdapter holds, which both constructors fill with the SqlDataAdapter
        // from InitializeComponent. Each call returns that same object, not a fresh copy. A change
        // a caller makes to its commands, such as a timeout or a connection, is therefore seen by
        // every later user of this component.
        return this.DataAdapter;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            // Managed members are released only on an explicit Dispose, when disposing is true. On
            // the finalizer path, disposing is false and they are left alone. The null test covers
            // the parameterless constructor, which never fills components.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class can always release what it
            // holds, including the shared adapter if it owns it.
            base.Dispose(disposing);

        }
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support -- do not modify
        /// the contents of this method with the code editor.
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
        
        #endregion
        
        #region Query Command Builders
        
        /// <summary>
        /// Method will create the root select command.  The methods in the base class
        /// will call invoke this method to construct the select command.
        /// </summary>
        /// <returns></returns>
        public override IDbCommand CreateSelectCommand() {
            
            // Adds no parameters, so the procedure must return every session row, or filter on its
            // own. The cast assumes CreateCommand returns a SqlCommand; if the base returned a
            // different provider's command, this would throw InvalidCastException.
            SqlCommand selectCommand  = ((SqlCommand)(this.CreateCommand("dbo.usp_sessionSelect")));
            // With StoredProcedure, the text passed to CreateCommand is sent as a procedure name
            // rather than as a SQL batch. Without this line, SqlClient would run
            // "dbo.usp_sessionSelect" as a statement with no parameters.
            selectCommand.CommandType = CommandType.StoredProcedure;
            return selectCommand;
        }
        
        /// <summary>
        /// Builds the command the adapter uses for rows in the Added state. A fresh SqlParameter
        /// array is made on every call, so commands from separate calls never share parameters.
        /// </summary>
        public override IDbCommand CreateInsertCommand() {
            
            SqlCommand insertCommand  = ((SqlCommand)(this.CreateCommand("dbo.usp_sessionInsert")));
            insertCommand.CommandType = CommandType.StoredProcedure;
            // The first parameter is the procedure's RETURN value: Int, size 4, direction
            // ReturnValue, with an empty source column, so no row value feeds it and it is read
            // back after execution. Every other parameter uses the (name, type, size,
            // sourceColumn) constructor with size 0, which lets SqlClient size variable-length
            // values from the data itself. Each source column is the parameter name without the
            // "@", and the default version is Current. For example, an added row whose ses_gstcnt
            // is 12 sends @ses_gstcnt = 12. SqlClient matches stored-procedure parameters by name,
            // so their order in this array does not have to follow the procedure's declaration.
            // ses_bilad1 and ses_xadr1 go as NVarChar (Unicode), ses_status as Char and ses_user
            // as Bit, so the row values must convert to those types.
            insertCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@roomFk", SqlDbType.Int, 0, "roomFk"), new SqlParameter("@ses_acctno", SqlDbType.VarChar, 0, "ses_acctno"), new SqlParameter("@ses_bilad1", SqlDbType.NVarChar, 0, "ses_bilad1"), new SqlParameter("@ses_bilad2", SqlDbType.VarChar, 0, "ses_bilad2"), new SqlParameter("@ses_bilcty", SqlDbType.VarChar, 0, "ses_bilcty"), new SqlParameter("@ses_bilcu2", SqlDbType.VarChar, 0, "ses_bilcu2"), new SqlParameter("@ses_bilcus", SqlDbType.VarChar, 0, "ses_bilcus"), new SqlParameter("@ses_biloph", SqlDbType.VarChar, 0, "ses_biloph"), new SqlParameter("@ses_bilsta", SqlDbType.VarChar, 0, "ses_bilsta"), new SqlParameter("@ses_biltoc", SqlDbType.VarChar, 0, "ses_biltoc"), new SqlParameter("@ses_bilzip", SqlDbType.VarChar, 0, "ses_bilzip"), new SqlParameter("@ses_ccadr1", SqlDbType.VarChar, 0, "ses_ccadr1"), new SqlParameter("@ses_ccamt", SqlDbType.VarChar, 0, "ses_ccamt"), new SqlParameter("@ses_ccauth", SqlDbType.VarChar, 0, "ses_ccauth"), new SqlParameter("@ses_cccard", SqlDbType.VarChar, 0, "ses_cccard"), new SqlParameter("@ses_ccexpr", SqlDbType.VarChar, 0, "ses_ccexpr"), new SqlParameter("@ses_cciss", SqlDbType.VarChar, 0, "ses_cciss"), new SqlParameter("@ses_ccname", SqlDbType.VarChar, 0, "ses_ccname"), new SqlParameter("@ses_cctext", SqlDbType.VarChar, 0, "ses_cctext"), new SqlParameter("@ses_cczip", SqlDbType.VarChar, 0, "ses_cczip"), new SqlParameter("@ses_centch", SqlDbType.VarChar, 0, "ses_centch"), new SqlParameter("@ses_centcr", SqlDbType.VarChar, 0, "ses_centcr"), new SqlParameter("@ses_chkon", SqlDbType.VarChar, 0, "ses_chkon"), new SqlParameter("@ses_costcn", SqlDbType.VarChar, 0, "ses_costcn"), new SqlParameter("@ses_create", SqlDbType.DateTime, 0, "ses_create"), new SqlParameter("@ses_ctptxt", SqlDbType.VarChar, 0, "ses_ctptxt"), new SqlParameter("@ses_cusfk", SqlDbType.Int, 0, "ses_cusfk"), new SqlParameter("@ses_driver3", SqlDbType.VarChar, 0, "ses_driver3"), new SqlParameter("@ses_eqdelv", SqlDbType.DateTime, 0, "ses_eqdelv"), new SqlParameter("@ses_eqleav", SqlDbType.DateTime, 0, "ses_eqleav"), new SqlParameter("@ses_etime", SqlDbType.VarChar, 0, "ses_etime"), new SqlParameter("@ses_evecal", SqlDbType.DateTime, 0, "ses_evecal"), new SqlParameter("@ses_evedate", SqlDbType.DateTime, 0, "ses_evedate"), new SqlParameter("@ses_eveend", SqlDbType.DateTime, 0, "ses_eveend"), new SqlParameter("@ses_evefk", SqlDbType.Int, 0, "ses_evefk"), new SqlParameter("@ses_eventid", SqlDbType.Int, 0, "ses_eventid"), new SqlParameter("@ses_evesta", SqlDbType.VarChar, 0, "ses_evesta"), new SqlParameter("@ses_evestart", SqlDbType.DateTime, 0, "ses_evestart"), new SqlParameter("@ses_evt", SqlDbType.VarChar, 0, "ses_evt"), new SqlParameter("@ses_fooddeliv", SqlDbType.VarChar, 0, "ses_fooddeliv"), new SqlParameter("@ses_gstcnt", SqlDbType.Int, 0, "ses_gstcnt"), new SqlParameter("@ses_id", SqlDbType.VarChar, 0, "ses_id"), new SqlParameter("@ses_loc_phn2", SqlDbType.VarChar, 0, "ses_loc_phn2"), new SqlParameter("@ses_location", SqlDbType.VarChar, 0, "ses_location"), new SqlParameter("@ses_lstact", SqlDbType.VarChar, 0, "ses_lstact"), new SqlParameter("@ses_mailty", SqlDbType.VarChar, 0, "ses_mailty"), new SqlParameter("@ses_name", SqlDbType.VarChar, 0, "ses_name"), new SqlParameter("@ses_narr", SqlDbType.VarChar, 0, "ses_narr"), new SqlParameter("@ses_nxtact", SqlDbType.VarChar, 0, "ses_nxtact"), new SqlParameter("@ses_otimeend", SqlDbType.VarChar, 0, "ses_otimeend"), new SqlParameter("@ses_otimestart", SqlDbType.VarChar, 0, "ses_otimestart"), new SqlParameter("@ses_pickfr", SqlDbType.DateTime, 0, "ses_pickfr"), new SqlParameter("@ses_picklv", SqlDbType.DateTime, 0, "ses_picklv"), new SqlParameter("@ses_pickto", SqlDbType.DateTime, 0, "ses_pickto"), new SqlParameter("@ses_pk", SqlDbType.Int, 0, "ses_pk"), new SqlParameter("@ses_purcno", SqlDbType.VarChar, 0, "ses_purcno"), new SqlParameter("@ses_refrby", SqlDbType.VarChar, 0, "ses_refrby"), new SqlParameter("@ses_smepk", SqlDbType.Int, 0, "ses_smepk"), new SqlParameter("@ses_spbpk", SqlDbType.Int, 0, "ses_spbpk"), new SqlParameter("@ses_spepk", SqlDbType.Int, 0, "ses_spepk"), new SqlParameter("@ses_spmpk", SqlDbType.Int, 0, "ses_spmpk"), new SqlParameter("@ses_spspk", SqlDbType.Int, 0, "ses_spspk"), new SqlParameter("@ses_status", SqlDbType.Char, 0, "ses_status"), new SqlParameter("@ses_stime", SqlDbType.VarChar, 0, "ses_stime"), new SqlParameter("@ses_taxid", SqlDbType.VarChar, 0, "ses_taxid"), new SqlParameter("@ses_text", SqlDbType.VarChar, 0, "ses_text"), new SqlParameter("@ses_user", SqlDbType.Bit, 0, "ses_user"), new SqlParameter("@ses_usrlanid", SqlDbType.VarChar, 0, "ses_usrlanid"), new SqlParameter("@ses_xadr1", SqlDbType.NVarChar, 0, "ses_xadr1"), new SqlParameter("@ses_xadr2", SqlDbType.VarChar, 0, "ses_xadr2"), new SqlParameter("@ses_xcity", SqlDbType.VarChar, 0, "ses_xcity"), new SqlParameter("@ses_xdeldt", SqlDbType.DateTime, 0, "ses_xdeldt"), new SqlParameter("@ses_xequdel", SqlDbType.VarChar, 0, "ses_xequdel"), new SqlParameter("@ses_xequlv", SqlDbType.VarChar, 0, "ses_xequlv"), new SqlParameter("@ses_xfdel2", SqlDbType.DateTime, 0, "ses_xfdel2"), new SqlParameter("@ses_xfodlv", SqlDbType.VarChar, 0, "ses_xfodlv"), new SqlParameter("@ses_xfodse", SqlDbType.VarChar, 0, "ses_xfodse"), new SqlParameter("@ses_xinch", SqlDbType.VarChar, 0, "ses_xinch"), new SqlParameter("@ses_xinoph", SqlDbType.VarChar, 0, "ses_xinoph"), new SqlParameter("@ses_xloc", SqlDbType.VarChar, 0, "ses_xloc"), new SqlParameter("@ses_xlocrm", SqlDbType.VarChar, 0, "ses_xlocrm"), new SqlParameter("@ses_xphnx", SqlDbType.VarChar, 0, "ses_xphnx"), new SqlParameter("@ses_xpicda", SqlDbType.DateTime, 0, "ses_xpicda"), new SqlParameter("@ses_xpicft", SqlDbType.VarChar, 0, "ses_xpicft"), new SqlParameter("@ses_xpiclv", SqlDbType.VarChar, 0, "ses_xpiclv"), new SqlParameter("@ses_xpictt", SqlDbType.VarChar, 0, "ses_xpictt"), new SqlParameter("@ses_xspec", SqlDbType.VarChar, 0, "ses_xspec"), new SqlParameter("@ses_xstate", SqlDbType.VarChar, 0, "ses_xstate"), new SqlParameter("@ses_xtra_Address2", SqlDbType.VarChar, 0, "ses_xtra_Address2"), new SqlParameter("@ses_xtra_Location", SqlDbType.VarChar, 0, "ses_xtra_Location"), new SqlParameter("@ses_xzip", SqlDbType.VarChar, 0, "ses_xzip")});
            return insertCommand;
        }
        
        /// <summary>
        /// Builds the command the adapter uses for rows in the Modified state. It sends the full
        /// column set, not just the columns that changed.
        /// </summary>
        public override IDbCommand CreateUpdateCommand() {
            
            SqlCommand updateCommand  = ((SqlCommand)(this.CreateCommand("dbo.usp_sessionUpdate")));
            updateCommand.CommandType = CommandType.StoredProcedure;
            // Same list and mappings as the insert command, including ses_pk. Because every
            // parameter reads the row's Current version, the key sent is the row's present ses_pk
            // value. If code edits ses_pk in a loaded row, the procedure receives the new value
            // and not the one the row was read with. Any column added to the insert list has to be
            // added here as well, or updates will not carry it.
            updateCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@roomFk", SqlDbType.Int, 0, "roomFk"), new SqlParameter("@ses_acctno", SqlDbType.VarChar, 0, "ses_acctno"), new SqlParameter("@ses_bilad1", SqlDbType.NVarChar, 0, "ses_bilad1"), new SqlParameter("@ses_bilad2", SqlDbType.VarChar, 0, "ses_bilad2"), new SqlParameter("@ses_bilcty", SqlDbType.VarChar, 0, "ses_bilcty"), new SqlParameter("@ses_bilcu2", SqlDbType.VarChar, 0, "ses_bilcu2"), new SqlParameter("@ses_bilcus", SqlDbType.VarChar, 0, "ses_bilcus"), new SqlParameter("@ses_biloph", SqlDbType.VarChar, 0, "ses_biloph"), new SqlParameter("@ses_bilsta", SqlDbType.VarChar, 0, "ses_bilsta"), new SqlParameter("@ses_biltoc", SqlDbType.VarChar, 0, "ses_biltoc"), new SqlParameter("@ses_bilzip", SqlDbType.VarChar, 0, "ses_bilzip"), new SqlParameter("@ses_ccadr1", SqlDbType.VarChar, 0, "ses_ccadr1"), new SqlParameter("@ses_ccamt", SqlDbType.VarChar, 0, "ses_ccamt"), new SqlParameter("@ses_ccauth", SqlDbType.VarChar, 0, "ses_ccauth"), new SqlParameter("@ses_cccard", SqlDbType.VarChar, 0, "ses_cccard"), new SqlParameter("@ses_ccexpr", SqlDbType.VarChar, 0, "ses_ccexpr"), new SqlParameter("@ses_cciss", SqlDbType.VarChar, 0, "ses_cciss"), new SqlParameter("@ses_ccname", SqlDbType.VarChar, 0, "ses_ccname"), new SqlParameter("@ses_cctext", SqlDbType.VarChar, 0, "ses_cctext"), new SqlParameter("@ses_cczip", SqlDbType.VarChar, 0, "ses_cczip"), new SqlParameter("@ses_centch", SqlDbType.VarChar, 0, "ses_centch"), new SqlParameter("@ses_centcr", SqlDbType.VarChar, 0, "ses_centcr"), new SqlParameter("@ses_chkon", SqlDbType.VarChar, 0, "ses_chkon"), new SqlParameter("@ses_costcn", SqlDbType.VarChar, 0, "ses_costcn"), new SqlParameter("@ses_create", SqlDbType.DateTime, 0, "ses_create"), new SqlParameter("@ses_ctptxt", SqlDbType.VarChar, 0, "ses_ctptxt"), new SqlParameter("@ses_cusfk", SqlDbType.Int, 0, "ses_cusfk"), new SqlParameter("@ses_driver3", SqlDbType.VarChar, 0, "ses_driver3"), new SqlParameter("@ses_eqdelv", SqlDbType.DateTime, 0, "ses_eqdelv"), new SqlParameter("@ses_eqleav", SqlDbType.DateTime, 0, "ses_eqleav"), new SqlParameter("@ses_etime", SqlDbType.VarChar, 0, "ses_etime"), new SqlParameter("@ses_evecal", SqlDbType.DateTime, 0, "ses_evecal"), new SqlParameter("@ses_evedate", SqlDbType.DateTime, 0, "ses_evedate"), new SqlParameter("@ses_eveend", SqlDbType.DateTime, 0, "ses_eveend"), new SqlParameter("@ses_evefk", SqlDbType.Int, 0, "ses_evefk"), new SqlParameter("@ses_eventid", SqlDbType.Int, 0, "ses_eventid"), new SqlParameter("@ses_evesta", SqlDbType.VarChar, 0, "ses_evesta"), new SqlParameter("@ses_evestart", SqlDbType.DateTime, 0, "ses_evestart"), new SqlParameter("@ses_evt", SqlDbType.VarChar, 0, "ses_evt"), new SqlParameter("@ses_fooddeliv", SqlDbType.VarChar, 0, "ses_fooddeliv"), new SqlParameter("@ses_gstcnt", SqlDbType.Int, 0, "ses_gstcnt"), new SqlParameter("@ses_id", SqlDbType.VarChar, 0, "ses_id"), new SqlParameter("@ses_loc_phn2", SqlDbType.VarChar, 0, "ses_loc_phn2"), new SqlParameter("@ses_location", SqlDbType.VarChar, 0, "ses_location"), new SqlParameter("@ses_lstact", SqlDbType.VarChar, 0, "ses_lstact"), new SqlParameter("@ses_mailty", SqlDbType.VarChar, 0, "ses_mailty"), new SqlParameter("@ses_name", SqlDbType.VarChar, 0, "ses_name"), new SqlParameter("@ses_narr", SqlDbType.VarChar, 0, "ses_narr"), new SqlParameter("@ses_nxtact", SqlDbType.VarChar, 0, "ses_nxtact"), new SqlParameter("@ses_otimeend", SqlDbType.VarChar, 0, "ses_otimeend"), new SqlParameter("@ses_otimestart", SqlDbType.VarChar, 0, "ses_otimestart"), new SqlParameter("@ses_pickfr", SqlDbType.DateTime, 0, "ses_pickfr"), new SqlParameter("@ses_picklv", SqlDbType.DateTime, 0, "ses_picklv"), new SqlParameter("@ses_pickto", SqlDbType.DateTime, 0, "ses_pickto"), new SqlParameter("@ses_pk", SqlDbType.Int, 0, "ses_pk"), new SqlParameter("@ses_purcno", SqlDbType.VarChar, 0, "ses_purcno"), new SqlParameter("@ses_refrby", SqlDbType.VarChar, 0, "ses_refrby"), new SqlParameter("@ses_smepk", SqlDbType.Int, 0, "ses_smepk"), new SqlParameter("@ses_spbpk", SqlDbType.Int, 0, "ses_spbpk"), new SqlParameter("@ses_spepk", SqlDbType.Int, 0, "ses_spepk"), new SqlParameter("@ses_spmpk", SqlDbType.Int, 0, "ses_spmpk"), new SqlParameter("@ses_spspk", SqlDbType.Int, 0, "ses_spspk"), new SqlParameter("@ses_status", SqlDbType.Char, 0, "ses_status"), new SqlParameter("@ses_stime", SqlDbType.VarChar, 0, "ses_stime"), new SqlParameter("@ses_taxid", SqlDbType.VarChar, 0, "ses_taxid"), new SqlParameter("@ses_text", SqlDbType.VarChar, 0, "ses_text"), new SqlParameter("@ses_user", SqlDbType.Bit, 0, "ses_user"), new SqlParameter("@ses_usrlanid", SqlDbType.VarChar, 0, "ses_usrlanid"), new SqlParameter("@ses_xadr1", SqlDbType.NVarChar, 0, "ses_xadr1"), new SqlParameter("@ses_xadr2", SqlDbType.VarChar, 0, "ses_xadr2"), new SqlParameter("@ses_xcity", SqlDbType.VarChar, 0, "ses_xcity"), new SqlParameter("@ses_xdeldt", SqlDbType.DateTime, 0, "ses_xdeldt"), new SqlParameter("@ses_xequdel", SqlDbType.VarChar, 0, "ses_xequdel"), new SqlParameter("@ses_xequlv", SqlDbType.VarChar, 0, "ses_xequlv"), new SqlParameter("@ses_xfdel2", SqlDbType.DateTime, 0, "ses_xfdel2"), new SqlParameter("@ses_xfodlv", SqlDbType.VarChar, 0, "ses_xfodlv"), new SqlParameter("@ses_xfodse", SqlDbType.VarChar, 0, "ses_xfodse"), new SqlParameter("@ses_xinch", SqlDbType.VarChar, 0, "ses_xinch"), new SqlParameter("@ses_xinoph", SqlDbType.VarChar, 0, "ses_xinoph"), new SqlParameter("@ses_xloc", SqlDbType.VarChar, 0, "ses_xloc"), new SqlParameter("@ses_xlocrm", SqlDbType.VarChar, 0, "ses_xlocrm"), new SqlParameter("@ses_xphnx", SqlDbType.VarChar, 0, "ses_xphnx"), new SqlParameter("@ses_xpicda", SqlDbType.DateTime, 0, "ses_xpicda"), new SqlParameter("@ses_xpicft", SqlDbType.VarChar, 0, "ses_xpicft"), new SqlParameter("@ses_xpiclv", SqlDbType.VarChar, 0, "ses_xpiclv"), new SqlParameter("@ses_xpictt", SqlDbType.VarChar, 0, "ses_xpictt"), new SqlParameter("@ses_xspec", SqlDbType.VarChar, 0, "ses_xspec"), new SqlParameter("@ses_xstate", SqlDbType.VarChar, 0, "ses_xstate"), new SqlParameter("@ses_xtra_Address2", SqlDbType.VarChar, 0, "ses_xtra_Address2"), new SqlParameter("@ses_xtra_Location", SqlDbType.VarChar, 0, "ses_xtra_Location"), new SqlParameter("@ses_xzip", SqlDbType.VarChar, 0, "ses_xzip")});
            return updateCommand;
        }
        
        /// <summary>
        /// Builds the command the adapter uses for rows in the Deleted state. The row is identified
        /// only by its key.
        /// </summary>
        public override IDbCommand CreateDeleteCommand() {
            
            SqlCommand deleteCommand  = ((SqlCommand)(this.CreateCommand("dbo.usp_sessionDelete")));
            deleteCommand.CommandType = CommandType.StoredProcedure;
            // Besides the return value, only @ses_pk is bound, mapped to the ses_pk column. The
            // procedure is therefore told nothing about the row's other values, and no other
            // column is checked before the delete.
            deleteCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@ses_pk", SqlDbType.Int, 0, "ses_pk")});
            return deleteCommand;
        }
        
        /// <summary>
        /// Builds a lookup of one session by key. This command is not attached to the adapter in
        /// InitializeComponent, so it exists only when something calls this override, and each call
        /// makes a new command with new parameters.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand() {
            
            SqlCommand selectCommand  = ((SqlCommand)(this.CreateCommand("dbo.usp_sessionSelectByPK")));
            selectCommand.CommandType = CommandType.StoredProcedure;
            // Same two-parameter shape as the delete command: the RETURN value plus an Int @ses_pk
            // mapped to the ses_pk column. The procedure receives only the key and returns
            // whatever rows it selects for it.
            selectCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@ses_pk", SqlDbType.Int, 0, "ses_pk")});
            return selectCommand;
        }
        #endregion
    }
}
