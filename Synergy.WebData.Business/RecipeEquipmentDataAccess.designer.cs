using System;
using MiraLix.MM.Main.Data;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for RecipeEquipmentDataAccess.
	/// </summary>	
	[ToolboxItem(false)]
	public class RecipeEquipmentDataAccess : svDataAccessSql
	{	
		

		#region Designer Generated Code
		private global::System.ComponentModel.IContainer components;
		
		public RecipeEquipmentDataAccess()
        {
			InitializeComponent();			
		}
		
		public RecipeEquipmentDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();			

		}

		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}


		public override System.Data.IDbCommand CreateSelectCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecEquipSelect");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			return (System.Data.IDbCommand)command;;
		}

		public override System.Data.IDbCommand CreateInsertCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecEquipInsert");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4,System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "",System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@edit_date", System.Data.SqlDbType.DateTime, 0, "edit_date"),
				new System.Data.SqlClient.SqlParameter("@edit_user", System.Data.SqlDbType.VarChar, 0, "edit_user"),
				new System.Data.SqlClient.SqlParameter("@equdesc", System.Data.SqlDbType.VarChar, 0, "equdesc"),
				new System.Data.SqlClient.SqlParameter("@equid", System.Data.SqlDbType.Int, 0, "equid"),
				new System.Data.SqlClient.SqlParameter("@equqty", System.Data.SqlDbType.Decimal, 0, "equqty"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@numguests", System.Data.SqlDbType.Decimal, 0, "numguests"),
				new System.Data.SqlClient.SqlParameter("@pkggroup", System.Data.SqlDbType.Char, 0, "pkggroup"),
				new System.Data.SqlClient.SqlParameter("@RecDesc", System.Data.SqlDbType.Char, 0, "RecDesc"),
				new System.Data.SqlClient.SqlParameter("@recequ_create", System.Data.SqlDbType.DateTime, 0, "recequ_create"),
				new System.Data.SqlClient.SqlParameter("@recequ_cuser", System.Data.SqlDbType.VarChar, 0, "recequ_cuser"),
				new System.Data.SqlClient.SqlParameter("@recequ_edit", System.Data.SqlDbType.DateTime, 0, "recequ_edit"),
				new System.Data.SqlClient.SqlParameter("@recequ_euser", System.Data.SqlDbType.VarChar, 0, "recequ_euser"),
				new System.Data.SqlClient.SqlParameter("@Recid", System.Data.SqlDbType.Int, 0, "Recid"),
				new System.Data.SqlClient.SqlParameter("@RoomFk", System.Data.SqlDbType.Int, 0, "RoomFk"),
				new System.Data.SqlClient.SqlParameter("@usemenserv", System.Data.SqlDbType.Bit, 0, "usemenserv")});
			return (System.Data.IDbCommand)command;;
		}

		public override System.Data.IDbCommand CreateUpdateCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecEquipUpdate");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4,System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "",System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@edit_date", System.Data.SqlDbType.DateTime, 0, "edit_date"),
				new System.Data.SqlClient.SqlParameter("@edit_user", System.Data.SqlDbType.VarChar, 0, "edit_user"),
				new System.Data.SqlClient.SqlParameter("@equdesc", System.Data.SqlDbType.VarChar, 0, "equdesc"),
				new System.Data.SqlClient.SqlParameter("@equid", System.Data.SqlDbType.Int, 0, "equid"),
				new System.Data.SqlClient.SqlParameter("@equqty", System.Data.SqlDbType.Decimal, 0, "equqty"),
				new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
				new System.Data.SqlClient.SqlParameter("@numguests", System.Data.SqlDbType.Decimal, 0, "numguests"),
				new System.Data.SqlClient.SqlParameter("@pkggroup", System.Data.SqlDbType.Char, 0, "pkggroup"),
				new System.Data.SqlClient.SqlParameter("@RecDesc", System.Data.SqlDbType.Char, 0, "RecDesc"),
				new System.Data.SqlClient.SqlParameter("@recequ_create", System.Data.SqlDbType.DateTime, 0, "recequ_create"),
				new System.Data.SqlClient.SqlParameter("@recequ_cuser", System.Data.SqlDbType.VarChar, 0, "recequ_cuser"),
				new System.Data.SqlClient.SqlParameter("@recequ_edit", System.Data.SqlDbType.DateTime, 0, "recequ_edit"),
				new System.Data.SqlClient.SqlParameter("@recequ_euser", System.Data.SqlDbType.VarChar, 0, "recequ_euser"),
				new System.Data.SqlClient.SqlParameter("@recequ_pk", System.Data.SqlDbType.Int, 0, "recequ_pk"),
				new System.Data.SqlClient.SqlParameter("@Recid", System.Data.SqlDbType.Int, 0, "Recid"),
				new System.Data.SqlClient.SqlParameter("@RoomFk", System.Data.SqlDbType.Int, 0, "RoomFk"),
				new System.Data.SqlClient.SqlParameter("@usemenserv", System.Data.SqlDbType.Bit, 0, "usemenserv")});
			return (System.Data.IDbCommand)command;
		}

		public override System.Data.IDbCommand CreateDeleteCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecEquipDelete");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4,System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "",System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@recequ_pk", System.Data.SqlDbType.Int, 0, "recequ_pk")});
			return (System.Data.IDbCommand)command;
		}

		public override System.Data.IDbCommand CreateSelectByPkCommand() 
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecEquipSelectByPK");
			command.CommandType = System.Data.CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
				new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4,System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "",System.Data.DataRowVersion.Current, null),
				new System.Data.SqlClient.SqlParameter("@recequ_pk", System.Data.SqlDbType.Int, 0, "recequ_pk")});
			return (System.Data.IDbCommand)command;
		}

		#endregion
		#endregion

	}
}
