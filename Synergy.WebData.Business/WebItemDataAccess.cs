/*
 * Builds the SQL Server commands that move web item rows between a DataTable and stored
 * procedures. InitializeComponent runs from both constructors. It sets the parameter prefix,
 * creates one SqlDataAdapter and fills its select, insert, update and delete slots by calling the
 * matching Create methods. The insert and update commands bind each parameter to a DataRow column
 * of the same name, so an adapter update reads its values from each changed row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	#region mmDataAccess
	/// <summary><font size = "2" face = "Verdana"> <b> Summary </b></font>
	///
	/// <para>
	/// <font size = "2" face = "Verdana">
	/// 	<b>Name:</b> WebItemDataAccess <br>
	/// 	<b>Type:</b> Data Access Object <br>
	/// 	<b>Role:</b> Data Abstraction Layer <br>
	/// 	<b>Storage:</b> SQL Server <br>
	/// 	<b>Parent Class:</b> <see cref="svDataAccessSql">svDataAccessSql</see> <br>
	/// 	<b>Derived Class(es):</b> None <br>
	/// 	<br>
	/// </font>
	/// </para>
	/// </summary>
	[System.ComponentModel.DesignerCategory("Code")]
	public class WebItemDataAccess : svDataAccessSql
	{
	private System.ComponentModel.IContainer components;

	#region Constructors ========================
	public WebItemDataAccess() : base() { InitializeComponent(); }
	/// <summary>
	/// Adds this component to the given container so the container disposes it; a null container
	/// throws here, before InitializeComponent runs.
	/// </summary>
	public WebItemDataAccess(System.ComponentModel.IContainer container)
	{
				// Required for Windows.Forms.Class Composition Designer support
				container.Add(this);
				InitializeComponent();

		}

	/// <summary>
	/// Returns the adapter built in InitializeComponent rather than a new one, so every caller
	/// shares that adapter and its four commands.
	/// </summary>
	public override IDataAdapter CreateDataAdapter()
	{
		return this.DataAdapter;
	}


	#endregion
	//=============================================
	#region Component Designer generated code
	protected override void Dispose( bool disposing )
	{
		// Managed members are released only when disposing is true, while the base call below runs
		// in both cases.
		if ( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	/// <summary>
	/// Runs once per instance, so each instance owns its own adapter and command objects.
	/// </summary>
	private void InitializeComponent()
	{
	this.ParameterPrefixChar	= "@";
	this.DataAdapter			= new SqlDataAdapter();
	this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
	this.DataAdapter.InsertCommand		= (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
	this.DataAdapter.UpdateCommand		= (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
	this.DataAdapter.DeleteCommand		= (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();

	}
	#endregion
	//=============================================
		#region SQL Command Generation Methods
		public override IDbCommand CreateSelectCommand()
		{
		// No parameters are added, so a fill through the adapter passes nothing to the select
		// procedure.
		SqlCommand _command = (SqlCommand) CreateCommand("dbo.usp_WebItemsSelect");
		_command.CommandType = CommandType.StoredProcedure;

		return _command;
		}

		public override IDbCommand CreateInsertCommand()
		{
		SqlCommand _command = (SqlCommand) CreateCommand("dbo.usp_WebItemsInsert");
		_command.CommandType = CommandType.StoredProcedure;
		// Each column-bound parameter has size 0, so its size is taken from the value, and it
		// reads the row's current version. WebItemsPK is absent, so the new row's key is never
		// sent, and @RETURN_VALUE only receives the procedure's return code.
		_command.Parameters.AddRange(new SqlParameter[] 
		{
		new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
		new SqlParameter("@DeliveryScheduleFk", SqlDbType.Int, 0, "DeliveryScheduleFk"),
		new SqlParameter("@Department", SqlDbType.VarChar, 0, "Department"),
		new SqlParameter("@DisplayOrder", SqlDbType.Decimal, 0, "DisplayOrder"),
		new SqlParameter("@GameDayOrder", SqlDbType.Bit, 0, "GameDayOrder"),
		new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
		new SqlParameter("@ItemFK", SqlDbType.Int, 0, "ItemFK"),
		new SqlParameter("@SourceTable", SqlDbType.VarChar, 0, "SourceTable"),
		new SqlParameter("@WebCode", SqlDbType.VarChar, 0, "WebCode"),
		new SqlParameter("@WebDivisionsFK", SqlDbType.Int, 0, "WebDivisionsFK"),
		new SqlParameter("@wit_create", SqlDbType.DateTime, 0, "wit_create"),
		new SqlParameter("@wit_cuser", SqlDbType.VarChar, 0, "wit_cuser"),
		new SqlParameter("@wit_edit", SqlDbType.DateTime, 0, "wit_edit"),
		new SqlParameter("@wit_euser", SqlDbType.VarChar, 0, "wit_euser")
		});

		return _command;
		}

		public override IDbCommand CreateUpdateCommand()
		{
		SqlCommand _command = (SqlCommand) CreateCommand("dbo.usp_WebItemsUpdate");
		_command.CommandType = CommandType.StoredProcedure;
		// Takes the same column list as the insert plus @WebItemsPK, which identifies the row; a
		// new column needs a parameter here and in the insert list.
		_command.Parameters.AddRange(new SqlParameter[] 
		{
		new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
		new SqlParameter("@DeliveryScheduleFk", SqlDbType.Int, 0, "DeliveryScheduleFk"),
		new SqlParameter("@Department", SqlDbType.VarChar, 0, "Department"),
		new SqlParameter("@DisplayOrder", SqlDbType.Decimal, 0, "DisplayOrder"),
		new SqlParameter("@GameDayOrder", SqlDbType.Bit, 0, "GameDayOrder"),
		new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
		new SqlParameter("@ItemFK", SqlDbType.Int, 0, "ItemFK"),
		new SqlParameter("@SourceTable", SqlDbType.VarChar, 0, "SourceTable"),
		new SqlParameter("@WebCode", SqlDbType.VarChar, 0, "WebCode"),
		new SqlParameter("@WebDivisionsFK", SqlDbType.Int, 0, "WebDivisionsFK"),
		new SqlParameter("@WebItemsPK", SqlDbType.Int, 0, "WebItemsPK"),
		new SqlParameter("@wit_create", SqlDbType.DateTime, 0, "wit_create"),
		new SqlParameter("@wit_cuser", SqlDbType.VarChar, 0, "wit_cuser"),
		new SqlParameter("@wit_edit", SqlDbType.DateTime, 0, "wit_edit"),
		new SqlParameter("@wit_euser", SqlDbType.VarChar, 0, "wit_euser")
		});

		return _command;
		}
		

		public override IDbCommand CreateDeleteCommand()
		{
		SqlCommand _command = (SqlCommand) CreateCommand("dbo.usp_WebItemsDelete");
		_command.CommandType = CommandType.StoredProcedure;

		_command.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null));
		// Only the key column is sent, so no other column value reaches the delete procedure.
		_command.Parameters.Add(new SqlParameter("@WebItemsPK", SqlDbType.Int, 0, "WebItemsPK"));
		return _command;
		}

		public override IDbCommand CreateSelectByPkCommand()
		{
		SqlCommand _command = (SqlCommand) CreateCommand("dbo.usp_WebItemsSelectByPK");
		_command.CommandType = CommandType.StoredProcedure;

		_command.Parameters.AddRange(new SqlParameter[] 
		{
		new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null),
		new SqlParameter("@WebItemsPK", SqlDbType.Int, 0, "WebItemsPK")
		});

		return _command;
		}
		#endregion
	}
	#endregion
}
