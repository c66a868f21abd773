using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business Rule object for the <b>Synergy.UserToDo</b> table.
    /// </summary>	
    public class UserToDo : ABusinessObjectGeneric<UserToDoEntity>
    {
        #region Constructor

        /// <summary>
        /// Public constructor for the UserToDo business object.
        /// </summary>
        public UserToDo()
        {
            TableName = "UserToDo";
            PhysicalDbcObjectName = "dbo.UserToDo";
            PrimaryKey = "UserToDoPk";
            HookConstructor();
            EntityCentric = true;
            return;
        }

        #endregion

        #region Entity Property

        private UserToDoEntity _entity;

        /// <summary>
        /// Overridden Entity Property. Refreshes the Entity object from the BusinessObject's current Data Row.
        /// </summary>
        public override UserToDoEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }

                // The row is re-bound on every read, so the returned entity always reflects the
                // current DataRow even after navigation; the same instance is reused, so callers
                // holding it see it change.
                _entity.SetDataRow(DataRow);

                return _entity;
            }
            set
            {
                // Assigning an entity replaces the current DataRow with the entity's row;
                // assigning null clears the DataRow as well.
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        #endregion

        #region Rules Property

        /// <summary>
        /// Convenience Property that casts the BusinessRuleObj property to the UserToDoRules object type automatically. Most applications will not need this cast.
        /// </summary>
        public virtual UserToDoRules Rules
        {
            get
            {
                return (UserToDoRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

        #endregion

        #region DataAccessObject Property

        /// <summary>
        /// Convenience Property that casts the DataAccessBase Object to the UserToDoDataAccess object type automatically. Most applications will edit the methods of this DataAccess object to meet their needs.
        /// </summary>
        public virtual UserToDoDataAccess DataAccessObject
        {
            get
            {
                return (UserToDoDataAccess)GetDataAccessObject();
            }
        }

        #endregion

        #region "Factory" (constructor replacement) methods

        /// <summary>
        /// CreateDataAccessObject implements a factory method pattern, and creates the specialized object type defined herein. Developers should not call this method.
        /// </summary>
        /// <param name="dataAccessClassName">Specialized object type to create.</param>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // The class name argument is ignored; this business object always uses
            // UserToDoDataAccess.
            return (mmDataAccessBase)new Synergy.WebData.Business.UserToDoDataAccess();
        }

        /// <summary>
        /// CreateBusinessRuleObject implements a factory method pattern, and creates the specialized object type defined herein. Developers should not call this method.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rules object receives this business object as its host, so broken rules are
            // recorded against it.
            return new UserToDoRules(this);
        }

        #endregion

        #region Exposed Methods

        /// <summary>
        /// HookConstructor is implemented by more advance templates as a way to hook into the end of the constructor. Developers should not call this method.
        /// </summary>
        protected override void HookConstructor()
        {
            return;
        }

        /// <summary>
        /// HookSetDefaultValues is implemented by more advance templates as a way to hook into the stage during entity creation where the Default db values are applied. Developers should not call this method.
        /// </summary>
        /// <param name="entity">The specialized entity object to work with.</param>
        protected override void HookSetDefaultValues(UserToDoEntity entity)
        {
            // These defaults are what make a new item pass the required-field rules for Created,
            // DueDate and IsActive without caller input; Description starts empty and still fails
            // its required check until set, and UserFk is left for the caller.
            entity.Description = String.Empty;
            entity.DueDate = Utility.Today;
            entity.IsActive = true;
            entity.Created = Utility.Now;
            // CreatedBy is taken from the signed-in user; if that lookup returns null or empty,
            // the CreatedBy rule reports it as missing on save.
            entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId ();
            return;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Convenience method for getting UserToDoEntity, based on a valid Id.
        /// </summary>		
        public UserToDoEntity GetByPk(int userToDoPk)
        {
            return (UserToDoEntity)GetEntity(@"dbo.usp_UserToDoSelectByPk",
                CreateParameter("@UserToDoPk", userToDoPk));
        }

        /// <summary>
        /// Convenience method for getting list of today's ToDos for a User
        /// </summary>		
        public List <UserToDoDisplayView> GetTodaysToDos(int userPk)
        {
            // Results are loaded into a separate "DisplayView" table of the shared DataSet so the
            // object's main table is not overwritten.
            this.FillDataSet(this.DataSet, @"dbo.usp_UserToDoGetTodayByUser", "DisplayView", CommandType.StoredProcedure,
                CreateParameter("@UserPk", userPk));

            List <UserToDoDisplayView> list = new List<UserToDoDisplayView>();

            if (DataSet != null && DataSet.Tables.Contains("DisplayView"))
            {
                var table = DataSet.Tables["DisplayView"];
                foreach (DataRow row in table.Rows)   
                    list.Add(PopulateUserToDoDisplayView(row));
                
                // The temporary table is removed after copying so later calls start fresh and the
                // DataSet does not keep growing.
                if (DataSet.Tables.CanRemove(table))
                    DataSet.Tables.Remove(table);

                // When nothing else was loaded, the DataSet is cleared entirely; callers reading
                // DataSet afterwards may find it null.
                if (DataSet.Tables.Count == 0)
                    DataSet = null;
            }

            // An empty list is returned when the procedure yields no rows or the table was not
            // created.
            return list;
        }

        public bool UserHasToDosForToday(int userPk)
        {
            // This runs the full query and builds every view object just to test for at least one
            // row.
            return GetTodaysToDos(userPk).Any();
        }

        public bool MarkToDoComplete(int userToDoPk)
        {
            // Completing an item also deactivates it; Completed and Edited get the same moment
            // from separate calls, so they can differ slightly.
            const string sql = @"UPDATE UserToDo SET IsActive = 0, Completed = @Completed, Edited = @Edited, EditedBy = @Editor WHERE UserToDoPk = @Pk";

            // Succeeds only when exactly one row changes; an unknown key returns false, and the
            // editor falls back to "Unknown" when no user name is available.
            return ExecNonQuery(sql, CommandType.Text, DatabaseKey, 
                CreateParameter("@Completed", Utility.Now),
                CreateParameter("@Edited", Utility.Now), 
                CreateParameter("@Editor", mmAppBase.UserMgr.GetUserLanId () ?? "Unknown"),
                CreateParameter("@Pk", userToDoPk)) == 1;
        }

        #endregion

        #region Private Methods

        private static UserToDoDisplayView PopulateUserToDoDisplayView(DataRow row)
        {
            // Column names must match the procedure's result set; Created, DueDate, IsActive and
            // UserToDoPk are read as non-nullable, so a DBNull in any of them throws.
            return new UserToDoDisplayView
            {
                CreatedBy = row.Field<string>("CreatedBy"),
                Created = row.Field<DateTime>("Created"),
                Completed = row.Field<DateTime?>("Completed"),
                Description = row.Field<string>("Description"),
                DisplayColor = row.Field<string>("DisplayColor"),
                DueDate = row.Field<DateTime>("DueDate"), 
                EditedBy = row.Field<string>("EditedBy"),
                Edited = row.Field<DateTime?>("Edited"),
                IsActive = row.Field<bool>("IsActive"),
                UserLanId = row.Field<string>("usr_lanid"),
                UserToDoPk = row.Field<int>("UserToDoPk")
            };
        }

        #endregion
    }
}//End of namespace
