/*
 * Loads message text for each language from the Message table into a per-language StringDictionary
 * held in MessageCache, and answers lookups from that cache. GetMessage strips a trailing
 * separator from the key, looks up the rest and puts the separator back on the result.
 * SaveTranslatedText writes to the cache and the table together, choosing insert or update by
 * whether a lookup finds the key. Language values come from mmAppBase.LanguageMgr, and all SQL is
 * built from the field-name members the constructor sets.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Globalization
{

    public class mmMessageManager : ILBusinessObject
    {
        /// <summary>
        /// Column names used to build SQL. GetAllMessages selects its columns by literal names,
        /// while GetMessageCache reads them back through these fields.
        /// </summary>
        public string MessageKeyField;
        public string MessageTextField;
        public string LanguageField;
        public string DialogTextField;

        public virtual StringDictionary GetMessageCache(object LanguagePk)
        {
            return GetMessageCache(LanguagePk, false);
        }

        /// <summary>
        /// ForceReload drops the cached dictionary and rebuilds it from the database. The stored
        /// instance itself is returned, so callers that change it, as SaveTranslatedText does,
        /// change the cache.
        /// </summary>
        public virtual StringDictionary GetMessageCache(object LanguagePk,bool ForceReload)
        {
            if (!ForceReload && this.MessageCache.Contains(LanguagePk))
                return (StringDictionary)MessageCache[LanguagePk];

            StringDictionary  cache = new StringDictionary();

            // Remove any existing language
            if ( this.MessageCache.Contains(LanguagePk) )
            {
                // Hashtable.Add throws on an existing key, so the old entry must be removed before
                // the new dictionary is added below.
                this.MessageCache[LanguagePk] = null;
                this.MessageCache.Remove(LanguagePk);
            }

            // Load and parse
            DataTable dt = this.GetAllMessages(LanguagePk);
            DataColumn keyCol = dt.Columns[MessageKeyField];
            DataColumn textCol = dt.Columns[MessageTextField];

            string key;
            foreach (DataRow dr in dt.Rows)
            {
                // ** TrimEnd fields with no HasChanges flag as they could contain blanks from SQL Servers
                key = ((string) dr[keyCol]).TrimEnd();

                // The first row for a trimmed key wins and later duplicates are skipped.
                // StringDictionary keys are case-insensitive, so "Save" and "save" collide.
                if (!cache.ContainsKey(key))
                    cache.Add(key, (string)dr[textCol]);
            }

            // Save cache copy
            this.MessageCache.Add(LanguagePk, cache);
            
            return (StringDictionary)MessageCache[LanguagePk];
        }

        /// <summary>
        /// The parameter is named "LanguagePk" only when the provider includes names. Returns the
        /// first table of the result, or null when GetDataSet returns null.
        /// </summary>
        public virtual DataTable GetAllMessages(object languagePK)
        {
            mmDataAccessBase dba = GetDataAccessObject();
            IDbDataParameter langPk = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "LanguagePk" : ""), languagePK);
            langPk.DbType = LanguageFieldType;

            string sql = "select MessageKey,MessageText,DialogText from " + dba.TableNameDelimitBegin + this.TableName + dba.TableNameDelimitEnd +
                         " where " + this.LanguageField + " = " + dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "LanguagePk" : "");

            DataSet ds = GetDataSet(sql, "TMessages", langPk);
            if (ds == null)
                return null;

            return ds.Tables[0];
        }

        /// <summary>
        /// Builds a query with two parameters named after the key and language fields, in that
        /// order.
        /// </summary>
        protected virtual string GetMessageCmd
        {
            get
            {
                mmDataAccessBase dbCmd = this.GetDataAccessObject();
                return "SELECT " + this.MessageTextField + " From " + dbCmd.TableNameDelimitBegin + this.TableName + dbCmd.TableNameDelimitEnd +
                       " WHERE " + this.MessageKeyField + " = " + dbCmd.ParameterPrefixChar + (dbCmd.ParameterNameIncluded ? this.MessageKeyField : "") +
                       " AND " + this.LanguageField + " = " + dbCmd.ParameterPrefixChar + (dbCmd.ParameterNameIncluded ? this.LanguageField : "");
            }
        }


        /// <summary>This is the separator used in the localisation text file to
        /// delimit a message key so it shows up at the front of a message.</summary>
        public string           Separator = ":";


        protected DbType DialogTextFieldType = DbType.Boolean;
        /// <summary>
        /// Also used to convert language values before cache lookups. This matters because a boxed
        /// Int32 1 and the string "1" are different Hashtable keys.
        /// </summary>
        protected DbType LanguageFieldType = DbType.Int32;

        /// <summary>
        /// Message keys stored without a trailing separator, each only once.
        /// </summary>
        public ArrayList        LocalizeSetupText = new ArrayList();
        /// <summary>
        /// Maps a language value to its StringDictionary of key to text.
        /// </summary>
        protected Hashtable     MessageCache = new Hashtable();

        public mmMessageManager() 
		{
			// DatabaseKey is only looked up while the application is running; otherwise the base
			// default stays.
			if (mmAppBase.IsRunning)
				DatabaseKey = mmAppBase.DatabaseMgr.GetMessageDatabaseKey();			
			CacheDataAccessObjects = false;

			TableName = "Message";
			PrimaryKey = "MessagePK";
            LanguageField = "LanguageFK";
            MessageKeyField = "MessageKey";
            MessageTextField = "MessageText";
            DialogTextField = "DialogText";            
        }


		public virtual void AddDialogSetupText()
		{
			
			DataSet ds = GetDialogText();
			string	messageKey;

			foreach(DataRow row in ds.Tables[TableName].Rows)
			{
				messageKey = row[MessageKeyField].ToString();
				if (!LocalizeSetupText.Contains(messageKey))
					LocalizeSetupText.Add(messageKey);
			}

		}


		/// <summary>
		/// The separator is removed first, so "Name:" and "Name" count as one entry.
		/// </summary>
		public virtual void AddLocalizeSetupText(string text)
		{
			if (!mmString.Empty(text))
			{
				RemoveSeparator(ref text);
				if (!LocalizeSetupText.Contains(text))				
					LocalizeSetupText.Add(text);
			}

		}




		/// <summary>Returns the dialog text that is retrieved in the language of the
		/// Original Language</summary>
		/// <returns>DataSet</returns>
		public virtual DataSet GetDialogText()
		{
			// The original language value is joined into the SQL text, and dialog rows are matched
			// by the literal value 1.
			return GetDataSet("SELECT * FROM " +
				this.TableName + " WHERE " + this.DialogTextField + " = 1 AND " + this.LanguageField + " = " + MiraLix.MM.Main.mmAppBase.LanguageMgr.OriginalLanguage + " ORDER BY " + MessageKeyField);
		}


        public virtual string GetMessage(string messageKey)
        {
            return GetMessage(messageKey, mmAppBase.LanguageMgr.CurrentLanguage,true);
        }

        public virtual string GetMessage(string messageKey, object languagePK)
        {
            return GetMessage(messageKey, languagePK, true);
        }

        public virtual string GetMessage(string messageKey, object languagePK, bool returnMessageKeyIfNotFound)
        {
            // When localization is off, the key comes back unchanged, including any separator.
            if (mmAppBase.Localize)
            {
                if (!mmString.Empty(messageKey))
                {
                    // An empty language falls back to 1; other values are converted so they match
                    // the cache's key type.
                    if (mmType.IsEmpty(languagePK)) 
                        languagePK = 1;
                    else
                        languagePK = mmType.ConvertToDbType(languagePK, LanguageFieldType);

                    // Example: "Name:" looks up "Name"; if the cache holds "Nom", the result is
                    // "Nom:".
                    string separator = RemoveSeparator(ref messageKey);

					object message = GetMessageCache(languagePK)[messageKey];
					

                    // A null result, when not found and the flag is false, is what
                    // SaveTranslatedText uses to pick insert over update.
                    if (message != null)
                        return message.ToString().TrimEnd() + separator;
                    else if (returnMessageKeyIfNotFound)
                        return messageKey + separator;
                    else
                        return null;
                }
                else
                    return messageKey;
            }
            else
                return messageKey;
        }
        /// <summary>
        /// Trailing whitespace is trimmed even when no separator is found. Only one character is
        /// removed, so "Total :  " becomes "Total " and ":" is returned.
        /// </summary>
        public virtual string RemoveSeparator(ref string text,string separator)
        {
            text = text.TrimEnd();
            if (text.EndsWith(separator.ToString()))
            {
                text = text.Remove(text.Length - 1, 1);

                return separator;
            }

            return "";
        }

        public virtual string RemoveSeparator(ref string text)
        {
            return RemoveSeparator(ref text, this.Separator);
        }


		/// <summary>
		/// Strips a literal ":" rather than the Separator field. With mmAppBase.Localize off,
		/// GetMessage returns the key itself, so the update branch is taken.
		/// </summary>
		public virtual bool SaveTranslatedText(string messageKey, string translatedText, object languagePK, bool DialogText)
		{
		    bool result = false;

            // Conversion keeps the cache key type the same as the one GetMessage uses.
            languagePK = mmType.ConvertToDbType(languagePK, LanguageFieldType);
            RemoveSeparator(ref messageKey,":");
            RemoveSeparator(ref translatedText,":");


            string oldMessage = GetMessage(messageKey, languagePK, false);
			
            mmDataAccessBase dba = GetDataAccessObject();
            IDbDataParameter par1 = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? this.MessageKeyField : ""), messageKey);
			par1.DbType = DbType.String;
            IDbDataParameter par2 = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? this.MessageTextField : ""), translatedText);
			par2.DbType = DbType.String;
            IDbDataParameter par3 = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? this.LanguageField : ""), languagePK);
			par3.DbType = this.LanguageFieldType;
            IDbDataParameter par4 = dba.CreateParameter(dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? this.DialogTextField : ""), DialogText);
			par4.DbType = DialogTextFieldType;
            
            // Add if null
            if ( oldMessage == null )
			{
				// The cache is changed before the database write, so it holds the new text
				// whatever the write returns.
				StringDictionary cache = GetMessageCache(languagePK);
				cache.Add(messageKey,translatedText);				

				// With names included and prefix "@", this yields "values
				// (@MessageKey,@MessageText,@LanguageFK,@DialogText)". Without names it yields
				// "?,?,?,?", so par1 to par4 must follow the column order.
				string sqlAdd = string.Format("insert into {0}({1},{2},{3},{4}) values (" +  
                                                dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{1}," : ",") +   
                                                dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{2}," : ",") +  
                                                dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{3}," : ",") +  
                                                dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{4}" : "") + ")" ,
                        this.TableName, this.MessageKeyField, this.MessageTextField, this.LanguageField, this.DialogTextField);
               

				if (ExecNonQuery(sqlAdd, par1, par2, par3, par4) > -1)
					return true;
			}
            else            
            {
                // Update cache
                GetMessageCache(languagePK)[messageKey] = translatedText;

                // Update the message in the file - allows upgrading text to survive
                string sqlUpdate = string.Format("update {0} SET {2}=" + dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{2}" : "") + " where {1} = "
                                    + dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{1}" : "") + " AND {3} = " + dba.ParameterPrefixChar + (dba.ParameterNameIncluded ? "{3}" : ""),
                                    this.TableName, MessageKeyField, MessageTextField, LanguageField);

                // Parameters are passed in placeholder order (text, key, language) so providers
                // that bind by position match them.
                if (ExecNonQuery(sqlUpdate, par2, par1, par3) > -1)
                    return true;
            }

			// Reached only when ExecNonQuery returns below zero, giving false.
			return result;
		}

		/// <summary>
		/// Saves the text as non-dialog text.
		/// </summary>
		public virtual bool SaveTranslatedText(string messageKey, string translatedText, object languagePK)
		{
			return SaveTranslatedText(messageKey,translatedText, languagePK,false);
		}
	}
}
