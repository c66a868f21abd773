/*
 * SQL Server data access for the Windows table. Construction builds one SqlDataAdapter whose
 * select, insert, update and delete commands each call a stored procedure. The commands that
 * change data bind every parameter to a DataRow column by name. When the adapter saves a table, it
 * copies each changed row's column values into the matching parameters and runs the procedure once
 * for that row. CreateDataAdapter hands out that same adapter, and CreateSelectByPkCommand builds
 * a separate keyed lookup command when asked. Dispose releases the component container before
 * passing control to the base class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;

namespace Synergy.WebData.Business
{
////////////////////////////////////////////////
// Data access object: Windows
////////////////////////////////////////////////
	public class WindowsDataAccess : mmDataAccessSql
	{
		/// <summary>
		/// Container released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		//----------------------------------------------
		// constructor 
		//----------------------------------------------
		public WindowsDataAccess()
		{
			// Builds the adapter and all four of its commands immediately, so they exist before
			// any load or save.
			InitializeComponent();
		}

		/// <summary>
		/// Adds this object to the given container, so disposing the container also disposes it.
		/// Passing a null container throws NullReferenceException before the adapter is built.
		/// </summary>
		public WindowsDataAccess(System.ComponentModel.IContainer container)
		{
			// The object is added to the container first, and the adapter is built after that.
			container.Add(this);
			InitializeComponent();
		}

		//----------------------------------------------
		// CreateDataAdapter
		//----------------------------------------------
		public override IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter made in InitializeComponent rather than a new one, so all
			// callers share the same command objects and parameters.
			return this.DataAdapter;
		}

		//----------------------------------------------
		// Dispose
		//----------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose (disposing is true). Base
			// cleanup runs in both cases, after the local cleanup.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//----------------------------------------------
		// Declares And Initializes
		//----------------------------------------------
		private void InitializeComponent()
		{
			this.ParameterPrefixChar = "@";
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}

		//----------------------------------------------
		// CreateSelectCommand
		//----------------------------------------------
		public override IDbCommand CreateSelectCommand()
		{
			// The cast assumes CreateCommand returns a SqlCommand and throws InvalidCastException
			// if it returns another command type. The select procedure takes no parameters.
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WindowsSelect");
			// StoredProcedure makes the command text be read as a procedure name rather than as
			// SQL text.
			cmd.CommandType = CommandType.StoredProcedure;
			return cmd;
		}

		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WindowsInsert");
			cmd.CommandType = CommandType.StoredProcedure;
			// The first parameter receives the procedure's integer return code (direction
			// ReturnValue, size 4 bytes). The others use size 0, so SqlClient sizes each value
			// from the data, and they read the row's current version by default.
			cmd.Parameters.AddRange(new SqlParameter[] {// parameters
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)),   ((byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@ApiCommand", SqlDbType.NVarChar, 0, "ApiCommand"),
					new SqlParameter("@WindowName", SqlDbType.VarChar, 0, "WindowName"),
					new SqlParameter("@AutoLoad", SqlDbType.Bit, 0, "AutoLoad"),
					new SqlParameter("@WindowTitle", SqlDbType.NVarChar, 0, "WindowTitle"),
					new SqlParameter("@WindowSubtitle", SqlDbType.NVarChar, 0, "WindowSubtitle"),
					new SqlParameter("@WindowParameter", SqlDbType.NVarChar, 0, "WindowParameter"),
					new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
					new SqlParameter("@LongDescription", SqlDbType.VarChar, 0, "LongDescription"),
					new SqlParameter("@ShowFromDate", SqlDbType.Bit, 0, "ShowFromDate"),
					new SqlParameter("@FromDateLabel", SqlDbType.NVarChar, 0, "FromDateLabel"),
					new SqlParameter("@FromDateOffset", SqlDbType.Int, 0, "FromDateOffset"),
					new SqlParameter("@ShowToDate", SqlDbType.Bit, 0, "ShowToDate"),
					new SqlParameter("@ToDateLabel", SqlDbType.NVarChar, 0, "ToDateLabel"),
					new SqlParameter("@ToDateOffset", SqlDbType.Int, 0, "ToDateOffset"),
					new SqlParameter("@ShowAutoComplete", SqlDbType.Bit, 0, "ShowAutoComplete"),
					new SqlParameter("@StoredProcedure", SqlDbType.NVarChar, 0, "StoredProcedure"),
					new SqlParameter("@IsAutoCreated", SqlDbType.Bit, 0, "IsAutoCreated"),
					new SqlParameter("@IsMultiSelect", SqlDbType.Bit, 0, "IsMultiSelect"),
					new SqlParameter("@Category", SqlDbType.VarChar, 0, "Category"),
					new SqlParameter("@CssClass", SqlDbType.NVarChar, 0, "CssClass"),
					new SqlParameter("@ReportParameters", SqlDbType.VarChar, 0, "ReportParameters"),
					new SqlParameter("@MenuGroup", SqlDbType.VarChar, 0, "MenuGroup"),
					new SqlParameter("@MenuGroupSequence", SqlDbType.Int, 0, "MenuGroupSequence"),
					new SqlParameter("@Department", SqlDbType.NVarChar, 0, "Department"),
					new SqlParameter("@PrimaryKey", SqlDbType.NVarChar, 0, "PrimaryKey"),
					new SqlParameter("@ShowRefresh", SqlDbType.Bit, 0, "ShowRefresh"),
					new SqlParameter("@ShowReportSelector", SqlDbType.Bit, 0, "ShowReportSelector"),
					new SqlParameter("@IsPageable", SqlDbType.Bit, 0, "IsPageable"),
					new SqlParameter("@PageSize", SqlDbType.Int, 0, "PageSize"),
					new SqlParameter("@UseDateTime", SqlDbType.Bit, 0, "UseDateTime"),
					new SqlParameter("@ModalTitle", SqlDbType.NVarChar, 0, "ModalTitle"),
					new SqlParameter("@ModalSubtitle", SqlDbType.NVarChar, 0, "ModalSubtitle"),
					new SqlParameter("@ModalWindowName", SqlDbType.NVarChar, 0, "ModalWindowName"),
					new SqlParameter("@Watermark", SqlDbType.NVarChar, 0, "Watermark"),
					new SqlParameter("@IsModal", SqlDbType.Bit, 0, "IsModal"),
					new SqlParameter("@IsFullScreen", SqlDbType.Bit, 0, "IsFullScreen"),
					new SqlParameter("@IsPublic", SqlDbType.Bit, 0, "IsPublic"),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
					new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
					new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
					new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
					new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy"),
					new SqlParameter("@ShowEmailButton", SqlDbType.Bit, 0, "ShowEmailButton"),
					new SqlParameter("@ShowTextButton", SqlDbType.Bit, 0, "ShowTextButton"),
					new SqlParameter("@EmailAddressField", SqlDbType.NVarChar, 0, "EmailAddressField"),
					new SqlParameter("@TextNumberField", SqlDbType.NVarChar, 0, "TextNumberField"),
					new SqlParameter("@EmailFromAddress", SqlDbType.NVarChar, 0, "EmailFromAddress"),
					new SqlParameter("@TextType", SqlDbType.NVarChar, 0, "TextType")
				});
			// SqlClient matches stored procedure parameters by name, not by position. Every name
			// here must therefore exist on dbo.usp_WindowsInsert, and a new table column has to be
			// added both here and in the update command.
			return cmd;
		}

		//----------------------------------------------
		// CreateUpdateCommand
		//----------------------------------------------
		public override IDbCommand CreateUpdateCommand()
		{
			// Builds the update command the adapter runs for each modified row. It sends the same
			// columns as the insert, plus @WindowsPk, which carries the row's key.
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WindowsUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
			// The types differ from the insert for some columns: here CssClass and PrimaryKey are
			// sent as VarChar, while the insert sends them as NVarChar.
			cmd.Parameters.AddRange(new SqlParameter[] {// parameters
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)),   ((byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowsPk", SqlDbType.Int, 0, "WindowsPk"),
					new SqlParameter("@ApiCommand", SqlDbType.NVarChar, 0, "ApiCommand"),
					new SqlParameter("@AutoLoad", SqlDbType.Bit, 0, "AutoLoad"),
					new SqlParameter("@WindowName", SqlDbType.VarChar, 0, "WindowName"),
					new SqlParameter("@WindowTitle", SqlDbType.NVarChar, 0, "WindowTitle"),
					new SqlParameter("@WindowSubtitle", SqlDbType.NVarChar, 0, "WindowSubtitle"),
					new SqlParameter("@WindowParameter", SqlDbType.NVarChar, 0, "WindowParameter"),
					new SqlParameter("@Description", SqlDbType.VarChar, 0, "Description"),
					new SqlParameter("@LongDescription", SqlDbType.VarChar, 0, "LongDescription"),
					new SqlParameter("@ShowFromDate", SqlDbType.Bit, 0, "ShowFromDate"),
					new SqlParameter("@FromDateLabel", SqlDbType.NVarChar, 0, "FromDateLabel"),
					new SqlParameter("@FromDateOffset", SqlDbType.Int, 0, "FromDateOffset"),
					new SqlParameter("@ShowToDate", SqlDbType.Bit, 0, "ShowToDate"),
					new SqlParameter("@ToDateLabel", SqlDbType.NVarChar, 0, "ToDateLabel"),
					new SqlParameter("@ToDateOffset", SqlDbType.Int, 0, "ToDateOffset"),
					new SqlParameter("@ShowAutoComplete", SqlDbType.Bit, 0, "ShowAutoComplete"),
					new SqlParameter("@StoredProcedure", SqlDbType.NVarChar, 0, "StoredProcedure"),
					new SqlParameter("@IsAutoCreated", SqlDbType.Bit, 0, "IsAutoCreated"),
					new SqlParameter("@IsMultiSelect", SqlDbType.Bit, 0, "IsMultiSelect"),
					new SqlParameter("@Category", SqlDbType.VarChar, 0, "Category"),
					new SqlParameter("@CssClass", SqlDbType.VarChar, 0, "CssClass"),
					new SqlParameter("@ReportParameters", SqlDbType.VarChar, 0, "ReportParameters"),
					new SqlParameter("@MenuGroup", SqlDbType.VarChar, 0, "MenuGroup"),
					new SqlParameter("@MenuGroupSequence", SqlDbType.Int, 0, "MenuGroupSequence"),
					new SqlParameter("@Department", SqlDbType.NVarChar, 0, "Department"),
					new SqlParameter("@PrimaryKey", SqlDbType.VarChar, 0, "PrimaryKey"),
					new SqlParameter("@ShowRefresh", SqlDbType.Bit, 0, "ShowRefresh"),
					new SqlParameter("@ShowReportSelector", SqlDbType.Bit, 0, "ShowReportSelector"),
					new SqlParameter("@IsPageable", SqlDbType.Bit, 0, "IsPageable"),
					new SqlParameter("@PageSize", SqlDbType.Int, 0, "PageSize"),
					new SqlParameter("@UseDateTime", SqlDbType.Bit, 0, "UseDateTime"),
					new SqlParameter("@ModalTitle", SqlDbType.NVarChar, 0, "ModalTitle"),
					new SqlParameter("@ModalSubtitle", SqlDbType.NVarChar, 0, "ModalSubtitle"),
					new SqlParameter("@ModalWindowName", SqlDbType.NVarChar, 0, "ModalWindowName"),
					new SqlParameter("@Watermark", SqlDbType.NVarChar, 0, "Watermark"),
					new SqlParameter("@IsModal", SqlDbType.Bit, 0, "IsModal"),
					new SqlParameter("@IsFullScreen", SqlDbType.Bit, 0, "IsFullScreen"),
					new SqlParameter("@IsPublic", SqlDbType.Bit, 0, "IsPublic"),
					new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"),
					new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),
					new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy"),
					new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),
					new SqlParameter("@EditedBy", SqlDbType.NVarChar, 0, "EditedBy"),
					new SqlParameter("@ShowEmailButton", SqlDbType.Bit, 0, "ShowEmailButton"),
					new SqlParameter("@ShowTextButton", SqlDbType.Bit, 0, "ShowTextButton"),
					new SqlParameter("@EmailAddressField", SqlDbType.NVarChar, 0, "EmailAddressField"),
					new SqlParameter("@TextNumberField", SqlDbType.NVarChar, 0, "TextNumberField"),
					new SqlParameter("@EmailFromAddress", SqlDbType.NVarChar, 0, "EmailFromAddress"),
					new SqlParameter("@TextType", SqlDbType.NVarChar, 0, "TextType")
				});
			// The command is returned without being run; the adapter runs it later, once for each
			// changed row.
			return cmd;
		}

		//----------------------------------------------
		// CreateDeleteCommand
		//----------------------------------------------
		public override IDbCommand CreateDeleteCommand()
		{
			// The delete command sends only the key, taken from each deleted row's WindowsPk
			// column, and a return-code parameter.
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WindowsDelete");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(new SqlParameter[] {// parameters
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)),   ((byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowsPk", SqlDbType.Int, 0, "WindowsPk")
				});
			return cmd;
		}

		//----------------------------------------------
		// CreateSelectByPkCommand
		//----------------------------------------------
		public override IDbCommand CreateSelectByPkCommand()
		{
			// Separate lookup by key, built each time it is called rather than stored on the
			// adapter. It calls the same procedure that GetByPk in the business object uses.
			SqlCommand cmd = (SqlCommand)this.CreateCommand("dbo.usp_WindowsSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
			// The return-code parameter comes first and the @WindowsPk key bound to the WindowsPk
			// column follows.
			cmd.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)),   ((byte)(0)), "", DataRowVersion.Current, null),
					new SqlParameter("@WindowsPk", SqlDbType.Int, 0, "WindowsPk"),
				});
			return cmd;
		}
	}
}
