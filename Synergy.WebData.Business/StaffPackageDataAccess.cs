/*
 * Maps staff package rows to SQL Server stored procedures for reading, inserting, updating and
 * deleting. Both constructors run InitializeComponent, which builds one SqlDataAdapter and fills
 * its four commands from the Create*Command methods. CreateDataAdapter then hands out that same
 * adapter. Each insert and update parameter names a source column, so when the adapter saves a
 * DataTable it reads each value from the row column of the same name. The by-key select command is
 * built on request and is not attached to the adapter.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class StaffPackageDataAccess : svDataAccessSql
	{
				#region Constructors

		/// <summary>
		/// Default constructor; the adapter and all four of its commands exist as soon as it
		/// returns.
		/// </summary>
		public StaffPackageDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Registering with the container lets the container dispose this object along with its
		/// other components.
		/// </summary>
		public StaffPackageDataAccess(System.ComponentModel.IContainer container) : base()
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			InitializeComponent();
		}

		#endregion

		#region Methods

		#region "Misc Methods"

		#region "IDataAdapter"

		/// <summary>
		/// Returns the adapter built in InitializeComponent rather than a new one, so every caller
		/// shares the same command objects and their parameter collections.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		#endregion

		#endregion

		/// <summary>
		/// Releases the designer components only on an explicit Dispose, when disposing is true; on
		/// the finalizer path only the base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				if (! (components == null))
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the parameter prefix first, so it is in place before any command is created. It
		/// then builds the adapter and creates its commands in select, insert, update, delete
		/// order, each through its own factory method.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			DataAdapter = new SqlDataAdapter();

			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
		}

		/// <summary>
		/// The select procedure gets no parameters, so a fill returns whatever rows the procedure
		/// yields, with no filtering on this side.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand SelectCommand = (SqlCommand) this.CreateCommand("dbo.usp_pstaffSelect");
			SelectCommand.CommandType = CommandType.StoredProcedure;

			return SelectCommand;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand InsertCommand = (SqlCommand) this.CreateCommand("dbo.usp_pstaffInsert");
			InsertCommand.CommandType = CommandType.StoredProcedure;
			// @RETURN_VALUE has ReturnValue direction and an empty source column, so it only
			// receives the procedure's return code and writes nothing back to the row.
			InsertCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"), new SqlParameter("@gratuitypt", SqlDbType.Decimal, 0, "gratuitypt"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@master", SqlDbType.VarChar, 0, "master"), new SqlParameter("@pst_bap", SqlDbType.Char, 0, "pst_bap"), new SqlParameter("@pst_bmin", SqlDbType.VarChar, 0, "pst_bmin"), new SqlParameter("@pst_create", SqlDbType.DateTime, 0, "pst_create"), new SqlParameter("@pst_cuser", SqlDbType.VarChar, 0, "pst_cuser"), new SqlParameter("@pst_desc", SqlDbType.VarChar, 0, "pst_desc"), new SqlParameter("@pst_eap", SqlDbType.Char, 0, "pst_eap"), new SqlParameter("@pst_edit", SqlDbType.DateTime, 0, "pst_edit"), new SqlParameter("@pst_ehr", SqlDbType.VarChar, 0, "pst_ehr"), new SqlParameter("@pst_emin", SqlDbType.VarChar, 0, "pst_emin"), new SqlParameter("@pst_euser", SqlDbType.VarChar, 0, "pst_euser"), new SqlParameter("@pst_fixed", SqlDbType.Decimal, 0, "pst_fixed"), new SqlParameter("@pst_gcos", SqlDbType.Decimal, 0, "pst_gcos"), new SqlParameter("@pst_ggrs", SqlDbType.Decimal, 0, "pst_ggrs"), new SqlParameter("@pst_gpct", SqlDbType.Decimal, 0, "pst_gpct"), new SqlParameter("@pst_gsel", SqlDbType.Decimal, 0, "pst_gsel"), new SqlParameter("@pst_length", SqlDbType.VarChar, 0, "pst_length"), new SqlParameter("@pst_master", SqlDbType.VarChar, 0, "pst_master"), new SqlParameter("@pst_note", SqlDbType.VarChar, 0, "pst_note"), new SqlParameter("@pst_serv", SqlDbType.Decimal, 0, "pst_serv"), new SqlParameter("@pst_tcos", SqlDbType.Decimal, 0, "pst_tcos"), new SqlParameter("@pst_tgrs", SqlDbType.Decimal, 0, "pst_tgrs"), new SqlParameter("@pst_tpct", SqlDbType.Decimal, 0, "pst_tpct"), new SqlParameter("@pst_tsel", SqlDbType.Decimal, 0, "pst_tsel"), new SqlParameter("@pstdesc", SqlDbType.VarChar, 0, "pstdesc"), new SqlParameter("@servicechg", SqlDbType.Decimal, 0, "servicechg"), new SqlParameter("@use_billing", SqlDbType.Bit, 0, "use_billing")});

			return InsertCommand;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand UpdateCommand = (SqlCommand) this.CreateCommand("dbo.usp_pstaffUpdate");
			UpdateCommand.CommandType = CommandType.StoredProcedure;
			UpdateCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@evt_code", SqlDbType.VarChar, 0, "evt_code"), new SqlParameter("@gratuitypt", SqlDbType.Decimal, 0, "gratuitypt"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@master", SqlDbType.VarChar, 0, "master"), new SqlParameter("@pst_bap", SqlDbType.Char, 0, "pst_bap"), new SqlParameter("@pst_bmin", SqlDbType.VarChar, 0, "pst_bmin"), new SqlParameter("@pst_create", SqlDbType.DateTime, 0, "pst_create"), new SqlParameter("@pst_cuser", SqlDbType.VarChar, 0, "pst_cuser"), new SqlParameter("@pst_desc", SqlDbType.VarChar, 0, "pst_desc"), new SqlParameter("@pst_eap", SqlDbType.Char, 0, "pst_eap"), new SqlParameter("@pst_edit", SqlDbType.DateTime, 0, "pst_edit"), new SqlParameter("@pst_ehr", SqlDbType.VarChar, 0, "pst_ehr"), new SqlParameter("@pst_emin", SqlDbType.VarChar, 0, "pst_emin"), new SqlParameter("@pst_euser", SqlDbType.VarChar, 0, "pst_euser"), new SqlParameter("@pst_fixed", SqlDbType.Decimal, 0, "pst_fixed"), new SqlParameter("@pst_gcos", SqlDbType.Decimal, 0, "pst_gcos"), new SqlParameter("@pst_ggrs", SqlDbType.Decimal, 0, "pst_ggrs"), new SqlParameter("@pst_gpct", SqlDbType.Decimal, 0, "pst_gpct"), new SqlParameter("@pst_gsel", SqlDbType.Decimal, 0, "pst_gsel"), new SqlParameter("@pst_length", SqlDbType.VarChar, 0, "pst_length"), new SqlParameter("@pst_master", SqlDbType.VarChar, 0, "pst_master"), new SqlParameter("@pst_note", SqlDbType.VarChar, 0, "pst_note"), new SqlParameter("@pst_serv", SqlDbType.Decimal, 0, "pst_serv"), new SqlParameter("@pst_tcos", SqlDbType.Decimal, 0, "pst_tcos"), new SqlParameter("@pst_tgrs", SqlDbType.Decimal, 0, "pst_tgrs"), new SqlParameter("@pst_tpct", SqlDbType.Decimal, 0, "pst_tpct"), new SqlParameter("@pst_tsel", SqlDbType.Decimal, 0, "pst_tsel"), new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid"), new SqlParameter("@pstdesc", SqlDbType.VarChar, 0, "pstdesc"), new SqlParameter("@servicechg", SqlDbType.Decimal, 0, "servicechg"), new SqlParameter("@use_billing", SqlDbType.Bit, 0, "use_billing")});

			return UpdateCommand;
		}

		/// <summary>
		/// Deletes send only the key and the row's timestamp_column value, typed as Timestamp; no
		/// other column is passed.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand DeleteCommand = (SqlCommand) this.CreateCommand("dbo.usp_pstaffDelete");
			DeleteCommand.CommandType = CommandType.StoredProcedure;
			DeleteCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid"), new SqlParameter("@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column")});

			return DeleteCommand;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand SelectByPkCommand = (SqlCommand) this.CreateCommand("dbo.usp_pstaffSelectByPK");
			SelectByPkCommand.CommandType = CommandType.StoredProcedure;
			SelectByPkCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@pstaid", SqlDbType.Int, 0, "pstaid")});

			return SelectByPkCommand;
		}

		#endregion

		#region Design Time

		/// <summary>
		/// Designer component container that Dispose releases when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
	}
}
