using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object representing the "EmailSent" entity.
    /// </summary>
    public class EmailSent : ABusinessObjectGeneric<EmailSentEntity>
    {
        #region Private member fields

        private EmailSentEntity _entity;
        #endregion
        
        #region Public properties

        /// <summary>
        /// One entity instance is reused and rebound to the current DataRow on every read. A
        /// reference taken earlier follows the row that is current when it is next read.
        /// </summary>
        public override EmailSentEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            // Assigning null also clears DataRow, so the object no longer points at any row.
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
        public virtual EmailSentRules Rules
        {
            get
            {
                return (EmailSentRules) BusinessRuleObj;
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
        public virtual EmailSentDataAccess DataAccessObject
        {
            get
            {
                return (EmailSentDataAccess) GetDataAccessObject();
            }
        }
        #endregion
        
        #region Constructors

        /// <summary>
        /// Maps this object to the dbo.EmailSent table, keyed by EmailSentID.
        /// </summary>
        public EmailSent()
        {
            TableName = "EmailSent";
            PhysicalDbcObjectName = "dbo.EmailSent";
            PrimaryKey = "EmailSentID";
            // Runs before EntityCentric and RemoteDataAccessClass are set, so hook code sees their
            // earlier values.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "EmailSentDataAccess";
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
            // In web-service mode the factory builds the data access object from its class name.
            // Otherwise a local EmailSentDataAccess is created directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new EmailSentDataAccess();
        }

        /// <summary>
        /// Creates the business rule object.
        /// </summary>
        /// <returns>The business rule object.</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new EmailSentRules(this);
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
        protected override void HookSetDefaultValues(EmailSentEntity entity)
        {
            // These empty strings and the zero TableID are placeholders. LogEmail overwrites Code,
            // Email, Subject, TableName, TableID and ems_cuser before saving.
            entity.Code = "";
            // Both timestamps come from the same Utility.Now source when a new entity is
            // defaulted.
            entity.DateSent = Utility.Now;
            entity.Email = "";
            entity.ems_create = Utility.Now;
            entity.ems_cuser = "";
            entity.IsActive = true;
            entity.Subject = "";
            entity.TableID = 0;
            entity.TableName = "";
        }

        protected override void HookConstructor()
        {
        }


        /// <summary>
		/// Gets a row by primary key
		/// </summary>
		/// <param name="emailSentPk"></param>
		/// <returns></returns>
        public EmailSentEntity GetByPk(int emailSentPk)
        {
            // Returns whatever GetEntity yields, cast with "as", so a result that is not an
            // EmailSentEntity comes back as null.
            return GetEntity("dbo.usp_EmailSentSelectByPK"
                , CreateParameter("@EmailSentID", emailSentPk)
                ) as EmailSentEntity;
        }

        public bool LogEmail(string emailAddress, string subject, string emailFile, string tableName, int id)
        {
            // A null list logs nothing and reports failure. An empty string still splits into one
            // empty entry.
            if (emailAddress == null)
            {
                return false;
            }

            bool bSuccess = true;

            foreach (var email in emailAddress.Split(new[] { ';' }))
            {
                try
                {
                    var e = NewEntity();
                    e.Email = email;
                    // Truncates to the column widths: 200 for Subject and 50 for Code and
                    // TableName.
                    e.Subject = subject.Left(200);
                    // Only the file name is kept. For example, "C:\mail\inv.htm" is stored as
                    // "inv.htm".
                    e.Code = System.IO.Path.GetFileName(emailFile).Left(50);
                    e.TableName = tableName.Left(50);
                    e.TableID = id;
                    e.ems_cuser = mmAppBase.UserMgr.GetUserLanId();
                    var result = SaveEntity(e);
                    // Once false, bSuccess stays false. The loop still carries on, so later
                    // addresses are still logged.
                    bSuccess = bSuccess && (result == mmSaveDataResult.RulesPassed);
                }
                catch
                {
                    // The exception is swallowed. The only sign of it is the false return value.
                    bSuccess = false;
                }
            }
            return bSuccess;
        }

        /// <summary>
		/// Gets a list of type EmailSentEntity by the table name and id
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="tableId"></param>
		/// <returns></returns>
        public mmBindingList<EmailSentEntity> GetByTableAndId(string tableName, int tableId)
        {
            // Returns every logged e-mail linked to the given table name and row id.
            return GetEntityList("dbo.usp_EmailSentSelectByTableAndId"
                , CreateParameter("@TableName", tableName)
                , CreateParameter("@TableId", tableId)
                ) as mmBindingList<EmailSentEntity>;
        }

        /// <summary>
		/// Gets a list of type EmailSentEntity by the customer key
		/// </summary>
		/// <param name="customerPk"></param>
		/// <returns></returns>
        public mmBindingList<EmailSentEntity> GetByCustomer(int customerPk)
        {
            // Filtering by customer is done inside the stored procedure. This code only passes the
            // key.
            return GetEntityList("dbo.usp_EmailSentSelectByCustomer"
                , CreateParameter("@CustomerPk", customerPk)
                ) as mmBindingList<EmailSentEntity>;
        }
        #endregion
    }
}
