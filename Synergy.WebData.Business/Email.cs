using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object representing the "Email" entity.
	/// </summary>
	public class Email : ABusinessObjectGeneric<EmailEntity>
	{
		#region Private member fields
        /// <summary>
        /// Backs the Entity property. It is created on first read and rebound to DataRow on every
        /// read.
        /// </summary>
        private EmailEntity _entity;
        #endregion
        
        #region Public properties

        public override EmailEntity Entity
        {
            get
            {
                // The instance is created once and rebound to the current DataRow on each read, as
                // in EmailSent.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        /// <summary>
        /// Gets or sets the Rules object.
        /// </summary>
        /// <value>The Rules object.</value>
        public virtual EmailRules Rules
        {
		    get
		    {
		        return (EmailRules) BusinessRuleObj;
		    }
		    set
		    {
		        BusinessRuleObj = value;
		    }
		}
		/// <summary>
		/// Gets the data access object.
		/// </summary>
		/// <value>The data access object.</value>
		public virtual EmailDataAccess DataAccessObject
		{
			get
			{
			    return (EmailDataAccess) GetDataAccessObject();
			}
		}
		#endregion
		
		#region Constructors

		public Email()
		{
			// The physical table name is plural, while the class and entity names are singular.
			TableName = "Emails";
			PhysicalDbcObjectName = "dbo.Emails";
			PrimaryKey = "EmailID";
			// Runs before EntityCentric and RemoteDataAccessClass are set.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "EmailDataAccess";
		}
		#endregion

		#region Methods

		/// <summary>
		/// Creates a new data access object for this business object.
		/// </summary>
		/// <param name="dataAccessClassName">The class name of the Data Access object to create.</param>
		/// <returns>A data access object.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
            // The web-service mode uses the factory by class name. Any other mode builds the local
            // data access class.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new EmailDataAccess();
		}

		/// <summary>
		/// Creates the business rule object.
		/// </summary>
		/// <returns>The business rule object.</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new EmailRules(this);
		}

		/// <summary>
		/// Hook for setting eny defaults in the databinding methods (GetEntity(), GetEntityList()) or NewEntity().
		/// 
		/// Example - if NULL values are allowed in the database and you don't want to use a nullable data type, 
		/// here you can set a default value. You can set this with a generated script available from the
		/// right-click context menu when you right click the entity in the data access objects pane. 
		/// 
		/// Look for the menu item in the context menu that has the word "Defaults" in it.
		/// </summary>
		protected override void HookSetDefaultValues(EmailEntity entity)
		{
		    // New addresses start active and plain text, with no delivery notification and normal
		    // priority.
		    entity.Email = "";
            entity.eml_create = Utility.Now;
            entity.eml_cuser = "";
            entity.IsActive = true;
            entity.IsHtml = false;
            entity.Message = "";
            entity.NotifyDelivery = false;
            // Priority is typed as the System.Net.Mail enum, so Normal is that enum's member.
            entity.Priority = System.Net.Mail.MailPriority.Normal;
		}

		protected override void HookConstructor()
		{
		}


		/// <summary>
		/// Gets a row by primary key
		/// </summary>
		/// <param name="emailPk"></param>
		/// <returns></returns>
		public EmailEntity GetByPk(int emailPk)
		{
			return GetEntity("dbo.usp_EmailsSelectByPK"
				,CreateParameter("@EmailID",emailPk)
				) as EmailEntity;
		}

        /// <summary>
		/// Gets an entity by the email address
		/// </summary>
		/// <param name="email"></param>
		/// <returns></returns>
        public EmailEntity GetByEmail(string email)
        {
            // Returns a single entity. Whether more than one row matches the same address is left
            // to the stored procedure.
            return GetEntity("dbo.usp_EmailsSelectByEmail"
                , CreateParameter("@Email", email)
                ) as EmailEntity;
        }

        /// <summary>
		/// Gets the active email address
		/// </summary>
		/// <returns></returns>
        public mmBindingList<EmailEntity> GetActive()
        {
            // No parameters are passed. Which rows count as active is decided by the stored
            // procedure.
            return GetEntityList("dbo.usp_EmailsSelectActive") as mmBindingList<EmailEntity>;
        }
        #endregion
	}
}
