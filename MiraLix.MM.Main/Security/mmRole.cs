/*
 * Manages security roles and the link table that assigns users to them. Every SQL statement is
 * assembled at call time from the data access object's table delimiters, parameter prefix and
 * whether parameter names are written out. Keys are converted to the provider's primary key DbType
 * before binding. UpdateUserRoles syncs a user's link rows against a chosen set of roles.
 * HookPostGetData runs after each load to give loaded tables primary keys and a sorted default
 * view. Validation comes from mmRoleRules, created in CreateBusinessRuleObject.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Security;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
    /// <summary>
    /// Provides Role-based security object.
    /// </summary>
    /// <remarks>
    /// HISTORY:
    /// Created	05/06/2007
    /// Fixed   08/26/2007   Now using DB role specific key for dbc.
    /// </remarks>
    public class mmRole : ILBusinessObject
	{
        /// <summary>
        /// DbType.Object is used as the "not yet resolved" marker; the properties below replace it
        /// on first read.
        /// </summary>
        private System.Data.DbType _primaryKeyFieldType = System.Data.DbType.Object;
        private System.Data.DbType _roleFKFieldType = System.Data.DbType.Object;
        private System.Data.DbType _userFKFieldType = System.Data.DbType.Object;

        /// <summary>
        /// Table and column names used to build every statement; the constructor fills them, and a
        /// derived class may change them before any query runs.
        /// </summary>
        public string UserRolesTable;
        public string NonMemberTable;
        public string RoleFKField;
        public string UserFKField;
        public string UserRolePKField;
        public string DescriptionField;

        /// <summary>
        /// Lazily asks the data access object for its primary key DbType and caches it. All three
        /// properties resolve to that same provider type unless a setter assigns another; setting
        /// Object forces a new lookup on the next read.
        /// </summary>
        protected DbType PrimaryKeyFieldType { get { if (_primaryKeyFieldType == System.Data.DbType.Object) { mmDataAccessBase da = GetDataAccessObject(); _primaryKeyFieldType = da.PrimaryKeyFieldType; } return _primaryKeyFieldType; } set { _primaryKeyFieldType = value; } }
        protected DbType RoleFKFieldType { get { if (_roleFKFieldType == System.Data.DbType.Object) { mmDataAccessBase da = GetDataAccessObject(); _roleFKFieldType = da.PrimaryKeyFieldType; } return _roleFKFieldType; } set { _roleFKFieldType = value; } }
        protected DbType UserFKFieldType { get { if (_userFKFieldType == System.Data.DbType.Object) { mmDataAccessBase da = GetDataAccessObject(); _userFKFieldType = da.PrimaryKeyFieldType; } return _userFKFieldType; } set { _userFKFieldType = value; } }

        /// <summary>
        /// Takes the security database key only when the application is running, so the object can
        /// be created without a running application.
        /// </summary>
        public mmRole()
            : base()
        {
            if (mmAppBase.IsRunning)
                this.DatabaseKey = mmAppBase.DatabaseMgr.GetSecurityDatabaseKey();

            this.RetrieveAutoIncrementPK = true;
            this.CacheDataAccessObjects = false;
            this.TableName = "Roles";
            this.PrimaryKey = "RolePK";
            this.DescriptionField = "Description";

            this.UserRolesTable = "UserRoles";

            this.UserRolePKField = "UserRolesPK";
            this.RoleFKField = "RoleFK";
            this.UserFKField = "UserFK";
            this.DescriptionField = "Description";

            this.NonMemberTable = "NonMembership";

            this.SetRequiredFieldsFromDataSet = false;

            this.UpdateSelectStatement = "SELECT * FROM " + this.PhysicalDbcObjectName;
        }

        /// <summary>
        /// Used by DeleteUserRoles to remove every link row for one user, whatever role it points
        /// to.
        /// </summary>
        protected virtual string DeleteUserRolesCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                return "DELETE FROM " + da.TableNameDelimitBegin + this.UserRolesTable + da.TableNameDelimitEnd
                    + " WHERE " + this.UserFKField + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : "");
            }
        }

        protected virtual string GetAllRolesCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                return "SELECT * From " + da.TableNameDelimitBegin + this.TableName + da.TableNameDelimitEnd;
            }
        }

        protected virtual string GetRoleByPKCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                return "SELECT * From " + da.TableNameDelimitBegin + this.TableName + da.TableNameDelimitEnd
                    + " WHERE " + this.PrimaryKey + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.PrimaryKey : "");
            }
        }

        protected virtual string GetRoleByDescCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                return "SELECT * From " + da.TableNameDelimitBegin + this.TableName + da.TableNameDelimitEnd
                    + " WHERE " + this.DescriptionField + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.DescriptionField : "");
            }
        }

        protected virtual string GetUserRolesCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                // Returns the Roles rows whose key appears among the user's link rows, so a user
                // with no links gets an empty table rather than an error.
                return "SELECT * From " + da.TableNameDelimitBegin + this.TableName + da.TableNameDelimitEnd
                    + " WHERE " + this.PrimaryKey + " IN (SELECT " + this.RoleFKField
                    + " FROM " + da.TableNameDelimitBegin + this.UserRolesTable + da.TableNameDelimitEnd
                    + " WHERE " + this.UserFKField + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : "") + ")";
            }
        }

        /// <summary>
        /// The complement of GetUserRolesCmd: every role the user is not linked to.
        /// </summary>
        protected virtual string GetUserNonMemberRolesCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                return "SELECT * FROM " + da.TableNameDelimitBegin + this.TableName + da.TableNameDelimitEnd
                    + " WHERE " + this.PrimaryKey + " NOT IN (SELECT " + this.RoleFKField
                    + " FROM " + da.TableNameDelimitBegin + this.UserRolesTable + da.TableNameDelimitEnd
                    + " WHERE " + this.UserFKField + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : "") + ")";
            }
        }

        protected virtual string GetUserRolesLinkCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();

                return "SELECT * FROM " + da.TableNameDelimitBegin + this.UserRolesTable + da.TableNameDelimitEnd
                    + " WHERE " + this.UserFKField + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : "");
            }
        }

        /// <summary>
        /// Returns false without touching the database when either key is empty. Otherwise both
        /// keys are converted to the lazily resolved FK DbTypes, and the same types are set on the
        /// parameters.
        /// </summary>
        public virtual bool AddUserToRole(object userPK, object rolePK)
        {
            if (!mmType.IsEmpty(userPK) && !mmType.IsEmpty(rolePK))
            {
                userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);
                rolePK = mmType.ConvertToDbType(rolePK, this.RoleFKFieldType);

                mmDataAccessBase da = GetDataAccessObject();
                IDbDataParameter prmUserFK1 = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : ""), userPK);
                prmUserFK1.DbType = this.UserFKFieldType;

                IDbDataParameter prmRoleFK1 = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.RoleFKField : ""), rolePK);
                prmRoleFK1.DbType = this.RoleFKFieldType;

                // Example: with prefix '@' and names included this gives "insert into
                // UserRoles(UserFK,RoleFK) values (@UserFK,@RoleFK)"; without names and prefix '?'
                // it gives "values (?,?)". In the positional form, the parameter array order
                // (user, then role) must match the column order.
                string insertCmd = String.Format("insert into {0}({1},{2}) values (" + da.ParameterPrefixChar + (da.ParameterNameIncluded ? "{1}," : ",") + da.ParameterPrefixChar + (da.ParameterNameIncluded ? "{2}" : "") + ")", this.UserRolesTable, this.UserFKField, this.RoleFKField);
                // Any result above -1 counts as success, so an insert that reports 0 affected rows
                // still returns true.
                if (this.ExecNonQuery(insertCmd, new IDbDataParameter[] { prmUserFK1, prmRoleFK1 }) > -1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The description parameter gets no explicit DbType, unlike the key parameters, and the
        /// return value of ExecNonQuery is not checked.
        /// </summary>
        public void CreateRole(string description)
        {
            mmDataAccessBase da = GetDataAccessObject();

            IDbDataParameter prmDesc = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.DescriptionField : ""), description);
            string insertCmd = string.Format("insert into {0} ({1}) values (" + da.ParameterPrefixChar + (da.ParameterNameIncluded ? "{1}" : "") + ")", this.TableName, this.DescriptionField);
            this.ExecNonQuery(insertCmd, prmDesc);
        }

        /// <summary>
        /// Delete and LoadRow convert the key to PrimaryKeyFieldType first, so callers can pass a
        /// key of another type, such as a string holding a number.
        /// </summary>
        public override bool Delete(object primaryKeyValue)
        {
            primaryKeyValue = mmType.ConvertToDbType(primaryKeyValue, this.PrimaryKeyFieldType);
            
            return base.Delete(primaryKeyValue);
        }

        public virtual void DeleteUserRoles(object userPK)
        {
            userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);
            
            mmDataAccessBase da = GetDataAccessObject();
            IDbDataParameter prmUserFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : ""), userPK);
            prmUserFK.DbType = this.UserFKFieldType;

            this.ExecNonQuery(this.DeleteUserRolesCmd, new IDbDataParameter[] { prmUserFK });
        }

        public virtual DataSet GetAllRoles()
        {
            return this.GetDataSet(this.GetAllRolesCmd);
        }

        /// <summary>
        /// Runs an equality query on the description column; RoleExists builds on this.
        /// </summary>
        public DataSet GetRoleByDescription(string roleDescription)
        {
            mmDataAccessBase da = GetDataAccessObject();
            IDbDataParameter prmRoleDescription = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.DescriptionField : ""), roleDescription);
            return GetDataSet(this.GetRoleByDescCmd, new IDbDataParameter[] { prmRoleDescription });
        }

        /// <summary>
        /// The value is converted with RoleFKFieldType while the parameter uses
        /// PrimaryKeyFieldType; both resolve to the same provider type unless set differently.
        /// </summary>
        public virtual DataSet GetRoleByPK(object rolePK)
        {
            rolePK = mmType.ConvertToDbType(rolePK, this.RoleFKFieldType);
            
            mmDataAccessBase da = GetDataAccessObject();
            IDbDataParameter prmRoleFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.PrimaryKey : ""), rolePK);
            prmRoleFK.DbType = this.PrimaryKeyFieldType;
            
            return this.GetDataSet(this.GetRoleByPKCmd, new IDbDataParameter[] { prmRoleFK });
        }

        /// <summary>
        /// Returns null for an empty or DBNull user key, so callers must check for null before
        /// reading tables.
        /// </summary>
        public virtual DataSet GetUserRoles(object userPK)
        {
            DataSet dsUserRoles = null;
            
            if (!mmType.IsEmpty(userPK) && userPK != DBNull.Value)
            {
                userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);
                
                mmDataAccessBase da = GetDataAccessObject();
                IDbDataParameter prmUserFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : ""), userPK);
                prmUserFK.DbType = this.UserFKFieldType;

                // Results are filled into the object's current data set, and the returned
                // reference is that shared data set, not a copy.
                this.FillDataSet(this.GetCurrentDataSet(), this.GetUserRolesCmd, prmUserFK);

                dsUserRoles = this.GetCurrentDataSet();
            }
            return dsUserRoles;
        }

        public virtual DataSet GetUserNonMemberRoles(object userPK)
        {
            DataSet dsUserRoles = null;
            if (!mmType.IsEmpty(userPK) && userPK != DBNull.Value)
            {
                userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);
                
                mmDataAccessBase da = GetDataAccessObject();
                IDbDataParameter prmUserFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : ""), userPK);
                prmUserFK.DbType = this.UserFKFieldType;
                
                // Loads into NonMemberTable so the result sits in its own table in the current
                // data set; HookPostGetData keys that table on the role primary key.
                this.FillDataSet(this.GetCurrentDataSet(), GetUserNonMemberRolesCmd, this.NonMemberTable, prmUserFK);

                dsUserRoles = this.GetCurrentDataSet();
            }
            return dsUserRoles;
        }

        /// <summary>
        /// Unlike GetUserRoles, there is no empty or DBNull guard before the key conversion.
        /// </summary>
        public virtual DataSet GetUserRolesLink(object userPK)
        {
            userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);
            
            mmDataAccessBase da = GetDataAccessObject();
            IDbDataParameter prmUserFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : ""), userPK);
            prmUserFK.DbType = this.UserFKFieldType;

            this.GetDataSet(GetUserRolesLinkCmd, this.UserRolesTable, prmUserFK);
            // The current data set is returned, which holds the UserRolesTable that
            // UpdateUserRoles reads and saves.
            return this.GetCurrentDataSet();
        }

        public override bool LoadRow(object pk)
        {
            pk = mmType.ConvertToDbType(pk, this.PrimaryKeyFieldType);
            
            return base.LoadRow(pk);
        }

        /// <summary>
        /// Same key guard, conversion and parameter-order rules as AddUserToRole; the delete must
        /// match both the user and the role column.
        /// </summary>
        public virtual bool RemoveUserFromRole(object userPK, object rolePK)
        {
            if (!mmType.IsEmpty(userPK) && !mmType.IsEmpty(rolePK))
            {
                userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);
                rolePK = mmType.ConvertToDbType(rolePK, this.RoleFKFieldType);

                mmDataAccessBase da = GetDataAccessObject();
                IDbDataParameter prmUserFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.UserFKField : ""), userPK);
                prmUserFK.DbType = this.UserFKFieldType;

                IDbDataParameter prmRoleFK = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? this.RoleFKField : ""), rolePK);
                prmRoleFK.DbType = this.RoleFKFieldType;
                
                string deleteCmd = String.Format("delete from {0} where {1}=" + da.ParameterPrefixChar + (da.ParameterNameIncluded ? "{1}" : "") + " and {2}=" + da.ParameterPrefixChar + (da.ParameterNameIncluded ? "{2}" : ""), this.UserRolesTable, this.UserFKField, this.RoleFKField);
                if (this.ExecNonQuery(deleteCmd, new IDbDataParameter[] { prmUserFK, prmRoleFK }) > -1) 
                    return true;
 
            }
            return false;       
        }

        public bool RoleExists(string description)
        {
            bool exists = false;
            DataSet ds = this.GetRoleByDescription(description);
            if (ds.Tables[this.TableName].Rows.Count > 0)
            {
                // The exact ordinal == comparison means a database that matches "admin" to "Admin"
                // still yields false here; only the first returned row is checked.
                if (ds.Tables[this.TableName].Rows[0][this.DescriptionField].ToString() == description)
                {
                    exists = true;
                }
            }
            return exists;
        }

        /// <summary>
        /// Syncs the link table so it matches dtUserRoles, the roles the user should have. Example:
        /// the database links roles 1 and 2, and dtUserRoles holds 2 and 3; the link to 1 is
        /// deleted, 2 is kept, and a link to 3 is added.
        /// </summary>
        public virtual void UpdateUserRoles(object userPK, DataTable dtUserRoles)
        {
            if (dtUserRoles != null && userPK != DBNull.Value)
            {
                userPK = mmType.ConvertToDbType(userPK, this.UserFKFieldType);

                // A copy is worked on so that the caller's table is not modified. Rows.Find below
                // needs this copy to have a primary key on the role key, or DataRowCollection.Find
                // throws MissingPrimaryKeyException.
                DataTable dtSelectedUserRoles = dtUserRoles.Copy();

                DataSet dsUserRolesInDB = this.GetUserRolesLink(userPK);
                DataRow drSelectedUserRole = null;
                int i = 0;

                // i advances only when a link row is kept; after a delete the loop relies on
                // Delete removing that row from Tables[0], so the next row moves into index i.
                while (i < dsUserRolesInDB.Tables[0].Rows.Count)
                {
                    drSelectedUserRole = dtSelectedUserRoles.Rows.Find(dsUserRolesInDB.Tables[0].Rows[i][this.RoleFKField]);

                    if (drSelectedUserRole == null)
                        this.Delete(dsUserRolesInDB.Tables[0].Rows[i][this.UserRolePKField], this.UserRolesTable);
                    else
                        i += 1;
                }

                object valuePK;
                DataRow[] drDBUserRoles;
                DataRow drDBUserRole;
                foreach (DataRow drSelected in dtSelectedUserRoles.Rows)
                {
                    valuePK = this.GetPrimaryKeyValue(drSelected);
                    // Looks for an existing link row for this role; the filter is a plain "RoleFK
                    // = value" expression built from the role's key value.
                    drDBUserRoles = dsUserRolesInDB.Tables[this.UserRolesTable].Select(this.RoleFKField + " = " + valuePK);
                    if (drDBUserRoles.Length == 0)
                    {
                        // New link rows get their key from the custom auto-increment that
                        // HookPostGetData enabled when UserRolesTable was loaded.
                        drDBUserRole = this.NewRow(dsUserRolesInDB, this.UserRolesTable);
                        drDBUserRole[this.UserFKField] = userPK;
                        drDBUserRole[this.RoleFKField] = valuePK;
                    }
                }

                // Only the link table is saved; the deletes above went through Delete separately.
                this.SaveDataSet(dsUserRolesInDB, this.UserRolesTable);

            }
        }

        /// <summary>
        /// Runs after each data load and acts on CurrentTableName. It gives the loaded table a
        /// primary key when it has none, so lookups by key such as Rows.Find work.
        /// </summary>
        protected override void HookPostGetData()
        {
            if (CurrentTableName == TableName)
            {
                DataTable dtRole = this.DataSet.Tables[TableName];

                if (dtRole.PrimaryKey.Length == 0 && !mmString.Empty(PrimaryKey))
                    dtRole.PrimaryKey = new DataColumn[] { dtRole.Columns[PrimaryKey] };
            }
            else if (CurrentTableName == UserRolesTable)
            {
                DataTable dtUserRoles = this.DataSet.Tables[UserRolesTable];

                // The link table is keyed on its own PK column, and custom auto-increment is
                // switched on so rows added with NewRow receive temporary key values before
                // saving.
                if (dtUserRoles.PrimaryKey.Length == 0 && !mmString.Empty(UserRolePKField))
                {
                    dtUserRoles.PrimaryKey = new DataColumn[] { dtUserRoles.Columns[UserRolePKField] };
                    this.AutoIncrementCustom = true;
                    SetAutoIncrement(dtUserRoles.Columns[UserRolePKField]); // Logical auto-increment value
                }
            }
            else if (CurrentTableName == NonMemberTable)
            {
                DataTable dtNonMember = this.DataSet.Tables[NonMemberTable];

                if (dtNonMember.PrimaryKey.Length == 0 && !mmString.Empty(PrimaryKey))
                    dtNonMember.PrimaryKey = new DataColumn[] { dtNonMember.Columns[PrimaryKey] };
            }

            
            // Every table except the link table gets a default sorted view named "dv" plus the
            // table name, e.g. "dvRoles".
            if (CurrentTableName != UserRolesTable)
            {
                // Create default sort, if TableNameField is specified:
                mmDataSet mmDs = (mmDataSet)GetCurrentDataSet();
                DataView dtView = mmDs.GetDataView("dv" + CurrentTableName, CurrentTableName);
                // The view is built only once; later loads reuse the existing view.
                if (dtView == null)
                {
                    dtView = new DataView(mmDs.Tables[CurrentTableName]);
                    if (!mmString.Empty(DescriptionField))
                    {
                        dtView.Sort = DescriptionField;
                    }
                    else if (DescriptionFields != null && DescriptionFields.Length > 0)
                    {
                        // Example: DescriptionFields {"Name", "Code"} gives the sort string "Name,
                        // Code".
                        string sortList = "";
                        foreach (string descriptionField in DescriptionFields)
                        {
                            if (sortList != "") { sortList += ", "; }
                            sortList += descriptionField;
                        }
                        dtView.Sort = sortList;
                    }
                    mmDs.AddDataView(dtView, "dv" + CurrentTableName, CurrentTableName);
                }
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new mmRoleRules(this); // Instantiate a new Business Rule object
        }

    }
}
