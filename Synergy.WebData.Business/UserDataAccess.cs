/*
 * Builds the SQL Server data access object for users. InitializeComponent creates one
 * SqlDataAdapter and attaches select, insert, update and delete commands, each calling a dbo
 * stored procedure. Insert, update and delete parameters are bound to DataRow columns by source
 * column name. When the adapter saves a table, it reads each parameter value from the matching
 * column of the row being written. CreateDataAdapter hands out that same adapter, and
 * CreateSelectByPkCommand builds a separate command that loads one user by user_id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Derives from svDataAccessSql. Both constructors run InitializeComponent, so every instance
	/// has its adapter and all four commands as soon as it is constructed.
	/// </summary>
	public class UserDataAccess : svDataAccessSql
	{
		/// <summary>
		/// Container for child components. Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Constructors

		/// <summary>
		/// This is the constructor User.CreateDataAccessObject calls outside WCF mode.
		/// </summary>
		public UserDataAccess()
		{
			//
			// Initialize Component
			InitializeComponent();
		}

		/// <summary>
		/// </summary>
		/// <param name="container"></param>
		public UserDataAccess(System.ComponentModel.IContainer container)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);
			// The object is added to the container before setup, so the container disposes it
			// together with its other components. A null container throws on Add.
			InitializeComponent();
		}
		#endregion
		
		#region IDataAccess Interface

		/// <summary>
		/// Returns a data adapter object. For stored procedures,
		/// TableMappings are initialized with standard database to dataset
		/// mapping. ( ie: TABLE to TABLE, TABLE1 to TABLE1,
		/// TABLE1_Column_Name to TABLE1_Column_Name )
		/// </summary>
		/// <returns>IDataAdapter</returns>
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent, not a new one, so every caller
			// shares the same command set.
			return DataAdapter;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose call, not from a
			// finalizer, as in the standard dispose pattern.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// Base cleanup runs in both cases.
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";

			// Create DataAdapter
			this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();

			// Create CommandObjects
			DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
			
			


			DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();

			DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();

			DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
			

		
		}
		#endregion
		
		#region IDALCommandObjects Interface

		/// <summary>
		/// Return an IDbCommand object for SELECT operation on all the rows.
		/// </summary>
		/// <returns>IDbCommand object</returns>
		public override IDbCommand CreateSelectCommand()
		{	
			// The cast requires the base CreateCommand to return a SqlCommand. Otherwise it throws
			// InvalidCastException.
			SqlCommand selectCommand = (SqlCommand)this.CreateCommand("dbo.usp_usersSelect");
			// The stored procedure type makes the command text the procedure name. No parameters
			// are added, so dbo.usp_usersSelect runs without arguments.
			selectCommand.CommandType = CommandType.StoredProcedure;

			

			// InitializeComponent installs this as the adapter's SelectCommand, used when filling
			// tables.
			return selectCommand;
		}

		/// <summary>
		/// Creates an IDbCommand object for INSERT operation.
		/// </summary>
		/// <returns>IDbCommand object</returns>
		public override IDbCommand CreateInsertCommand()
		{	
			//Create the insert command
			// Return IDbCommand
			SqlCommand 	insertCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_usersInsert");
			// After @RETURN_VALUE, which receives the procedure's integer return code, each
			// parameter uses the name, type, size and source column constructor. Its value is
			// therefore read from the same-named column of the row being inserted, in the row's
			// Current version. Size 0 lets the length come from the value, while usr_notes and
			// view are Text with size 2147483647. Unlike update, no @user_id is sent.
			insertCommand.CommandType = CommandType.StoredProcedure;

			//Add parameters to our Command
		insertCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@AdUserName", SqlDbType.NVarChar, 0, "AdUserName"), new SqlParameter("@allow_savepopup", SqlDbType.Bit, 0, "allow_savepopup"), new SqlParameter("@allow_scan", SqlDbType.Bit, 0, "allow_scan"), new SqlParameter("@allowbevin", SqlDbType.Bit, 0, "allowbevin"), new SqlParameter("@allowdedit", SqlDbType.Bit, 0, "allowdedit"), new SqlParameter("@allowdelet", SqlDbType.Bit, 0, "allowdelet"), new SqlParameter("@allowinvoi", SqlDbType.Bit, 0, "allowinvoi"), new SqlParameter("@allowuse_creditcards", SqlDbType.Bit, 0, "allowuse_creditcards"), new SqlParameter("@allowuse_discounts", SqlDbType.Bit, 0, "allowuse_discounts"), new SqlParameter("@allowuse_payments", SqlDbType.Bit, 0, "allowuse_payments"), new SqlParameter("@allowuse_taxexempt", SqlDbType.Bit, 0, "allowuse_taxexempt"), new SqlParameter("@allowwebcomm", SqlDbType.Bit, 0, "allowwebcomm"), new SqlParameter("@BadgeNo", SqlDbType.VarChar, 0, "BadgeNo"), new SqlParameter("@c_id", SqlDbType.VarChar, 0, "c_id"), new SqlParameter("@chnglist", SqlDbType.VarChar, 0, "chnglist"), new SqlParameter("@compu_name", SqlDbType.VarChar, 0, "compu_name"), new SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"), new SqlParameter("@id", SqlDbType.Decimal, 0, "id"), new SqlParameter("@image", SqlDbType.Float, 0, "image"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@LanguageFK", SqlDbType.Int, 0, "LanguageFK"), new SqlParameter("@log_in", SqlDbType.Bit, 0, "log_in"), new SqlParameter("@LogonExit", SqlDbType.Bit, 0, "LogonExit"), new SqlParameter("@MobilRole", SqlDbType.Int, 0, "MobilRole"), new SqlParameter("@name", SqlDbType.VarChar, 0, "name"), new SqlParameter("@out_color", SqlDbType.VarChar, 0, "out_color"), new SqlParameter("@outlookbar", SqlDbType.Bit, 0, "outlookbar"), new SqlParameter("@showweb", SqlDbType.Bit, 0, "showweb"), new SqlParameter("@StaffFK", SqlDbType.Int, 0, "StaffFK"), new SqlParameter("@StartupWindow", SqlDbType.VarChar, 0, "StartupWindow"), new SqlParameter("@usr_devtbrdockposition", SqlDbType.Int, 0, "usr_devtbrdockposition"), new SqlParameter("@usr_create", SqlDbType.DateTime, 0, "usr_create"), new SqlParameter("@usr_cuser", SqlDbType.VarChar, 0, "usr_cuser"), new SqlParameter("@usr_edit", SqlDbType.DateTime, 0, "usr_edit"), new SqlParameter("@usr_euser", SqlDbType.VarChar, 0, "usr_euser"), new SqlParameter("@usr_fax", SqlDbType.VarChar, 0, "usr_fax"), new SqlParameter("@usr_firstname", SqlDbType.VarChar, 0, "usr_firstname"), new SqlParameter("@usr_lanid", SqlDbType.VarChar, 0, "usr_lanid"), new SqlParameter("@usr_lastname", SqlDbType.VarChar, 0, "usr_lastname"), new SqlParameter("@usr_middleinitial", SqlDbType.Char, 0, "usr_middleinitial"), new SqlParameter("@usr_notes", SqlDbType.Text, 2147483647, "usr_notes"), new SqlParameter("@usr_password", SqlDbType.NVarChar, 0, "usr_password"), new SqlParameter("@usr_phone", SqlDbType.VarChar, 0, "usr_phone"), new SqlParameter("@usr_pk", SqlDbType.Char, 0, "usr_pk"), new SqlParameter("@usr_rights", SqlDbType.Char, 0, "usr_rights"), new SqlParameter("@usr_screenheight", SqlDbType.Int, 0, "usr_screenheight"), new SqlParameter("@usr_screenleft", SqlDbType.Int, 0, "usr_screenleft"), new SqlParameter("@usr_screentop", SqlDbType.Int, 0, "usr_screentop"), new SqlParameter("@usr_screenwidth", SqlDbType.Int, 0, "usr_screenwidth"), new SqlParameter("@usr_screenwindowstate", SqlDbType.Int, 0, "usr_screenwindowstate"), new SqlParameter("@usr_Theme", SqlDbType.Bit, 0, "usr_Theme"), new SqlParameter("@usr_web", SqlDbType.Bit, 0, "usr_web"), new SqlParameter("@view", SqlDbType.Text, 2147483647, "view"), new SqlParameter("@viewlist", SqlDbType.VarChar, 0, "viewlist")});


	

			// The adapter runs this InsertCommand for rows in the Added state.
			return insertCommand;
		}

		
		/// <summary>
		/// Creates an IDbCommand object for UPDATE operation.
		/// </summary>
		/// <returns>IDbCommand object</returns>
		public override IDbCommand CreateUpdateCommand()
		{	
			// Create the update command
			// Return IDbCommand
			SqlCommand 	updateCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_usersUpdate");
			// The parameter list equals the insert list plus @user_id taken from the row. A column
			// added to the users procedures therefore needs a parameter in both lists, and a
			// missing source column in the table makes the adapter fail when it binds that
			// parameter.
			updateCommand.CommandType = CommandType.StoredProcedure;

			// Add paramters to our Command
		updateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@AdUserName", SqlDbType.NVarChar, 0, "AdUserName"), new SqlParameter("@allow_savepopup", SqlDbType.Bit, 0, "allow_savepopup"), new SqlParameter("@allow_scan", SqlDbType.Bit, 0, "allow_scan"), new SqlParameter("@allowbevin", SqlDbType.Bit, 0, "allowbevin"), new SqlParameter("@allowdedit", SqlDbType.Bit, 0, "allowdedit"), new SqlParameter("@allowdelet", SqlDbType.Bit, 0, "allowdelet"), new SqlParameter("@allowinvoi", SqlDbType.Bit, 0, "allowinvoi"), new SqlParameter("@allowuse_creditcards", SqlDbType.Bit, 0, "allowuse_creditcards"), new SqlParameter("@allowuse_discounts", SqlDbType.Bit, 0, "allowuse_discounts"), new SqlParameter("@allowuse_payments", SqlDbType.Bit, 0, "allowuse_payments"), new SqlParameter("@allowuse_taxexempt", SqlDbType.Bit, 0, "allowuse_taxexempt"), new SqlParameter("@allowwebcomm", SqlDbType.Bit, 0, "allowwebcomm"), new SqlParameter("@BadgeNo", SqlDbType.VarChar, 0, "BadgeNo"), new SqlParameter("@c_id", SqlDbType.VarChar, 0, "c_id"), new SqlParameter("@chnglist", SqlDbType.VarChar, 0, "chnglist"), new SqlParameter("@compu_name", SqlDbType.VarChar, 0, "compu_name"), new SqlParameter("@e_mail", SqlDbType.VarChar, 0, "e_mail"), new SqlParameter("@id", SqlDbType.Decimal, 0, "id"), new SqlParameter("@image", SqlDbType.Float, 0, "image"), new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), new SqlParameter("@LanguageFK", SqlDbType.Int, 0, "LanguageFK"), new SqlParameter("@log_in", SqlDbType.Bit, 0, "log_in"), new SqlParameter("@LogonExit", SqlDbType.Bit, 0, "LogonExit"), new SqlParameter("@MobilRole", SqlDbType.Int, 0, "MobilRole"), new SqlParameter("@name", SqlDbType.VarChar, 0, "name"), new SqlParameter("@out_color", SqlDbType.VarChar, 0, "out_color"), new SqlParameter("@outlookbar", SqlDbType.Bit, 0, "outlookbar"), new SqlParameter("@showweb", SqlDbType.Bit, 0, "showweb"), new SqlParameter("@StaffFK", SqlDbType.Int, 0, "StaffFK"), new SqlParameter("@StartupWindow", SqlDbType.VarChar, 0, "StartupWindow"), new SqlParameter("@user_id", SqlDbType.Int, 0, "user_id"), new SqlParameter("@usr_devtbrdockposition", SqlDbType.Int, 0, "usr_devtbrdockposition"), new SqlParameter("@usr_create", SqlDbType.DateTime, 0, "usr_create"), new SqlParameter("@usr_cuser", SqlDbType.VarChar, 0, "usr_cuser"), new SqlParameter("@usr_edit", SqlDbType.DateTime, 0, "usr_edit"), new SqlParameter("@usr_euser", SqlDbType.VarChar, 0, "usr_euser"), new SqlParameter("@usr_fax", SqlDbType.VarChar, 0, "usr_fax"), new SqlParameter("@usr_firstname", SqlDbType.VarChar, 0, "usr_firstname"), new SqlParameter("@usr_lanid", SqlDbType.VarChar, 0, "usr_lanid"), new SqlParameter("@usr_lastname", SqlDbType.VarChar, 0, "usr_lastname"), new SqlParameter("@usr_middleinitial", SqlDbType.Char, 0, "usr_middleinitial"), new SqlParameter("@usr_notes", SqlDbType.Text, 2147483647, "usr_notes"), new SqlParameter("@usr_password", SqlDbType.NVarChar, 0, "usr_password"), new SqlParameter("@usr_phone", SqlDbType.VarChar, 0, "usr_phone"), new SqlParameter("@usr_pk", SqlDbType.Char, 0, "usr_pk"), new SqlParameter("@usr_rights", SqlDbType.Char, 0, "usr_rights"), new SqlParameter("@usr_screenheight", SqlDbType.Int, 0, "usr_screenheight"), new SqlParameter("@usr_screenleft", SqlDbType.Int, 0, "usr_screenleft"), new SqlParameter("@usr_screentop", SqlDbType.Int, 0, "usr_screentop"), new SqlParameter("@usr_screenwidth", SqlDbType.Int, 0, "usr_screenwidth"), new SqlParameter("@usr_screenwindowstate", SqlDbType.Int, 0, "usr_screenwindowstate"), new SqlParameter("@usr_Theme", SqlDbType.Bit, 0, "usr_Theme"), new SqlParameter("@usr_web", SqlDbType.Bit, 0, "usr_web"), new SqlParameter("@view", SqlDbType.Text, 2147483647, "view"), new SqlParameter("@viewlist", SqlDbType.VarChar, 0, "viewlist")});
			
	// The adapter runs this UpdateCommand for rows in the Modified state.
	return updateCommand;
		}



		
		/// <summary>
		/// Creates an IDbCommand object for DELETE operation.
		/// </summary>
		/// <returns>IDbCommand object</returns>
		public override IDbCommand CreateDeleteCommand()
		{	
			//Create the delete Command
			// Return IDbCommand
			SqlCommand	deleteCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_usersDelete");
			// Only the key is sent: @user_id from the row's user_id column, plus the return value
			// parameter.
			deleteCommand.CommandType = CommandType.StoredProcedure;

			//Add paramters to our Command
			deleteCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@user_id", SqlDbType.Int, 0, "user_id")});


			// The adapter runs this DeleteCommand for rows in the Deleted state.
			return deleteCommand;
		}
		#endregion		

		#region IDALSupportStoredProcedure Interface

		
		/// <summary>
		/// Creates an IDbCommand object for SELECT BY PK  operation.
		///</summary>
		///<returns>IDbCommand object</returns>
		public override IDbCommand CreateSelectByPkCommand()
		{	
			// User.GetByPk calls the same procedure by name with its own @user_id parameter. This
			// command instead binds @user_id to the user_id column.
			SqlCommand	selectByPkCommand = (System.Data.SqlClient.SqlCommand) this.CreateCommand("dbo.usp_usersSelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;

			//Add paramters to our Command
			selectByPkCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null), new SqlParameter("@user_id", SqlDbType.Int, 0, "user_id")});


			// This command is not attached to the adapter in InitializeComponent. Callers obtain
			// it only through this method.
			return selectByPkCommand;
		}
		#endregion

	}
}
