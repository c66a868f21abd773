/*
 * Maps rows of the dbo.location table to objects in three layers. LocationEntity exposes each
 * column as a property. When a DataRow is attached, the property reads and writes that row;
 * otherwise it uses a private field. Location, the business object, names the table, key and data
 * access class and fills defaults for new entities. It also looks locations up by key, department,
 * description or code, using either stored procedures or parameterized SQL text.
 * LocationDataAccess builds one SqlDataAdapter whose select, insert, update and delete commands
 * call stored procedures and bind their parameters to row columns by name.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Synergy.WebData.Business
{
    #region Entity
	/// <summary>
	/// Each getter prefers Row over the backing field. Each setter writes Row when one is attached,
	/// then updates the field and raises a change event. The field therefore holds the last value
	/// assigned through the property, which can differ from Row if the row is changed some other
	/// way.
	/// </summary>
	[Serializable]
	public class LocationEntity : ABusinessEntity
	{
		private string _locate;
		private string _department;
		private Boolean _isActive;
		private string _loc_code;
		private DateTime? _loc_create;
		private string _loc_cuser;
		private DateTime? _loc_edit;
		private string _loc_euser;
		private int _loc_pk;
		
		public LocationEntity() { }
		
		public string locate 
		{
			get 
			{
				// The value is trimmed on read from Row, so padding stored in the column is
				// hidden. For example, "Lobby   " is returned as "Lobby".
				if(Row != null)
				return ((string)mmType.GetNullableDbValue(Row["locate"])).Trim();
				
				return _locate;
			}
			set 
			{
				if(Row != null)
						Row["locate"] = mmType.SetNullableDbValue(value);
						
				// Row receives the untrimmed value while the field receives the trimmed one; the
				// getter trims again on read, so both paths return the same text. A null value
				// throws NullReferenceException at Trim after the Row assignment has already run.
				// In that case the field keeps its old value and no event is raised.
				_locate = value.Trim();
				OnPropertyChanged(new PropertyChangedEventArgs("locate"));
			}
		}
		
		public string Department 
		{
			get 
			{
				if(Row != null)
				return (string)mmType.GetNullableDbValue(Row["Department"]);
				
				return _department;
			}
			set 
			{
				if(Row != null)
						Row["Department"] = mmType.SetNullableDbValue(value);
						
				_department = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Department"));
			}
		}
		
		public Boolean IsActive 
		{
			get 
			{
				if(Row != null)
				return (Boolean)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				
				return _isActive;
			}
			set 
			{
				// A bool cannot be null, so it is written to Row directly without
				// SetNullableDbValue. loc_pk below is handled the same way.
				if(Row != null)
						Row["IsActive"] = value;
						
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}
		
		public string loc_code 
		{
			get 
			{
				if(Row != null)
				return (string)mmType.GetNullableDbValue(Row["loc_code"]);
				
				return _loc_code;
			}
			set 
			{
				if(Row != null)
						Row["loc_code"] = mmType.SetNullableDbValue(value);
						
				_loc_code = value;
				OnPropertyChanged(new PropertyChangedEventArgs("loc_code"));
			}
		}
		
		public DateTime? loc_create 
		{
			get 
			{
				if(Row != null)
				return (DateTime?)mmType.GetNullableDbValue(Row["loc_create"]);
				
				return _loc_create;
			}
			set 
			{
				if(Row != null)
						Row["loc_create"] = mmType.SetNullableDbValue(value);
						
				_loc_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("loc_create"));
			}
		}
		
		public string loc_cuser 
		{
			get 
			{
				if(Row != null)
				return (string)mmType.GetNullableDbValue(Row["loc_cuser"]);
				
				return _loc_cuser;
			}
			set 
			{
				if(Row != null)
						Row["loc_cuser"] = mmType.SetNullableDbValue(value);
						
				_loc_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("loc_cuser"));
			}
		}
		
		public DateTime? loc_edit 
		{
			get 
			{
				if(Row != null)
				return (DateTime?)mmType.GetNullableDbValue(Row["loc_edit"]);
				
				return _loc_edit;
			}
			set 
			{
				if(Row != null)
						Row["loc_edit"] = mmType.SetNullableDbValue(value);
						
				_loc_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("loc_edit"));
			}
		}
		
		public string loc_euser 
		{
			get 
			{
				if(Row != null)
				return (string)mmType.GetNullableDbValue(Row["loc_euser"]);
				
				return _loc_euser;
			}
			set 
			{
				if(Row != null)
						Row["loc_euser"] = mmType.SetNullableDbValue(value);
						
				_loc_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("loc_euser"));
			}
		}
		
		public int loc_pk 
		{
			get 
			{
				if(Row != null)
				return (int)mmType.GetNonNullableDbValue(Row["loc_pk"], "System.Int32");
				
				return _loc_pk;
			}
			set 
			{
				// loc_pk is written here, but the insert command binds no loc_pk parameter. The
				// key only travels to the database through the update, delete and select-by-key
				// commands.
				if(Row != null)
						Row["loc_pk"] = value;
						
				_loc_pk = value;
				OnPropertyChanged(new PropertyChangedEventArgs("loc_pk"));
			}
		}
	}
    #endregion Entity
    #region Business Object
    public class Location : ABusinessObjectGeneric<LocationEntity>
    {
        private LocationEntity _entity;
		/// <summary>
		/// This column list is concatenated into the text queries below. A column added to the
		/// entity must also be added here, or GetByLocation and GetByLocationCode will not select
		/// it.
		/// </summary>
		private const string EntityFields = "loc_code,locate,loc_cuser,loc_create,loc_euser,loc_edit,IsActive,loc_pk,Department";
		
		public override LocationEntity Entity
		{
			get
			{
				// The entity is created lazily, but SetDataRow runs on every get. The same entity
				// object is therefore rebound to whatever DataRow is current at that moment.
				if (_entity == null)
					_entity = CreateEntityObject();

				_entity.SetDataRow(DataRow);

				return _entity;
			}
			set
			{
				// Assigning an entity makes its row the business object's DataRow. Assigning null
				// clears DataRow.
				_entity = value;

				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
		
		public virtual LocationRules Rules
		{
			// If BusinessRuleObj holds a non-null object that is not a LocationRules, this cast
			// throws InvalidCastException.
			get { return (LocationRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}
		
        public virtual LocationDataAccess DataAccessObject
        {
            // The cast throws InvalidCastException if the data access object returned is not a
            // LocationDataAccess.
            get { return (LocationDataAccess)GetDataAccessObject(); }
        }
		
		public Location() : base()
		{
			// TableName, PhysicalDbcObjectName and PrimaryKey tell the base class which table and
			// key column to use. PrimaryKey matches the loc_pk column that the update, delete and
			// select-by-key commands bind. The RemoteDataAccessClass string matches the name of
			// the LocationDataAccess class.
			TableName = "Location";
			PhysicalDbcObjectName = "dbo.location";
			PrimaryKey = "loc_pk";
            HookConstructor();
            EntityCentric = true;
			RemoteDataAccessClass = "LocationDataAccess";
		}
		
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
		    // In WCF mode the factory builds the data access object from the class name it is
		    // given. In every other mode the name is ignored and a local LocationDataAccess is
		    // returned.
		    if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            
            return new LocationDataAccess();
		}
            
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new LocationRules(this);
		}
		
		protected override void HookSetDefaultValues(LocationEntity entity)
		{
			// Only these five columns get defaults. Department, loc_edit, loc_euser and loc_pk
			// keep their unset values. locate is given "" rather than left null, because its
			// setter calls Trim.
			entity.IsActive = true;
			entity.loc_code = "";
			entity.loc_create = Utility.Now;
			entity.loc_cuser = "";
			entity.locate = "";
		}
		
		protected override void HookConstructor() { }
		
        
		// Business Logic Methods
        public mmBindingList<LocationEntity> GetByDepartment(LocationDepartmentType department)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[1];

            // The department is passed as its ToString text. For example, a value whose text is
            // "Kitchen" is sent as @Department = "Kitchen".
            parameters[0] = CreateParameter("@Department", department.ToString());

            return GetEntityList("dbo.usp_locationSelectByDepartment", parameters);
        }

        public LocationEntity GetByPk(Int32 locationPk)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[1];

            parameters[0] = CreateParameter("@loc_pk", locationPk);

            return GetEntity("dbo.usp_locationSelectByPK", parameters);
        }

        // Look up a Location if you know the short description
        public LocationEntity GetByLocation(string location)
        {
            // Only the constant column list is concatenated. The search text goes in as the
            // @Location parameter, so it never becomes part of the SQL. The match on locate is
            // exact equality, not a pattern.
            string query = "SELECT " + EntityFields + " FROM location " +
                "WHERE locate = @Location";

            return GetEntity(query, CommandType.Text, 
                CreateParameter("@Location", location));
        }

        public LocationEntity GetByLocationCode(string locationCode)
        {
            string query = "SELECT " + EntityFields + " FROM location " +
                "WHERE loc_code = @LocationCode";

            // This works the same way as GetByLocation, but compares against loc_code.
            return GetEntity(query, CommandType.Text,
                CreateParameter("@LocationCode", locationCode));
        }
        
        public bool LocationExists(string location)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[1];

            parameters[0] = CreateParameter("@Location", location);

            // The stored procedure's scalar result is converted to bool through
            // mmType.GetNonNullableDbValue before the cast.
            return (bool)mmType.GetNonNullableDbValue(ExecSprocScalar("dbo.usp_locationLocateExists", parameters), "System.Boolean");
        }

        public bool LocCodeExists(string locationCode)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[1];

            parameters[0] = CreateParameter("@LocationCode", locationCode);

            // This works the same way as LocationExists, but calls the procedure that checks
            // loc_code instead of locate.
            return (bool)mmType.GetNonNullableDbValue(ExecSprocScalar("dbo.usp_locationLocCodeExists", parameters), "System.Boolean");
        }
    }
    #endregion

    #region Data Access
	public class LocationDataAccess : svDataAccessSql
	{
		#region Component Designer generated code
		private System.ComponentModel.IContainer components;

		public LocationDataAccess() : 
            base()
		{
			InitializeComponent();
		}

		public LocationDataAccess(System.ComponentModel.IContainer container)
		{
		    // This overload registers the object with the given container before building the
		    // adapter. A null container throws NullReferenceException here.
		    container.Add(this);
			InitializeComponent();
		}
		
		public override IDataAdapter CreateDataAdapter()
		{
		    // This returns the single adapter built in InitializeComponent, so every call shares
		    // that adapter and its four commands.
		    return this.DataAdapter;
		}

		//Required by the Component Designer
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
                if(components != null) 
				    components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This runs from both constructors. It creates the adapter first and then assigns each
		/// command built by the Create methods below, so those methods define what the adapter runs
		/// for each row state.
		/// </summary>
		private void InitializeComponent()
		{
            ParameterPrefixChar = "@";
            DataAdapter = new SqlDataAdapter();
			DataAdapter.SelectCommand = (SqlCommand)CreateSelectCommand();
			DataAdapter.InsertCommand = (SqlCommand)CreateInsertCommand();
			DataAdapter.UpdateCommand = (SqlCommand)CreateUpdateCommand();
			DataAdapter.DeleteCommand = (SqlCommand)CreateDeleteCommand();
		}
		#endregion
		
		public override IDbCommand CreateSelectCommand()
		{
		    SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_locationSelect");
			cmd.CommandType = CommandType.StoredProcedure;
			
			return cmd;
		}
		
		public override IDbCommand CreateInsertCommand()
		{
		    SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_locationInsert");
			cmd.CommandType = CommandType.StoredProcedure;
    		
			// Insert binds every column except loc_pk. Each SqlParameter names a source column, so
			// the adapter fills it from the matching DataRow column. A size of 0 leaves the length
			// to be taken from each value. @RETURN_VALUE receives the procedure's return code.
			cmd.Parameters.AddRange(new SqlParameter[] {
			    new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@Department", SqlDbType.Char, 0, "Department"), 
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@loc_code", SqlDbType.Char, 0, "loc_code"), 
				new SqlParameter("@loc_create", SqlDbType.DateTime, 0, "loc_create"), 
				new SqlParameter("@loc_cuser", SqlDbType.VarChar, 0, "loc_cuser"), 
				new SqlParameter("@loc_edit", SqlDbType.DateTime, 0, "loc_edit"), 
				new SqlParameter("@loc_euser", SqlDbType.VarChar, 0, "loc_euser"), 
				new SqlParameter("@locate", SqlDbType.VarChar, 0, "locate") 
				});
				
			return cmd;
		}
		
		public override IDbCommand CreateUpdateCommand()
		{
		    SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_locationUpdate");
			cmd.CommandType = CommandType.StoredProcedure;
    		
			// Update binds the same columns as insert, plus @loc_pk to identify the row to change.
			cmd.Parameters.AddRange(new SqlParameter[] {
			    new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@Department", SqlDbType.Char, 0, "Department"),
				new SqlParameter("@IsActive", SqlDbType.Bit, 0, "IsActive"), 
				new SqlParameter("@loc_code", SqlDbType.Char, 0, "loc_code"), 
				new SqlParameter("@loc_create", SqlDbType.DateTime, 0, "loc_create"), 
				new SqlParameter("@loc_cuser", SqlDbType.VarChar, 0, "loc_cuser"), 
				new SqlParameter("@loc_edit", SqlDbType.DateTime, 0, "loc_edit"), 
				new SqlParameter("@loc_euser", SqlDbType.VarChar, 0, "loc_euser"), 
				new SqlParameter("@loc_pk", SqlDbType.Int, 0, "loc_pk"), 
				new SqlParameter("@locate", SqlDbType.VarChar, 0, "locate") 
				});
				
			return cmd;
		}
		
		public override IDbCommand CreateDeleteCommand()
		{
		    SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_locationDelete");
			cmd.CommandType = CommandType.StoredProcedure;
    		
			// Delete needs only the key, taken from the row's loc_pk column.
			cmd.Parameters.AddRange(new SqlParameter[] {
			    new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@loc_pk", SqlDbType.Int, 0, "loc_pk") 
				});
				
			return cmd;
		}
		
		public override IDbCommand CreateSelectByPkCommand()
		{
		    SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_locationSelectByPK");
			cmd.CommandType = CommandType.StoredProcedure;
    		
			// This selects by key with the same @loc_pk binding as delete. The plain select
			// command above takes no parameters.
			cmd.Parameters.AddRange(new SqlParameter[] {
			    new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, null), 
				new SqlParameter("@loc_pk", SqlDbType.Int, 0, "loc_pk")
				});
				
			return cmd;
		}
    }
    #endregion
}
