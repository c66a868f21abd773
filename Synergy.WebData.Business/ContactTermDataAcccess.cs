/*
 * Builds one SqlDataAdapter whose select, insert, update and delete commands each call a stored
 * procedure for contract terms, and hands that adapter out through CreateDataAdapter. Both
 * constructors run InitializeComponent, which sets the parameter prefix and then asks the four
 * Create*Command methods for their commands. Every insert, update and delete parameter except the
 * return value names a source column. When the adapter saves a DataRow, each of those parameters
 * takes that row's value from the column of the same name. CreateSelectByPkCommand builds a fifth,
 * keyed command that is not attached to the adapter and exists only when something calls it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The overridden Create*Command methods are also what InitializeComponent uses, so changing a
    /// procedure name or parameter list here changes the adapter's commands too.
    /// </summary>
    public class ContactTermDataAcccess : svDataAccessSql
    {
        /// <summary>
        /// Disposed together with this object in Dispose, but only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region constructors

        public ContactTermDataAcccess() : base()
        {
            // Builds the adapter and its commands during construction, so CreateDataAdapter has
            // something to return as soon as the object exists.
            InitializeComponent();
        }
              
        /// <summary>
        /// Used when a designer container owns the component; the base is still initialised through
        /// its parameterless constructor implicitly.
        /// </summary>
        public ContactTermDataAcccess(IContainer container)
        {
            // Registers this instance with the container before the commands are built, so the
            // container can dispose it along with its other components.
            container.Add(this);
            InitializeComponent();
        }
        #endregion 


        /// <summary>
        /// returns data adapter for this business object or null if not implemented
        /// </summary>
        /// <returns></returns>

        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter that InitializeComponent assigned to DataAdapter rather than
            // building a new one, so callers share its four commands.
            return DataAdapter;
        }

        #region Component Designer generated code   
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, that is on an explicit
            // Dispose call.
            if (disposing && (components != null)) components.Dispose();

            // Runs whether or not disposing is true, so the base class can release its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)CreateDeleteCommand();
        }

        #endregion



        #region standard methods

        public override IDbCommand CreateSelectCommand()
        {
            // The cast assumes CreateCommand yields a SqlCommand; any other IDbCommand throws
            // InvalidCastException here, and so also inside InitializeComponent.
            SqlCommand selectCommand = (SqlCommand)CreateCommand("dbo.usp_ContractTermsSelect");
            // The select procedure gets no parameters, so a fill through the adapter reads
            // whatever rows the procedure returns.
            selectCommand.CommandType = CommandType.StoredProcedure;

            return selectCommand;
        }

        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand insertCommand = (SqlCommand)CreateCommand("dbo.usp_ContractTermsInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;

            // Every column except trm_Pk is sent, and the first parameter only receives the
            // procedure's return code. A size of 0 lets SqlClient take the length from each value;
            // for example, a 12-character trm_Description goes out as 12 characters.
            insertCommand.Parameters.AddRange(new[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@trm_eveFk", System.Data.SqlDbType.Int, 0, "trm_eveFk"),
				new System.Data.SqlClient.SqlParameter("@trm_Checkbox", System.Data.SqlDbType.Bit, 0, "trm_Checkbox"),
				new System.Data.SqlClient.SqlParameter("@trm_ParentGroup", System.Data.SqlDbType.VarChar, 0, "trm_ParentGroup"),
				new System.Data.SqlClient.SqlParameter("@trm_ChildGroup", System.Data.SqlDbType.VarChar, 0, "trm_ChildGroup"),
				new System.Data.SqlClient.SqlParameter("@trm_Description", System.Data.SqlDbType.VarChar, 0, "trm_Description"),
				new System.Data.SqlClient.SqlParameter("@trm_Venue", System.Data.SqlDbType.Int, 0, "trm_Venue"),
				new System.Data.SqlClient.SqlParameter("@trm_DueDate", System.Data.SqlDbType.DateTime, 0, "trm_DueDate"),
				new System.Data.SqlClient.SqlParameter("@trm_AmountDue", System.Data.SqlDbType.Money, 0, "trm_AmountDue"),
				new System.Data.SqlClient.SqlParameter("@trm_PaymentType", System.Data.SqlDbType.Int, 0, "trm_PaymentType"),
				new System.Data.SqlClient.SqlParameter("@trm_PrintOrder", System.Data.SqlDbType.Int, 0, "trm_PrintOrder"),
				new System.Data.SqlClient.SqlParameter("@trm_Sequence", System.Data.SqlDbType.Int, 0, "trm_Sequence"),
				new System.Data.SqlClient.SqlParameter("@trm_cuser", System.Data.SqlDbType.VarChar, 0, "trm_cuser"),
				new System.Data.SqlClient.SqlParameter("@trm_create", System.Data.SqlDbType.DateTime, 0, "trm_create"),
				new System.Data.SqlClient.SqlParameter("@trm_euser", System.Data.SqlDbType.VarChar, 0, "trm_euser"),
				new System.Data.SqlClient.SqlParameter("@trm_edit", System.Data.SqlDbType.DateTime, 0, "trm_edit"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});

            return insertCommand;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand = (SqlCommand)CreateCommand("dbo.usp_ContractTermsUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;

            // Sends the same columns as the insert plus @trm_Pk to identify the row. The
            // four-argument parameters read the row's Current version, so edited values are what
            // reach the procedure.
            updateCommand.Parameters.AddRange(new[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@trm_Pk", System.Data.SqlDbType.Int, 0, "trm_Pk"),
				new System.Data.SqlClient.SqlParameter("@trm_eveFk", System.Data.SqlDbType.Int, 0, "trm_eveFk"),
				new System.Data.SqlClient.SqlParameter("@trm_Checkbox", System.Data.SqlDbType.Bit, 0, "trm_Checkbox"),
				new System.Data.SqlClient.SqlParameter("@trm_ParentGroup", System.Data.SqlDbType.VarChar, 0, "trm_ParentGroup"),
				new System.Data.SqlClient.SqlParameter("@trm_ChildGroup", System.Data.SqlDbType.VarChar, 0, "trm_ChildGroup"),
				new System.Data.SqlClient.SqlParameter("@trm_Description", System.Data.SqlDbType.VarChar, 0, "trm_Description"),
				new System.Data.SqlClient.SqlParameter("@trm_Venue", System.Data.SqlDbType.Int, 0, "trm_Venue"),
				new System.Data.SqlClient.SqlParameter("@trm_DueDate", System.Data.SqlDbType.DateTime, 0, "trm_DueDate"),
				new System.Data.SqlClient.SqlParameter("@trm_AmountDue", System.Data.SqlDbType.Money, 0, "trm_AmountDue"),
				new System.Data.SqlClient.SqlParameter("@trm_PaymentType", System.Data.SqlDbType.Int, 0, "trm_PaymentType"),
				new System.Data.SqlClient.SqlParameter("@trm_PrintOrder", System.Data.SqlDbType.Int, 0, "trm_PrintOrder"),
				new System.Data.SqlClient.SqlParameter("@trm_Sequence", System.Data.SqlDbType.Int, 0, "trm_Sequence"),
				new System.Data.SqlClient.SqlParameter("@trm_cuser", System.Data.SqlDbType.VarChar, 0, "trm_cuser"),
				new System.Data.SqlClient.SqlParameter("@trm_create", System.Data.SqlDbType.DateTime, 0, "trm_create"),
				new System.Data.SqlClient.SqlParameter("@trm_euser", System.Data.SqlDbType.VarChar, 0, "trm_euser"),
				new System.Data.SqlClient.SqlParameter("@trm_edit", System.Data.SqlDbType.DateTime, 0, "trm_edit"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive")});

            return updateCommand;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand deleteCommand = (SqlCommand)CreateCommand("dbo.usp_ContractTermsDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;

            // Only the key goes to the delete procedure, so a row is removed by trm_Pk alone,
            // whatever its other columns hold.
            deleteCommand.Parameters.AddRange(new[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@trm_Pk", System.Data.SqlDbType.Int, 0, "trm_Pk")});

            return deleteCommand;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Unlike the other three commands, this one is not placed on DataAdapter by
            // InitializeComponent; it is built only when this method is called.
            SqlCommand selectByPkCommand = (SqlCommand)CreateCommand("dbo.usp_ContractTermsSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;

            // @trm_Pk maps to the trm_Pk column. A caller that runs this command outside the
            // adapter must set that parameter's Value itself.
            selectByPkCommand.Parameters.AddRange(new[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@trm_Pk", System.Data.SqlDbType.Int, 0, "trm_Pk")});

            return selectByPkCommand;
        }
        #endregion
    }
}
