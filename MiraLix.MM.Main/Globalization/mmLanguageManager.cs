using System;
using System.Data;
using System.ComponentModel;
using System.Threading;
using System.Globalization;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Globalization
{
	[ToolboxItem(false)]
	public class mmLanguageManager : ILBusinessObject
	{
        public string           CultureField;

		public mmLanguageManager() 
		{
			// Set core values

			if (mmAppBase.IsRunning)
				DatabaseKey = mmAppBase.DatabaseMgr.GetMessageDatabaseKey();
			RetrieveAutoIncrementPK	= true;
			CacheDataAccessObjects = false;

			// set database objects
            TableName = "Language";
            PrimaryKey = "LanguagePK";
            DescriptionField = "Description";
            CultureField = "Culture";


            string setting = mmAppBase.AppSettingsMgr.GetSetting("DefaultLanguage", null);
            // The setting is converted to the primary key's type so that later equality checks
            // against key values compare like types; a missing setting falls back to
            // OriginalLanguage.
            this.DefaultLanguage = mmString.ConvertToType(setting, PrimaryKeyFieldType.ToString());

            if (this.DefaultLanguage == null)
                this.DefaultLanguage = this.OriginalLanguage;

            this.CurrentLanguage = this.DefaultLanguage;

		}

        private object _currentLanguage = 1;
        /// <summary>
        /// This is the value that is used by default to look up messages.
        /// </summary>
        public object CurrentLanguage
        {
            get { return _currentLanguage; }
            set { _currentLanguage = value; }
        }

        private object _defaultLanguage;
        /// <summary>
        /// Defines a language the application will revert to when no active language is defined.
        /// This language should always be available!
        /// app.config setting is DefaultLanguage
        /// </summary>
        public object DefaultLanguage
        {
            get { return _defaultLanguage; }
            set { _defaultLanguage = value; }
        }


        public DbType PrimaryKeyFieldType = DbType.Int32;
        
		private object _originalLanguage = 1;
		/// <summary>
		/// This is the language that is used to fall back on when a string is not found.
		/// This is always the language referenced in the first record, presumably English.
		/// 
		/// Historically this wa a fixed number, but this is more flexible in case we start
		/// with a different language.
		/// </summary>
		public object OriginalLanguage
		{
			get { return _originalLanguage; }
			set { _originalLanguage = value; }
		}   

		protected virtual string GetAllLanguagesCmd
		{
			get 
			{ 
				mmDataAccessBase dbCmd = this.GetDataAccessObject();
				return "SELECT * FROM " + dbCmd.TableNameDelimitBegin + this.TableName + dbCmd.TableNameDelimitEnd;
			}
		}

		protected virtual string GetCultureCmd
		{
			get 
			{ 
				mmDataAccessBase dbCmd = this.GetDataAccessObject();
                // The key value is always passed as a parameter; only table and field names are
                // concatenated into the statement.
                return "SELECT " + this.CultureField + " From " + dbCmd.TableNameDelimitBegin + this.TableName + dbCmd.TableNameDelimitEnd + " WHERE " + this.PrimaryKey + " = " + dbCmd.ParameterPrefixChar + (dbCmd.ParameterNameIncluded ? this.PrimaryKey : "");
			}
		}

		/// <summary>Get all languages in the 'Language' table
		/// </summary>
		/// <returns>DataSet</returns>
		public virtual DataSet GetAllLanguages()
		{
			return GetDataSet(this.GetAllLanguagesCmd);
		}

		public virtual mmBindingList<T> GetAllLanguagesEntityList<T>() where T:mmBusinessEntity, new()
		{
			return GetEntityList<T>(this.GetAllLanguagesCmd);
		}


        public virtual string   GetCulture(object languagePK)
        {
			string culture;

			mmDataAccessBase dba = GetDataAccessObject();
            IDbDataParameter langPk = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? this.PrimaryKey : ""), languagePK);
			langPk.DbType = PrimaryKeyFieldType;

            object result = ExecScalar(GetCultureCmd, langPk);

			// A row with a database null value gives DBNull, which is not null and converts to "".
			if (result != null)
				culture =  result.ToString();
			else
				throw new Exception("Specified LanguagePK not found: " + languagePK.ToString());
			
            return culture;
        }

        public virtual void SetCulture(string cultureString)
        {
            if (cultureString != "")
                try
                {
                    // The current currency symbol is carried over into the new culture so amounts
                    // keep their symbol when only the language changes.
                    string currency = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureString);
                    Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = currency;
                }
                catch
                {
                    // It doesn't matter if the culture failed
                }
            
        }

        /// <summary>Sets the language temporarily to culture defined for the language</summary>
        public virtual void SetCulture(object languagePk)
        {
            string cul = mmAppBase.LanguageMgr.GetCulture(languagePk);                      
            if (cul != "")
                SetCulture(cul);
        }

		public virtual bool AddLanguage(string language, string culture)
		{
			
			DataRow dr = NewRow();
			dr[DescriptionField] = language;
			dr[CultureField] = culture;
			
			bool actionResult = (SaveRow() == mmSaveDataResult.RulesPassed);
            
			if (!actionResult)
				return false;

			return actionResult;
		}


		public virtual bool AddLanguage(string language)
		{
			return AddLanguage(language,"");
		}

		public virtual bool DeleteLanguage(object pk)
		{
			// The language row is deleted before its messages, and the result of that delete is
			// not checked.
			Delete(pk);

			mmDataAccessBase dba = GetDataAccessObject();
			IDbDataParameter langPk = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "LanguagePk" : ""), pk);
			langPk.DbType = PrimaryKeyFieldType;

			// Delete the message entries
			int result = ExecNonQuery("delete from " + mmAppBase.MessageMgr.TableName + " where " + mmAppBase.MessageMgr.LanguageField + "=" + dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "LanguagePk" : ""), langPk);
			if (result < 0)
				return false;

			return true;
		}



        public virtual bool IsOriginalLanguage(object languagePK)
        {
            return object.Equals(languagePK, OriginalLanguage);
        }

        protected override void HookPostGetData()
        {

            mmDataSet dsLang = (mmDataSet)GetCurrentDataSet();

            DataView dvE = dsLang.GetDataView("dvExcludeOriginalLanguage", TableName);
            if (dvE == null)
            {
                dvE = new DataView( dsLang.Tables[TableName] );
                // The filter is hard-coded to key 1 and does not follow OriginalLanguage.
                dvE.RowFilter = "NOT LanguagePK = 1";
                dsLang.AddDataView(dvE, "dvExcludeOriginalLanguage");
            }

            DataView dvLD = dsLang.GetDataView("dvLanguageByDesc", TableName);
            if (dvLD == null)
            {
                dvE = new DataView(dsLang.Tables[TableName]);
                dvE.Sort = DescriptionField;
                dsLang.AddDataView(dvE, "dvLanguageByDesc");
            }

        }

	}
}
