/*
 * Reads and writes postal-code rows of the dbo.utzp1 table through stored procedures. PostalCode
 * is the business object: it names the table and key, picks a data access object, supplies
 * defaults for new entities and offers lookups by key, active flag, page and zip code.
 * PostalCodeDataAccess builds a SQL Server adapter whose select, insert, update and delete
 * commands map stored-procedure parameters to row columns of the same name. PostalCodeEntity
 * exposes those columns as properties that read and write the attached DataRow when there is one,
 * and private fields otherwise, raising PropertyChanged on every set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{

	public class PostalCode : ABusinessObjectGeneric<PostalCodeEntity>
	{
		/// <summary>
		/// Created once on demand and then reused; the getter rebinds it to the current row on each
		/// read.
		/// </summary>
		private PostalCodeEntity _entity;
	    public override PostalCodeEntity Entity {
	      get {
	        if (_entity == null) {
	          _entity = CreateEntityObject();
	          }
	        // Runs on every read, not only after creation, so the one reused instance always
	        // reflects whichever DataRow the business object holds at that moment.
	        _entity.SetDataRow(DataRow);
	        return _entity;
	        }
	      set {
	        // Assigning an entity moves the business object onto that entity's row; assigning null
	        // clears DataRow, and the next read of Entity creates a fresh instance.
	        _entity = value;
	        if(_entity != null) {
	          DataRow = _entity.GetDataRow();
	          }
	        else {
	          DataRow = null;
	          }
	        }
	      }
	    public virtual PostalCodeRules Rules {
	      // Casts whatever BusinessRuleObj holds; CreateBusinessRuleObject below supplies a
	      // PostalCodeRules.
	      get {return (PostalCodeRules)BusinessRuleObj;}
	      set {BusinessRuleObj = value;}
	      }
	    public virtual PostalCodeDataAccess DataAccessObject {
	      // The cast expects GetDataAccessObject to yield a PostalCodeDataAccess, which
	      // CreateDataAccessObject constructs in its non-WCF branch.
	      get {return (PostalCodeDataAccess)GetDataAccessObject();}
	      }
	  	public PostalCode()
		{
		    // zip_pk as PrimaryKey must match the key parameter used by the update, delete and
		    // select-by-key commands below.
		    TableName = "Utzp1";
		    PhysicalDbcObjectName = "dbo.utzp1";
		    PrimaryKey = "zip_pk";
		    // HookConstructor is the empty override below, so it adds nothing; EntityCentric and
		    // the remote class name are set after it returns.
		    HookConstructor();
	      	EntityCentric = true;
		    RemoteDataAccessClass = "PostalCodeDataAccess";
		}


		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from its class name; otherwise a local
			// PostalCodeDataAccess is constructed directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
		    {
			    return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
		    }
		    else
		    {
			    // Casting through Object turns the conversion into a runtime check.
			    return (mmDataAccessBase) (Object) new PostalCodeDataAccess();
		    }
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new PostalCodeRules(this);
		}

		/// <summary>
		/// New entities get empty strings rather than null for these text columns, IsActive true
		/// and the creation time from Utility.Now. costcntrfk, region, zip_edit, zip_euser and
		/// zip_pk are left at their type defaults.
		/// </summary>
		protected override void HookSetDefaultValues(PostalCodeEntity entity) {
			entity.city = "";
			entity.Country = "";
			entity.county = "";
			entity.IsActive = true;
			entity.sort = "";
			entity.state = "";
			entity.t_z = "";
			entity.zip_code = "";
			entity.zip_create = Utility.Now;
			entity.zip_cuser = "";
			entity.zone = "";
        }

		protected override void HookConstructor()
		{
		}

	    /// <summary>
	    /// Returns one entity from the select-by-key procedure, the same one
	    /// CreateSelectByPkCommand uses.
	    /// </summary>
	    public PostalCodeEntity GetByPk(int postalCodePk)
	    {
			return GetEntity("dbo.usp_utzp1SelectByPK", CreateParameter("@zip_pk",postalCodePk));
	    }

	    public mmBindingList<PostalCodeEntity> GetActive()
	    {
	    	// No parameters are sent; which rows count as active is decided by the stored
	    	// procedure.
	    	return GetEntityList("dbo.usp_utzp1SelectActive");
	    }

		/// <summary>
		/// Page size comes first and page number second; both are passed unchanged, so whether
		/// numbering starts at 0 or 1 is set by the procedure.
		/// </summary>
		public mmBindingList<PostalCodeEntity> GetByPageNumberAndPageSize(int pageSize, int pageNumber)
		{
			return GetEntityList("dbo.usp_utzp1SelectByPageNumberAndPageSize", 
				CreateParameter("@PageSize", pageSize)
				, CreateParameter("@PageNumber", pageNumber)
				);
		}

		/// <summary>
		/// Returns a list rather than one entity, so a zip code may yield any number of rows,
		/// including none.
		/// </summary>
		public MiraLix.MM.Main.Collections.mmBindingList<PostalCodeEntity> GetByZipCode(string zipcode)
		{
			return GetEntityList("dbo.usp_utzp1SelectByZipCode", 
				CreateParameter("@ZipCode",zipcode)
				);
		}
		public MiraLix.MM.Main.Collections.mmBindingList<PostalCodeEntity> GetByPartialZipCode(string partialZipCode)
		{
			// The partial value is passed as given; how it is matched is up to the procedure.
			return GetEntityList("dbo.usp_utzp1SelectByPartialZipCode", 
				CreateParameter("@PartialZipCode",partialZipCode)
				);
		}

	}

	/// <summary>
	/// Supplies the SQL Server adapter and stored-procedure commands used to load and save utzp1
	/// rows.
	/// </summary>
	public class PostalCodeDataAccess : svDataAccessSql
	{
		private System.ComponentModel.IContainer components;

		override protected void Dispose( bool disposing )
	    {
	      // Components are disposed only when called with disposing true; the base disposal runs
	      // in either case.
	      if( disposing && (components != null) )
	      {
	        components.Dispose();
	      }
	      base.Dispose( disposing );
	    }


	    /// <summary>
	    /// Sets the parameter prefix, then builds one SqlDataAdapter and attaches all four commands
	    /// to it; both constructors call this, so the adapter exists as soon as the object is
	    /// built.
	    /// </summary>
	    private void InitializeComponent()
	    {
	      this.ParameterPrefixChar = "@";
	      this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
	      this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand) CreateSelectCommand();
	      this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand) CreateInsertCommand();
	      this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand) CreateUpdateCommand();
	      this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand) CreateDeleteCommand();
	      }

	    public override System.Data.IDbCommand CreateSelectCommand()
	    {
	      // The select procedure is given no parameters.
	      System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_utzp1Select");
	      sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	      return sqlCommand;
	    }
	    public override System.Data.IDbCommand CreateInsertCommand()
	    {
	      System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_utzp1Insert");
	      sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	      	      // Each column parameter names a source column of the same name, so when the
	      	      // adapter saves a row it fills the parameter from that column; @RETURN_VALUE
	      	      // receives the procedure's int return code. zip_pk is not sent on insert.
	      	      sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
	      	      			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@city", System.Data.SqlDbType.VarChar, 0, "city"),
							new System.Data.SqlClient.SqlParameter("@costcntrfk", System.Data.SqlDbType.Int, 0, "costcntrfk"),
							new System.Data.SqlClient.SqlParameter("@Country", System.Data.SqlDbType.VarChar, 0, "Country"),
							new System.Data.SqlClient.SqlParameter("@county", System.Data.SqlDbType.VarChar, 0, "county"),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@region", System.Data.SqlDbType.VarChar, 0, "region"),
							new System.Data.SqlClient.SqlParameter("@sort", System.Data.SqlDbType.Char, 0, "sort"),
							new System.Data.SqlClient.SqlParameter("@state", System.Data.SqlDbType.VarChar, 0, "state"),
							new System.Data.SqlClient.SqlParameter("@t_z", System.Data.SqlDbType.Char, 0, "t_z"),
							new System.Data.SqlClient.SqlParameter("@zip_code", System.Data.SqlDbType.VarChar, 0, "zip_code"),
							new System.Data.SqlClient.SqlParameter("@zip_create", System.Data.SqlDbType.DateTime, 0, "zip_create"),
							new System.Data.SqlClient.SqlParameter("@zip_cuser", System.Data.SqlDbType.VarChar, 0, "zip_cuser"),
							new System.Data.SqlClient.SqlParameter("@zip_edit", System.Data.SqlDbType.DateTime, 0, "zip_edit"),
							new System.Data.SqlClient.SqlParameter("@zip_euser", System.Data.SqlDbType.VarChar, 0, "zip_euser"),
							new System.Data.SqlClient.SqlParameter("@zone", System.Data.SqlDbType.Char, 0, "zone")});
	      return sqlCommand;
	    }
	    public override System.Data.IDbCommand CreateUpdateCommand()
	    {
	      System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_utzp1Update");
	      sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	      	      // Same columns as insert plus @zip_pk, taken from the row's zip_pk column to
	      	      // identify the record being changed.
	      	      sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
	      	      			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@city", System.Data.SqlDbType.VarChar, 0, "city"),
							new System.Data.SqlClient.SqlParameter("@costcntrfk", System.Data.SqlDbType.Int, 0, "costcntrfk"),
							new System.Data.SqlClient.SqlParameter("@Country", System.Data.SqlDbType.VarChar, 0, "Country"),
							new System.Data.SqlClient.SqlParameter("@county", System.Data.SqlDbType.VarChar, 0, "county"),
							new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"),
							new System.Data.SqlClient.SqlParameter("@region", System.Data.SqlDbType.VarChar, 0, "region"),
							new System.Data.SqlClient.SqlParameter("@sort", System.Data.SqlDbType.Char, 0, "sort"),
							new System.Data.SqlClient.SqlParameter("@state", System.Data.SqlDbType.VarChar, 0, "state"),
							new System.Data.SqlClient.SqlParameter("@t_z", System.Data.SqlDbType.Char, 0, "t_z"),
							new System.Data.SqlClient.SqlParameter("@zip_code", System.Data.SqlDbType.VarChar, 0, "zip_code"),
							new System.Data.SqlClient.SqlParameter("@zip_create", System.Data.SqlDbType.DateTime, 0, "zip_create"),
							new System.Data.SqlClient.SqlParameter("@zip_cuser", System.Data.SqlDbType.VarChar, 0, "zip_cuser"),
							new System.Data.SqlClient.SqlParameter("@zip_edit", System.Data.SqlDbType.DateTime, 0, "zip_edit"),
							new System.Data.SqlClient.SqlParameter("@zip_euser", System.Data.SqlDbType.VarChar, 0, "zip_euser"),
							new System.Data.SqlClient.SqlParameter("@zip_pk", System.Data.SqlDbType.Int, 0, "zip_pk"),
							new System.Data.SqlClient.SqlParameter("@zone", System.Data.SqlDbType.Char, 0, "zone")});
	      return sqlCommand;
	    }
	    public override System.Data.IDbCommand CreateDeleteCommand()
	    {
	      System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_utzp1Delete");
	      sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	      	      // Only the key is sent, read from the zip_pk column of the row being deleted.
	      	      sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
	      	      			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@zip_pk", System.Data.SqlDbType.Int, 0, "zip_pk")});
	      return sqlCommand;
	    }
	    public override System.Data.IDbCommand CreateSelectByPkCommand()
	    {
	      // Shares its procedure name with GetByPk; here the key is bound to the zip_pk column
	      // rather than passed as a value.
	      System.Data.SqlClient.SqlCommand sqlCommand = (System.Data.SqlClient.SqlCommand) CreateCommand("dbo.usp_utzp1SelectByPK");
	      sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	      	      sqlCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{
	      	      			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Current, null),
							new System.Data.SqlClient.SqlParameter("@zip_pk", System.Data.SqlDbType.Int, 0, "zip_pk")});
	      return sqlCommand;
	    }

	      public PostalCodeDataAccess()
	    {
	    InitializeComponent();
	    }
	      public PostalCodeDataAccess(System.ComponentModel.IContainer container)
	    {
	    // Registers with the container before the commands are built.
	    container.Add(this);
	    InitializeComponent();
	    }

	    public override System.Data.IDataAdapter CreateDataAdapter()
	    {
	      // Returns the adapter built in InitializeComponent, the same instance on every call.
	      return DataAdapter;
	    }
	    }
	/// <summary>
	/// Marked serializable; the private fields below hold values while no DataRow is attached.
	/// </summary>
	[System.Serializable]
	public class PostalCodeEntity: ABusinessEntity
	{

		public PostalCodeEntity()
		{}

			/// <summary>
			/// Hold property values only while Row is null; values read from an attached row are
			/// not copied into them.
			/// </summary>
			private string _city;
			private System.Nullable<int> _costcntrfk;
			private string _country;
			private string _county;
			private bool _isActive;
			private string _region;
			private string _sort;
			private string _state;
			private string _t_z;
			private string _zip_code;
			private System.DateTime _zip_create;
			private string _zip_cuser;
			private System.Nullable<System.DateTime> _zip_edit;
			private string _zip_euser;
			private int _zip_pk;
			private string _zone;
	
			/// <summary>
			/// Every property follows this pattern: with a row attached, reads go through
			/// GetNullableDbValue and writes go to the row. The field is updated on every write, so
			/// after detaching it keeps the last value set, not the last value read.
			/// </summary>
			public string city {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["city"]);
					}
					else {
						return _city;
					}
				}
				set {
					if (Row != null) {
						Row["city"] = mmType.SetNullableDbValue(value);
					}
					_city = value;
					// Raised on every assignment, even when the value is unchanged.
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("city"));
				}
			}
			
			public System.Nullable<int> costcntrfk {
				get { 
					if (Row != null) {
						// Declared nullable, so the cast accepts a null result from
						// GetNullableDbValue.
						return (System.Nullable<int>) mmType.GetNullableDbValue(Row["costcntrfk"]);
					}
					else {
						return _costcntrfk;
					}
				}
				set {
					if (Row != null) {
						Row["costcntrfk"] = mmType.SetNullableDbValue(value);
					}
					_costcntrfk = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("costcntrfk"));
				}
			}
			
			public string Country {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["Country"]);
					}
					else {
						return _country;
					}
				}
				set {
					if (Row != null) {
						Row["Country"] = mmType.SetNullableDbValue(value);
					}
					_country = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Country"));
				}
			}
			
			public string county {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["county"]);
					}
					else {
						return _county;
					}
				}
				set {
					if (Row != null) {
						Row["county"] = mmType.SetNullableDbValue(value);
					}
					_county = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("county"));
				}
			}
			
			public bool IsActive {
				get { 
					if (Row != null) {
						// Non-nullable columns read through GetNonNullableDbValue with the CLR
						// type name and, in the setter, write the raw value to the row without
						// SetNullableDbValue; zip_create and zip_pk do the same.
						return (bool) mmType.GetNonNullableDbValue(Row["IsActive"],"System.Boolean");
					}
					else {
						return _isActive;
					}
				}
				set {
					if (Row != null) {
						Row["IsActive"] = value;
					}
					_isActive = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
				}
			}
			
			public string region {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["region"]);
					}
					else {
						return _region;
					}
				}
				set {
					if (Row != null) {
						Row["region"] = mmType.SetNullableDbValue(value);
					}
					_region = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("region"));
				}
			}
			
			public string sort {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["sort"]);
					}
					else {
						return _sort;
					}
				}
				set {
					if (Row != null) {
						Row["sort"] = mmType.SetNullableDbValue(value);
					}
					_sort = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sort"));
				}
			}
			
			public string state {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["state"]);
					}
					else {
						return _state;
					}
				}
				set {
					if (Row != null) {
						Row["state"] = mmType.SetNullableDbValue(value);
					}
					_state = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("state"));
				}
			}
			
			public string t_z {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["t_z"]);
					}
					else {
						return _t_z;
					}
				}
				set {
					if (Row != null) {
						Row["t_z"] = mmType.SetNullableDbValue(value);
					}
					_t_z = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("t_z"));
				}
			}
			
			public string zip_code {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["zip_code"]);
					}
					else {
						return _zip_code;
					}
				}
				set {
					if (Row != null) {
						Row["zip_code"] = mmType.SetNullableDbValue(value);
					}
					_zip_code = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_code"));
				}
			}
			
			public System.DateTime zip_create {
				get { 
					if (Row != null) {
						// zip_create follows the non-nullable pattern, while zip_edit below is
						// nullable.
						return (System.DateTime) mmType.GetNonNullableDbValue(Row["zip_create"],"System.DateTime");
					}
					else {
						return _zip_create;
					}
				}
				set {
					if (Row != null) {
						Row["zip_create"] = value;
					}
					_zip_create = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_create"));
				}
			}
			
			public string zip_cuser {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["zip_cuser"]);
					}
					else {
						return _zip_cuser;
					}
				}
				set {
					if (Row != null) {
						Row["zip_cuser"] = mmType.SetNullableDbValue(value);
					}
					_zip_cuser = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_cuser"));
				}
			}
			
			public System.Nullable<System.DateTime> zip_edit {
				get { 
					if (Row != null) {
						// The Nullable<DateTime> cast lets a missing edit time come back as null
						// instead of failing the conversion.
						return (System.Nullable<System.DateTime>) mmType.GetNullableDbValue(Row["zip_edit"]);
					}
					else {
						return _zip_edit;
					}
				}
				set {
					if (Row != null) {
						Row["zip_edit"] = mmType.SetNullableDbValue(value);
					}
					_zip_edit = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_edit"));
				}
			}
			
			public string zip_euser {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["zip_euser"]);
					}
					else {
						return _zip_euser;
					}
				}
				set {
					if (Row != null) {
						Row["zip_euser"] = mmType.SetNullableDbValue(value);
					}
					_zip_euser = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_euser"));
				}
			}
			
			public int zip_pk {
				get { 
					if (Row != null) {
						// HookSetDefaultValues never assigns the key, so a detached new entity
						// reads 0 here until a value is set.
						return (int) mmType.GetNonNullableDbValue(Row["zip_pk"],"System.Int32");
					}
					else {
						return _zip_pk;
					}
				}
				set {
					if (Row != null) {
						Row["zip_pk"] = value;
					}
					_zip_pk = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zip_pk"));
				}
			}
			
			public string zone {
				get { 
					if (Row != null) {
						return (string) mmType.GetNullableDbValue(Row["zone"]);
					}
					else {
						return _zone;
					}
				}
				set {
					if (Row != null) {
						// Written through SetNullableDbValue, like the other nullable text
						// columns.
						Row["zone"] = mmType.SetNullableDbValue(value);
					}
					_zone = value;
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("zone"));
				}
			}
		}
}
