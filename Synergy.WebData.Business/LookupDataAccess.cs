using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The Data Access object for Lookup.  
    /// </summary>
    public class LookupDataAccess : svDataAccessSql
    {
#region IContainer Member Functions

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        public LookupDataAccess()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            this.InitializeComponent();
        }


        /// <summary>
        /// Adding this object to the container means disposing the container also disposes it.
        /// </summary>
        public LookupDataAccess(System.ComponentModel.IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the single adapter built in InitializeComponent, so callers share its four
        /// commands rather than getting new ones.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            return this.DataAdapter;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// The parameter prefix is set first, then each command is built once and attached to the
        /// adapter.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";

            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
        }

        /// <summary>
        /// Creates the Select Command object - modify for your own needs.
        /// Modifying the generated code may cause it to be overwritten if generated again.  
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            // The plain select takes no parameters.
            SqlCommand selectCommand = (SqlCommand) CreateCommand("dbo.usp_lookupsSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;
            return selectCommand;
        }

        /// <summary>
        /// Creates the Insert Command object.
        /// Modifying the generated code may cause it to be overwritten if generated again.  
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand insertCommand = (SqlCommand) CreateCommand("dbo.usp_lookupsInsert");

            insertCommand.CommandType = CommandType.StoredProcedure;
            // Each parameter is bound to the source column of the same name, and size 0 leaves the
            // length to the provider. The insert sends neither a key nor a timestamp.
            insertCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                    ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@lup_code", SqlDbType.VarChar, 0, "lup_code"),
                new SqlParameter("@lup_description", SqlDbType.VarChar, 0, "lup_description"),
                new SqlParameter("@lup_ltpfk", SqlDbType.Int, 0, "lup_ltpfk"),
                new SqlParameter("@lup_notes", SqlDbType.VarChar, 0, "lup_notes")
            });

            return insertCommand;
        }

        /// <summary>
        /// Creates the Update Command object.
        /// Modifying the generated code may cause it to be overwritten if generated again.  
        /// </summary>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand updateCommand = (SqlCommand) CreateCommand("dbo.usp_lookupsUpdate");

            updateCommand.CommandType = CommandType.StoredProcedure;
            // Same columns as the insert, plus @lup_pk to identify the row being changed.
            updateCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                    ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@lup_code", SqlDbType.VarChar, 0, "lup_code"),
                new SqlParameter("@lup_description", SqlDbType.VarChar, 0, "lup_description"),
                new SqlParameter("@lup_ltpfk", SqlDbType.Int, 0, "lup_ltpfk"),
                new SqlParameter("@lup_notes", SqlDbType.VarChar, 0, "lup_notes"),
                new SqlParameter("@lup_pk", SqlDbType.Int, 0, "lup_pk")
            });

            return updateCommand;
        }

        /// <summary>
        /// Creates the Delete Command object.
        /// Modifying the generated code may cause it to be overwritten if generated again.  
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand deleteCommand = (SqlCommand) CreateCommand("dbo.usp_lookupsDelete");

            deleteCommand.CommandType = CommandType.StoredProcedure;
            // The row's timestamp_column value is sent along with the key.
            deleteCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                    ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@lup_pk", SqlDbType.Int, 0, "lup_pk"),
                new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0,
                    "timestamp_column")
            });

            return deleteCommand;
        }

        /// <summary>
        /// Creates the Select By PK Command object.
        /// Modifying the generated code may cause it to be overwritten if generated again.   
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand selectByPkCommand = (SqlCommand) CreateCommand("dbo.usp_lookupsSelectByPK");

            selectByPkCommand.CommandType = CommandType.StoredProcedure;
            // Only the key is passed; the lookup column is lup_pk.
            selectByPkCommand.Parameters.AddRange(new[]
            {
                new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                    ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
                new SqlParameter("@lup_pk", SqlDbType.Int, 0, "lup_pk")
            });

            return selectByPkCommand;
        }
#endregion
    }
}
