/*
 * Builds error reports for the Exception Management Application Block and publishes them.
 * AdditionalInfomation turns a flat list of strings into name/value pairs. FormatData adds details
 * of the current web request to those pairs, then renders them followed by the whole inner
 * exception chain as text. Two IExceptionPublisher implementations pass that text on: one sends it
 * as an email, the other inserts it into the ErrorLog table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Synergy.WebData.Business
{
  public class ExceptionCommon
    {

        /// <summary>
        /// Arguments are read as alternating key and value. For example, ("Form", "Login", "Email",
        /// "x") gives Form=Login and Email=x. An odd count throws ArgumentException before any
        /// collection is built.
        /// </summary>
        public static System.Collections.Specialized.NameValueCollection AdditionalInfomation(params string[] keyValues)
        {
            if (keyValues.Length % 2 != 0)
            {
                throw new ArgumentException("There must be an even number of parameters");
            }

            System.Collections.Specialized.NameValueCollection additionalInfo = new System.Collections.Specialized.NameValueCollection(keyValues.Length / 2);

            for (int index = 0; index < keyValues.Length; index += 2)
            {
                // NameValueCollection.Add with a key that is already present appends the new
                // value, so duplicate keys come out joined with commas under one key.
                additionalInfo.Add(keyValues[index], keyValues[index + 1]);
            }

            return additionalInfo;
        }
        public static string FormatData(Exception ex, System.Collections.Specialized.NameValueCollection additionalInfo)
        {
            // The caller's collection is changed in place. The request fields stay in it
            // afterwards, and a second call adds them again, so they appear comma-joined.
            AddInfo(additionalInfo);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Additional Information:");
            foreach (string strKey in additionalInfo.AllKeys)
            {
                sb.AppendFormat("{0}: {1}", strKey, additionalInfo[strKey]);
                sb.AppendLine();
            }

            // Exception details always follow the name/value lines, and a null exception leaves
            // only those lines.
            AppendException(sb, ex);

            return sb.ToString();

        }

        /// <summary>
        /// Walks the InnerException chain recursively, outermost exception first, with a blank line
        /// before each level, and stops at null.
        /// </summary>
        static void AppendException(StringBuilder sb, Exception ex)
        {
            if (ex != null)
            {
                sb.AppendLine();
                sb.AppendFormat("Type: {0}", ex.GetType());
                sb.AppendLine();
                sb.AppendFormat("Source: {0}", ex.Source);
                sb.AppendLine();
                sb.AppendFormat("Target: {0}", ex.TargetSite);
                sb.AppendLine();
                sb.AppendFormat("Message: {0}", ex.Message);
                sb.AppendLine();
                sb.AppendLine("Stack Trace:");
                sb.AppendLine(ex.StackTrace);
                sb.AppendLine();
                AppendException(sb, ex.InnerException);
            }
        }

        /// <summary>
        /// Each request field sits in its own try block. A missing HttpContext, for example outside
        /// a request, or a null property drops only that entry, and any other exception is
        /// swallowed as well.
        /// </summary>
        static void AddInfo(System.Collections.Specialized.NameValueCollection additionalInfo)
        {
            try
            {
                additionalInfo.Add("IP Address", System.Web.HttpContext.Current.Request.UserHostAddress);
            }
            catch
            { }

            try
            {
                additionalInfo.Add("User Agent", System.Web.HttpContext.Current.Request.UserAgent);
            }
            catch
            { }

            try
            {
                additionalInfo.Add("User Host", System.Web.HttpContext.Current.Request.UserHostName);
            }
            catch
            { }

            try
            {
                additionalInfo.Add("URL", System.Web.HttpContext.Current.Request.Url.ToString());
            }
            catch
            { }

            try
            {
                // UrlReferrer is null when the request had no Referer header, so ToString throws
                // and the entry is left out.
                additionalInfo.Add("Refering URL", System.Web.HttpContext.Current.Request.UrlReferrer.ToString());
            }
            catch
            { }
        }
    }

    public class ExceptionEmailLogger : IExceptionPublisher
    {
        #region IExceptionPublisher Members

        public void Publish(Exception exception, System.Collections.Specialized.NameValueCollection additionalInfo, System.Collections.Specialized.NameValueCollection configSettings)
        {
            // Mail is sent only when the Email app setting is exactly "1" and the additionalInfo
            // entry "Email" does not equal the marker text. An entry holding that marker
            // suppresses the message.
            if (Utility.GetAppSetting("Email") == "1" && additionalInfo["Email"] != "Email loop block")            {
                EmailHelper emailHelper = new EmailHelper()
                {
                    ToAddresses = Utility.GetAppSetting("ErrorEmail"),
                    FromAddress = "noreply@errors.example",
                    Subject = Utility.GetAppSetting("PageTitle") + " Error",
                    EmailMessageBody = ExceptionCommon.FormatData(exception, additionalInfo),
                    SmtpServer = Utility.GetAppSetting("EmailServer"),
                    
                };
                emailHelper.SendMail();
            }
        }
        #endregion
    }

    public class ExceptionSqlLogger : IExceptionPublisher
    {
        #region IExceptionPublisher Members

        public void Publish(Exception exception, System.Collections.Specialized.NameValueCollection additionalInfo, System.Collections.Specialized.NameValueCollection configSettings)
        {
            // Single quotes are doubled because every value is spliced into a SQL string literal.
            string UserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name.Replace("'", "''");

            string Form = additionalInfo["Form"];

            // The text is cut by SynergyExtensions.Left to 8000 before quotes are doubled, so the
            // escaped text grows by one character for each quote it contains.
            string Error = SynergyExtensions.Left(ExceptionCommon.FormatData(exception, additionalInfo), 8000).Replace("'", "''");
            string sql =
                string.Format("INSERT INTO ErrorLog (UserName, Form, Error) VALUES ('{0}', '{1}', '{2}')",
                              UserName, (Form ?? "null").Replace("'", "''"), Error);

            Utility utility = new Utility();
            utility.ExecuteSql(sql);
        }
        #endregion
    }
}
