/*
 * Business object for the custtype table. The constructor maps it to "Custtype" and "dbo.custtype"
 * with key ctp_id. It then builds its data access object, locally or through the WCF factory, and
 * its ProspectTypeRules object, and fills defaults for new entities. Its lookups pass a stored
 * procedure name and parameters to the base GetEntity and GetEntityList helpers. The Entity
 * property keeps one cached ProspectTypeEntity and binds it to the current DataRow on every read,
 * so callers always see the row the object now points at.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.Data;
using System.Xml.Serialization;
namespace Synergy.WebData.Business
{
	#region Business Object

	public class ProspectType : ABusinessObjectGeneric<ProspectTypeEntity>
	{
		 /// <summary>
		 /// Cached entity; created lazily by the Entity getter and rebound to DataRow on each
		 /// access.
		 /// </summary>
		 private ProspectTypeEntity _entity;

		[XmlIgnore()]
		public override ProspectTypeEntity Entity
		{
			get {
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				// The rebind happens on every read, not only at creation, so a DataRow that
				// changed after the entity was cached is picked up.
				_entity.SetDataRow ( this.DataRow );
								return _entity;
			}
			set {
				// Assigning an entity makes its row the object's DataRow; assigning null clears
				// DataRow as well.
				_entity = value;
				if ( _entity != null )
				{
					DataRow = _entity.GetDataRow ();
				}
				else
				{
					DataRow = null;
				}
			}
		}
        #region Helper Properties

        [XmlIgnore()]
        public virtual ProspectTypeRules Rules
		{
			// The explicit cast throws InvalidCastException if BusinessRuleObj holds a rules
			// object of another type.
			get { return (ProspectTypeRules) BusinessRuleObj;  }
			set { BusinessRuleObj = value; }
		}
		
		
		[XmlIgnore()]
		public virtual ProspectTypeDataAccess DataAccessObject
		{
			get
			{
				return (ProspectTypeDataAccess) GetDataAccessObject ();
			}
		}
		
		#endregion
		
		#region Constructor(s)


		public ProspectType()
		{
			TableName             = "Custtype";
			PhysicalDbcObjectName = "dbo.custtype";
			PrimaryKey            = "ctp_id";
                                            
			HookConstructor (); 
		   
			EntityCentric		= true;

			RemoteDataAccessClass = "ProspectTypeDataAccess";
		}

		#endregion
		
		#region Create Data Access and Rules Objects
		/// <summary>
		/// In WCF mode the factory builds the object from dataAccessClassName; in any other mode a
		/// local ProspectTypeDataAccess is returned and the name is ignored.
		/// </summary>
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// Create normal local data access object.
			if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF )
				return mmAppBase.Factory.CreateDataAccessObject ( dataAccessClassName );
			
			// Create local data access object.
			else
				return new ProspectTypeDataAccess();
		}

		
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			
			
			return new ProspectTypeRules (this);
		}
		
		#endregion
		
	
		
		#region Hook Methods

        /// <summary>
        /// Strings start empty, ctp_create takes Utility.Now, IsActive is true and showWeb false.
        /// cont_type, ctp_cuser, taxable, taxid and taxid2 are the fields ProspectTypeRules checks
        /// with mmType.IsEmpty, so callers set them before saving.
        /// </summary>
        protected override void HookSetDefaultValues(ProspectTypeEntity entity)
        {
            entity.cont_type = "";
            entity.ctp_create = Utility.Now;
            entity.ctp_cuser = "";
            entity.ctp_text = "";
            entity.IsActive = true;
            entity.showWeb = false;
            entity.taxable = "";
            entity.taxid = "";
            entity.taxid2 = "";
        }

        protected override void HookConstructor()
        {
       } 
        #endregion

        #region Custom Methods

        public ProspectTypeEntity GetByPk(int prospectTypePk)
        {
            return GetEntity("dbo.usp_custtypeSelectByPK",
                CreateParameter("@ctp_id", prospectTypePk));
        }

        public ProspectTypeEntity GetByType(string prospectType)
        {
            return GetEntity("dbo.usp_custtypeSelectByType",
                CreateParameter("@CustomerType", prospectType));
        }

        public mmBindingList<ProspectTypeEntity> GetActive()
        {
            return GetEntityList("dbo.usp_custTypeSelectActive");
        }

        public mmBindingList<ProspectTypeEntity> GetActiveWeb()
        {
            return GetEntityList("dbo.usp_custTypeSelectActiveWeb");
        }

        /// <summary>
        /// Asks usp_DeleteChecks about this key, reading its answer from a "DeleteItems" table
        /// loaded into DataSet.
        /// </summary>
        public bool CanDelete(int prospectTypePk, out string message)
        {
            FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems",
                CommandType.StoredProcedure,
                CreateParameter("@Table", "CUSTTYPE"),
                CreateParameter("@ItemID", prospectTypePk));

            bool result;

            DataTable tbl = DataSet.Tables["DeleteItems"];

            // With no table or no rows the delete is allowed with an empty message. Otherwise only
            // the first row is read; a DBNull in IsOKToDelete makes Field<bool> throw, while a
            // DBNull message comes back as null.
            if (tbl != null && tbl.Rows.Count > 0)
            {
                message = tbl.Rows[0].Field<string>("ReturnMessage");
                result = tbl.Rows[0].Field<bool>("IsOKToDelete");

                // The check table is dropped from DataSet once read, so it does not stay in the
                // shared DataSet after the call.
                if (DataSet.Tables.CanRemove(tbl))
                    DataSet.Tables.Remove(tbl);
            }
            else
            {
                message = string.Empty;
                result = true;
            }

            return result;
        }

        #endregion
    }

	#endregion
	
}
