/*
 * Builds the stored-procedure commands that read and write rows of the sktypes table through a
 * SqlDataAdapter. Both constructors run InitializeComponent, which creates one adapter and
 * attaches the select, insert, update and delete commands made by the Create overrides below.
 * Insert and update parameters are bound by source column name, so during an adapter update each
 * changed DataRow supplies its own column values. Update and delete also send sktid and
 * timestamp_column, while insert sends neither. The select-by-key command is built on request and
 * is not attached to the adapter.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

#endregion

namespace Synergy.WebData.Business
{
    /// <summary>
	/// SqlDataAccess object for table sktypes
	/// </summary>
	public class SkillTypeDataAccess: svDataAccessSql 
	{

        /// <summary>
		/// Required designer variable.
		/// </summary>
        	private System.ComponentModel.Container components = null;

        #region Constructors, Dispose
		
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <overloads>Initializes new instance of SkillTypeDataAccess</overloads>
		public SkillTypeDataAccess()
		{
			// No container is involved here, so the instance is disposed only by an explicit
			// Dispose call on it.
			InitializeComponent();
		}

		/// <summary>
		/// Create using container.
		/// </summary>
		/// <param name="container">Instance of IContainer.  Required.</param>
		/// <overloads>Initializes new instance of SkillTypeDataAccess</overloads>
		public SkillTypeDataAccess( System.ComponentModel.IContainer container )
		{
			// Registering with the container means disposing the container also disposes this
			// instance; a null container throws NullReferenceException here before any
			// initialization runs.
			container.Add( this );
			InitializeComponent();
		}

        /// <summary>
        /// Create data adapter
        /// </summary>
        /// <returns></returns>
        public override System.Data.IDataAdapter CreateDataAdapter()
        {
          // Returns the single adapter built in InitializeComponent rather than a new one, so
          // every caller shares the same adapter and its four commands.
          return DataAdapter;
        }


        /// <summary>
        /// Dispose 
        /// </summary>
        /// <param name="disposing">true = free native and managed resources</param>
        protected override void Dispose( bool disposing )
        {
            // When disposing is false (the finalizer path), managed members are left alone and
            // only the base class cleanup runs.
            if( disposing )
            {
                // components starts as null and nothing shown assigns it, so this check keeps the
                // Dispose call from throwing.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is called on both paths so its own resources are released whatever
            // the value of disposing.
            base.Dispose( disposing );
        }

		#endregion

		#region Component Designer Methods

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent ()
        {
            // The prefix is set before any command is created, and it matches the "@" that every
            // parameter name below starts with.
            this.ParameterPrefixChar = "@";

            // Each command is created exactly once, here, and stays attached for the life of the
            // adapter.
            this.DataAdapter = new SqlDataAdapter();
			// The casts assume CreateCommand returns a SqlCommand; any other command type throws
			// InvalidCastException while the object is being constructed.
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}
		#endregion

		#region Command creation methods

		/// <summary>
		/// Create a SelectCommand
		/// </summary>
		/// <returns>IDbCommand</returns>
		public override System.Data.IDbCommand CreateSelectCommand()
		{
			// The select procedure takes no parameters, so an adapter Fill runs it without any
			// values being set.
			SqlCommand result = (SqlCommand)this.CreateCommand( "dbo.usp_sktypesSelect");
			result.CommandType = CommandType.StoredProcedure;
			return result;
		}

		/// <summary>
		/// Create an InsertCommand
		/// </summary>
		/// <returns>IDbCommand</returns>
		public override System.Data.IDbCommand CreateInsertCommand()
		{
			// The procedure name must exist in the database; a wrong name fails only when the
			// adapter executes the command, not here.
			SqlCommand result = (SqlCommand)this.CreateCommand( "dbo.usp_sktypesInsert");
			result.CommandType = CommandType.StoredProcedure;
		
			// RETURN_VALUE receives the procedure's integer return code; every other parameter is
			// an input whose value the adapter copies from the same-named column of the row's
			// Current version, so a row with skt_rate 12.50 sends @skt_rate = 12.50. A size of 0
			// leaves the length to be inferred from each value. A column missing from the
			// DataTable makes the update fail for that row, so these source column names must
			// match the table schema.
			result.Parameters.AddRange ( new SqlParameter []{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter( "@addl_rate", SqlDbType.Decimal, 0, "addl_rate" )
				, new SqlParameter( "@altdesc", SqlDbType.VarChar, 0, "altdesc" )
				, new SqlParameter( "@alttext", SqlDbType.VarChar, 0, "alttext" )
				, new SqlParameter( "@bill_addl", SqlDbType.Decimal, 0, "bill_addl" )
				, new SqlParameter( "@bill_late", SqlDbType.Decimal, 0, "bill_late" )
				, new SqlParameter( "@bill_reg", SqlDbType.Decimal, 0, "bill_reg" )
				, new SqlParameter( "@descriptn", SqlDbType.VarChar, 0, "descriptn" )
				, new SqlParameter( "@equ_trans", SqlDbType.Bit, 0, "equ_trans" )
				, new SqlParameter( "@first_unit", SqlDbType.Decimal, 0, "first_unit" )
				, new SqlParameter( "@h_addl_rat", SqlDbType.Decimal, 0, "h_addl_rat" )
				, new SqlParameter( "@h_bill_add", SqlDbType.Decimal, 0, "h_bill_add" )
				, new SqlParameter( "@h_bill_lat", SqlDbType.Decimal, 0, "h_bill_lat" )
				, new SqlParameter( "@h_bill_reg", SqlDbType.Decimal, 0, "h_bill_reg" )
				, new SqlParameter( "@h_extra", SqlDbType.Decimal, 0, "h_extra" )
				, new SqlParameter( "@h_late_rat", SqlDbType.Decimal, 0, "h_late_rat" )
				, new SqlParameter( "@h_skt_rate", SqlDbType.Decimal, 0, "h_skt_rate" )
				, new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" )
				, new SqlParameter( "@IsTaxable", SqlDbType.Bit, 0, "IsTaxable" )
				, new SqlParameter( "@kit_prod", SqlDbType.Bit, 0, "kit_prod" )
				, new SqlParameter( "@late_rate", SqlDbType.Decimal, 0, "late_rate" )
				, new SqlParameter( "@late_start", SqlDbType.VarChar, 0, "late_start" )
				, new SqlParameter( "@master", SqlDbType.VarChar, 0, "master" )
				, new SqlParameter( "@min_hours", SqlDbType.Decimal, 0, "min_hours" )
				, new SqlParameter( "@NightPay", SqlDbType.Char, 0, "NightPay" )
				, new SqlParameter( "@PayrollID", SqlDbType.VarChar, 0, "PayrollID" )
				, new SqlParameter( "@s_addl_rat", SqlDbType.Decimal, 0, "s_addl_rat" )
				, new SqlParameter( "@s_bill_add", SqlDbType.Decimal, 0, "s_bill_add" )
				, new SqlParameter( "@s_bill_lat", SqlDbType.Decimal, 0, "s_bill_lat" )
				, new SqlParameter( "@s_bill_reg", SqlDbType.Decimal, 0, "s_bill_reg" )
				, new SqlParameter( "@s_extra", SqlDbType.Decimal, 0, "s_extra" )
				, new SqlParameter( "@s_late_rat", SqlDbType.Decimal, 0, "s_late_rat" )
				, new SqlParameter( "@s_skt_rate", SqlDbType.Decimal, 0, "s_skt_rate" )
				, new SqlParameter( "@secondunit", SqlDbType.Decimal, 0, "secondunit" )
				, new SqlParameter( "@Setup", SqlDbType.VarChar, 0, "Setup" )
				, new SqlParameter( "@skt_create", SqlDbType.DateTime, 0, "skt_create" )
				, new SqlParameter( "@skt_cuser", SqlDbType.VarChar, 0, "skt_cuser" )
				, new SqlParameter( "@skt_DeliveryHelper", SqlDbType.Bit, 0, "skt_DeliveryHelper" )
				, new SqlParameter( "@skt_edit", SqlDbType.DateTime, 0, "skt_edit" )
				, new SqlParameter( "@skt_euser", SqlDbType.VarChar, 0, "skt_euser" )
				, new SqlParameter( "@Skt_Group", SqlDbType.VarChar, 0, "Skt_Group" )
				, new SqlParameter( "@skt_qty", SqlDbType.Decimal, 0, "skt_qty" )
				, new SqlParameter( "@skt_rate", SqlDbType.Decimal, 0, "skt_rate" )
				, new SqlParameter( "@skt_scale", SqlDbType.Bit, 0, "skt_scale" )
				, new SqlParameter( "@skt_unit", SqlDbType.VarChar, 0, "skt_unit" )
				, new SqlParameter( "@skt_web", SqlDbType.Bit, 0, "skt_web" )
				, new SqlParameter( "@skty_code", SqlDbType.VarChar, 0, "skty_code" )
				, new SqlParameter( "@sktype", SqlDbType.VarChar, 0, "sktype" )
				, new SqlParameter( "@TakeDown", SqlDbType.VarChar, 0, "TakeDown" )
				, new SqlParameter( "@ThumbnailFk", SqlDbType.Int, 0, "ThumbnailFk" )
});
			// The command is not executed here; the adapter runs it once for each row in the Added
			// state.
			return result;
		}

		/// <summary>
		/// Create an UpdateCommand
		/// </summary>
		/// <returns>IDbCommand</returns>
		public override System.Data.IDbCommand CreateUpdateCommand()
		{
			// Only rows in the Modified state reach this command during an adapter update.
			SqlCommand result = (SqlCommand)this.CreateCommand( "dbo.usp_sktypesUpdate");
			result.CommandType = CommandType.StoredProcedure;
		
			// The list matches the insert list plus @sktid, which identifies the row, and
			// @timestamp_column, which carries the row version read with it. Both take the row's
			// Current value, so a DataTable filled without these two columns cannot be updated
			// through this command.
			result.Parameters.AddRange ( new SqlParameter []{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter( "@addl_rate", SqlDbType.Decimal, 0, "addl_rate" )
				, new SqlParameter( "@altdesc", SqlDbType.VarChar, 0, "altdesc" )
				, new SqlParameter( "@alttext", SqlDbType.VarChar, 0, "alttext" )
				, new SqlParameter( "@bill_addl", SqlDbType.Decimal, 0, "bill_addl" )
				, new SqlParameter( "@bill_late", SqlDbType.Decimal, 0, "bill_late" )
				, new SqlParameter( "@bill_reg", SqlDbType.Decimal, 0, "bill_reg" )
				, new SqlParameter( "@descriptn", SqlDbType.VarChar, 0, "descriptn" )
				, new SqlParameter( "@equ_trans", SqlDbType.Bit, 0, "equ_trans" )
				, new SqlParameter( "@first_unit", SqlDbType.Decimal, 0, "first_unit" )
				, new SqlParameter( "@h_addl_rat", SqlDbType.Decimal, 0, "h_addl_rat" )
				, new SqlParameter( "@h_bill_add", SqlDbType.Decimal, 0, "h_bill_add" )
				, new SqlParameter( "@h_bill_lat", SqlDbType.Decimal, 0, "h_bill_lat" )
				, new SqlParameter( "@h_bill_reg", SqlDbType.Decimal, 0, "h_bill_reg" )
				, new SqlParameter( "@h_extra", SqlDbType.Decimal, 0, "h_extra" )
				, new SqlParameter( "@h_late_rat", SqlDbType.Decimal, 0, "h_late_rat" )
				, new SqlParameter( "@h_skt_rate", SqlDbType.Decimal, 0, "h_skt_rate" )
				, new SqlParameter( "@IsActive", SqlDbType.Bit, 0, "IsActive" )
				, new SqlParameter( "@IsTaxable", SqlDbType.Bit, 0, "IsTaxable" )
				, new SqlParameter( "@kit_prod", SqlDbType.Bit, 0, "kit_prod" )
				, new SqlParameter( "@late_rate", SqlDbType.Decimal, 0, "late_rate" )
				, new SqlParameter( "@late_start", SqlDbType.VarChar, 0, "late_start" )
				, new SqlParameter( "@master", SqlDbType.VarChar, 0, "master" )
				, new SqlParameter( "@min_hours", SqlDbType.Decimal, 0, "min_hours" )
				, new SqlParameter( "@NightPay", SqlDbType.Char, 0, "NightPay" )
				, new SqlParameter( "@PayrollID", SqlDbType.VarChar, 0, "PayrollID" )
				, new SqlParameter( "@s_addl_rat", SqlDbType.Decimal, 0, "s_addl_rat" )
				, new SqlParameter( "@s_bill_add", SqlDbType.Decimal, 0, "s_bill_add" )
				, new SqlParameter( "@s_bill_lat", SqlDbType.Decimal, 0, "s_bill_lat" )
				, new SqlParameter( "@s_bill_reg", SqlDbType.Decimal, 0, "s_bill_reg" )
				, new SqlParameter( "@s_extra", SqlDbType.Decimal, 0, "s_extra" )
				, new SqlParameter( "@s_late_rat", SqlDbType.Decimal, 0, "s_late_rat" )
				, new SqlParameter( "@s_skt_rate", SqlDbType.Decimal, 0, "s_skt_rate" )
				, new SqlParameter( "@secondunit", SqlDbType.Decimal, 0, "secondunit" )
				, new SqlParameter( "@Setup", SqlDbType.VarChar, 0, "Setup" )
				, new SqlParameter( "@skt_create", SqlDbType.DateTime, 0, "skt_create" )
				, new SqlParameter( "@skt_cuser", SqlDbType.VarChar, 0, "skt_cuser" )
				, new SqlParameter( "@skt_DeliveryHelper", SqlDbType.Bit, 0, "skt_DeliveryHelper" )
				, new SqlParameter( "@skt_edit", SqlDbType.DateTime, 0, "skt_edit" )
				, new SqlParameter( "@skt_euser", SqlDbType.VarChar, 0, "skt_euser" )
				, new SqlParameter( "@Skt_Group", SqlDbType.VarChar, 0, "Skt_Group" )
				, new SqlParameter( "@skt_qty", SqlDbType.Decimal, 0, "skt_qty" )
				, new SqlParameter( "@skt_rate", SqlDbType.Decimal, 0, "skt_rate" )
				, new SqlParameter( "@skt_scale", SqlDbType.Bit, 0, "skt_scale" )
				, new SqlParameter( "@skt_unit", SqlDbType.VarChar, 0, "skt_unit" )
				, new SqlParameter( "@skt_web", SqlDbType.Bit, 0, "skt_web" )
				, new SqlParameter( "@sktid", SqlDbType.Int, 0, "sktid" )
				, new SqlParameter( "@skty_code", SqlDbType.VarChar, 0, "skty_code" )
				, new SqlParameter( "@sktype", SqlDbType.VarChar, 0, "sktype" )
				, new SqlParameter( "@TakeDown", SqlDbType.VarChar, 0, "TakeDown" )
				, new SqlParameter( "@ThumbnailFk", SqlDbType.Int, 0, "ThumbnailFk" )
				, new SqlParameter( "@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column" )
});
			// Changes to either parameter list must be mirrored in the stored procedure, since
			// parameters are matched to it by name.
			return result;
		}

        /// <summary>
		/// Create a DeleteCommand
		/// </summary>
		/// <returns>IDbCommand</returns>
		public override System.Data.IDbCommand CreateDeleteCommand()
		{
			// Used by the adapter for rows in the Deleted state.
			SqlCommand result = (SqlCommand)this.CreateCommand( "dbo.usp_sktypesDelete");
			result.CommandType = CommandType.StoredProcedure;
		
			// Only the key and the row version are needed to target a row for deletion, so no
			// other column has to be present on the deleted row.
			result.Parameters.AddRange ( new SqlParameter []{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter( "@sktid", SqlDbType.Int, 0, "sktid" )
				, new SqlParameter( "@timestamp_column", SqlDbType.Timestamp, 0, "timestamp_column" )
});
			return result;
		}

	    /// <summary>
		/// Create a CreateSelectByPkCommand
		/// </summary>
		/// <returns>IDbCommand</returns>
		public override System.Data.IDbCommand CreateSelectByPkCommand()
		{
			// Unlike the four commands above, this one is not stored on the adapter, so every call
			// returns a fresh command whose @sktid value must be supplied before it runs.
			SqlCommand result = (SqlCommand)this.CreateCommand( "dbo.usp_sktypesSelectByPK");
			result.CommandType = CommandType.StoredProcedure;
		
			// @sktid still names a source column, which lets the value come from a row if the
			// command is used with an adapter; otherwise it is set directly.
			result.Parameters.AddRange ( new SqlParameter []{
				new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null)
				, new SqlParameter( "@sktid", SqlDbType.Int, 0, "sktid" )
});
			return result;
		}

		#endregion

    }
}
