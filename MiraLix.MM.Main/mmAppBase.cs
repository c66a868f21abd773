/*
 * Holds application-wide services and settings in static members behind a Component whose
 * constructor marks the application running and installs a factory. The service properties
 * (settings, database, language, message, security and user managers, log, generic factory,
 * computer key) are created lazily through Factory on first read and cached. Their setters let
 * callers replace or clear a cached instance, and a cleared one is rebuilt on the next read.
 * Because Factory starts null, no lazy getter may be read before Factory is assigned. Settings
 * read from configuration are read once, only while IsRunning is true.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Globalization;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main
{
    /// <summary>
    /// Application Base Class.  Should be inherited for all applications and tools.
    /// </summary>
    [ToolboxItem(false)]
    public class mmAppBase : System.ComponentModel.Component
    {
        public static readonly string Version = "4.5.1";
        public static readonly DateTime VersionDate = new DateTime(2014, 04, 02);

        #region Properties  -------------------------

        #region Local Properties  ----------
        /// <summary>
        /// This is a per-instance value, unlike every other property here, which is static and
        /// therefore shared by all instances.
        /// </summary>
        private int _accessMode;
        public int AccessMode
        {
            get { return _accessMode; }
            set { _accessMode = value; }
        }

        private static mmAppSettingsManager _appSettingsMgr;
        public static mmAppSettingsManager AppSettingsMgr
        {
            get 
            {
                // On first read this calls Factory.CreateAppSettingsManager, so Factory must
                // already be set; the configuration-driven getters below all go through this
                // property.
                if (_appSettingsMgr == null)
                {
                    _appSettingsMgr = mmAppBase.Factory.CreateAppSettingsManager();
                }
                return _appSettingsMgr; 
            }
            // Assigning null discards the cached manager, and the next read rebuilds it from
            // Factory.
            set { _appSettingsMgr = value; }
        }

        private static string _applicationName;
        public static string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }

        private static mmBindingSourceType _bindingTypeDefault;
        private static bool BindingTypeSet = false;
        public static mmBindingSourceType BindingTypeDefault
        {
            get
            {
                // Resolved from configuration only once and only while IsRunning; before that the
                // getter returns the field's current value without using up the one-time read. The
                // setting is lowercased with the invariant culture, so "ObjectProperty" becomes
                // "objectproperty" and selects mmBindingSourceType.ObjectProperty.
                if (BindingTypeSet == false && IsRunning)
                {
                    string ConfigType = mmAppBase.AppSettingsMgr.GetSetting("BindingTypeDefault", "data").ToLower(CultureInfo.InvariantCulture);
                    switch (ConfigType)
                    {
                        case "default":
                            _bindingTypeDefault = mmBindingSourceType.Default;
                            break;
                        case "data":
                            _bindingTypeDefault = mmBindingSourceType.Data;
                            break;
                        case "objectproperty":
                            _bindingTypeDefault = mmBindingSourceType.ObjectProperty;
                            break;
                        // An unrecognized value leaves _bindingTypeDefault unchanged, yet
                        // BindingTypeSet is still marked true, so configuration is not consulted
                        // again.
                        default:
                            break;
                    }
                    BindingTypeSet = true;
                }
                return _bindingTypeDefault;
            }
            set
            {
                _bindingTypeDefault = value;
                // Marking the flag here stops a later first read from overwriting an explicitly
                // assigned value with the configured one.
                BindingTypeSet = true;
            }
        }

        private static mmBusinessSettingsManager _businessSettingsMgr = null;
        public static mmBusinessSettingsManager BusinessSettingsMgr
        {
            get
            {
                if (_businessSettingsMgr == null)
                {
                    _businessSettingsMgr = mmAppBase.Factory.CreateBusinessSettingsManager();
                }
                return _businessSettingsMgr;
            }
            set { _businessSettingsMgr = value; }
        }

        private static mmDatabaseManager _databaseMgr = null;
        public static mmDatabaseManager DatabaseMgr
        {
            get
            {
                if (_databaseMgr == null)
                {
                    _databaseMgr = mmAppBase.Factory.CreateDatabaseManager();
                }
                return _databaseMgr;
            }
            set { _databaseMgr = value; }
        }

        private static mmDataAccessMode _defaultDataAccessMode = mmDataAccessMode.Local;
        private static bool _defaultDataAccessModeSet = false;
        public static mmDataAccessMode DefaultDataAccessMode
        {
            get
            {
                // Resolved once, and only while IsRunning, in the same way as BindingTypeDefault;
                // for example a setting of "WCF" lowercases to "wcf" and selects
                // mmDataAccessMode.WCF.
                if (_defaultDataAccessModeSet == false && IsRunning)
                {
                    string ConfigAccess = mmAppBase.AppSettingsMgr.GetSetting("DefaultDataAccessMode", "local");
                    switch (ConfigAccess.ToLower())
                    {
                        case "local":
                            _defaultDataAccessMode = mmDataAccessMode.Local;
                            break;
                        case "webservice":
                            _defaultDataAccessMode = mmDataAccessMode.WebService;
                            break;
                        case "wcf":
                            _defaultDataAccessMode = mmDataAccessMode.WCF;
                            break;
                        // Unlike the binding type, unknown text falls back to Local explicitly.
                        default:
                            _defaultDataAccessMode = mmDataAccessMode.Local;
                            break;
                    }
                    _defaultDataAccessModeSet = true;
                }
                return _defaultDataAccessMode;
            }
            set
            {
                _defaultDataAccessModeSet = true;
                _defaultDataAccessMode = value;
            }
        }

        /// <summary>
        /// The DefaultValue attribute only informs designers and serializers; the field initializer
        /// is what makes ReadOnly the starting value.
        /// </summary>
        private static mmSecurityAccessLevel _defaultSecurityAccessLevel = mmSecurityAccessLevel.ReadOnly;
        /// <summary>
        /// Gets or sets Default Security Access Level
        /// </summary>
        [Browsable(true)]
        [Description("Default access level for secure controls.")]
        [DefaultValue(mmSecurityAccessLevel.ReadOnly)]
        [Category("Security")]
        public static mmSecurityAccessLevel DefaultSecurityAccessLevel
        {
            get { return _defaultSecurityAccessLevel; }
            set { _defaultSecurityAccessLevel = value; }
        }

        /// <summary>
        /// This field has no initializer, so it starts at the enum's zero value.
        /// </summary>
        private static mmSecurityAccessFormLevel _defaultSecurityAccessFormLevel;
        /// <summary>
        /// Gets or sets Default Security Access Form Level
        /// </summary>
        [Browsable(true)]
        [Category("Security")]
        [Description("Default access level for secure controls.")]
        public static mmSecurityAccessFormLevel DefaultSecurityAccessFormLevel
        {
            get { return _defaultSecurityAccessFormLevel; }
            set { _defaultSecurityAccessFormLevel = value; }
        }

        /// <summary>
        /// Starts null and is never created lazily; ApplicationInit assigns it, and every lazy
        /// getter in this class dereferences it.
        /// </summary>
        private static mmFactory _factory = null;
        public static mmFactory Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        private static mmFactoryGeneric _genericFactory;
        public static mmFactoryGeneric GenericFactory
        {
            get
            {
                if (_genericFactory == null)
                {
                    // The generic factory is itself produced by Factory, so replacing Factory
                    // after this first read does not change the cached generic factory.
                    _genericFactory = mmAppBase.Factory.CreateGenericFactory();
                }
                return _genericFactory;
            }
            set { _genericFactory = value; }
        }

        private static bool _isRunning = false;
        /// <summary>
        /// Set by the constructor and checked by the configuration-backed getters, which skip
        /// reading settings while it is false.
        /// </summary>
        public static bool IsRunning
        {
            get { return _isRunning; }
            set { _isRunning = value; }
        }

        private static mmLanguageManager _languageMgr = null;
        public static mmLanguageManager LanguageMgr
        {
            get 
            { 
                if (_languageMgr == null)
                {
                    _languageMgr = mmAppBase.Factory.CreateLanguageManager();
                }
                return _languageMgr; 
            }
            set { _languageMgr = value; }
        }

        private static bool _localize = false;
        private static bool LocalizeSet = false;
        public static bool Localize
        {
            get
            {
                if (LocalizeSet == false && IsRunning)
                {
                    // bool.Parse accepts only true or false text (case-insensitive, surrounding
                    // whitespace allowed) and throws FormatException otherwise; since LocalizeSet
                    // is set after the parse, a failing value is retried on every read.
                    string ConfigLocalize = mmAppBase.AppSettingsMgr.GetSetting("LocalizeApp");
                    // An empty setting, as judged by mmString.Empty, leaves localization off.
                    if (mmString.Empty(ConfigLocalize) == false)
                        _localize = bool.Parse(ConfigLocalize);
                    else
                        _localize = false;
                    LocalizeSet = true;
                }
                return _localize;
            }
            set
            {
                _localize = value;
                LocalizeSet = true;
            }
        }

        private static mmMessageManager _messageMgr = null;
        public static mmMessageManager MessageMgr
        {
            get 
            { 
                if (_messageMgr == null)
                {
                    _messageMgr = mmAppBase.Factory.CreateMessageManager();
                }
                return _messageMgr; 
            }
            set { _messageMgr = value; }
        }

        private static bool _securityEnabled = true;
        public static bool SecurityEnabled
        {
            get { return _securityEnabled; }
            set { _securityEnabled = value; }
        }

        private static mmApplicationState _state = mmApplicationState.Stopped;
        public static mmApplicationState State
        {
            get { return mmAppBase._state; }
            set { mmAppBase._state = value; }
        }

        private static bool _useMostPrivilegedRoleAccess = true;
        /// <summary>
        /// Gets or sets UseMostPrivilegedRoleAccess.  If true, then if a user
        /// has multiple roles defined, the system will use the most privileged
        /// role when evaluating access rights (default).  If false, the system
        /// will use the least privileged role.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("Specifies if the most privileged role access is used.  If set to false, uses least privileged role access.")]
        [Category("Security")]
        public static bool UseMostPrivilegedRoleAccess
        {
            get { return _useMostPrivilegedRoleAccess; }
            set { _useMostPrivilegedRoleAccess = value; }
        }

        private static mmApplicationLog _log = null;
        public static mmApplicationLog Log
        {
            get { 
                if (_log == null)
                {
                    // ApplicationName is captured when the log is first created, so assigning
                    // ApplicationName afterwards does not affect an existing log.
                    _log = mmAppBase.Factory.CreateApplicationLog(ApplicationName);
                }
                return _log; 
            }
            set { _log = value; }
        }

        private static mmSecurityManager _securityMgr = null;
        public static mmSecurityManager SecurityMgr
        {
            get 
            { 
                if (_securityMgr == null)
                {
                    _securityMgr = mmAppBase.Factory.CreateSecurityManager();
                }
                return _securityMgr; 
            }
            set { _securityMgr = value; }
        }

        private static mmUserManager _userMgr = null;
        public static mmUserManager UserMgr
        {
            get 
            { 
                if (_userMgr == null)
                {
                    _userMgr = mmAppBase.Factory.CreateUserManager();
                }
                return _userMgr; 
            }
            set { _userMgr = value; }
        }

        private static object _computerPK = null;
        /// <summary>
        /// Typed as object, so callers receive whatever key type the factory produces.
        /// </summary>
        public static object ComputerPK
        {
            get 
            { 
                // If GetComputerPK returns null, nothing is cached and the factory is called again
                // on each read.
                if (_computerPK == null)
                {
                    _computerPK = mmAppBase.Factory.GetComputerPK();
                }
                return _computerPK; 
            }
            set { _computerPK = value; }
        }
        #endregion


        #endregion


        public mmAppBase()
        {
            // IsRunning and State are static, so constructing any instance switches the whole
            // application to running.
            IsRunning = true;
            State = mmApplicationState.Running;

            // Do Local Application Initialization
            ApplicationInit();
        }

        /// <summary>
        /// A subclass can override this hook to return its own mmFactory. It is called from the
        /// base constructor, so an override runs before the subclass constructor body.
        /// </summary>
        public virtual MiraLix.MM.Main.Patterns.mmFactory CreateFactory()
        {
            return new MiraLix.MM.Main.Patterns.mmFactory();
        }

        /// <summary>
        /// Assigns the static Factory, replacing any earlier one; managers already cached from a
        /// previous factory stay in place until their properties are set or cleared.
        /// </summary>
        public virtual void ApplicationInit()
        {
            // Create Factory
            Factory = this.CreateFactory();
        }
    }
}
