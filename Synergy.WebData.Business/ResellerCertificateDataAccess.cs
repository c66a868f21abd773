/*
 * Binds dbo.ResellerCertificate to stored procedures through a SqlDataAdapter. The constructor
 * builds the select, insert, update and delete commands and puts them on the DataAdapter, so the
 * adapter's Update sends each added, modified or deleted DataRow through the matching procedure.
 * Insert and update parameters read the row column of the same name. The select-by-key command is
 * built only when called and is not attached to the adapter.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Data access for dbo.ResellerCertificate; every command is a stored procedure with parameters
	/// bound to DataRow columns by name.
	/// </summary>
	public class ResellerCertificateDataAccess : svDataAccessSql
	{
		private IContainer components = null;

		public ResellerCertificateDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adding itself to the container lets that container dispose this object along with its
		/// other components; a null container throws here.
		/// </summary>
		public ResellerCertificateDataAccess( IContainer container ) : base()
		{
			container.Add( this );
			InitializeComponent();
		}

		/// <summary>
		/// components is null-checked before disposal, and base.Dispose runs whether or not
		/// disposing is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each Create*Command call builds a new SqlCommand, and those four become the adapter's
		/// commands; the "@" prefix matches the parameter names they use.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			this.DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_ResellerCertificateSelect" );
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_ResellerCertificateInsert" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Insert sends no ResellerCertificatePk. Size 0 on the VarChar parameters lets
			// SqlClient size each one from its value. The return-value parameter has an empty
			// source column, so Update writes it to no column of the row.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@CertificateNumber", SqlDbType.VarChar, 0, "CertificateNumber" ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ), new SqlParameter( "@CustomerFk", SqlDbType.Int, 0, "CustomerFk" ), new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ), new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ), new SqlParameter( "@EffectiveDate", SqlDbType.DateTime, 0, "EffectiveDate" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@State", SqlDbType.VarChar, 0, "State" ), new SqlParameter( "@StoredFilesFk", SqlDbType.Int, 0, "StoredFilesFk" ) } );
			return cmd;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_ResellerCertificateUpdate" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Takes the same columns as insert plus ResellerCertificatePk, read from the row being
			// updated.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@CertificateNumber", SqlDbType.VarChar, 0, "CertificateNumber" ), new SqlParameter( "@Created", SqlDbType.DateTime, 0, "Created" ), new SqlParameter( "@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy" ), new SqlParameter( "@CustomerFk", SqlDbType.Int, 0, "CustomerFk" ), new SqlParameter( "@Edited", SqlDbType.DateTime, 0, "Edited" ), new SqlParameter( "@EditedBy", SqlDbType.VarChar, 0, "EditedBy" ), new SqlParameter( "@EffectiveDate", SqlDbType.DateTime, 0, "EffectiveDate" ), new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" ), new SqlParameter( "@ResellerCertificatePk", SqlDbType.Int, 0, "ResellerCertificatePk" ), new SqlParameter( "@State", SqlDbType.VarChar, 0, "State" ), new SqlParameter( "@StoredFilesFk", SqlDbType.Int, 0, "StoredFilesFk" ) } );
			return cmd;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_ResellerCertificateDelete" );
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is sent, so a row given to delete needs its ResellerCertificatePk
			// filled.
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@ResellerCertificatePk", SqlDbType.Int, 0, "ResellerCertificatePk" ) } );
			return cmd;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
			var cmd = (SqlCommand)CreateCommand( "dbo.usp_ResellerCertificateSelectByPK" );
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange( new SqlParameter[] { new SqlParameter( "@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null ), new SqlParameter( "@ResellerCertificatePk", SqlDbType.Int, 0, "ResellerCertificatePk" ) } );
			return cmd;
		}

		/// <summary>
		/// Returns whatever DataAdapter currently holds, which InitializeComponent set at
		/// construction; no adapter is created per call.
		/// </summary>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
	}
}
