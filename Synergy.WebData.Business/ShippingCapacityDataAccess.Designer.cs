using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents the MS SQL Server data access capabilties to database and the tables it contains. This is 
	/// a modified version of the original source code and it was modified for performance gain.  
	/// The modification consists of the default constructor removal, adding a paramterized constructor
	/// and other changes.  You can use either source code version.  This class is partial class 
	/// and you can extend its functionality if necessary.
	/// </summary>
	public class ShippingCapacityDataAccess : svDataAccessSql
	{	
		private IContainer components;

		#region CTor
		/// <summary>
		/// Default constructor for design mode.
		/// </summary>
		public ShippingCapacityDataAccess()
		{
            InitializeComponent();
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="container">IContainer</param>
		public ShippingCapacityDataAccess(IContainer container) 
		{			
			container.Add(this);
			InitializeComponent();
		}
		#endregion
			
		/// <summary>
		/// Returns the IDbDataAdapter object used to send commands to and from the datasource.
		/// </summary>
		/// <returns>IDbDataAdapter Object</returns>
		public override IDataAdapter CreateDataAdapter()
		{
			return DataAdapter;
		}
		
		/// <summary>
		/// This method is called within the Dispose() method. This allows developers
		/// to specify necessary clean-up methods.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);		
		}
		 
		#region Component Designer generated code
		
		/// <summary>
		/// This method is used to initialize the state of the designer for visual studio and sets up the IDbDataAdapter part.
		/// </summary>
        private void InitializeComponent()
		{
			// This property is important - it specified what prefix to use when creating
			// IDbParameters. Currently, we are targeting SQLServer and Oracle and thus
			// we use the SQL parameter prefix. However, some data access classes may be
			// inherited to target Reporting Services for example. In such cases, they 
			// shall simply modify the prefix property.
			ParameterPrefixChar = "@";
			
			// Setup the IDbDataAdapter
			DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand) CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand) CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand) CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand) CreateDeleteCommand();
			
		}
		


		/// <summary>
		/// This is a virtual method and its purpose is to provide SELECT IDbCommand functionality.
		/// Developers who wish to provide the capabilities to the code-generated data access
		/// class may derive from this class and override this method.
		/// </summary>
		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand selectCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingCapacitySelect");
			selectCommand.CommandType = CommandType.StoredProcedure;
			return selectCommand;
		}
		
		/// <summary>
		/// This is a virtual method and its purpose is to provide INSERT IDbCommand functionality.
		/// Developers who wish to provide the capabilities to the code-generated data access
		/// class may derive from this class and override this method. The following developer directive comment
		/// prevents from code re-generation - do not alter it: Developers Section-0. Enter your code between the Developers Section-0 tags.
		/// </summary>
 		public override IDbCommand CreateInsertCommand()
		{
			//Developers Section-0 Start
			SqlCommand insertCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingCapacityInsert");
			insertCommand.CommandType = CommandType.StoredProcedure;
			insertCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),new SqlParameter("@DeliveryBudget", SqlDbType.Int, 0, "DeliveryBudget"),				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),new SqlParameter("@PickupBudget", SqlDbType.Int, 0, "PickupBudget"),new SqlParameter("@ShippingDate", SqlDbType.DateTime, 0, "ShippingDate"),new SqlParameter("@WillCallBudget", SqlDbType.Int, 0, "WillCallBudget")});

		
		
			return insertCommand;
			//Developers Section-0 End
		}
		
		/// <summary>
		/// This is a virtual method and its purpose is to provide UPDATE IDbCommand functionality.
		/// Developers who wish to provide the capabilities to the code-generated data access
		/// class may derive from this class and override this method. The following developer directive comment
		/// prevents from code re-generation - do not alter it: Developers Section-0. Enter your code between the Developers Section-0 tags.
		/// </summary>
		public override IDbCommand  CreateUpdateCommand()
		{
			//Developers Section-0 Start
			SqlCommand updateCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingCapacityUpdate");
			updateCommand.CommandType = CommandType.StoredProcedure;
			updateCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created"),new SqlParameter("@CreatedBy", SqlDbType.VarChar, 0, "CreatedBy"),new SqlParameter("@DeliveryBudget", SqlDbType.Int, 0, "DeliveryBudget"),				new SqlParameter("@Edited", SqlDbType.DateTime, 0, "Edited"),new SqlParameter("@EditedBy", SqlDbType.VarChar, 0, "EditedBy"),new SqlParameter("@PickupBudget", SqlDbType.Int, 0, "PickupBudget"),new SqlParameter("@ShippingCapacityPk", SqlDbType.Int, 0, "ShippingCapacityPk"),new SqlParameter("@ShippingDate", SqlDbType.DateTime, 0, "ShippingDate"),new SqlParameter("@WillCallBudget", SqlDbType.Int, 0, "WillCallBudget")});

		
			return updateCommand;
			//Developers Section-0 End
		}
		
		/// <summary>
		/// This is a virtual method and its purpose is to provide DELETE IDbCommand functionality.
		/// Developers who wish to provide the capabilities to the code-generated data access
		/// class may derive from this class and override this method. The following developer directive comment
		/// prevents from code re-generation - do not alter it: Developers Section-0. Enter your code between the Developers Section-0 tags.
		/// </summary>
		public override IDbCommand  CreateDeleteCommand()
		{
			//Developers Section-0 Start
			SqlCommand deleteCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingCapacityDelete");
			deleteCommand.CommandType = CommandType.StoredProcedure;
			deleteCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),new SqlParameter("@ShippingCapacityPk", SqlDbType.Int, 0, "ShippingCapacityPk")});
		
			return deleteCommand;
			//Developers Section-0 End
		}
				
		/// <summary>
		/// This is a virtual method and its purpose is to provide FILLBYPK IDbCommand functionality.
		/// Developers who wish to provide the capabilities to the code-generated data access
		/// class may derive from this class and override this method. The following developer directive comment
		/// prevents from code re-generation - do not alter it: Developers Section-0. Enter your code between the Developers Section-0 tags.
		/// </summary>
		public override IDbCommand  CreateSelectByPkCommand()
		{
			//Developers Section-0 Start
			SqlCommand selectByPkCommand = (SqlCommand) CreateCommand("dbo.usp_ShippingCapacitySelectByPK");
			selectByPkCommand.CommandType = CommandType.StoredProcedure;
			selectByPkCommand.Parameters.AddRange(new SqlParameter[] {new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Current, null),new SqlParameter("@ShippingCapacityPk", SqlDbType.Int, 0, "ShippingCapacityPk")});
		
		
			return selectByPkCommand;
			//Developers Section-0 End
		}

		#endregion		
	} //end of class
}
