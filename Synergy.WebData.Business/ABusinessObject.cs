/*
 * Business object base that fixes its database key when constructed. After a new row is added, it
 * stamps that row's primary key with the next value Utility generates for the table.
 */
using System.Data;

using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class ABusinessObject : MiraLix.MM.Main.Business.mmBusinessObject, IBusinessObjectGeneric
    {
        #region Constructors

        public ABusinessObject()
        {
            DatabaseKey = GetDatabaseKey();
        }

        #endregion

        #region Protected Methods
        protected override void HookPostAddNewRow(DataRow dataRow)
        {
            if (!mmString.Empty(PrimaryKey))
            {
                //Generate the key value of the next PK for the database table
                var utility = new Utility();
                // This runs only when PrimaryKey names a column, and the generated value replaces
                // whatever the row already held in that column.
                dataRow[PrimaryKey] = utility.GetNextPK(TableName);
            }
        }
        #endregion

        #region Controller Constructor

        protected MissingSchemaAction MissingSchema = MissingSchemaAction.AddWithKey;

        #endregion

        #region Property methods

        private string GetDatabaseKey()
        {
            //use the database key from the web.config file by default  
            var svDbMgr = mmAppBase.DatabaseMgr as svDatabaseManager;
            // A database manager of type svDatabaseManager with a non-empty key wins; otherwise
            // the DatabaseConnection app setting is read instead.
            if (svDbMgr != null && svDbMgr.DatabaseKey.IsNotEmpty())
                return svDbMgr.DatabaseKey;

            return mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection", "Synergy");
        }

        #endregion Property methods
    }

}
