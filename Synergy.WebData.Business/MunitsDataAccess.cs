/*
 * Moves munits rows between a DataSet and the database through stored procedures. Each constructor
 * runs InitializeComponent, which creates one SqlDataAdapter and fills its select, insert, update
 * and delete slots from the Create*Command methods. CreateDataAdapter then hands out that same
 * adapter. Insert, update and delete parameters name a source column, so when the adapter applies
 * changes, each value is read from the matching column of the changed DataRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary> This data access class provides the database CRUD interface to the munits table 
	/// through its stored procedures. </summary>
	public class MunitsDataAccess : svDataAccessSql
	{
		public MunitsDataAccess() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Designer constructor: adds the instance to the container so that disposing the container
		/// also disposes it, then builds the adapter as the default constructor does. A null
		/// container throws before any adapter exists.
		/// </summary>
		public MunitsDataAccess(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Returns the adapter built in InitializeComponent rather than a new one, so every caller
		/// shares the same four commands.
		/// </summary>
		public override IDataAdapter CreateDataAdapter() { return this.DataAdapter; }

		#region Component Designer generated code
		
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose call, not from a finalizer,
		/// then lets the base class release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);		
		}
		/// <summary>
		/// DataAdapter must be assigned before its command properties are set, or the first
		/// property access fails on a null adapter.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
		}

		#endregion

		#region Virtual Method Implementations
		
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_munitsSelect");
			cmd.CommandType = CommandType.StoredProcedure;

			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_munitsInsert");
			cmd.CommandType = CommandType.StoredProcedure;

			// Add Parameters specific to this table proc.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@convrt", SqlDbType.Bit, 0, "convrt"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@mun_create", SqlDbType.DateTime, 0, "mun_create"),
				new SqlParameter("@mun_cuser", SqlDbType.VarChar, 0, "mun_cuser"),
				new SqlParameter("@mun_edit", SqlDbType.DateTime, 0, "mun_edit"),
				new SqlParameter("@mun_euser", SqlDbType.VarChar, 0, "mun_euser"),
				new SqlParameter("@munit", SqlDbType.VarChar, 0, "munit")
			});

			return cmd;
		}
		
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_munitsUpdate");
			cmd.CommandType = CommandType.StoredProcedure;

			// Add Parameters specific to this table proc.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@convrt", SqlDbType.Bit, 0, "convrt"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
				new SqlParameter("@mun_create", SqlDbType.DateTime, 0, "mun_create"),
				new SqlParameter("@mun_cuser", SqlDbType.VarChar, 0, "mun_cuser"),
				new SqlParameter("@mun_edit", SqlDbType.DateTime, 0, "mun_edit"),
				new SqlParameter("@mun_euser", SqlDbType.VarChar, 0, "mun_euser"),
				new SqlParameter("@mun_pk", SqlDbType.Int, 0, "mun_pk"),
				new SqlParameter("@munit", SqlDbType.VarChar, 0, "munit")
			});

			return cmd;
		}

		/// <summary>
		/// Delete sends only the key column and the return-value slot.
		/// </summary>
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_munitsDelete");
			cmd.CommandType = CommandType.StoredProcedure;

			// Add Parameters specific to this table proc.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@mun_pk", SqlDbType.Int, 0, "mun_pk")
			});

			return cmd;
		}

		/// <summary>
		/// Built on demand and never attached to the adapter. Munits.GetByPk reaches the same
		/// procedure by name through GetEntity instead.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand cmd = (SqlCommand) this.CreateCommand("dbo.usp_munitsSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;

			// Add Parameters specific to this table proc.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
				new SqlParameter("@mun_pk", SqlDbType.Int, 0, "mun_pk")
			});

			return cmd;
		}

		#endregion
	}
}
