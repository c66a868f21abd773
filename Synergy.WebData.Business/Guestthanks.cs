using System;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Guestthanks is a business object representing the guestthanks table. Business rules (validations and calculations) are defined in the accompanying business rule
    /// and entity objects.
    /// </summary>
    public class Guestthanks : ABusinessObjectGeneric<GuestthanksEntity>
    {

        #region Member Variables
        private GuestthanksEntity _entity;

        #endregion

        #region Class Properties
        /// <summary>
        /// Returns the Guestthanks entity object for the current row.
        /// </summary>
        override public GuestthanksEntity Entity {
            // The same entity instance is reused across rows and re-pointed at the current DataRow
            // on every read, so a reference kept earlier will reflect whatever row is current now.
            get { 
                //  Check if the entity object has been created.
                if (this._entity == null) 
                {
                    this._entity = this.CreateEntityObject();
                }
                //  Update the entity object with the current row, regardless.
                this._entity.SetDataRow(DataRow);
                return this._entity;
            }
            set {
                // Assigning an entity moves the current DataRow to that entity's row; assigning
                // null clears the current row.
                this._entity = value;
                
                if (this._entity != null) 
                {
                    this.DataRow = this._entity.GetDataRow();
                }
                else 
                {
                    this.DataRow = null;
                }
            }
        }
        
        /// <summary>
        /// Returns the business rules object for this business object.
        /// </summary>
        virtual public GuestthanksRules Rules {
            get { return (GuestthanksRules) this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }

        /// <summary>
        /// Returns the data access object for this business object.
        /// </summary>
        virtual public GuestthanksDataAccess DataAccessObject {
            get { return (GuestthanksDataAccess) this.GetDataAccessObject(); }
        }


        #endregion
        
        #region Constructors
        /// <summary>
        /// The default constructor. Sets all class-wide variables.
        /// </summary>
        public Guestthanks() 
        {
            // TableName, the physical object name and the primary key must match the stored
            // procedures' columns, since rows are addressed by gtt_pk.
            this.TableName = "Guestthanks";
            //  The physical database object name.
            this.PhysicalDbcObjectName = "dbo.guestthanks";
            //  The primary key.
            this.PrimaryKey = "gtt_pk";
            //  Call any hook constructors.
            this.HookConstructor();
            //  EntityCentric Business Object
            this.EntityCentric = true;
//  Remote Data Access Class Name.
            this.RemoteDataAccessClass = "GuestthanksDataAccess";

        }
        #endregion
        
       #region data access and rule object creation
        /// <summary>
        /// Create the data access object that will supply business data when requested.
        /// </summary>
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) 
        {
			// In remote mode the data access class is resolved by name through the factory, so
			// RemoteDataAccessClass must match a class the factory can build.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new GuestthanksDataAccess();
            }
        }

        /// <summary>
        /// Create the rules object that will supply rules when requested.
        /// </summary>
        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject() 
        {
            return new GuestthanksRules(this);
        }
        #endregion
        
        #region Hook Methods
		/// <summary>
		/// Starts a new note with an empty string, so gtt_note is never null on an unsaved record.
		/// </summary>
		protected override void HookSetDefaultValues(GuestthanksEntity entity) {
			entity.gtt_note = string.Empty; 
        }
        /// <summary>
        /// Hook to allow other constructor work to be done. Called from the constructor.
        /// </summary>
        protected override void HookConstructor() {}
        
       #endregion
       
       #region Custom Methods
        /// <summary>
        /// Returns only rows the stored procedure treats as active for this customer; an id with no
        /// match yields an empty list rather than null.
        /// </summary>
        public mmBindingList<GuestthanksEntity> GetActiveGuestthanksByCusId(int CusId)
        {
			return this.GetEntityList("dbo.usp_guestthanksSelectActiveBycusid", CreateParameter("@cusid", CusId));
        }

        /// <summary>
        /// Prospect counterpart of the customer lookup; a note may carry either id, so callers pick
        /// the lookup that matches the id they hold.
        /// </summary>
        public mmBindingList<GuestthanksEntity> GetActiveGuestthanksByPro_Id(int Pro_Id)
        {
			return this.GetEntityList("dbo.usp_guestthanksSelectActiveBypro_id", CreateParameter("@pro_id", Pro_Id));
        }
       #endregion
    }
}
