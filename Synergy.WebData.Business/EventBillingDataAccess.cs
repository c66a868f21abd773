
/*
 * Defines how event billing rows move between a DataTable and SQL Server, with each read and write
 * going through a stored procedure. Construction runs InitializeComponent, which sets the
 * parameter prefix and builds one SqlDataAdapter whose select, insert, update and delete commands
 * come from the matching Create methods. Every command parameter except the return value is tied
 * by source column to the DataRow column of the same name, so the adapter fills values from each
 * changed row. Insert and update send the full billing field set, while delete and select-by-key
 * send only the key.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Gets connection and command creation from svDataAccessSql through CreateCommand; this class
    /// only names the procedures and their parameters.
    /// </summary>
    public class EventBillingDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null, so it may stay unassigned.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// InitializeComponent must run here because CreateDataAdapter returns the adapter that it
        /// builds.
        /// </summary>
        public EventBillingDataAccess()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Registering with the container lets the container dispose this object along with its
        /// other components.
        /// </summary>
        public EventBillingDataAccess(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }


        /// <summary>
        /// Returns the adapter built in InitializeComponent, so every call on one instance yields
        /// the same adapter and the same four commands.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return DataAdapter;
        }

        /// <summary>
        /// Managed resources are released only on an explicit Dispose (disposing true), never from
        /// a finalizer; the base class always gets its own cleanup afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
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
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";

            this.DataAdapter    = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
        }
        #endregion

        /// <summary>
        /// The select procedure takes no parameters, so the adapter fills the table with whatever
        /// the procedure returns as a whole.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_eventbilSelect");
            // With CommandType.StoredProcedure, SqlClient binds parameters by name, so the order
            // of entries in the parameter arrays below does not matter.
            command.CommandType = CommandType.StoredProcedure;

            return command;
        }

        public override IDbCommand CreateInsertCommand()
        {
            // The cast assumes CreateCommand hands back a SqlCommand; any other command type would
            // throw InvalidCastException here.
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_eventbilInsert");
            command.CommandType = CommandType.StoredProcedure;
            // Each SqlParameter(name, type, 0, column) uses size 0 so the size follows the value,
            // and it reads the Current version of the named column; the first entry only collects
            // the procedure's integer return code. @eventbilid is not sent on insert, unlike
            // update and delete.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new SqlParameter("@acct_expn", System.Data.SqlDbType.VarChar, 0, "acct_expn"),
                        new SqlParameter("@adr1_bill", System.Data.SqlDbType.NVarChar, 0, "adr1_bill"),
                        new SqlParameter("@adr2_bill", System.Data.SqlDbType.VarChar, 0, "adr2_bill"),
                        new SqlParameter("@BankAccountName", System.Data.SqlDbType.VarChar, 0, "BankAccountName"),
                        new SqlParameter("@BankAccountNumber", System.Data.SqlDbType.VarBinary, 0, "BankAccountNumber"),
                        new SqlParameter("@BankAccountType", System.Data.SqlDbType.VarChar, 0, "BankAccountType"),
                        new SqlParameter("@BankCustomerId", System.Data.SqlDbType.VarBinary, 0, "BankCustomerId"),
                        new SqlParameter("@BankCustomerIdType", System.Data.SqlDbType.Int, 0, "BankCustomerIdType"),
                        new SqlParameter("@BankRedactedAccountNumber", System.Data.SqlDbType.VarChar, 0, "BankRedactedAccountNumber"),
                        new SqlParameter("@BankRoutingNo", System.Data.SqlDbType.VarChar, 0, "BankRoutingNo"),
                        new SqlParameter("@bill_ophn", System.Data.SqlDbType.VarChar, 0, "bill_ophn"),
                        new SqlParameter("@BillingReminder", System.Data.SqlDbType.Bit, 0, "BillingReminder"),
                        new SqlParameter("@billtocon", System.Data.SqlDbType.VarChar, 0, "billtocon"),
                        new SqlParameter("@CardNumberIsToken", System.Data.SqlDbType.Bit, 0, "CardNumberIsToken"),
                        new SqlParameter("@cccrypt", System.Data.SqlDbType.VarBinary, 0, "cccrypt"),
                        new SqlParameter("@cct_text", System.Data.SqlDbType.VarChar, 0, "cct_text"),
                        new SqlParameter("@city_bill", System.Data.SqlDbType.VarChar, 0, "city_bill"),
                        new SqlParameter("@CommissionableCustomer", System.Data.SqlDbType.Int, 0, "CommissionableCustomer"),
                        new SqlParameter("@Country_Bill", System.Data.SqlDbType.VarChar, 0, "Country_Bill"),
                        new SqlParameter("@cred_auth", System.Data.SqlDbType.VarChar, 0, "cred_auth"),
                        new SqlParameter("@cred_card", System.Data.SqlDbType.VarChar, 0, "cred_card"),
                        new SqlParameter("@cred_expir", System.Data.SqlDbType.VarChar, 0, "cred_expir"),
                        new SqlParameter("@cred_name", System.Data.SqlDbType.VarChar, 0, "cred_name"),
                        new SqlParameter("@cus_name", System.Data.SqlDbType.VarChar, 0, "cus_name"),
                        new SqlParameter("@cus2name", System.Data.SqlDbType.VarChar, 0, "cus2name"),
                        new SqlParameter("@e_mail", System.Data.SqlDbType.VarChar, 0, "e_mail"),
                        new SqlParameter("@eveid", System.Data.SqlDbType.Int, 0, "eveid"),
                        new SqlParameter("@invoice1", System.Data.SqlDbType.VarChar, 0, "invoice1"),
                        new SqlParameter("@invoice2", System.Data.SqlDbType.VarChar, 0, "invoice2"),
                        new SqlParameter("@invoice3", System.Data.SqlDbType.VarChar, 0, "invoice3"),
                        new SqlParameter("@stat_bill", System.Data.SqlDbType.VarChar, 0, "stat_bill"),
                        new SqlParameter("@zip_bill", System.Data.SqlDbType.VarChar, 0, "zip_bill")});
            // The caller gets the command with its parameters attached but no values yet; the
            // adapter fills them per row when it updates.
            return command;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            // Update sends the same columns as insert plus @eventbilid, which identifies the row
            // being changed.
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_eventbilUpdate");
            command.CommandType = CommandType.StoredProcedure;
            // Any column added to the table and the procedure must be added both here and in the
            // insert list, or the adapter will not send it.
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                    new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new SqlParameter("@acct_expn", System.Data.SqlDbType.VarChar, 0, "acct_expn"),
                        new SqlParameter("@adr1_bill", System.Data.SqlDbType.NVarChar, 0, "adr1_bill"),
                        new SqlParameter("@adr2_bill", System.Data.SqlDbType.VarChar, 0, "adr2_bill"),
                        new SqlParameter("@BankAccountName", System.Data.SqlDbType.VarChar, 0, "BankAccountName"),
                        new SqlParameter("@BankAccountNumber", System.Data.SqlDbType.VarBinary, 0, "BankAccountNumber"),
                        new SqlParameter("@BankAccountType", System.Data.SqlDbType.VarChar, 0, "BankAccountType"),
                        new SqlParameter("@BankCustomerId", System.Data.SqlDbType.VarBinary, 0, "BankCustomerId"),
                        new SqlParameter("@BankCustomerIdType", System.Data.SqlDbType.Int, 0, "BankCustomerIdType"),
                        new SqlParameter("@BankRedactedAccountNumber", System.Data.SqlDbType.VarChar, 0, "BankRedactedAccountNumber"),
                        new SqlParameter("@BankRoutingNo", System.Data.SqlDbType.VarChar, 0, "BankRoutingNo"),
                        new SqlParameter("@bill_ophn", System.Data.SqlDbType.VarChar, 0, "bill_ophn"),
                        new SqlParameter("@BillingReminder", System.Data.SqlDbType.Bit, 0, "BillingReminder"),
                        new SqlParameter("@billtocon", System.Data.SqlDbType.VarChar, 0, "billtocon"),
                        new SqlParameter("@CardNumberIsToken", System.Data.SqlDbType.Bit, 0, "CardNumberIsToken"),
                        new SqlParameter("@cccrypt", System.Data.SqlDbType.VarBinary, 0, "cccrypt"),
                        new SqlParameter("@cct_text", System.Data.SqlDbType.VarChar, 0, "cct_text"),
                        new SqlParameter("@city_bill", System.Data.SqlDbType.VarChar, 0, "city_bill"),
                        new SqlParameter("@CommissionableCustomer", System.Data.SqlDbType.Int, 0, "CommissionableCustomer"),
                        new SqlParameter("@Country_Bill", System.Data.SqlDbType.VarChar, 0, "Country_Bill"),
                        new SqlParameter("@cred_auth", System.Data.SqlDbType.VarChar, 0, "cred_auth"),
                        new SqlParameter("@cred_card", System.Data.SqlDbType.VarChar, 0, "cred_card"),
                        new SqlParameter("@cred_expir", System.Data.SqlDbType.VarChar, 0, "cred_expir"),
                        new SqlParameter("@cred_name", System.Data.SqlDbType.VarChar, 0, "cred_name"),
                        new SqlParameter("@cus_name", System.Data.SqlDbType.VarChar, 0, "cus_name"),
                        new SqlParameter("@cus2name", System.Data.SqlDbType.VarChar, 0, "cus2name"),
                        new SqlParameter("@e_mail", System.Data.SqlDbType.VarChar, 0, "e_mail"),
                        new SqlParameter("@eveid", System.Data.SqlDbType.Int, 0, "eveid"),
                        new SqlParameter("@eventbilid", System.Data.SqlDbType.Int, 0, "eventbilid"),
                        new SqlParameter("@invoice1", System.Data.SqlDbType.VarChar, 0, "invoice1"),
                        new SqlParameter("@invoice2", System.Data.SqlDbType.VarChar, 0, "invoice2"),
                        new SqlParameter("@invoice3", System.Data.SqlDbType.VarChar, 0, "invoice3"),
                        new SqlParameter("@stat_bill", System.Data.SqlDbType.VarChar, 0, "stat_bill"),
                        new SqlParameter("@zip_bill", System.Data.SqlDbType.VarChar, 0, "zip_bill")});
            return command;
        }

        public override IDbCommand CreateDeleteCommand()
        {
            // Delete needs only the key column, so the procedure receives nothing but @eventbilid.
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_eventbilDelete");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new SqlParameter("@eventbilid", System.Data.SqlDbType.Int, 0, "eventbilid")});
            return command;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand command = (SqlCommand)this.CreateCommand("dbo.usp_eventbilSelectByPK");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                        new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
                        new SqlParameter("@eventbilid", System.Data.SqlDbType.Int, 0, "eventbilid")});
            return command;
        }
    }
}
