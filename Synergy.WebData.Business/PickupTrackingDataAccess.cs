/*
 * Builds the SQL Server data adapter and stored-procedure commands that read and write
 * PickupTracking rows. InitializeComponent, run by both constructors, sets the parameter prefix,
 * creates one SqlDataAdapter and fills its select, insert, update and delete commands from the
 * command overrides. Each insert and update parameter is bound to a DataRow column by name, so an
 * adapter update copies each changed row's column values into the matching procedure parameters.
 * CreateSelectByPkCommand builds a separate keyed lookup that InitializeComponent does not attach
 * to the adapter.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Data;
    using System.Data.SqlClient;

	public class PickupTrackingDataAccess : svDataAccessSql
	{
        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;

        public PickupTrackingDataAccess()
        {
            InitializeComponent();
        }

        public PickupTrackingDataAccess(IContainer container)
        {
            // Adds this instance to the supplied container before building the adapter; a null
            // container throws here.
            container.Add(this);
            InitializeComponent();
        }

        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            // Returns the single adapter made in InitializeComponent rather than a new one, so
            // every caller shares the same four commands.
            return DataAdapter;
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases components; the finalizer path leaves managed objects
            // alone, as in the standard dispose pattern.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The prefix is set first, then each command is cast to SqlCommand, which requires
        /// CreateCommand to return SqlCommand instances or the cast throws InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            //  Create Select, Update and Delete Commands via calls to CreateSelectCommand(), CreateInsertCommand(), CreateUpdateCommand() and CreateDelerteCommand().
            this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
            
        }
        
        public override System.Data.IDbCommand CreateSelectCommand()  // Create Select Command
        {
				// The select procedure takes no parameters, so it returns whatever rows the
				// procedure itself chooses.
				SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_PickupTrackingSelect");
				selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
				return (System.Data.IDbCommand)selectCommand;
		}

        public override System.Data.IDbCommand CreateInsertCommand()  // Create Insert Command and its Parameters
        {
				SqlCommand insertCommand = (SqlCommand)this.CreateCommand("dbo.usp_PickupTrackingInsert");
				insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
				// @RETURN_VALUE captures the procedure's integer return code. Every other
				// parameter uses the constructor whose last argument names the source DataRow
				// column, and size 0 lets each value's length set the parameter size. No
				// PickupTrackingPk is sent on insert.
				insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"), new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"), new System.Data.SqlClient.SqlParameter("@Error", System.Data.SqlDbType.VarChar, 0, "Error"), new System.Data.SqlClient.SqlParameter("@EventID", System.Data.SqlDbType.Int, 0, "EventID"), new System.Data.SqlClient.SqlParameter("@PickupDate", System.Data.SqlDbType.DateTime, 0, "PickupDate"), new System.Data.SqlClient.SqlParameter("@PickupRequestNumber", System.Data.SqlDbType.VarChar, 0, "PickupRequestNumber"), new System.Data.SqlClient.SqlParameter("@ResultCode", System.Data.SqlDbType.VarChar, 0, "ResultCode"), new System.Data.SqlClient.SqlParameter("@ResultDescription", System.Data.SqlDbType.VarChar, 0, "ResultDescription"), new System.Data.SqlClient.SqlParameter("@Shipper", System.Data.SqlDbType.VarChar, 0, "Shipper") });
				return (System.Data.IDbCommand)insertCommand;
		}

        public override System.Data.IDbCommand CreateUpdateCommand()  // Create Update Command and its Parameters
        {
				SqlCommand updateCommand = (SqlCommand)this.CreateCommand("dbo.usp_PickupTrackingUpdate");
				updateCommand.CommandType = System.Data.CommandType.StoredProcedure;
				// Same column mapping as insert; the one addition is @PickupTrackingPk from the
				// row's key column. Parameter names must match the procedure's own.
				updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"), new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"), new System.Data.SqlClient.SqlParameter("@Error", System.Data.SqlDbType.VarChar, 0, "Error"), new System.Data.SqlClient.SqlParameter("@EventID", System.Data.SqlDbType.Int, 0, "EventID"), new System.Data.SqlClient.SqlParameter("@PickupDate", System.Data.SqlDbType.DateTime, 0, "PickupDate"), new System.Data.SqlClient.SqlParameter("@PickupRequestNumber", System.Data.SqlDbType.VarChar, 0, "PickupRequestNumber"), new System.Data.SqlClient.SqlParameter("@PickupTrackingPk", System.Data.SqlDbType.Int, 0, "PickupTrackingPk"), new System.Data.SqlClient.SqlParameter("@ResultCode", System.Data.SqlDbType.VarChar, 0, "ResultCode"), new System.Data.SqlClient.SqlParameter("@ResultDescription", System.Data.SqlDbType.VarChar, 0, "ResultDescription"), new System.Data.SqlClient.SqlParameter("@Shipper", System.Data.SqlDbType.VarChar, 0, "Shipper") });
				return (System.Data.IDbCommand)updateCommand;
		}

        public override System.Data.IDbCommand CreateDeleteCommand()  // Create Delete Command and its Parameters
        {
				SqlCommand deleteCommand = (SqlCommand)this.CreateCommand("dbo.usp_PickupTrackingDelete");
				deleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
				// Delete sends only the key, mapped from the row's PickupTrackingPk column.
				deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@PickupTrackingPk", System.Data.SqlDbType.Int, 0, "PickupTrackingPk") });
				return (System.Data.IDbCommand)deleteCommand;
		}

        public override System.Data.IDbCommand CreateSelectByPkCommand()  // Create Select By Pk Command and its Parameters
        {
				// The key parameter has only a source-column mapping, which an adapter uses; when
				// this command is run directly it carries no value until a caller sets one.
				SqlCommand selectByPkCommand = (SqlCommand)this.CreateCommand("dbo.usp_PickupTrackingSelectByPK");
				selectByPkCommand.CommandType = System.Data.CommandType.StoredProcedure;
				selectByPkCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@PickupTrackingPk", System.Data.SqlDbType.Int, 0, "PickupTrackingPk") });
				return (System.Data.IDbCommand)selectByPkCommand;
		}

    }
}
