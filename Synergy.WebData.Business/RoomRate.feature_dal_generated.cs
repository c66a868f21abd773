/*
 * Builds the SQL Server stored-procedure commands that read, insert, update and delete room rate
 * rows. Either constructor runs InitializeComponent, which creates one SqlDataAdapter and attaches
 * the four commands built below. CreateDataAdapter returns that shared instance. Insert and update
 * parameters each take their value from the row column they name. The key rrt_pk is sent on
 * update, delete and by-key reads but not on insert. An extra by-room command is built on request
 * and is not attached to the adapter.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
    public partial class RoomRateDataAccess : svDataAccessSql
    {
        #region Constructors
        public RoomRateDataAccess():base()
        {
             InitializeComponent();
        }
        
        /// <summary>
        /// Passes the container to the base constructor and also adds itself to it.
        /// RoomFeatureDataAccess instead calls the parameterless base constructor.
        /// </summary>
        public RoomRateDataAccess(System.ComponentModel.IContainer  container):base(container)
        {
            container.Add(this);
            InitializeComponent();
        }
        
        #endregion
        #region Commands


        public override System.Data.IDataAdapter CreateDataAdapter()
        {
            // Returns the adapter created in InitializeComponent, not a fresh one.
            return this.DataAdapter;
        }


        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, before the base class cleans up.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Called from both constructors. The Create methods are virtual, so an override in a
        /// subclass changes the commands attached here even though it runs before that subclass's
        /// constructor body.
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


        public override System.Data.IDbCommand CreateSelectCommand()
        {
            // No parameters are added; the procedure decides which rows to return.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomrateSelect");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            return cmd;
        }


        public override System.Data.IDbCommand CreateInsertCommand()
        {
            // RETURN_VALUE below has no source column and receives the procedure's integer return
            // code.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomrateInsert");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Amounts, hours and minimums go as Decimal with no precision or scale set. Start
            // time, end time and the day-of-week value go as VarChar text. Size 0 lets SqlClient
            // infer each length from the value.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
new System.Data.SqlClient.SqlParameter("@rrt_addtevt", System.Data.SqlDbType.Decimal, 0, "rrt_addtevt"),
new System.Data.SqlClient.SqlParameter("@rrt_addthours", System.Data.SqlDbType.Decimal, 0, "rrt_addthours"),
new System.Data.SqlClient.SqlParameter("@rrt_amt", System.Data.SqlDbType.Decimal, 0, "rrt_amt"),
new System.Data.SqlClient.SqlParameter("@rrt_create", System.Data.SqlDbType.DateTime, 0, "rrt_create"),
new System.Data.SqlClient.SqlParameter("@rrt_cuser", System.Data.SqlDbType.VarChar, 0, "rrt_cuser"),
new System.Data.SqlClient.SqlParameter("@rrt_dayofweeklup", System.Data.SqlDbType.VarChar, 0, "rrt_dayofweeklup"),
new System.Data.SqlClient.SqlParameter("@rrt_edate", System.Data.SqlDbType.DateTime, 0, "rrt_edate"),
new System.Data.SqlClient.SqlParameter("@rrt_edit", System.Data.SqlDbType.DateTime, 0, "rrt_edit"),
new System.Data.SqlClient.SqlParameter("@rrt_endtime", System.Data.SqlDbType.VarChar, 0, "rrt_endtime"),
new System.Data.SqlClient.SqlParameter("@rrt_euser", System.Data.SqlDbType.VarChar, 0, "rrt_euser"),
new System.Data.SqlClient.SqlParameter("@rrt_evtfk", System.Data.SqlDbType.VarChar, 0, "rrt_evtfk"),
new System.Data.SqlClient.SqlParameter("@rrt_min", System.Data.SqlDbType.Decimal, 0, "rrt_min"),
new System.Data.SqlClient.SqlParameter("@rrt_romfk", System.Data.SqlDbType.Int, 0, "rrt_romfk"),
new System.Data.SqlClient.SqlParameter("@rrt_sdate", System.Data.SqlDbType.DateTime, 0, "rrt_sdate"),
new System.Data.SqlClient.SqlParameter("@rrt_starttime", System.Data.SqlDbType.VarChar, 0, "rrt_starttime")});
            return cmd;
        }


        public override System.Data.IDbCommand CreateUpdateCommand()
        {
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomrateUpdate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Same columns as insert plus rrt_pk to carry the row's key. SqlClient passes
            // stored-procedure parameters by name, so the alphabetical order has no effect but
            // each name must match.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
new System.Data.SqlClient.SqlParameter("@rrt_addtevt", System.Data.SqlDbType.Decimal, 0, "rrt_addtevt"),
new System.Data.SqlClient.SqlParameter("@rrt_addthours", System.Data.SqlDbType.Decimal, 0, "rrt_addthours"),
new System.Data.SqlClient.SqlParameter("@rrt_amt", System.Data.SqlDbType.Decimal, 0, "rrt_amt"),
new System.Data.SqlClient.SqlParameter("@rrt_create", System.Data.SqlDbType.DateTime, 0, "rrt_create"),
new System.Data.SqlClient.SqlParameter("@rrt_cuser", System.Data.SqlDbType.VarChar, 0, "rrt_cuser"),
new System.Data.SqlClient.SqlParameter("@rrt_dayofweeklup", System.Data.SqlDbType.VarChar, 0, "rrt_dayofweeklup"),
new System.Data.SqlClient.SqlParameter("@rrt_edate", System.Data.SqlDbType.DateTime, 0, "rrt_edate"),
new System.Data.SqlClient.SqlParameter("@rrt_edit", System.Data.SqlDbType.DateTime, 0, "rrt_edit"),
new System.Data.SqlClient.SqlParameter("@rrt_endtime", System.Data.SqlDbType.VarChar, 0, "rrt_endtime"),
new System.Data.SqlClient.SqlParameter("@rrt_euser", System.Data.SqlDbType.VarChar, 0, "rrt_euser"),
new System.Data.SqlClient.SqlParameter("@rrt_evtfk", System.Data.SqlDbType.VarChar, 0, "rrt_evtfk"),
new System.Data.SqlClient.SqlParameter("@rrt_min", System.Data.SqlDbType.Decimal, 0, "rrt_min"),
new System.Data.SqlClient.SqlParameter("@rrt_pk", System.Data.SqlDbType.Int, 0, "rrt_pk"),
new System.Data.SqlClient.SqlParameter("@rrt_romfk", System.Data.SqlDbType.Int, 0, "rrt_romfk"),
new System.Data.SqlClient.SqlParameter("@rrt_sdate", System.Data.SqlDbType.DateTime, 0, "rrt_sdate"),
new System.Data.SqlClient.SqlParameter("@rrt_starttime", System.Data.SqlDbType.VarChar, 0, "rrt_starttime")});
            return cmd;
        }


        public override System.Data.IDbCommand CreateDeleteCommand()
        {
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomrateDelete");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Only the key is sent, read from the rrt_pk column of the row being deleted.
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@rrt_pk", System.Data.SqlDbType.Int, 0, "rrt_pk")});
            return cmd;
        }


        public override System.Data.IDbCommand CreateSelectByPkCommand()
        {
            // Not attached to the adapter. It holds the same procedure name that RoomRate.GetByPk
            // uses.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomrateSelectByPK");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
new System.Data.SqlClient.SqlParameter("@rrt_pk", System.Data.SqlDbType.Int, 0, "rrt_pk")});
            return cmd;
        }  
        #endregion
        #region Querys
        public virtual System.Data.IDbCommand CreateByRoomPkCommand()
        {
            // The command carries a procedure name and no parameters, so whoever runs it must add
            // any the procedure expects.
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)CreateCommand("dbo.usp_roomrateByRoomPK");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            return cmd;
        }
        #endregion 
        }


}
