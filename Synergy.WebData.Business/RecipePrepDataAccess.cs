/*
 * Supplies the SQL Server stored-procedure commands that save and load recipe prep rows through
 * one SqlDataAdapter. Both constructors call InitializeComponent, which sets the "@" prefix,
 * creates the adapter, and fills its select, insert, update and delete commands from the matching
 * Create methods. CreateDataAdapter then hands back that same adapter instance. Insert and update
 * parameters are bound to row columns by name, so the adapter takes each value from the row being
 * saved. The select-by-key command is built by its own method and is not attached to the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// RecipePrep Data Access Class
    /// </summary>
    public class RecipePrepDataAccess : svDataAccessSql
    {
        /// <summary>
        /// Dispose(bool) disposes this field when it is not null.
        /// </summary>
        private IContainer components;

#region Constructors
		public RecipePrepDataAccess()
		{
			// Construction builds the adapter and all four of its commands before the instance is
			// returned.
			InitializeComponent();
		}

		/// <summary>
		/// This constructor registers the instance with the given container, which then disposes it
		/// along with its other components. The container must not be null, because Add is called
		/// on it before anything else.
		/// </summary>
		public RecipePrepDataAccess(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}
#endregion

#region MS-DataAccess
		/// <summary>
		/// Required designer method. Should not be modified.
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

		/// <summary>
		/// This returns the adapter created during construction rather than a new one, so every
		/// caller shares its four commands.
		/// </summary>
		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			return this.DataAdapter;
		}

		/// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not when the call comes from
			// finalization.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// The base Dispose runs in every case, whether or not disposing is true.
			base.Dispose( disposing );
		}
#endregion
#region Data Access
		#region IDataAccess Members

        /// <summary>
        /// Creates a fully configured select command
        /// </summary>
		/// <returns></returns>
        public override IDbCommand CreateSelectCommand()
		{
			// The select procedure is given no parameters, so the adapter's SelectCommand returns
			// whatever dbo.usp_RecipePrepSelect returns.
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecipePrepSelect");
			command.CommandType = CommandType.StoredProcedure;
			return command;
		}

		public override IDbCommand CreateInsertCommand()
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecipePrepInsert");
			command.CommandType = CommandType.StoredProcedure;
			// Each SqlParameter(name, type, size, sourceColumn) maps to the DataRow column of the
			// same name, and during an adapter update its value is read from that column of the
			// row being saved. RecipePrepPk is not in this list, so the insert does not send the
			// key.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                        new System.Data.SqlClient.SqlParameter("@AdvPrepTime", System.Data.SqlDbType.Decimal, 0, "AdvPrepTime"),
                                        new System.Data.SqlClient.SqlParameter("@AdvPullTime", System.Data.SqlDbType.Decimal, 0, "AdvPullTime"),
                                        new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
                                        new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
                                        new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
                                        new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
                                        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                                        new System.Data.SqlClient.SqlParameter("@MethodOfPrep", System.Data.SqlDbType.VarChar, 0, "MethodOfPrep"),
                                        new System.Data.SqlClient.SqlParameter("@PrepArea", System.Data.SqlDbType.VarChar, 0, "PrepArea"),
                                        new System.Data.SqlClient.SqlParameter("@PrepEquipment", System.Data.SqlDbType.VarChar, 0, "PrepEquipment"),
                                        new System.Data.SqlClient.SqlParameter("@PrepTime", System.Data.SqlDbType.VarChar, 0, "PrepTime"),
                                        new System.Data.SqlClient.SqlParameter("@Quantity", System.Data.SqlDbType.Decimal, 0, "Quantity"),
                                        new System.Data.SqlClient.SqlParameter("@RecipeFk", System.Data.SqlDbType.Int, 0, "RecipeFk"),
                                        new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
                                        new System.Data.SqlClient.SqlParameter("@Units", System.Data.SqlDbType.VarChar, 0, "Units")});
            return command;
		}

		public override IDbCommand CreateUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecipePrepUpdate");
			command.CommandType = CommandType.StoredProcedure;
			// The @RETURN_VALUE parameter has direction ReturnValue and an empty source column, so
			// it is not filled from the row; after execution it holds the procedure's integer
			// return code. Unlike the insert, this list includes @RecipePrepPk, which is taken
			// from the row's current version by default.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                        new System.Data.SqlClient.SqlParameter("@AdvPrepTime", System.Data.SqlDbType.Decimal, 0, "AdvPrepTime"),
                                        new System.Data.SqlClient.SqlParameter("@AdvPullTime", System.Data.SqlDbType.Decimal, 0, "AdvPullTime"),
                                        new System.Data.SqlClient.SqlParameter("@Created", System.Data.SqlDbType.DateTime, 0, "Created"),
                                        new System.Data.SqlClient.SqlParameter("@CreatedBy", System.Data.SqlDbType.VarChar, 0, "CreatedBy"),
                                        new System.Data.SqlClient.SqlParameter("@Edited", System.Data.SqlDbType.DateTime, 0, "Edited"),
                                        new System.Data.SqlClient.SqlParameter("@EditedBy", System.Data.SqlDbType.VarChar, 0, "EditedBy"),
                                        new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
                                        new System.Data.SqlClient.SqlParameter("@MethodOfPrep", System.Data.SqlDbType.VarChar, 0, "MethodOfPrep"),
                                        new System.Data.SqlClient.SqlParameter("@PrepArea", System.Data.SqlDbType.VarChar, 0, "PrepArea"),
                                        new System.Data.SqlClient.SqlParameter("@PrepEquipment", System.Data.SqlDbType.VarChar, 0, "PrepEquipment"),
                                        new System.Data.SqlClient.SqlParameter("@PrepTime", System.Data.SqlDbType.VarChar, 0, "PrepTime"),
                                        new System.Data.SqlClient.SqlParameter("@Quantity", System.Data.SqlDbType.Decimal, 0, "Quantity"),
                                        new System.Data.SqlClient.SqlParameter("@RecipeFk", System.Data.SqlDbType.Int, 0, "RecipeFk"),
                                        new System.Data.SqlClient.SqlParameter("@RecipePrepPk", System.Data.SqlDbType.Int, 0, "RecipePrepPk"),
                                        new System.Data.SqlClient.SqlParameter("@Sequence", System.Data.SqlDbType.Int, 0, "Sequence"),
                                        new System.Data.SqlClient.SqlParameter("@Units", System.Data.SqlDbType.VarChar, 0, "Units")});
			return command;
		}

		public override IDbCommand CreateDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecipePrepDelete");
			command.CommandType = CommandType.StoredProcedure;
			// Delete sends only the return-value slot and the key, which is read from the
			// RecipePrepPk column of the row being deleted.
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                        new System.Data.SqlClient.SqlParameter("@RecipePrepPk", System.Data.SqlDbType.Int, 0, "RecipePrepPk") });
			return command;
		}

		/// <summary>
		/// This command has the same parameters as the delete command but runs the select-by-key
		/// procedure. InitializeComponent does not assign it to the adapter, so it is used only
		/// where a caller requests it.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			System.Data.SqlClient.SqlCommand command = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_RecipePrepSelectByPK");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                                        new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
                                        new System.Data.SqlClient.SqlParameter("@RecipePrepPk", System.Data.SqlDbType.Int, 0, "RecipePrepPk") });
			return command;
		}
		#endregion
#endregion
    }
}
