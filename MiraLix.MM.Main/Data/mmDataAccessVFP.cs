/*
 * Saves DataSet changes through an OLE DB adapter and recovers keys the database assigns on
 * insert, reading each new key with GetAutoIncValue(0). SaveDataSet wires the select, insert,
 * update and delete commands to the shared Connection and Transaction, then takes one of two
 * paths. When the insert text names the key column, it saves changed and deleted rows, rebuilds
 * the key column, inserts the rest and reloads the table. Otherwise it hooks HandleRowUpdated,
 * which queries the new key after each insert and writes it back into the row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Data {
	public class mmDataAccessVFP : mmDataAccessOleDb {

		//Required designer variable.
		private IContainer components = null;

		public mmDataAccessVFP() {
			//This call is required by the Component designer.
			InitializeComponent();
		}

		public mmDataAccessVFP(IContainer container){
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);
			InitializeComponent();
		}

		//Database-specific behavior
		protected override void HandleRowUpdated(object sender, OleDbRowUpdatedEventArgs e) {
			// Runs only for inserts that succeeded; failed or skipped rows and update or delete
			// rows are left alone. The business object, if any, is told before and after the key
			// is written.
			if(e.Status == UpdateStatus.Continue && e.StatementType == StatementType.Insert) {
        if (this.BusinessObject != null)
          BusinessObject.CallStateChange(mmBusinessState.UpdatingPKValue, e.Row.Table.TableName, e.Row);

        // For table Orders with key Id this reads: SELECT Id FROM Orders WHERE
        // Id=GetAutoIncValue(0).
        string sqlStatement = "SELECT " + this.PrimaryKeyName +
												" FROM " + e.Row.Table.TableName + 
												" WHERE " + this.PrimaryKeyName + "=" +
												"GetAutoIncValue(0)";
				// CreateCommand attaches the current Transaction, so the query runs on the same
				// connection and transaction as the insert.
				IDbCommand newidcmd = this.CreateCommand(sqlStatement, this.Connection);
				if(e.Row.Table.Columns.Contains(this.PrimaryKeyName)) {
					e.Row[this.PrimaryKeyName] = newidcmd.ExecuteScalar();
					// Accepting changes keeps the key write from marking the just-saved row as
					// modified again.
					e.Row.AcceptChanges();
          if (this.BusinessObject != null)
            BusinessObject.CallStateChange(mmBusinessState.UpdatedPKValue, e.Row.Table.TableName, e.Row);
				}
      }
    }

    public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter) {
      this.CurrentTableName = tableName;
      this.PrimaryKeyName = primaryKeyName;

      int returnVal = 0;

      // Create a connection if needed
      if (this.Connection == null)
        this.Connection = this.CreateOleDbConnection();

      // allow passing OleDbCommandBuilder.DataAdapter to update DataSet
      this.DataAdapter = (dbAdapter == null ? (OleDbDataAdapter)this.CreateDataAdapter() : (OleDbDataAdapter)dbAdapter);

      // Handle the commands
      if (this.DataAdapter.SelectCommand == null)
        this.DataAdapter.SelectCommand = (OleDbCommand)this.CreateUpdateSelectCommand(ds, tableName);

      this.DataAdapter.SelectCommand.Connection = this.Connection;
      this.DataAdapter.SelectCommand.Transaction = this.Transaction;

      // Setting DataAdapter above cleared the CommandBuilder, so any commands generated here come
      // from the adapter just assigned.
      if (this.DataAdapter.InsertCommand == null)
        this.DataAdapter.InsertCommand = (OleDbCommand)this.CreateInsertCommand();

      this.DataAdapter.InsertCommand.Connection = this.Connection;
      this.DataAdapter.InsertCommand.Transaction = this.Transaction;

      if (this.DataAdapter.UpdateCommand == null)
        this.DataAdapter.UpdateCommand = (OleDbCommand)this.CreateUpdateCommand();

      this.DataAdapter.UpdateCommand.Connection = this.Connection;
      this.DataAdapter.UpdateCommand.Transaction = this.Transaction;

      if (this.DataAdapter.DeleteCommand == null)
        this.DataAdapter.DeleteCommand = (OleDbCommand)this.CreateDeleteCommand();

      this.DataAdapter.DeleteCommand.Connection = this.Connection;
      this.DataAdapter.DeleteCommand.Transaction = this.Transaction;

      // Set the PK if auto-increment is specified
      if(retrieveAutoIncrementPK && this.PrimaryKeyName != null && 
					this.DataAdapter.InsertCommand.CommandType != CommandType.StoredProcedure &&
					this.DataAdapter.InsertCommand.CommandText.Contains(this.PrimaryKeyName))
			{
				// Changed and deleted rows are saved first, while they still have their keys.
				returnVal = DataAdapter.Update(ds.Tables[tableName].Select(null, null, DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));

				// The key constraint has to be removed before its column can be. The column is
				// then added back by name only, which gives it string type and no values.
				ds.Tables[tableName].PrimaryKey = null;
				ds.Tables[tableName].Columns.Remove(this.PrimaryKeyName);
				ds.Tables[tableName].Columns.Add(this.PrimaryKeyName);

				// Adds this count to the one from the first Update call. Rows reloaded by Fill
				// below are not counted.
				returnVal += DataAdapter.Update(ds, tableName);

				// Clearing the table and refilling it through the SelectCommand brings back the
				// keys the database assigned, with the rebuilt column set as the key again.
				ds.Tables[tableName].Clear();
				ds.Tables[tableName].PrimaryKey = new DataColumn[] { ds.Tables[tableName].Columns[this.PrimaryKeyName] };
				this.DataAdapter.Fill(ds, tableName);
			}
			else
			{
				if (retrieveAutoIncrementPK && this.PrimaryKeyName != null)
					{
						// Removing the handler before adding it keeps it from being attached twice
						// when the same adapter is saved again.
						this.DataAdapter.RowUpdated -= this.HandleRowUpdated;
						this.DataAdapter.RowUpdated += this.HandleRowUpdated;
					}
					returnVal = DataAdapter.Update(ds, tableName);
			}

      return returnVal;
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
		}
		#endregion
	}
}
