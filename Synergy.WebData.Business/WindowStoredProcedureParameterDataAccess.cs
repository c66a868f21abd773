/*
 * SQL Server data access class for WindowStoredProcedureParameters. It builds one SqlDataAdapter
 * whose select, insert, update and delete commands each call a stored procedure. Both constructors
 * run InitializeComponent, which sets the "@" parameter prefix before creating the commands, and
 * CreateDataAdapter hands out that same adapter. Apart from @RETURN_VALUE, each command parameter
 * maps to the DataRow column of the same name, so the adapter fills it from the row it is
 * processing.
 */
#pragma warning disable 1591
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// mmDataAccess class for WindowStoredProcedureParameters
	/// </summary>
    public class  WindowStoredProcedureParameterDataAccess : mmDataAccessSql
    {
		private System.ComponentModel.IContainer components = null;

		public WindowStoredProcedureParameterDataAccess()
        {
			InitializeComponent();
		}

		public WindowStoredProcedureParameterDataAccess(System.ComponentModel.IContainer container)
		{
			// This overload registers the object with the container before building the adapter,
			// so disposing the container also disposes this object.
			container.Add(this);
			InitializeComponent();
		}

		public override IDataAdapter CreateDataAdapter()
		{
			// The adapter built during construction is returned rather than a new one, so every
			// caller shares the same adapter and commands.
			return this.DataAdapter;
		}

		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not during finalization; the
			// base class is disposed in both cases.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.ParameterPrefixChar	= "@";			
			DataAdapter                 = new SqlDataAdapter();
			DataAdapter.SelectCommand   = (SqlCommand)this.CreateSelectCommand();
			DataAdapter.InsertCommand   = (SqlCommand)this.CreateInsertCommand();
			DataAdapter.UpdateCommand   = (SqlCommand)this.CreateUpdateCommand();
			DataAdapter.DeleteCommand   = (SqlCommand)this.CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{			
            SqlCommand selectCommand = (SqlCommand)CreateCommand("dbo.usp_WindowStoredProcedureParametersSelect");
            selectCommand.CommandType = CommandType.StoredProcedure;
            return selectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{			
            SqlCommand insertCommand = (SqlCommand)CreateCommand("dbo.usp_WindowStoredProcedureParametersInsert");
            insertCommand.CommandType = CommandType.StoredProcedure;
			// The insert sends every column except the key, and @RETURN_VALUE receives the
			// procedure's return code. Size 0 on the NVarChar parameters lets each size come from
			// its value.
			insertCommand.Parameters.AddRange
			(				
				new SqlParameter[] 
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowsFk", SqlDbType.Int, 0, "WindowsFk"),
					new SqlParameter("@Parameter", SqlDbType.NVarChar, 0, "Parameter"),
					new SqlParameter("@BoundData", SqlDbType.NVarChar, 0, "BoundData"),
					new SqlParameter("@IsList", SqlDbType.Bit, 0, "IsList"),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
					new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
					new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
					new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
					new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy")
				}
			);
			return insertCommand; 
		}

		public override IDbCommand CreateUpdateCommand()
		{			
            SqlCommand updateCommand = (SqlCommand)CreateCommand("dbo.usp_WindowStoredProcedureParametersUpdate");
            updateCommand.CommandType = CommandType.StoredProcedure;
			// The update sends the key plus every other column, so each call rewrites all fields,
			// including Created and CreatedBy, as they stand in the row.
			updateCommand.Parameters.AddRange
			(				
				new SqlParameter[] 
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowStoredProcedureParametersPk", SqlDbType.Int, 0, "WindowStoredProcedureParametersPk"),
					new SqlParameter("@WindowsFk", SqlDbType.Int, 0, "WindowsFk"),
					new SqlParameter("@Parameter", SqlDbType.NVarChar, 0, "Parameter"),
					new SqlParameter("@BoundData", SqlDbType.NVarChar, 0, "BoundData"),
					new SqlParameter("@IsList", SqlDbType.Bit, 0, "IsList"),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
					new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
					new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
					new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
					new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy")
				}
			);
			return updateCommand; 
		}

		public override IDbCommand CreateDeleteCommand()
		{			
            SqlCommand deleteCommand = (SqlCommand)CreateCommand("dbo.usp_WindowStoredProcedureParametersDelete");
            deleteCommand.CommandType = CommandType.StoredProcedure;
			// The delete needs only the key column of the row being removed.
			deleteCommand.Parameters.AddRange
			(				
				new SqlParameter[] 
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowStoredProcedureParametersPk", SqlDbType.Int, 0, "WindowStoredProcedureParametersPk")
				}
			);
			return deleteCommand; 
		}

		/// <summary>
		/// Unlike the other commands, the select-by-key command is built only when this method is
		/// called and is not attached to the adapter.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{			
            SqlCommand selectByPkCommand = (SqlCommand)CreateCommand("dbo.usp_WindowStoredProcedureParametersSelectByPK");
            selectByPkCommand.CommandType = CommandType.StoredProcedure;
            selectByPkCommand.Parameters.AddRange
			(				
				new SqlParameter[] 
				{
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowStoredProcedureParametersPk", SqlDbType.Int, 0, "WindowStoredProcedureParametersPk")
				}
			);
			return selectByPkCommand; 
		}
		 

    }
}
#pragma warning restore 1591
