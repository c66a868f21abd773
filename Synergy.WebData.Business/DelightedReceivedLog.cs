/*
 * Reads and writes survey response log records in a SQL Server table and turns date-range results
 * into display rows. DelightedReceivedLog is the business object: it sets the table and key names,
 * builds its rule and data-access objects, fills defaults on new entities, and runs lookups
 * through stored procedures or inline SQL. DelightedReceivedLogDataAccess supplies one
 * SqlDataAdapter whose select, insert, update and delete commands bind stored procedure parameters
 * to DataRow columns. GetSurveys turns the rows of a result table into DelightedSurveyDisplayView
 * objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business 
{
	/// <summary>
	/// Flat, bindable row for the survey list. Each setter stores the value and calls
	/// OnPropertyChanged with the property name only when the value differs, so assigning the same
	/// value twice raises one notification. GetSurveys fills every property through an object
	/// initializer.
	/// </summary>
	public class DelightedSurveyDisplayView : SynergyViewBase
	{
		#region Properties

		private int _delightedReceiveLogPk;
		public int DelightedReceiveLogPk
		{
			get { return _delightedReceiveLogPk; }
			set
			{
				if (_delightedReceiveLogPk != value)
				{
					_delightedReceiveLogPk = value;
					OnPropertyChanged("DelightedReceiveLogPk");
				}
			}
		}

		private int _eventId;
		public int EventId
		{
			get { return _eventId; }
			set
			{
				if (_eventId != value)
				{
				_eventId = value;
					OnPropertyChanged("EventId");
				}
			}
		}

		/// <summary>
		/// Nullable because GetSurveys reads eve_date as DateTime?, so a row without an event date
		/// gives null here.
		/// </summary>
		private Nullable<DateTime> _eventDate;
		public Nullable<DateTime> EventDate
		{
			get { return _eventDate; }
			set
			{
				if (_eventDate != value)
				{
				_eventDate = value;
					OnPropertyChanged("EventDate");
				}
			}
		}

		private string _eventName;
		public string EventName
		{
			get { return _eventName; }
			set
			{
				if (_eventName != value)
				{
				_eventName = value;
					OnPropertyChanged("EventName");
				}
			}
		}

		private int _customerPk;
		public int CustomerPk
		{
			get { return _customerPk; }
			set
			{
				if (_customerPk != value)
				{
				_customerPk = value;
					OnPropertyChanged("CustomerPk");
				}
			}
		}

		private string _customer;
		public string Customer
		{
			get { return _customer; }
			set
			{
				if (_customer != value)
				{
				_customer = value;
					OnPropertyChanged("Customer");
				}
			}
		}

		private int _score;
		public int Score
		{
			get { return _score; }
			set
			{
				if (_score != value)
				{
				_score = value;
					OnPropertyChanged("Score");
				}
			}
		}

		private string _comment;
		public string Comment
		{
			get { return _comment; }
			set
			{
				if (_comment != value)
				{
				_comment = value;
					OnPropertyChanged("Comment");
				}
			}
		}

		private string _email;
		public string Email
		{
			get { return _email; }
			set
			{
				if (_email != value)
				{
				_email = value;
					OnPropertyChanged("Email");
				}
			}
		}

		private Nullable<DateTime> _responded;
		public Nullable<DateTime> Responded
		{
			get { return _responded; }
			set
			{
				if (_responded != value)
				{
				_responded = value;
					OnPropertyChanged("Responded");
				}
			}
		}

		private string _eventType;
		public string EventType
		{
			get { return _eventType; }
			set
			{
				if (_eventType != value)
				{
				_eventType = value;
					OnPropertyChanged("EventType");
				}
			}
		}

		private string _salesperson;
		public string Salesperson
		{
			get { return _salesperson; }
			set
			{
				if (_salesperson != value)
				{
				_salesperson = value;
					OnPropertyChanged("Salesperson");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Business object for one log table. Entity, Rules and DataAccessObject expose the base
	/// class's row, rule object and data-access object under this table's concrete types.
	/// </summary>
	public class DelightedReceivedLog : ABusinessObjectGeneric<DelightedReceivedLogEntity>
	{
		#region Properties

		private DelightedReceivedLogEntity _entity;
		public override DelightedReceivedLogEntity Entity
		{
			// The entity is created once and then rebound to the current DataRow on every read, so
			// the same instance always reflects whichever row the business object now holds.
			get
			{
				if (_entity == null)
				{
					_entity = this.CreateEntityObject();
				}

				_entity.SetDataRow(DataRow);

				return _entity;
			}
			// Assigning an entity makes its row the current DataRow. Assigning null clears
			// DataRow, and the next get then builds a new entity bound to that null row.
			set
			{
				_entity = value;

				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{ 	
					DataRow = null;
				}
			}
		}

		public virtual DelightedReceivedLogRules Rules
		{
			get
			{ 
				// The cast succeeds because CreateBusinessRuleObject builds a
				// DelightedReceivedLogRules. Assigning any other rule type makes this getter
				// throw.
				return (DelightedReceivedLogRules)this.BusinessRuleObj;
			}
			set
			{ 
				this.BusinessRuleObj = value;
			}
		}
		
		public virtual DelightedReceivedLogDataAccess DataAccessObject
		{
			get 
			{ 
				// The cast holds for the local object built in CreateDataAccessObject. In WCF mode
				// it holds only if the factory returns this type.
				return (DelightedReceivedLogDataAccess)this.GetDataAccessObject();
			}
		}

		#endregion

		#region Methods

		/***********************************************************/
		public DelightedReceivedLog() : base()
		{
			// TableName and PrimaryKey must match the column names that the data-access commands
			// use, for example DelightedReceivedLogPk.
			this.TableName = "DelightedReceivedLog";
			this.PhysicalDbcObjectName = "dbo.DelightedReceivedLog";
			this.PrimaryKey = @"DelightedReceivedLogPk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so an
			// override does not yet see the values this constructor assigns.
			this.HookConstructor();
			this.EntityCentric = true;

			this.RemoteDataAccessClass = "DelightedReceivedLogDataAccess";
		}
		
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the class name. In every other mode a
			// local DelightedReceivedLogDataAccess is created and the name is ignored.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new DelightedReceivedLogDataAccess();
			}
		}
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new DelightedReceivedLogRules(this);
		}
		
		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Created gets the current time from Utility.Now and CreatedBy gets the user's LAN id. The
		/// Int32 columns start at 0, and these zeros are the values the Validate methods in
		/// DelightedReceivedLogRules pass to mmType.IsEmpty when a record is saved without setting
		/// them.
		/// </summary>
		protected override void HookSetDefaultValues(DelightedReceivedLogEntity entity)
		{
			entity.Created = Utility.Now;
			entity.CustomerPk = 0;
			entity.CreatedBy = SynergyExtensions.GetUserLanId(mmAppBase.UserMgr);
			entity.EventId = 0;
			entity.Id = 0;
			entity.Person = 0;
			entity.Score = 0;
		}
		
		public DelightedReceivedLogEntity GetByPk(int delightedReceivedLogPk)
		{
			return this.GetEntity("dbo.usp_DelightedReceivedLogSelectByPk"
				, this.CreateParameter("@DelightedReceivedLogPk", delightedReceivedLogPk));
		}
		public int? GetPkById(int id)
		{
			// Inline SQL maps an Id to its key. The scalar is cast to int?, so a null result gives
			// null rather than an exception.
			object val = this.ExecScalar(@"SELECT DelightedReceivedLogPk FROM DelightedReceivedLog WHERE Id = @Id"
				, this.CreateParameter("@Id", id));
			return (Nullable<int>)mmType.GetNullableDbValue(val);
		}
		public Nullable<DateTime> GetLastSurveyDate()
		{
			// Takes the row with the highest DelightedReceivedLogPk and returns its UpdatedAt.
			// This is not necessarily the largest UpdatedAt in the table.
			object val = this.ExecScalar(@"SELECT TOP 1 UpdatedAt FROM DelightedReceivedLog ORDER BY DelightedReceivedLogPk DESC");
			return (Nullable<DateTime>)mmType.GetNullableDbValue(val);
		}

		public List<DelightedSurveyDisplayView> GetSurveys(DateTime fromDate, DateTime toDate)
		{
			// Loads the procedure's rows into a table named Surveys inside the business object's
			// shared DataSet.
			this.FillDataSet(this.DataSet, "dbo.usp_DelightedReceivedLogGetDisplayViewsByDateRange", "Surveys", CommandType.StoredProcedure
				, this.CreateParameter("@FromDate", fromDate)
				, this.CreateParameter("@ToDate", toDate)
				);
			
			List<DelightedSurveyDisplayView> results = new List<DelightedSurveyDisplayView>();

			if (this.DataSet.Tables.Contains("Surveys") == true)
			{
				DataTable table = this.DataSet.Tables["Surveys"];

				foreach (DataRow row in table.Rows)
				{
					results.Add(this.PopulateDelightedSurveyDisplayView(row));
				}
				
				// The table is removed after copying, so the next call does not start with this
				// call's Surveys table still in the DataSet.
				if (this.DataSet.Tables.CanRemove(table))
				{
					this.DataSet.Tables.Remove(table);
				}
				
				if (this.DataSet.Tables.Count == 0)
				{
					// When no tables remain, the whole DataSet is released.
					this.DataSet = null;
				}
			}
			
			return results;
		}

		public mmBindingList<DelightedReceivedLogEntity> GetByCustomer(int customerPk)
		{
			return this.GetEntityList("dbo.usp_DelightedReceivedLogSelectByCustomer"
				, this.CreateParameter("@CustomerPk", customerPk));
		}
		public DelightedReceivedLogEntity GetByEvent(int eventId)
		{
			return this.GetEntity("dbo.usp_DelightedReceivedLogSelectByEvent"
				, this.CreateParameter("@EventId", eventId));
		}

		/// <summary>
		/// Maps one row by column name. Field&lt;int&gt; throws on DBNull, so CustomerPk,
		/// DelightedReceivedLogPk, EventId and Score must be non-null in the result. eve_date and
		/// Responded may be null. Every string column except cussper passes through TrimOrDefault.
		/// </summary>
		private DelightedSurveyDisplayView PopulateDelightedSurveyDisplayView(DataRow row)
		{
			return new DelightedSurveyDisplayView
			{
				Comment = row.Field<string>("Comment").TrimOrDefault()
				, Customer = row.Field<string>("cus_name").TrimOrDefault()
				, CustomerPk = row.Field<int>("CustomerPk")
				, DelightedReceiveLogPk = row.Field<int>("DelightedReceivedLogPk")
				, Email = row.Field<string>("e_mail").TrimOrDefault()
				, EventId = row.Field<int>("EventId")
				, EventDate = row.Field<DateTime?>("eve_date")
				, EventName = row.Field<string>("eve_text").TrimOrDefault()
				, EventType = row.Field<string>("evt_text").TrimOrDefault()
				, Responded = row.Field<DateTime?>("Responded")
				, Salesperson = row.Field<string>("cussper")
				, Score = row.Field<int>("Score")
			};
		}

		#endregion
	}

	/// <summary>
	/// Local SQL Server data access. Its constructors build a SqlDataAdapter wired to this table's
	/// stored procedures.
	/// </summary>
	public class DelightedReceivedLogDataAccess : mmDataAccessSql
	{
		#region Methods

		private System.ComponentModel.IContainer components = null;

		public DelightedReceivedLogDataAccess() : base()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Adding itself to the container means disposing the container disposes this object as
		/// well. A null container throws here.
		/// </summary>
		public DelightedReceivedLogDataAccess(System.ComponentModel.IContainer container) : base()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		public override System.Data.IDataAdapter CreateDataAdapter()
		{
			// Returns the adapter built in InitializeComponent instead of creating a new one, so
			// every caller shares the same four commands.
			return this.DataAdapter;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <remarks>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </remarks>
		private void InitializeComponent()
		{ 
			this.ParameterPrefixChar = "@";
			this.DataAdapter = new SqlDataAdapter();
 
			this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
			this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
			this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
			this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();
		}

		public override IDbCommand CreateSelectCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand(@"dbo.usp_DelightedReceivedLogSelect");
			command.CommandType = CommandType.StoredProcedure;
			
			return command;
		}
		public override IDbCommand CreateInsertCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand(@"dbo.usp_DelightedReceivedLogInsert");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange( 
				new SqlParameter[]{ new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
				 , new SqlParameter("@Comment", SqlDbType.NVarChar, 0, "Comment") 
				 , new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created") 
				 , new SqlParameter("@CreatedAt", SqlDbType.DateTime, 0, "CreatedAt") 
				 , new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy") 
				 , new SqlParameter("@CustomerPk", SqlDbType.Int, 0, "CustomerPk") 
				 , new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId") 
				 , new SqlParameter("@Id", SqlDbType.Int, 0, "Id") 
				 , new SqlParameter("@Notes", SqlDbType.NVarChar, 0, "Notes") 
				 , new SqlParameter("@Permalink", SqlDbType.NVarChar, 0, "Permalink") 
				 , new SqlParameter("@Person", SqlDbType.Int, 0, "Person") 
				 , new SqlParameter("@Score", SqlDbType.Int, 0, "Score") 
				 , new SqlParameter("@Tags", SqlDbType.NVarChar, 0, "Tags") 
				 , new SqlParameter("@Updated", SqlDbType.DateTime, 0, "Updated") 
				 , new SqlParameter("@UpdatedAt", SqlDbType.DateTime, 0, "UpdatedAt") 
				 , new SqlParameter("@UpdatedBy", SqlDbType.NVarChar, 0, "UpdatedBy") }
				);
			return command;
		}
		public override IDbCommand CreateUpdateCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand(@"dbo.usp_DelightedReceivedLogUpdate");
			command.CommandType = CommandType.StoredProcedure;

			command.Parameters.AddRange( 
				new SqlParameter[]{ new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
				 , new SqlParameter("@Comment", SqlDbType.NVarChar, 0, "Comment") 
				 , new SqlParameter("@Created", SqlDbType.DateTime, 0, "Created") 
				 , new SqlParameter("@CreatedAt", SqlDbType.DateTime, 0, "CreatedAt") 
				 , new SqlParameter("@CreatedBy", SqlDbType.NVarChar, 0, "CreatedBy") 
				 , new SqlParameter("@CustomerPk", SqlDbType.Int, 0, "CustomerPk") 
				 , new SqlParameter("@DelightedReceivedLogPk", SqlDbType.Int, 0, "DelightedReceivedLogPk") 
				 , new SqlParameter("@EventId", SqlDbType.Int, 0, "EventId") 
				 , new SqlParameter("@Id", SqlDbType.Int, 0, "Id") 
				 , new SqlParameter("@Notes", SqlDbType.NVarChar, 0, "Notes") 
				 , new SqlParameter("@Permalink", SqlDbType.NVarChar, 0, "Permalink") 
				 , new SqlParameter("@Person", SqlDbType.Int, 0, "Person") 
				 , new SqlParameter("@Score", SqlDbType.Int, 0, "Score") 
				 , new SqlParameter("@Tags", SqlDbType.NVarChar, 0, "Tags") 
				 , new SqlParameter("@Updated", SqlDbType.DateTime, 0, "Updated") 
				 , new SqlParameter("@UpdatedAt", SqlDbType.DateTime, 0, "UpdatedAt") 
				 , new SqlParameter("@UpdatedBy", SqlDbType.NVarChar, 0, "UpdatedBy") }
				);
			return command;
		}
		public override IDbCommand CreateDeleteCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand(@"dbo.usp_DelightedReceivedLogDelete");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange( 
				new SqlParameter[]{ new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
				 , new SqlParameter("@DelightedReceivedLogPk", SqlDbType.Int, 0, "DelightedReceivedLogPk") }
				);
			return command;
		}
		/// <summary>
		/// Uses the same key parameter as the delete command, to read back one row by
		/// DelightedReceivedLogPk.
		/// </summary>
		public override IDbCommand CreateSelectByPkCommand()
		{
			SqlCommand command = (SqlCommand)this.CreateCommand(@"dbo.usp_DelightedReceivedLogSelectByPk");
			command.CommandType = CommandType.StoredProcedure;
			command.Parameters.AddRange( 
				new SqlParameter[]{ new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, "", DataRowVersion.Current, null)
				 , new SqlParameter("@DelightedReceivedLogPk", SqlDbType.Int, 0, "DelightedReceivedLogPk") }
				);
			return command;
		}

		#endregion

	}
}
