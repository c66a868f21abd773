/*
 * Holds code-generator options as public fields with defaults, and loads values from an
 * mmBLG.config file when constructed. The constructor passes false to the mmAppConfiguration base
 * and then calls ReadKeysFromConfig with the configured folder path joined to the file name. Field
 * initializers run before any constructor body, so whatever that call assigns replaces the
 * defaults written here.
 */
using System.Transactions;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.AccessControl;
using System.Security;
using System.IO;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Globalization;

namespace MiraLix.MM.Main
{
    public class mmBLGSettings : mmAppConfiguration
    {
        #region Properties

        /// <summary>
        /// All settings are public fields rather than properties, so any code holding an instance
        /// can change them directly.
        /// </summary>
        public bool TrimBusinessRuleStrings = false;
        public string ProjectName = "";
        public string TableStripPrefix = "";
        public string DSLModelFile = "";

        public bool GenerateBizObj = true;
        public string BizObjBaseClass = "ABusinessObject";
        public string BizObjPrefix = "";
        public string BizObjSuffix = "";

        public bool SetDefaultCommandType = true;

        public bool GenerateEntity = true;
        public string EntityBaseClass = "ABusinessEntity";
        public string EntityPrefix = "";
        public string EntitySuffix = "Entity";
        public bool EntityFramework = true;

        public bool GenerateNullableProperties = true;

        public bool GenerateBizRule = true;
        public string BizRuleBaseClass = "ABusinessRule";
        public string BizRulePrefix = "";
        public string BizRuleSuffix = "Rules";
        public bool GenerateRequiredFields = true;
        public bool MultipleRowCheck = false;

        public bool GenerateDefaultValues = true;
        public string DefaultValuesBaseClass = "";
        public string DefaultValuesPrefix = "";
        public string DefaultValuesSuffix = "Defaults";

        public string DatabaseSet = "";
        public string Database = "";

        public bool IntelligentRenaming = true;

        public bool GenerateDataAccessLayer = true;
        public bool UseDynamicSqlStatements = true;
        /// <summary>
        /// Dynamic SQL starts enabled, and both stored-procedure options start disabled.
        /// </summary>
        public bool CreateNewStoredProcedures = false;
        public bool UseExistingStoredProcedures = false;

        /// <summary>
        /// These names contain the literal token &lt;DbcObjectName&gt;; nothing in this class
        /// substitutes it, so a consumer receives the template text.
        /// </summary>
        public string NewSprocSelectCommand = "<DbcObjectName>Select";
        public string NewSprocInsertCommand = "<DbcObjectName>Insert";
        public string NewSprocUpdateCommand = "<DbcObjectName>Update";
        public string NewSprocDeleteCommand = "<DbcObjectName>Delete";
        public string NewSprocSelectByPkCommand = "<DbcObjectName>SelectByPK";

        public string NewSprocDAOBaseClass = "";
        public string NewSprocDAOPrefix = "";
        public string NewSprocDAOSuffix = "DataAccess";
        public string NewSprocDAOParameterPrefix = "";

        public string ExistingDAOBaseClass = "";
        public string ExistingDAOClassName = "";
        public string ExistingSprocDAOParameterPrefix = "";

        public bool OverwriteExistingFiles = true;
        public int Height = 0;
        public int Width = 0;

        public bool RefreshDataSet = true;
        public bool GeneratePartialClasses = false;

        public bool CreateSubFolder = false;
        public string Subfolder = "";

        public bool RunDatabaseScript = true;

        public string ObjectContext = "";

        public string ItemTemplatesFolder = "";

        #endregion

        #region Methods
        public mmBLGSettings() : base(false)
        {
            // The path is concatenated directly with the file name, so GetMMBLGConfigFilePath must
            // return text ending in a directory separator; otherwise the name is glued onto the
            // last folder, e.g. Cfg becomes CfgmmBLG.config.
            var Path = mmFramework.GetMMBLGConfigFilePath();
            ReadKeysFromConfig(Path +"mmBLG.config");
        }
        #endregion
    }
}
