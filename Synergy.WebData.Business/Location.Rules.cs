using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Contains validation methods for the business rules for LocationEntity objects.
    /// </summary>
    public class LocationRules : ABusinessRule
    {
        /// <summary>
        /// Parameterized constructor for the LocationRules object.
        /// </summary>
        /// <param name="hostObject">Reference to the host Location object</param>
        public LocationRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            //makes the default entity be the current entity
            this.EntityCentric = true;

            // Called after EntityCentric is set, so any hook logic sees the entity-centric mode
            // already in place.
            HookConstructor();
        }

        /// <summary>
        /// Calls validation methods for a list of entity objects
        /// </summary>
        /// <param name="entityList">Collection of entities to validate</param>
        /// <returns>True if object is valid or false the of object is invalid</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entityObj in entityList)
            {
                // CurrentEntity is set before any Validate call so that broken rules added below
                // are recorded against this entity.
                CurrentEntity = entityObj as mmBusinessEntity;

                // The cast yields null for any other entity type, and the property reads below
                // would then throw.
                LocationEntity entity = entityObj as LocationEntity;
					ValidateIsActive(entity.IsActive);
					Validateloc_code(entity.loc_code);
					Validateloc_cuser(entity.loc_cuser);
					Validatelocate(entity.locate);

                    // Unique-index checks run per entity after the required-field checks, and they
                    // query the database each time.
                    CheckExtendedRulesHook(entityObj);
            }

            //returns true if no rules failed
            return ErrorProviderBrokenRuleCount == 0;
        }

		#region RULE VALIDATIONS

		/// <summary>
        /// Validates the isActive of LocationEntity
        /// </summary>
        /// <param name="isActive">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string ValidateIsActive(bool isActive)
        {
            string errMsg = null;
            // A bool has no empty state of its own, so whether false counts as empty is decided by
            // mmType.IsEmpty, not here.
            if (mmType.IsEmpty(isActive))
            {
                EntityPropertyDisplayName = "Is Active";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", errMsg);
            }

            return errMsg;
        }

        /// <summary>
        /// Validates the loccode of LocationEntity
        /// </summary>
        /// <param name="loc_code">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateloc_code(string loc_code)
        {
            string errMsg = null;
            if (mmType.IsEmpty(loc_code))
            {
                EntityPropertyDisplayName = "loccode";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_code", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the loccuser of LocationEntity
        /// </summary>
        /// <param name="loc_cuser">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validateloc_cuser(string loc_cuser)
        {
            string errMsg = null;
            // The second argument makes this check differ from the others in this class, which
            // call IsEmpty with one argument.
            if (mmType.IsEmpty(loc_cuser, true))
            {
                EntityPropertyDisplayName = "loccuser";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("loc_cuser", errMsg);
            }

            return errMsg;
        }


        /// <summary>
        /// Validates the locate of LocationEntity
        /// </summary>
        /// <param name="locate">Can not be empty</param>
        /// <returns>null or error message string if not valid</returns>
        public string Validatelocate(string locate)
        {
            string errMsg = null;
            if (mmType.IsEmpty(locate))
            {
                EntityPropertyDisplayName = "locate";
                errMsg = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("locate", errMsg);
            }

            return errMsg;
        }


        #endregion

        #region UNIQUE INDEX RULE VALIDATION

		//unique indexes on biz rules obj allows for ValidateUniqueIndex to be extended and or overridden in Custom biz rules partial class so we don't overwrite the code in custom extentions
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
			// The cast yields null for non-location entities, and both checks below dereference
			// the entity.
			LocationEntity entity = currentEntity as LocationEntity;

			// Both checks reuse the same temporary table name, so each one drops the table left by
			// the previous check before filling its own.
			ValidateLocateUniqueIndex(entity);
			ValidateLocCodeUniqueIndex(entity);
		}

		/// <summary>
		/// Validates  unique index on LocationEntity
		/// </summary>
		/// <param name="LocationEntity">Not Empty</param>
		/// <returns>null or error message string if not valid</returns>
		public string ValidateLocateUniqueIndex(LocationEntity entity)
		{
			//Check for Duplicate
			// Build SQL query for look up and creat a new table in the datset (just easier to look at string dataset.tmpcheck)
			string tmpTableName = "CheckLocation";
			mmBusinessObject businessObject = entity.GetBusinessObject();
			System.Data.DataSet dataSet = businessObject.DataSet;
			// The temporary table is removed first so that rows from an earlier check are never
			// read as the result of this lookup.
			if (dataSet.Tables.Contains(tmpTableName))
			{
				dataSet.Tables.Remove(tmpTableName);
				// When the dataset becomes empty it is replaced with null, so FillDataSet is
				// handed null instead of the business object's dataset.
				if (dataSet.Tables.Count == 0)
				{
					dataSet = null;
				}
			}

			mmDataAccessBase da = businessObject.GetDataAccessObject();
			da.FillDataSet(dataSet, "SELECT loc_pk, locate FROM location WHERE locate = @Location", tmpTableName, System.Data.CommandType.Text, new System.Data.IDbDataParameter[] { da.CreateParameter("@Location", entity.locate) }, true);

			//Check if user edited existing and has not changed index do no fire rule
			if (dataSet != null && dataSet.Tables.Contains(tmpTableName) && dataSet.Tables[tmpTableName].Rows.Count > 0 && (entity.loc_pk == dataSet.Tables[tmpTableName].Rows[0].Field<int>("loc_pk") && entity.locate.TrimOrDefault().Equals(dataSet.Tables[tmpTableName].Rows[0].Field<string>("locate").TrimOrDefault(), StringComparison.CurrentCultureIgnoreCase)))
			{
				return null;
			}

			//null or error message string if not valid
			string errMsg = null;
			// Any other match goes to LocationExists on the host, so the host object must be a
			// Location or the cast throws.
			if (((Location)this.HostObject).LocationExists(entity.locate))
			{
				EntityPropertyDisplayName = "locate";
				errMsg = "This location already exists.";
				AddErrorProviderBrokenRule("locate", errMsg);
			}

			return errMsg;
		}

		/// <summary>
		/// Validates  unique index on LocationEntity
		/// </summary>
		/// <param name="LocationEntity">Not Empty</param>
		/// <returns>null or error message string if not valid</returns>
		public string ValidateLocCodeUniqueIndex(LocationEntity entity)
		{
			//Check for Duplicate
			// Build SQL query for look up and creat a new table in the datset (just easier to look at string dataset.tmpcheck)
			string tmpTableName = "CheckLocation";
			mmBusinessObject businessObject = entity.GetBusinessObject();
			System.Data.DataSet dataSet = businessObject.DataSet;
			// Same table name as the locate check, so the rows left from that check are dropped
			// here before this lookup.
			if (dataSet.Tables.Contains(tmpTableName))
			{
				dataSet.Tables.Remove(tmpTableName);
				if (dataSet.Tables.Count == 0)
				{
					dataSet = null;
				}
			}

			mmDataAccessBase da = businessObject.GetDataAccessObject();
			da.FillDataSet(dataSet, "SELECT loc_pk, loc_code FROM location WHERE loc_code = @LocationCode", tmpTableName, System.Data.CommandType.Text, new System.Data.IDbDataParameter[] { da.CreateParameter("@LocationCode", entity.loc_code) }, true);

			//Check if user edited existing and has not changed index do no fire rule
			if (dataSet != null && dataSet.Tables.Contains(tmpTableName) && dataSet.Tables[tmpTableName].Rows.Count > 0 && (entity.loc_pk == dataSet.Tables[tmpTableName].Rows[0].Field<int>("loc_pk") && entity.loc_code.TrimOrDefault().Equals(dataSet.Tables[tmpTableName].Rows[0].Field<string>("loc_code").TrimOrDefault(), StringComparison.CurrentCultureIgnoreCase)))
			{
				return null;
			}

			//null or error message string if not valid
			string errMsg = null;
			// The final duplicate decision comes from the host's LocCodeExists, not from the rows
			// loaded above.
			if (((Location)this.HostObject).LocCodeExists(entity.loc_code))
			{
				EntityPropertyDisplayName = "loc_code";
				errMsg = "This location code already exists.";
				AddErrorProviderBrokenRule("loc_code", errMsg);
			}

			return errMsg;
		}
		#endregion
	}
}
