using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Database access class to perform I/O on the \EditableBizServices.DataAccess.StaffSkillEntity business object.
    /// </summary>
    public class StaffSkillDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Holds components added through the designer; disposed with this object.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Default constructor
        /// </summary>
		public StaffSkillDataAccess()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Constructor for adding the component to the container
        /// </summary>
        /// <param name="container"></param>
		public StaffSkillDataAccess(IContainer container)
        {
            // Adding to the container lets the container dispose this object along with itself.
            container.Add(this);
            InitializeComponent();
        }
		
        /// <summary>
        /// Create a .NET DataAdapter object based on the underlying database technology.
        /// </summary>
        /// <returns> IDataAdapter reference</returns>
        public override IDataAdapter CreateDataAdapter()
        {
            // Returns the single adapter built in InitializeComponent, not a new one on each call.
            return DataAdapter;
        }

        /// <summary>
        /// Disposes the object and clean up any resources it is using.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
            DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
            DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
            DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
        }
        #endregion

        /// <summary>
        /// CreateSelectCommand()
        /// </summary>
        /// <returns>Select command object reference of the underlying database technology.</returns>
        public override IDbCommand CreateSelectCommand()
        {
            // The select command has no parameters; the stored procedure decides which rows it
            // returns.
            SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_stasktSelect");
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        /// <summary>
        /// CreateInsertCommand()
        /// </summary>
        /// <returns>Insert command object reference of the underlying database technology.</returns>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_stasktInsert");
            cmd.CommandType = CommandType.StoredProcedure;
            // Each parameter is bound to its DataRow column by source column name, so a renamed
            // column must be renamed here too.
            cmd.Parameters.AddRange(new SqlParameter[] 
            {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@equ_trans", SqlDbType.Bit, 0, "equ_trans"),
				new SqlParameter("@kit_prod", SqlDbType.Bit, 0, "kit_prod"),
				new SqlParameter("@skt_DeliveryHelper", SqlDbType.Bit, 0, "skt_DeliveryHelper"),
				new SqlParameter("@skty_code", SqlDbType.VarChar, 0, "skty_code"),
				new SqlParameter("@sktype", SqlDbType.VarChar, 0, "sktype"),
				new SqlParameter("@sta_name", SqlDbType.NVarChar, 0, "sta_name"),
				new SqlParameter("@staid", SqlDbType.Int, 0, "staid"),
				new SqlParameter("@workstatus", SqlDbType.Char, 0, "workstatus")
            });
            return cmd;
        }

        /// <summary>
        /// CreateUpdateCommand()
        /// </summary>
        /// <returns>Update command object reference of the underlying database technology.</returns>
        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_stasktUpdate");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new SqlParameter[] 
            {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@equ_trans", SqlDbType.Bit, 0, "equ_trans"),
				new SqlParameter("@kit_prod", SqlDbType.Bit, 0, "kit_prod"),
				new SqlParameter("@skt_DeliveryHelper", SqlDbType.Bit, 0, "skt_DeliveryHelper"),
				new SqlParameter("@skty_code", SqlDbType.VarChar, 0, "skty_code"),
				new SqlParameter("@sktype", SqlDbType.VarChar, 0, "sktype"),
				new SqlParameter("@sta_name", SqlDbType.NVarChar, 0, "sta_name"),
				new SqlParameter("@staid", SqlDbType.Int, 0, "staid"),
				new SqlParameter("@stasktid", SqlDbType.Int, 0, "stasktid"),
				new SqlParameter("@workstatus", SqlDbType.Char, 0, "workstatus")
            });
            return cmd;
        }

        /// <summary>
        /// CreateDeleteCommand()
        /// </summary>
        /// <returns>Delete command object reference of the underlying database technology.</returns>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_stasktDelete");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new SqlParameter[] 
            {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@stasktid", SqlDbType.Int, 0, "stasktid")
            });
            return cmd;
        }

        /// <summary>
        /// CreateSelectByPkCommand()
        /// </summary>
        /// <returns>Select by PK command object reference of the underlying database technology.</returns>
        public override IDbCommand CreateSelectByPkCommand()
        {
            // Takes the same @stasktid parameter that GetByPk sends.
            SqlCommand cmd = (SqlCommand) CreateCommand("dbo.usp_stasktSelectByPK");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new SqlParameter[] 
            {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null),
				new SqlParameter("@stasktid", SqlDbType.Int, 0, "stasktid")
            });
            return cmd;
        }
    }
}
