/*
 * Business object for rows of the users table. It wraps the current DataRow in a UserEntity, fills
 * new entities with defaults, and builds either a local or a WCF data access object. Lookups run
 * stored procedures or inline SQL through the base class helpers. GetByPk keeps the last entity it
 * loaded in a static field shared by every User instance, so repeated calls for the same key skip
 * the database. GetForCombobox reads through the object's DataSet and removes its temporary table
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The constructor sets the table name, physical object, primary key and remote data access
    /// class name for users.
    /// </summary>
    public class User : ABusinessObjectGeneric<UserEntity>
    {
        #region Members

        // Private, strongly-typed Entity object member variable
        private UserEntity _entity;
        /// <summary>
        /// Static, so one cached entity is shared by every User instance in the process. Only
        /// GetByPk reads or replaces it.
        /// </summary>
        private static UserEntity _currentUser;

        #endregion

        #region Properties

        /// <summary>Gets or sets the strongly-typed Entity object for the current instance.</summary>
        public override UserEntity Entity
        {
            get
            {
                if (_entity == null)
                    _entity = this.CreateEntityObject();

                // Rebinds the same entity object to whatever DataRow is current on every get, so
                // after a row change the same object reports the new row.
                _entity.SetDataRow(DataRow);

                return _entity;
            }
            set
            {
                // Assigning null also clears DataRow. Otherwise DataRow becomes the row the new
                // entity wraps.
                _entity = value;

                // Update current row (if in edit state)
                DataRow = _entity != null ? _entity.GetDataRow() : null;
            }
        }

        /// <summary>
        /// Gets and sets the different rules applied throught the different
        /// view of this entity. This is a particular type of business rules.
        /// It is devided by views where the entity is displayed. For specified
        /// business rule of entity you need to override EvaluateBusinessRules
        /// in each view of the entity
        /// </summary>
        public virtual UserRules Rules
        {
            // The cast throws InvalidCastException if BusinessRuleObj holds another rule type.
            // CreateBusinessRuleObject supplies a UserRules.
            get { return (UserRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        }

        /// <summary>
        /// Gets strongly typed Data Access Object (DAO)
        /// </summary>
        public virtual UserDataAccess DataAccessObject
        {
            // Whatever GetDataAccessObject returns must be a UserDataAccess, or this cast throws.
            get { return (UserDataAccess) this.GetDataAccessObject(); }
        }
        #endregion

        #region Constructors
        
        public User()
        {
            // Define table name
            this.TableName = "Users";

            // Define Physical DB Object Name (view or Table)
            this.PhysicalDbcObjectName = "dbo.users";
            
            // The same user_id column is bound as @user_id by the update, delete and select-by-key
            // commands in UserDataAccess.
            this.PrimaryKey = "user_id";
            
            // Call HookConstructor
            this.HookConstructor();
            
            // Set Entity Centric
            this.EntityCentric=true;


            // Names the same class that CreateDataAccessObject constructs directly outside WCF
            // mode.
            this.RemoteDataAccessClass = "UserDataAccess";
        }
        #endregion

        #region Miscellaneous


        /// <summary>
        /// Normally this method calls CreateDataAccessObject(string) except for main db factory objects
        /// cabable of establishing remote connection (Such as outlook and XML Factory)
        /// In such cases, it calls different overload which accepts remote class name and decides
        /// whether to create normal data access object or remote data access oject.
        /// </summary>
        /// <param name="dataAccessClassName"></param>
        /// <returns></returns>
        protected override mmDataAccessBase CreateDataAccessObject( string dataAccessClassName )
        {
            // In WCF mode the application factory builds the object from the class name. Any other
            // mode ignores the name and constructs UserDataAccess.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new UserDataAccess();  
            }
        }

        /// <summary>
        /// CreateBusinessRuleObject virtual method. Overide and return
        /// a new instance of Entity Specific business class.
        /// </summary>
        /// <returns></returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Each call returns a new UserRules bound to this business object.
            return new UserRules(this);
        }

        /// <summary>
        /// HookSetDefaultValues
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(UserEntity entity)
        {
            // A new user starts with every permission flag false and IsActive true, so rights must
            // be granted after creation. AdUserName, LanguageFK, StaffFK, StartupWindow, usr_edit
            // and usr_euser are sent on insert but get no default here.
            entity.allow_savepopup = false;
            entity.allow_scan = false;
            entity.allowbevin = false;
            entity.allowdedit = false;
            entity.allowdelet = false;
            entity.allowinvoi = false;
            entity.allowuse_creditcards = false;
            entity.allowuse_discounts = false;
            entity.allowuse_payments = false;
            entity.allowuse_taxexempt = false;
            entity.allowwebcomm = false;
            entity.BadgeNo = "";
            entity.c_id = "";
            entity.chnglist = "";
            entity.compu_name = "";
            entity.e_mail = "";
            entity.id = 0m;
            entity.image = 0;
            entity.IsActive = true;
            entity.log_in = false;
            entity.LogonExit = false;
            entity.MobileRoleType = MobileRole.NonAuthorized;            
            entity.name = "";
            entity.out_color = "";
            entity.outlookbar = false;
            entity.showweb = false;
            // The creation time is taken when defaults are applied.
            entity.usr_create = Utility.Now;
            entity.usr_cuser = "";
            entity.usr_devtbrdockposition = 0;
            entity.usr_fax = "";
            entity.usr_firstname = "";
            entity.usr_lanid = "";
            entity.usr_lastname = "";
            entity.usr_middleinitial = "";
            entity.usr_notes = "";
            entity.usr_password = "";
            entity.usr_phone = "";
            entity.usr_pk = "";
            entity.usr_rights = "";
            entity.usr_screenheight = 0;
            entity.usr_screenleft = 0;
            entity.usr_screentop = 0;
            entity.usr_screenwidth = 0;
            entity.usr_screenwindowstate = 2;
            entity.usr_Theme = false;
            entity.usr_web = false;
            entity.view = "";
            entity.viewlist = "";

        }

        /// <summary>
        /// HookConstructor
        /// </summary>
        protected override void HookConstructor()
        {
        }
        #endregion

        public UserEntity GetByPk(int userPk, bool forceGet = false)
        {
            // Reads the shared field once, so the checks and the return see the same entity even
            // if another call replaces it meanwhile.
            UserEntity cached = _currentUser;
            // Reloads when forced, when nothing is cached, when the cached entity has no values,
            // or when it belongs to another user. Example: if user 7 is cached, a call for 9
            // queries and caches 9, and a second call for 9 returns it without a query.
            if (forceGet || cached == null || !cached.HasValues || cached.user_id != userPk)
            {
                cached = GetEntity("dbo.usp_usersSelectByPK", CreateParameter("@user_id", userPk));
                // Whatever the query returns replaces the cache. If it has no values, the next
                // call queries again.
                _currentUser = cached;
            }

            return cached;
        }


        /// <summary>
        /// Unlike GetByPk, this and the lookups below always query and never touch the shared
        /// cache.
        /// </summary>
        public UserEntity GetById(string userId)
        {
            return GetEntity("dbo.usp_usersSelectByUserId", CreateParameter("@UserId", userId));
        }


        public UserEntity GetByLanId(string lanId)
        {
            return GetEntity("dbo.usp_usersSelectByLanId", CreateParameter("@UserLanId", lanId));
        }

        public UserEntity GetByAdUserName(string adUserName)
        {
            return GetEntity("dbo.usp_usersSelectByAdUserName", CreateParameter("@AdUserName", adUserName));
        }

        public UserEntity GetByEmailAddress(string emailAddress)
        {
            return GetEntity("dbo.usp_usersSelectByEmailAddress", CreateParameter("@Email", emailAddress));
        }


        /// <summary>
        /// Returns one more than the highest numeric usr_pk, padded to five digits. Example: a
        /// highest value of "00042" gives "00043".
        /// </summary>
        public string GetNextUsrPk()
        {
            mmDataAccessBase dal = this.GetDataAccessObject();
            DataSet ds = mmAppBase.Factory.CreateDataSet();
            // Reads the entire usr_pk column with inline SQL on every call.
            dal.FillDataSet(ds, "SELECT usr_pk FROM users", "Utility", CommandType.Text,null,false);
            // Sorts as text, descending. For zero-padded five-digit keys such as "00042" and
            // "00107", text order matches numeric order, so the largest comes first.
            List<DataRow> rows = ds.Tables[0].AsEnumerable().OrderByDescending(u => u.Field<string>("usr_pk")).ToList();
            int val=0;
            // Non-numeric keys are skipped, and the loop stops at the first parseable one. If none
            // parse, val stays 0 and the result is "00001".
            for (int i = 0; i < rows.Count; i++)
                if ( int.TryParse(rows[i].Field<string>("usr_pk"), out val) ) break;


            // Post-increment: the check compares the value that was found, then val becomes the
            // next key.
            if (val++ > 99999 ) throw new ApplicationException("Invalid Users.usr_pk in generatepk");
            return val.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0');
        }

        public mmBindingList<UserEntity> GetActiveUsers()
        {
            return this.GetEntityList("dbo.usp_usersSelectActive");
        }

        public int GetActiveUserCount()
        {
            // Loads the whole active list only to count it.
            return GetActiveUsers().Count;
        }

        public UserEntity GetByBadgeNumber(string badgeNumber)
        {
            return GetEntity("dbo.usp_usersSelectByBadgeNumber", this.CreateParameter("@BadgeNumber", badgeNumber));
        }

        public bool StaffIsAssigned(int staffPk, int userPk)
        {
            // True only when a different user (UserFk not equal to userPk) already links to this
            // staff record. The given user's own link does not count.
            string sql = "SELECT CASE WHEN EXISTS(SELECT 'x' FROM UserStaff WHERE StaffFk = @StaffPk AND UserFk != @UserPK) THEN CAST(1 AS bit) ELSE CAST(0 AS bit) END ";
            var bl = (bool?) mmType.GetNullableDbValue(ExecScalar(sql, CreateParameter("@StaffPk", staffPk), CreateParameter("@UserPk", userPk)));
            // A null result maps to false.
            return bl.GetValueOrDefault();
        }

        public int GetUserPkByStaffPk(int staffPk)
        {
            string sql = "SELECT UserFk FROM UserStaff WHERE StaffFk = @StaffPk";
            var pk = (int?)mmType.GetNullableDbValue(ExecScalar(sql, CreateParameter("@StaffPk", staffPk)));
            // A null result maps to 0.
            return pk.GetValueOrDefault();
        }
        
        public List<Pair<int, string>> GetForCombobox()
        {
            // Fills the business object's own DataSet under the table name Combobox.
            this.FillDataSet(DataSet, "dbo.usp_usersSelectForCombobox", "Combobox", CommandType.StoredProcedure);
            var returnList = new List<Pair<int, string>>();
            if (DataSet != null && DataSet.Tables.Contains("Combobox"))
            {
                DataTable lookupTable = DataSet.Tables["Combobox"];
                // Each row becomes a pair of user_id and the trimmed name.
                returnList.AddRange(lookupTable.Rows.Cast<DataRow>().Select(row => new Pair<int, string> { First = row.Field<int>("user_id"), Second = row.Field<string>("name").Trim() }));
                // The table is removed after copying, so the DataSet does not keep it between
                // calls.
                RemoveDataTable(lookupTable);
            }
            // The list is empty when the DataSet or the table is missing.
            return returnList;
        }

        public string GetLanIdByAdUser(string activeDirectoryUserName)
        {
            // Returns the right-trimmed LAN id of the first match. A null scalar becomes an empty
            // string.
            return (string)ExecScalar("SELECT TOP 1 RTRIM(usr_lanid) FROM users WHERE AdUserName = @AdUserName", CreateParameter("@AdUserName", activeDirectoryUserName)) ?? string.Empty;
        }
    }
}
