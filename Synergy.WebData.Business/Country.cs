using System;
using System.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.Data.SqlClient;
namespace Synergy.WebData.Business {
	/// <summary>
	/// Business object for the Countries table; it loads rows through stored procedures and
	/// validates them with CountryRules.
	/// </summary>
	public class Country : ABusinessObjectGeneric<CountryEntity> {

		private CountryEntity _entity;
		public override CountryEntity Entity {
			get {
				if (_entity == null) {
					// One entity object is reused; each get rebinds it to the current DataRow, so
					// a reference held earlier follows later row changes.
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set {
				_entity = value;
				// Assigning null also clears the current DataRow.
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		/// <summary>
		/// Rules property type safe.
		/// </summary>
		/// <value>The rules.</value>
		public virtual CountryRules Rules {
			get {return (CountryRules)BusinessRuleObj;}
			set {BusinessRuleObj = value;}
		}

		/// <summary>
		/// Data Access Object type safe.
		/// </summary>
		/// <value>The data access object.</value>
		public virtual CountryDataAccess DataAccessObject {
			get {return (CountryDataAccess)GetDataAccessObject();}
		}

		public Country() : base() {
			TableName = "Countries";
			PhysicalDbcObjectName = "dbo.Countries";
			PrimaryKey = "CountriesPk";
            // HookConstructor sets PrimaryKey again, to the same "CountriesPk" set
            // just above.
            this.HookConstructor();
            EntityCentric = true;
			RemoteDataAccessClass = "CountryDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) {
			// In remote mode the data access class is found by name through RemoteDataAccessClass,
			// so that string must match the class name.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else 
				return new CountryDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject() {
			return new CountryRules(this);
		}

		protected override void HookSetDefaultValues(CountryEntity entity) {
			// Country starts as an empty string, so a new row fails ValidateCountry until a name
			// is given.
			entity.Country = "";
			entity.IsActive = true;
		}

		protected override void HookConstructor() {
			PrimaryKey = "CountriesPk";
		}

		/// <summary>
		/// Gets an CountryEntity by Primary Key
		/// </summary>
		/// <returns>An CountryEntity object</returns>
		public CountryEntity GetByPk(int countryPk) {
			const string SP = "dbo.usp_CountriesSelectByPK";
			// The parameter name "@CountriesPk" must match the stored procedure, whatever
			// PrimaryKey holds.
			return GetEntity(SP
				, CreateParameter("@CountriesPk", countryPk)
				);
		}
		/// <summary>
		/// Allows the caller to retrieve active Country objects sorted by 'Country' field in ascending order.
		/// </summary>
		/// <returns></returns>
		public mmBindingList<CountryEntity> GetActive() {
			const string SP = "dbo.usp_CountriesSelectActive";
			// Ordering by Country name is left to the stored procedure.
			return GetEntityList(SP);
		}
    }
}
