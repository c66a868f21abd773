/*
 * Builds the SQL Server stored-procedure commands that read and write cost-center rows, and
 * attaches them to one SqlDataAdapter. Both constructors run InitializeComponent, which sets the
 * "@" parameter prefix, creates the adapter and fills its select, insert, update and delete slots
 * by calling the four Create*Command overrides. CreateDataAdapter then hands back that same
 * adapter. Insert and update parameters take their values from DataRow columns of the same name,
 * so the table being saved must use those column names. Update, delete and the separate
 * select-by-key command identify a row by cst_pk; the adapter never holds the select-by-key
 * command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business 
{
	/// <summary>
	/// Data-access component for cost-center rows, built on svDataAccessSql, which supplies the
	/// CreateCommand, DataAdapter and ParameterPrefixChar members used below. This class only
	/// decides which procedures run and how DataRow columns map to their parameters.
	/// </summary>
	public class CostcenterDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Container released by Dispose when disposing is true. Dispose checks it for null first,
		/// so a component with no container skips that step.
		/// </summary>
		private IContainer components;
	
		#region Constructors
		/// <summary>
		/// Parameterless constructor for code that creates the component directly. It builds the
		/// adapter and all four of its commands at once, so a new instance is ready for Fill or
		/// Update with no further setup.
		/// </summary>
		public CostcenterDataAccess()
		{
			// Every instance depends on this call; without it this class never creates the adapter
			// or any of its commands.
			this.InitializeComponent();
		}

		/// <summary>
		/// Constructor for container-managed use. The container takes ownership of this component,
		/// and the same adapter setup as the parameterless constructor follows.
		/// </summary>
		public CostcenterDataAccess( IContainer container )
		{
			// Registering with the container means that disposing the container disposes this
			// component too. A null container throws here, before any adapter is created.
			container.Add( this );
			// Runs after the registration, so a container that throws on Add stops construction
			// before any commands are built.
			this.InitializeComponent();
		}
		#endregion

		#region Data Adapter Support

		/// <summary>
		/// Returns whatever the DataAdapter property holds, which InitializeComponent set to the
		/// adapter wired below. Callers therefore share that adapter and its four command objects
		/// rather than getting a fresh adapter each time, so a change one caller makes to a
		/// command's parameters is seen by the others.
		/// </summary>
		public override IDataAdapter CreateDataAdapter() 
		{
			return this.DataAdapter;
		}

		/// <summary>
		/// Standard dispose pattern: the container is released only on an explicit Dispose, when
		/// disposing is true, never from a finalizer. The base class always gets its turn.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// Both checks are needed: disposing is false on the finalizer path, where other
			// managed objects may already be gone, and components can be null.
			if ( disposing && (components != null) )
				components.Dispose();
			// Runs on both the disposing and the finalizer path, so the base class can release
			// what it holds even when the container step was skipped.
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Wires the adapter in a fixed order: prefix first, then the adapter, then each command
		/// slot. The casts to SqlCommand mean CreateCommand must return a SqlCommand; any other
		/// IDbCommand throws InvalidCastException here, during construction. Because the
		/// Create*Command methods are overrides, a further subclass's versions would run from this
		/// constructor path before that subclass's own constructor body.
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
			this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)  this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)  this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)  this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)  this.CreateDeleteCommand();
		}
		#endregion

		#region Custom Data Commands

        /// <summary>
        /// Builds the command the adapter's Fill runs: the list procedure with no parameters at
        /// all. It has no return-value slot, so the procedure's RETURN status is never read back
        /// for a fill.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            // The cast assumes CreateCommand yields a SqlCommand; a command of another provider
            // would throw InvalidCastException.
            SqlCommand selectCmd = (SqlCommand)this.CreateCommand( "dbo.usp_costcntrSelect" );
            // Marks the text as a procedure name rather than a SQL batch, matching every other
            // command built here.
            selectCmd.CommandType = CommandType.StoredProcedure;
            return selectCmd;
        }
        public override IDbCommand CreateInsertCommand()
        {
            // Each call adds a fresh parameter set to the command CreateCommand returns; the
            // adapter's insert slot holds the one built during construction.
            SqlCommand insertCommand = (SqlCommand)this.CreateCommand( "dbo.usp_costcntrInsert" );

            // StoredProcedure makes SqlClient pass the parameters below by name to the procedure's
            // declared parameters.
            insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // Parameter names use the "@" prefix set in InitializeComponent and must match the
            // procedure's own parameter names. Size 0 on VarChar and Char lets SqlClient take the
            // size from each value, so a 5-character zip is sent as 5 characters. Decimal
            // parameters leave precision and scale at 0, so those are derived from the value as
            // well. @RETURN_VALUE is an output-only slot that receives the procedure's RETURN
            // status after execution; its empty source column ties it to no row column.
            insertCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
										new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
										new System.Data.SqlClient.SqlParameter("@AchEciClientId", System.Data.SqlDbType.VarChar, 0, "AchEciClientId"),
										new System.Data.SqlClient.SqlParameter("@AchEciHmacKey", System.Data.SqlDbType.VarChar, 0, "AchEciHmacKey"),
										new System.Data.SqlClient.SqlParameter("@AchEciHmacKeyId", System.Data.SqlDbType.VarChar, 0, "AchEciHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@AchEciPassword", System.Data.SqlDbType.VarChar, 0, "AchEciPassword"),
										new System.Data.SqlClient.SqlParameter("@AchMotoClientId", System.Data.SqlDbType.VarChar, 0, "AchMotoClientId"),
										new System.Data.SqlClient.SqlParameter("@AchMotoHmacKey", System.Data.SqlDbType.VarChar, 0, "AchMotoHmacKey"),
										new System.Data.SqlClient.SqlParameter("@AchMotoHmacKeyId", System.Data.SqlDbType.VarChar, 0, "AchMotoHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@AchMotoPassword", System.Data.SqlDbType.VarChar, 0, "AchMotoPassword"),
										new System.Data.SqlClient.SqlParameter("@adr1_bill", System.Data.SqlDbType.VarChar, 0, "adr1_bill"),
										new System.Data.SqlClient.SqlParameter("@adr1_ship", System.Data.SqlDbType.VarChar, 0, "adr1_ship"),
										new System.Data.SqlClient.SqlParameter("@adr2_bill", System.Data.SqlDbType.VarChar, 0, "adr2_bill"),
										new System.Data.SqlClient.SqlParameter("@adr2_ship", System.Data.SqlDbType.VarChar, 0, "adr2_ship"),
										new System.Data.SqlClient.SqlParameter("@all_ovramt", System.Data.SqlDbType.Decimal, 0, "all_ovramt"),
										new System.Data.SqlClient.SqlParameter("@all_ovrpct", System.Data.SqlDbType.Decimal, 0, "all_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@area", System.Data.SqlDbType.VarChar, 0, "area"),
										new System.Data.SqlClient.SqlParameter("@bev_ovramt", System.Data.SqlDbType.Decimal, 0, "bev_ovramt"),
										new System.Data.SqlClient.SqlParameter("@bev_ovrpct", System.Data.SqlDbType.Decimal, 0, "bev_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@ca_acctnum", System.Data.SqlDbType.VarChar, 0, "ca_acctnum"),
										new System.Data.SqlClient.SqlParameter("@ca_centern", System.Data.SqlDbType.VarChar, 0, "ca_centern"),
										new System.Data.SqlClient.SqlParameter("@cc_acctnum", System.Data.SqlDbType.VarChar, 0, "cc_acctnum"),
										new System.Data.SqlClient.SqlParameter("@cc_centern", System.Data.SqlDbType.VarChar, 0, "cc_centern"),
										new System.Data.SqlClient.SqlParameter("@city_bill", System.Data.SqlDbType.VarChar, 0, "city_bill"),
										new System.Data.SqlClient.SqlParameter("@city_ship", System.Data.SqlDbType.VarChar, 0, "city_ship"),
										new System.Data.SqlClient.SqlParameter("@con_bill", System.Data.SqlDbType.VarChar, 0, "con_bill"),
										new System.Data.SqlClient.SqlParameter("@con_ship", System.Data.SqlDbType.VarChar, 0, "con_ship"),
										new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.Char, 0, "costcenter"),
										new System.Data.SqlClient.SqlParameter("@Country_Bill", System.Data.SqlDbType.VarChar, 0, "Country_Bill"),
										new System.Data.SqlClient.SqlParameter("@Country_Ship", System.Data.SqlDbType.VarChar, 0, "Country_Ship"),
										new System.Data.SqlClient.SqlParameter("@cst_create", System.Data.SqlDbType.DateTime, 0, "cst_create"),
										new System.Data.SqlClient.SqlParameter("@cst_cuser", System.Data.SqlDbType.VarChar, 0, "cst_cuser"),
										new System.Data.SqlClient.SqlParameter("@cst_edit", System.Data.SqlDbType.DateTime, 0, "cst_edit"),
										new System.Data.SqlClient.SqlParameter("@cst_euser", System.Data.SqlDbType.VarChar, 0, "cst_euser"),
										new System.Data.SqlClient.SqlParameter("@Currency", System.Data.SqlDbType.VarChar, 0, "Currency"),
										new System.Data.SqlClient.SqlParameter("@days_open", System.Data.SqlDbType.VarChar, 0, "days_open"),
										new System.Data.SqlClient.SqlParameter("@DefaultCustomerFk", System.Data.SqlDbType.Int, 0, "DefaultCustomerFk"),
										new System.Data.SqlClient.SqlParameter("@DefaultRoomFk", System.Data.SqlDbType.Int, 0, "DefaultRoomFk"),
										new System.Data.SqlClient.SqlParameter("@ecom_merchant_id", System.Data.SqlDbType.VarChar, 0, "ecom_merchant_id"),
										new System.Data.SqlClient.SqlParameter("@ecom_set_crid", System.Data.SqlDbType.Int, 0, "ecom_set_crid"),
										new System.Data.SqlClient.SqlParameter("@ecom_set_crpwd", System.Data.SqlDbType.Int, 0, "ecom_set_crpwd"),
										new System.Data.SqlClient.SqlParameter("@EcomClientId", System.Data.SqlDbType.VarChar, 0, "EcomClientId"),
										new System.Data.SqlClient.SqlParameter("@EcomHmacKey", System.Data.SqlDbType.VarChar, 0, "EcomHmacKey"),
										new System.Data.SqlClient.SqlParameter("@EcomHmacKeyId", System.Data.SqlDbType.VarChar, 0, "EcomHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@EcomMerchantId", System.Data.SqlDbType.VarChar, 0, "EcomMerchantId"),
										new System.Data.SqlClient.SqlParameter("@EcomPassword", System.Data.SqlDbType.VarChar, 0, "EcomPassword"),
										new System.Data.SqlClient.SqlParameter("@equ_ovramt", System.Data.SqlDbType.Decimal, 0, "equ_ovramt"),
										new System.Data.SqlClient.SqlParameter("@equ_ovrpct", System.Data.SqlDbType.Decimal, 0, "equ_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@include", System.Data.SqlDbType.Char, 0, "include"),
										new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
										new System.Data.SqlClient.SqlParameter("@Login", System.Data.SqlDbType.VarChar, 0, "Login"),
										new System.Data.SqlClient.SqlParameter("@men_ovramt", System.Data.SqlDbType.Decimal, 0, "men_ovramt"),
										new System.Data.SqlClient.SqlParameter("@men_ovrpct", System.Data.SqlDbType.Decimal, 0, "men_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@merchant_id", System.Data.SqlDbType.VarChar, 0, "merchant_id"),
										new System.Data.SqlClient.SqlParameter("@mis_ovramt", System.Data.SqlDbType.Decimal, 0, "mis_ovramt"),
										new System.Data.SqlClient.SqlParameter("@mis_ovrpct", System.Data.SqlDbType.Decimal, 0, "mis_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@MotoClientId", System.Data.SqlDbType.VarChar, 0, "MotoClientId"),
										new System.Data.SqlClient.SqlParameter("@MotoHmacKey", System.Data.SqlDbType.VarChar, 0, "MotoHmacKey"),
										new System.Data.SqlClient.SqlParameter("@MotoHmacKeyId", System.Data.SqlDbType.VarChar, 0, "MotoHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@MotoMerchantId", System.Data.SqlDbType.VarChar, 0, "MotoMerchantId"),
										new System.Data.SqlClient.SqlParameter("@MotoPassword", System.Data.SqlDbType.VarChar, 0, "MotoPassword"),
										new System.Data.SqlClient.SqlParameter("@pos_merchant_id", System.Data.SqlDbType.VarChar, 0, "pos_merchant_id"),
										new System.Data.SqlClient.SqlParameter("@pos_set_crid", System.Data.SqlDbType.Int, 0, "pos_set_crid"),
										new System.Data.SqlClient.SqlParameter("@pos_set_crpwd", System.Data.SqlDbType.Int, 0, "pos_set_crpwd"),
										new System.Data.SqlClient.SqlParameter("@PosClientId", System.Data.SqlDbType.VarChar, 0, "PosClientId"),
										new System.Data.SqlClient.SqlParameter("@PosHmacKey", System.Data.SqlDbType.VarChar, 0, "PosHmacKey"),
										new System.Data.SqlClient.SqlParameter("@PosHmacKeyId", System.Data.SqlDbType.VarChar, 0, "PosHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@PosMerchantId", System.Data.SqlDbType.VarChar, 0, "PosMerchantId"),
										new System.Data.SqlClient.SqlParameter("@PosPassword", System.Data.SqlDbType.VarChar, 0, "PosPassword"),
										new System.Data.SqlClient.SqlParameter("@prod_recv", System.Data.SqlDbType.Char, 0, "prod_recv"),
										new System.Data.SqlClient.SqlParameter("@recv_cstcn", System.Data.SqlDbType.VarChar, 0, "recv_cstcn"),
										new System.Data.SqlClient.SqlParameter("@rept_headr", System.Data.SqlDbType.VarChar, 0, "rept_headr"),
										new System.Data.SqlClient.SqlParameter("@rept_seq", System.Data.SqlDbType.Decimal, 0, "rept_seq"),
										new System.Data.SqlClient.SqlParameter("@set_crid", System.Data.SqlDbType.Int, 0, "set_crid"),
										new System.Data.SqlClient.SqlParameter("@set_crpwd", System.Data.SqlDbType.Int, 0, "set_crpwd"),
										new System.Data.SqlClient.SqlParameter("@sta_ovramt", System.Data.SqlDbType.Decimal, 0, "sta_ovramt"),
										new System.Data.SqlClient.SqlParameter("@sta_ovrpct", System.Data.SqlDbType.Decimal, 0, "sta_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@stat_bill", System.Data.SqlDbType.VarChar, 0, "stat_bill"),
										new System.Data.SqlClient.SqlParameter("@stat_ship", System.Data.SqlDbType.VarChar, 0, "stat_ship"),
										new System.Data.SqlClient.SqlParameter("@sx_acctnum", System.Data.SqlDbType.VarChar, 0, "sx_acctnum"),
										new System.Data.SqlClient.SqlParameter("@sx_centern", System.Data.SqlDbType.VarChar, 0, "sx_centern"),
										new System.Data.SqlClient.SqlParameter("@te_acctnum", System.Data.SqlDbType.VarChar, 0, "te_acctnum"),
										new System.Data.SqlClient.SqlParameter("@te_centern", System.Data.SqlDbType.VarChar, 0, "te_centern"),
										new System.Data.SqlClient.SqlParameter("@TransactionKey", System.Data.SqlDbType.VarChar, 0, "TransactionKey"),
										new System.Data.SqlClient.SqlParameter("@zip_bill", System.Data.SqlDbType.VarChar, 0, "zip_bill"),
										new System.Data.SqlClient.SqlParameter("@zip_ship", System.Data.SqlDbType.VarChar, 0, "zip_ship")});

            // Handed to InitializeComponent, which casts it back to SqlCommand for the adapter's
            // InsertCommand slot.
            return insertCommand;
        }
        public override IDbCommand CreateUpdateCommand()
        {
            // Same cast rule as the other commands: a non-SqlCommand from CreateCommand throws
            // here.
            SqlCommand updateCommand = (SqlCommand)this.CreateCommand( "dbo.usp_costcntrUpdate" );

            updateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // These parameters use the default DataRowVersion.Current, so the values sent are the
            // row's edited ones, not its originals. No original-value parameter is passed for the
            // procedure to compare against. @cst_pk sits among the other columns in name order;
            // its place in the list does not matter because binding is by name.
            updateCommand.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
										new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
										new System.Data.SqlClient.SqlParameter("@AchEciClientId", System.Data.SqlDbType.VarChar, 0, "AchEciClientId"),
										new System.Data.SqlClient.SqlParameter("@AchEciHmacKey", System.Data.SqlDbType.VarChar, 0, "AchEciHmacKey"),
										new System.Data.SqlClient.SqlParameter("@AchEciHmacKeyId", System.Data.SqlDbType.VarChar, 0, "AchEciHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@AchEciPassword", System.Data.SqlDbType.VarChar, 0, "AchEciPassword"),
										new System.Data.SqlClient.SqlParameter("@AchMotoClientId", System.Data.SqlDbType.VarChar, 0, "AchMotoClientId"),
										new System.Data.SqlClient.SqlParameter("@AchMotoHmacKey", System.Data.SqlDbType.VarChar, 0, "AchMotoHmacKey"),
										new System.Data.SqlClient.SqlParameter("@AchMotoHmacKeyId", System.Data.SqlDbType.VarChar, 0, "AchMotoHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@AchMotoPassword", System.Data.SqlDbType.VarChar, 0, "AchMotoPassword"),
										new System.Data.SqlClient.SqlParameter("@adr1_bill", System.Data.SqlDbType.VarChar, 0, "adr1_bill"),
										new System.Data.SqlClient.SqlParameter("@adr1_ship", System.Data.SqlDbType.VarChar, 0, "adr1_ship"),
										new System.Data.SqlClient.SqlParameter("@adr2_bill", System.Data.SqlDbType.VarChar, 0, "adr2_bill"),
										new System.Data.SqlClient.SqlParameter("@adr2_ship", System.Data.SqlDbType.VarChar, 0, "adr2_ship"),
										new System.Data.SqlClient.SqlParameter("@all_ovramt", System.Data.SqlDbType.Decimal, 0, "all_ovramt"),
										new System.Data.SqlClient.SqlParameter("@all_ovrpct", System.Data.SqlDbType.Decimal, 0, "all_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@area", System.Data.SqlDbType.VarChar, 0, "area"),
										new System.Data.SqlClient.SqlParameter("@bev_ovramt", System.Data.SqlDbType.Decimal, 0, "bev_ovramt"),
										new System.Data.SqlClient.SqlParameter("@bev_ovrpct", System.Data.SqlDbType.Decimal, 0, "bev_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@ca_acctnum", System.Data.SqlDbType.VarChar, 0, "ca_acctnum"),
										new System.Data.SqlClient.SqlParameter("@ca_centern", System.Data.SqlDbType.VarChar, 0, "ca_centern"),
										new System.Data.SqlClient.SqlParameter("@cc_acctnum", System.Data.SqlDbType.VarChar, 0, "cc_acctnum"),
										new System.Data.SqlClient.SqlParameter("@cc_centern", System.Data.SqlDbType.VarChar, 0, "cc_centern"),
										new System.Data.SqlClient.SqlParameter("@city_bill", System.Data.SqlDbType.VarChar, 0, "city_bill"),
										new System.Data.SqlClient.SqlParameter("@city_ship", System.Data.SqlDbType.VarChar, 0, "city_ship"),
										new System.Data.SqlClient.SqlParameter("@con_bill", System.Data.SqlDbType.VarChar, 0, "con_bill"),
										new System.Data.SqlClient.SqlParameter("@con_ship", System.Data.SqlDbType.VarChar, 0, "con_ship"),
										new System.Data.SqlClient.SqlParameter("@costcenter", System.Data.SqlDbType.Char, 0, "costcenter"),
										new System.Data.SqlClient.SqlParameter("@Country_Bill", System.Data.SqlDbType.VarChar, 0, "Country_Bill"),
										new System.Data.SqlClient.SqlParameter("@Country_Ship", System.Data.SqlDbType.VarChar, 0, "Country_Ship"),
										new System.Data.SqlClient.SqlParameter("@cst_create", System.Data.SqlDbType.DateTime, 0, "cst_create"),
										new System.Data.SqlClient.SqlParameter("@cst_cuser", System.Data.SqlDbType.VarChar, 0, "cst_cuser"),
										new System.Data.SqlClient.SqlParameter("@cst_edit", System.Data.SqlDbType.DateTime, 0, "cst_edit"),
										new System.Data.SqlClient.SqlParameter("@cst_euser", System.Data.SqlDbType.VarChar, 0, "cst_euser"),
										new System.Data.SqlClient.SqlParameter("@cst_pk", System.Data.SqlDbType.Int, 0, "cst_pk"),
										new System.Data.SqlClient.SqlParameter("@Currency", System.Data.SqlDbType.VarChar, 0, "Currency"),
										new System.Data.SqlClient.SqlParameter("@days_open", System.Data.SqlDbType.VarChar, 0, "days_open"),
										new System.Data.SqlClient.SqlParameter("@DefaultCustomerFk", System.Data.SqlDbType.Int, 0, "DefaultCustomerFk"),
										new System.Data.SqlClient.SqlParameter("@DefaultRoomFk", System.Data.SqlDbType.Int, 0, "DefaultRoomFk"),
										new System.Data.SqlClient.SqlParameter("@ecom_merchant_id", System.Data.SqlDbType.VarChar, 0, "ecom_merchant_id"),
										new System.Data.SqlClient.SqlParameter("@ecom_set_crid", System.Data.SqlDbType.Int, 0, "ecom_set_crid"),
										new System.Data.SqlClient.SqlParameter("@ecom_set_crpwd", System.Data.SqlDbType.Int, 0, "ecom_set_crpwd"),
										new System.Data.SqlClient.SqlParameter("@EcomClientId", System.Data.SqlDbType.VarChar, 0, "EcomClientId"),
										new System.Data.SqlClient.SqlParameter("@EcomHmacKey", System.Data.SqlDbType.VarChar, 0, "EcomHmacKey"),
										new System.Data.SqlClient.SqlParameter("@EcomHmacKeyId", System.Data.SqlDbType.VarChar, 0, "EcomHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@EcomMerchantId", System.Data.SqlDbType.VarChar, 0, "EcomMerchantId"),
										new System.Data.SqlClient.SqlParameter("@EcomPassword", System.Data.SqlDbType.VarChar, 0, "EcomPassword"),
										new System.Data.SqlClient.SqlParameter("@equ_ovramt", System.Data.SqlDbType.Decimal, 0, "equ_ovramt"),
										new System.Data.SqlClient.SqlParameter("@equ_ovrpct", System.Data.SqlDbType.Decimal, 0, "equ_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@include", System.Data.SqlDbType.Char, 0, "include"),
										new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
										new System.Data.SqlClient.SqlParameter("@Login", System.Data.SqlDbType.VarChar, 0, "Login"),
										new System.Data.SqlClient.SqlParameter("@men_ovramt", System.Data.SqlDbType.Decimal, 0, "men_ovramt"),
										new System.Data.SqlClient.SqlParameter("@men_ovrpct", System.Data.SqlDbType.Decimal, 0, "men_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@merchant_id", System.Data.SqlDbType.VarChar, 0, "merchant_id"),
										new System.Data.SqlClient.SqlParameter("@mis_ovramt", System.Data.SqlDbType.Decimal, 0, "mis_ovramt"),
										new System.Data.SqlClient.SqlParameter("@mis_ovrpct", System.Data.SqlDbType.Decimal, 0, "mis_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@MotoClientId", System.Data.SqlDbType.VarChar, 0, "MotoClientId"),
										new System.Data.SqlClient.SqlParameter("@MotoHmacKey", System.Data.SqlDbType.VarChar, 0, "MotoHmacKey"),
										new System.Data.SqlClient.SqlParameter("@MotoHmacKeyId", System.Data.SqlDbType.VarChar, 0, "MotoHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@MotoMerchantId", System.Data.SqlDbType.VarChar, 0, "MotoMerchantId"),
										new System.Data.SqlClient.SqlParameter("@MotoPassword", System.Data.SqlDbType.VarChar, 0, "MotoPassword"),
										new System.Data.SqlClient.SqlParameter("@pos_merchant_id", System.Data.SqlDbType.VarChar, 0, "pos_merchant_id"),
										new System.Data.SqlClient.SqlParameter("@pos_set_crid", System.Data.SqlDbType.Int, 0, "pos_set_crid"),
										new System.Data.SqlClient.SqlParameter("@pos_set_crpwd", System.Data.SqlDbType.Int, 0, "pos_set_crpwd"),
										new System.Data.SqlClient.SqlParameter("@PosClientId", System.Data.SqlDbType.VarChar, 0, "PosClientId"),
										new System.Data.SqlClient.SqlParameter("@PosHmacKey", System.Data.SqlDbType.VarChar, 0, "PosHmacKey"),
										new System.Data.SqlClient.SqlParameter("@PosHmacKeyId", System.Data.SqlDbType.VarChar, 0, "PosHmacKeyId"),
										new System.Data.SqlClient.SqlParameter("@PosMerchantId", System.Data.SqlDbType.VarChar, 0, "PosMerchantId"),
										new System.Data.SqlClient.SqlParameter("@PosPassword", System.Data.SqlDbType.VarChar, 0, "PosPassword"),
										new System.Data.SqlClient.SqlParameter("@prod_recv", System.Data.SqlDbType.Char, 0, "prod_recv"),
										new System.Data.SqlClient.SqlParameter("@recv_cstcn", System.Data.SqlDbType.VarChar, 0, "recv_cstcn"),
										new System.Data.SqlClient.SqlParameter("@rept_headr", System.Data.SqlDbType.VarChar, 0, "rept_headr"),
										new System.Data.SqlClient.SqlParameter("@rept_seq", System.Data.SqlDbType.Decimal, 0, "rept_seq"),
										new System.Data.SqlClient.SqlParameter("@set_crid", System.Data.SqlDbType.Int, 0, "set_crid"),
										new System.Data.SqlClient.SqlParameter("@set_crpwd", System.Data.SqlDbType.Int, 0, "set_crpwd"),
										new System.Data.SqlClient.SqlParameter("@sta_ovramt", System.Data.SqlDbType.Decimal, 0, "sta_ovramt"),
										new System.Data.SqlClient.SqlParameter("@sta_ovrpct", System.Data.SqlDbType.Decimal, 0, "sta_ovrpct"),
										new System.Data.SqlClient.SqlParameter("@stat_bill", System.Data.SqlDbType.VarChar, 0, "stat_bill"),
										new System.Data.SqlClient.SqlParameter("@stat_ship", System.Data.SqlDbType.VarChar, 0, "stat_ship"),
										new System.Data.SqlClient.SqlParameter("@sx_acctnum", System.Data.SqlDbType.VarChar, 0, "sx_acctnum"),
										new System.Data.SqlClient.SqlParameter("@sx_centern", System.Data.SqlDbType.VarChar, 0, "sx_centern"),
										new System.Data.SqlClient.SqlParameter("@te_acctnum", System.Data.SqlDbType.VarChar, 0, "te_acctnum"),
										new System.Data.SqlClient.SqlParameter("@te_centern", System.Data.SqlDbType.VarChar, 0, "te_centern"),
										new System.Data.SqlClient.SqlParameter("@TransactionKey", System.Data.SqlDbType.VarChar, 0, "TransactionKey"),
										new System.Data.SqlClient.SqlParameter("@zip_bill", System.Data.SqlDbType.VarChar, 0, "zip_bill"),
										new System.Data.SqlClient.SqlParameter("@zip_ship", System.Data.SqlDbType.VarChar, 0, "zip_ship")});

            // Returned to InitializeComponent for the UpdateCommand slot. A new table column needs
            // its parameter added both here and in the insert list, because the two lists are
            // separate.
            return updateCommand;
        }
        /// <summary>
        /// Builds the command Update runs for rows in the Deleted state. Only the key is passed, so
        /// the procedure identifies the row solely by cst_pk and every other column value of the
        /// row is ignored.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            // The delete procedure is named with its dbo schema, as every command here is.
            SqlCommand deleteCmd = (SqlCommand)this.CreateCommand( "dbo.usp_costcntrDelete" );

            deleteCmd.CommandType = System.Data.CommandType.StoredProcedure;
            // @cst_pk reads the row's cst_pk column, so that column must exist in the table being
            // saved for a delete to carry a key. @RETURN_VALUE again collects the procedure's
            // status each time a deleted row is sent.
            deleteCmd.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
										new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
										new System.Data.SqlClient.SqlParameter("@cst_pk", System.Data.SqlDbType.Int, 0, "cst_pk")});
     // Goes into the adapter's DeleteCommand slot during construction.
     return deleteCmd;
        }

        public override IDbCommand CreateSelectByPkCommand()
        {
            // Uses its own key-based procedure rather than the full list that CreateSelectCommand
            // returns.
            SqlCommand selectCmd = (SqlCommand)this.CreateCommand( "dbo.usp_costcntrSelectByPK" );

            selectCmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Unlike CreateSelectCommand, this command carries a return-value slot. A caller can
            // read @RETURN_VALUE once any reader over the result has been closed.
            selectCmd.Parameters.AddRange( new System.Data.SqlClient.SqlParameter[] {
										new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
										new System.Data.SqlClient.SqlParameter("@cst_pk", System.Data.SqlDbType.Int, 0, "cst_pk")});

            // The caller receives this command directly rather than through the adapter, so
            // disposing it after use is left to that caller.
            return selectCmd;
        }

		#endregion


	}
}
