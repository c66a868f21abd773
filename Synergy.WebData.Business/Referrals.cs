using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// Ties the referrals table, its entity, rules and data access class together for the
	/// framework.
	/// </summary>
	public class Referrals : ABusinessObjectGeneric<ReferralsEntity>
	{
	#region class overrides
		#region "Constructors"
		public Referrals () {

			// TableName names the in-memory DataTable, while PhysicalDbcObjectName below names the
			// database table; the two need not match.
			TableName = "Referrals";
			PhysicalDbcObjectName="dbo.referrals";

			// Must match the key column the update, delete and select-by-key commands use.
			PrimaryKey = "referral_id";
			// Called before EntityCentric and the data access class name are set, so the hook sees
			// those still at their defaults.
			HookConstructor();

			EntityCentric = true;
			
			// The framework resolves this name when data access runs through services, so it must
			// match the data access class name exactly.
			RemoteDataAccessClass = "ReferralsDataAccess";
									
		}

		/// <summary>
		/// Creates a database-specific data access object. Override to create an instance for a diff DBMS.
		/// </summary>
		/// <param name="dataAccessClassName"></param>
		/// <returns></returns>
		protected override mmDataAccessBase CreateDataAccessObject (string dataAccessClassName) {
		
			// In WCF mode the factory builds the object by name; otherwise a local SQL
			// data access object is made directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new ReferralsDataAccess();
		}

		/// <summary>
		/// Creates a Referrals Business Rule Object.
		/// </summary>
		/// <returns></returns>
		protected override mmBusinessRule CreateBusinessRuleObject () {
			// The rules object is handed this business object as its host, so rule errors report
			// back here.
			return new ReferralsRules(this);
		}

		/// <summary>
		/// Sets a default for non-nullable fields in a new entity object
		/// </summary>
		/// <returns></returns>
		protected override void HookSetDefaultValues(ReferralsEntity entity) {
			// These defaults fill the columns that have validation rules; several of them, such as
			// false, 0 and "", may be the very values the rules treat as empty.
			entity.has_ordered = false;
			entity.redeem_eveid = 0;
			entity.redeem_user = "";
			entity.redeemed = false;
			entity.refby_cus_rep = "";
			entity.refby_cusid = 0;
			entity.refby_name = "";
			entity.refby_user = "";
			entity.referee_cus_rep = "";
			entity.referee_cusid = 0;
			entity.referee_name = "";
			// The date fields get no default and stay null until set.
			entity.referee_user = "";
		}
		#endregion

		#region "HookConstructor() and HookDoCopySpecialProperties(..) "
		/// <summary>
		/// This method provides a hook for any code after the constructor of the class
		/// </summary>
		/// <returns></returns>
		protected override void HookConstructor(){
		}
		#endregion
	#endregion class overrides

	#region class properties
		#region "Properties"
        /// <summary>
        /// Provides access to the class's business rule object. Sets the
        /// Business rule object when an instance is provided.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public virtual ReferralsRules Rules {
            // The cast throws if BusinessRuleObj was replaced by an object of another rules type.
            get { return (ReferralsRules) BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// Provides access to the class's data access object.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public virtual ReferralsDataAccess DataAccessObject {
            // Throws an invalid cast in services-only mode if the factory returns another data
            // access type.
            get { return (ReferralsDataAccess) GetDataAccessObject(); }
        }
		#endregion

	#endregion class properties

        #region class methods
        /// <summary>
        /// One entity wrapper is cached and reused; it is repointed to the current row on every
        /// read.
        /// </summary>
        private ReferralsEntity _entity = null;

        /// <summary>
        /// Provides access to the class's Entity Class instance. Sets the Entity Class instance
        ///	when a strongly-typed Entity Class instance is provided.<br>
        /// </summary>
        /// <value></value>
        /// <returns>A populated Entity Class instance</returns>
        public override ReferralsEntity Entity
        {
            // Each read rebinds the cached entity to the current DataRow, so an entity kept from
            // an earlier read follows the row navigation.
            get
            {
                if (_entity == null) _entity = this.CreateEntityObject();
                // A null DataRow leaves the entity reading its own fields instead of a row.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Setting null also clears DataRow, detaching the business object from any row.
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        // -- BEGIN CUSTOM CODE //


        // -- END CUSTOM CODE //


        #region custom methods

        // -- BEGIN CUSTOM REPORT METHODS //
        public mmBindingList<ReferralsEntity> GetActiveReferralsByRefby_cusid(int Refby_cusid) {
            // Returns only the rows the procedure counts as active for this referring customer;
            // the filter lives in the procedure.
            return GetEntityList("dbo.usp_referralsSelectActiveByrefby_cusid", this.CreateParameter("@refby_cusid", Refby_cusid));
        }
        // -- END CUSTOM REPORT METHODS //
        #endregion custom methods
        #endregion class methods
    }
}
