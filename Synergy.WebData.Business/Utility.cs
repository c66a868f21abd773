using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Exceptions;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Shared helpers of the business layer. The static members read settings, give the time and
    /// check or tidy text; an instance runs SQL against the database named by DatabaseKey and
    /// encrypts card numbers and other private text.
    /// </summary>
    public class Utility
    {
        #region Settings

        // Raw values by setting name; null marks a name found nowhere, so it is not looked up again.
        // The answer of a failed query is not stored, so the next call asks again.
        private static readonly ConcurrentDictionary<string, string> AppSettingCache =
            new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A setting is taken from the configuration file first, then from the AppSettings table
        /// for the configured WebSite (decrypted when it is stored encrypted). Values are cached
        /// until ClearAppSettingCache; a setting found nowhere, or whose query failed, gives defaultValue.
        /// </summary>
        public static string GetAppSetting(string appSetting, string defaultValue = "")
        {
            string value;
            bool queryFailed;
            if (!AppSettingCache.TryGetValue(appSetting, out value))
            {
                value = ReadAppSetting(appSetting, out queryFailed);
                if (!queryFailed)
                    AppSettingCache.TryAdd(appSetting, value);
            }
            return value ?? defaultValue;
        }

        /// <summary>
        /// Reads the setting through the given AppSetting business object; without one, as above.
        /// </summary>
        public static string GetAppSetting(string appSetting, string defaultValue, AppSetting appSettingController)
        {
            return appSettingController == null ? GetAppSetting(appSetting, defaultValue) : appSettingController.GetAppSettingValue(appSetting, defaultValue);
        }

        /// <summary>
        /// True for "true", "yes", "y" or "1" in any case; anything else, or no setting, is false.
        /// </summary>
        public static bool GetBooleanAppSetting(string appSetting)
        {
            switch (GetAppSetting(appSetting).Trim().ToLowerInvariant())
            {
                case "true":
                case "yes":
                case "y":
                case "1":
                    return true;
                default:
                    return false;
            }
        }

        public static void ClearAppSettingCache()
        {
            AppSettingCache.Clear();
        }

        private static string ReadAppSetting(string appSetting, out bool queryFailed)
        {
            queryFailed = false;
            string value = mmAppBase.AppSettingsMgr.GetSetting(appSetting, null);
            if (value != null)
                return value;

            DataSet dataSet;
            try
            {
                var utility = new Utility();
                dataSet = utility.GetDataSetSP("dbo.usp_AppSettingsSelectByAppSetting",
                    utility.CreateSqlParameter("@AppSetting", appSetting),
                    utility.CreateSqlParameter("@WebSite", mmAppBase.AppSettingsMgr.GetSetting("WebSite", "")));
            }
            catch (mmConnectionStringNotFoundException)
            {
                // No database is configured, so only the configuration file holds settings.
                return null;
            }

            queryFailed = dataSet == null;
            if (dataSet == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                return null;

            DataRow row = dataSet.Tables[0].Rows[0];
            value = (string)mmType.GetNullableDbValue(row["AppSettingValue"]);
            bool isEncrypted = row.Table.Columns.Contains("IsEncrypted") && (bool?)mmType.GetNullableDbValue(row["IsEncrypted"]) == true;
            return isEncrypted ? DecryptAppSetting(value) : value;
        }

        #endregion

        #region Date and time

        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        public static DateTime Today
        {
            get { return Now.Date; }
        }

        /// <summary>
        /// The day of date at the time of day given as text ("2:30 PM", "14:30"); an empty or
        /// unreadable time gives the day at midnight.
        /// </summary>
        public static DateTime CombineDateAndTime(DateTime date, string time)
        {
            DateTime timeOfDay;
            if (time.IsEmpty() || !DateTime.TryParse(time.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out timeOfDay))
                return date.Date;
            return date.Date.Add(timeOfDay.TimeOfDay);
        }

        /// <summary>
        /// Hours from startTime to endTime (times of day as text), rounded to two places. An end
        /// before the start is taken to be on the next day; unreadable times give 0.
        /// </summary>
        public static decimal GetElapsedHours(string startTime, string endTime)
        {
            DateTime start, end;
            if (!DateTime.TryParse(startTime, out start) || !DateTime.TryParse(endTime, out end))
                return 0m;
            TimeSpan elapsed = end.TimeOfDay - start.TimeOfDay;
            if (elapsed < TimeSpan.Zero)
                elapsed = elapsed.Add(TimeSpan.FromDays(1));
            return Math.Round((decimal)elapsed.TotalHours, 2);
        }

        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime LocalTimeFromUnixTime(long unixTime)
        {
            return UnixEpoch.AddSeconds(unixTime).ToLocalTime();
        }

        public static long UnixTimeFromLocalTime(DateTime localTime)
        {
            return (long)(localTime.ToUniversalTime() - UnixEpoch).TotalSeconds;
        }

        #endregion

        #region Text

        /// <summary>
        /// The messages of the exception and of each inner exception, one per line.
        /// </summary>
        public static string GetFullExceptionMessage(Exception exception)
        {
            var messages = new List<string>();
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
                messages.Add(ex.Message);
            return string.Join(Environment.NewLine, messages);
        }

        /// <summary>
        /// Each control character (line breaks, tabs) becomes a space, so text kept on several
        /// lines, such as a stored SELECT, reads as one line with its words still apart.
        /// </summary>
        public static string RemoveControlChars(string text)
        {
            if (text == null)
                return null;
            return new string(text.Select(c => char.IsControl(c) ? ' ' : c).ToArray());
        }

        /// <summary>
        /// Addresses separated by semicolons, commas or spaces are trimmed and joined with "; ";
        /// null stays null.
        /// </summary>
        public static string CleanEmailAddresses(string emailAddresses)
        {
            if (emailAddresses == null)
                return null;
            var addresses = emailAddresses.Split(new[] { ';', ',', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join("; ", addresses);
        }

        private static readonly Regex EmailAddressRegex =
            new Regex(@"^[A-Za-z0-9._%+'\-]+@[A-Za-z0-9.\-]+\.[A-Za-z]{2,}$", RegexOptions.Compiled);

        /// <summary>
        /// True when every address of the list (see CleanEmailAddresses) has the form name@domain.tld.
        /// </summary>
        public static bool EmailAddressIsValid(string emailAddress)
        {
            string cleaned = CleanEmailAddresses(emailAddress);
            return cleaned.IsNotEmpty() && cleaned.Split(new[] { "; " }, StringSplitOptions.None).All(a => EmailAddressRegex.IsMatch(a));
        }

        /// <summary>
        /// A value made safe for a query string: trimmed and percent-encoded; null gives "".
        /// </summary>
        public static string CleanUrl(string value)
        {
            return Uri.EscapeDataString((value ?? string.Empty).Trim());
        }

        /// <summary>
        /// Each character not allowed in a file name is replaced by replacement.
        /// </summary>
        public static string CleanFileName(string fileName, string replacement)
        {
            var invalid = Path.GetInvalidFileNameChars();
            var cleaned = new StringBuilder();
            foreach (char c in fileName ?? string.Empty)
            {
                if (invalid.Contains(c))
                    cleaned.Append(replacement);
                else
                    cleaned.Append(c);
            }
            return cleaned.ToString();
        }

        /// <summary>
        /// All but the last four characters of a card or account number become '*'.
        /// </summary>
        public static string GetRadactedNumber(string number)
        {
            if (number.IsEmpty())
                return string.Empty;
            number = number.Trim();
            return number.Length <= 4 ? number : new string('*', number.Length - 4) + number.Substring(number.Length - 4);
        }

        /// <summary>
        /// The address lines and "city, state zip" on separate lines, leaving out empty parts.
        /// </summary>
        public static string FormatAddress(string address1, string address2, string city, string state, string zip)
        {
            string lastLine = string.Join(" ", new[] { string.Join(", ", new[] { city.TrimOrDefault(), state.TrimOrDefault() }.Where(s => s.IsNotEmpty())), zip.TrimOrDefault() }.Where(s => s.IsNotEmpty()));
            return string.Join(Environment.NewLine, new[] { address1.TrimOrDefault(), address2.TrimOrDefault(), lastLine }.Where(s => s.IsNotEmpty()));
        }

        private static readonly Regex ZipCodeRegex =
            new Regex(@"^(\d{5}(-?\d{4})?|[A-Za-z]\d[A-Za-z] ?\d[A-Za-z]\d)$", RegexOptions.Compiled);

        /// <summary>
        /// A US ZIP code (12345 or 12345-6789) or a Canadian postal code (A1A 1A1).
        /// </summary>
        public static bool ZipCodeIsValid(string zipCode)
        {
            return zipCode != null && ZipCodeRegex.IsMatch(zipCode.Trim());
        }

        /// <summary>
        /// For the United States and Canada a North American number ((555) 123-4567, 555.123.4567,
        /// +1 555 123 4567, optionally with an extension); elsewhere 7 to 15 digits with the usual
        /// separators and an optional leading +.
        /// </summary>
        public static Regex GetCultureSpecificPhoneNumberRegex()
        {
            string[] cultureName = CultureInfo.CurrentCulture.Name.Split('-');
            string region = cultureName.Length > 1 ? cultureName[cultureName.Length - 1] : string.Empty;
            if (region == "US" || region == "CA")
                return new Regex(@"^(\+?1[\s.\-]?)?\(?\d{3}\)?[\s.\-]?\d{3}[\s.\-]?\d{4}(\s*(x|ext\.?)\s*\d{1,6})?$", RegexOptions.IgnoreCase);
            return new Regex(@"^\+?(\d[\s.\-()]*){7,15}$");
        }

        public static bool ByteArrayCompare(byte[] first, byte[] second)
        {
            if (first == null || second == null)
                return first == second;
            return first.SequenceEqual(second);
        }

        #endregion

        #region Collections

        public static ObservableCollection<T> ConvertToObservableCollection<T>(IEnumerable<T> list)
        {
            return new ObservableCollection<T>(list);
        }

        public static SortableObservableCollection<T> ConvertToSortableObservableCollection<T>(IEnumerable<T> list)
        {
            return new SortableObservableCollection<T>(list);
        }

        #endregion

        #region Trace

        /// <summary>
        /// Whether trace rows of this type are written: the setting "Trace" + type, e.g. TraceEvent.
        /// </summary>
        public static bool Trace(TraceType traceType)
        {
            return GetBooleanAppSetting("Trace" + traceType);
        }

        /// <summary>
        /// Writes the bag as one row of the TraceLog table.
        /// </summary>
        public static void LogTrace(TraceBag traceBag)
        {
            var utility = new Utility();
            utility.ExecStoredProc("dbo.usp_TraceLogInsert",
                utility.CreateSqlParameter("@TraceType", traceBag.TraceType.ToString()),
                utility.CreateSqlParameter("@TypePk", traceBag.TypePk),
                utility.CreateSqlParameter("@Container", traceBag.Container),
                utility.CreateSqlParameter("@Method", traceBag.Method),
                utility.CreateSqlParameter("@Notes", traceBag.Notes),
                utility.CreateSqlParameter("@User", traceBag.User),
                utility.CreateSqlParameter("@When", traceBag.When));
        }

        #endregion

        #region Events, cards and delivery

        /// <summary>
        /// Replaces the [[...]] tokens of an e-mail template with the event's values; other text,
        /// unknown tokens included, stays as it is.
        /// </summary>
        public static string MakeEventEmailSubstitutions(string input, EventEntity eventEntity)
        {
            if (input == null)
                return null;
            return input
                .Replace("[[EventId]]", eventEntity.eveid.ToString())
                .Replace("[[EventDate]]", eventEntity.eve_date?.ToShortDateString() ?? "Unknown")
                .Replace("[[StartTime]]", eventEntity.timestart.TrimOrDefault())
                .Replace("[[EndTime]]", eventEntity.timeend.TrimOrDefault())
                .Replace("[[EventName]]", eventEntity.eve_text.TrimOrDefault())
                .Replace("[[CustomerName]]", eventEntity.cus_name.TrimOrDefault())
                .Replace("[[Location]]", eventEntity.locationXt.TrimOrDefault())
                .Replace("[[Address]]", FormatAddress(eventEntity.adres1Xt, eventEntity.adres2Xt, eventEntity.cus_cityXt, eventEntity.cus_stXt, eventEntity.cus_zipXt))
                .Replace("[[NumberOfGuests]]", eventEntity.numguests.GetValueOrDefault().ToString(CultureInfo.InvariantCulture))
                .Replace("[[Salesperson]]", eventEntity.cussper.TrimOrDefault());
        }

        /// <summary>
        /// For card bytes given to an event billing: when they hold a card number (12 to 19 digits
        /// once anything else is dropped) the digits are encrypted again and the second value is
        /// false; anything else is a processor's token, kept as given, and the second value is true.
        /// </summary>
        public static Pair<byte[], bool> GetEncrypedCardNumOrToken(EventBillingEntity entity, byte[] value)
        {
            var utility = new Utility();
            string number;
            try
            {
                number = utility.DecryptCreditCard(value);
            }
            catch (CryptographicException)
            {
                return new Pair<byte[], bool>(value, true);
            }

            string digits = new string(number.Where(char.IsDigit).ToArray());
            if (digits.Length < 12 || digits.Length > 19)
                return new Pair<byte[], bool>(value, true);
            return new Pair<byte[], bool>(utility.EncryptCreditCard(digits), false);
        }

        /// <summary>
        /// The delivery charge for the driving distance from fromAddress to toAddress: the
        /// DeliveryDistanceMinimumCharge, plus, past one mile, the rounded miles times
        /// DeliveryDistanceChargeMileageRate (in cents). A failed distance lookup sets error.
        /// </summary>
        public static decimal ComputeDeliveryCharge(string toAddress, string fromAddress, out decimal distance, out string error)
        {
            decimal minCharge;
            decimal.TryParse(GetAppSetting("DeliveryDistanceMinimumCharge"), out minCharge);

            distance = DistanceService.GoogleDistanceService.TryGetDistance(fromAddress, toAddress, out error);
            if (distance > 1)
            {
                decimal perMileCharge;
                decimal.TryParse(GetAppSetting("DeliveryDistanceChargeMileageRate"), out perMileCharge);
                return minCharge + decimal.Round((decimal.Round(distance, 0) * perMileCharge) / 100, 2);
            }
            return minCharge;
        }

        /// <summary>
        /// Latitude and longitude of an address from the geocoding service at the setting
        /// "GoogleGeocodingUrl", with the key in the setting "GoogleApiKey"; (0, 0) when the
        /// address is not found.
        /// </summary>
        public static Pair<decimal, decimal> GetLatLongFromAddress(string address, string city, string state, string zip)
        {
            string url = GetAppSetting("GoogleGeocodingUrl") +
                         "?address=" + Uri.EscapeDataString(string.Join(", ", new[] { address, city, state, zip }.Where(s => s.IsNotEmpty()).Select(s => s.Trim()))) +
                         "&key=" + Uri.EscapeDataString(GetAppSetting("GoogleApiKey"));
            using (var webClient = new System.Net.WebClient())
            {
                var result = Newtonsoft.Json.Linq.JObject.Parse(webClient.DownloadString(url));
                var location = result["results"]?.FirstOrDefault()?["geometry"]?["location"];
                if (!"OK".Equals((string)result["status"], StringComparison.OrdinalIgnoreCase) || location == null)
                    return new Pair<decimal, decimal>(0m, 0m);
                return new Pair<decimal, decimal>((decimal)location["lat"], (decimal)location["lng"]);
            }
        }

        #endregion

        #region Encryption

        // AES-256 with a key derived from the passphrase in the "EncryptionKey" setting of the
        // configuration file. Cipher data is the 16-byte IV followed by the encrypted text.
        private const string EncryptionKeySetting = "EncryptionKey";
        private static readonly byte[] KeySalt = Encoding.UTF8.GetBytes("Synergy.WebData.Business.Utility");

        private static Aes CreateAes()
        {
            string passphrase = mmAppBase.AppSettingsMgr.GetSetting(EncryptionKeySetting, "");
            if (passphrase.IsEmpty())
                throw new InvalidOperationException("No encryption key: the setting '" + EncryptionKeySetting + "' is not set.");

            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes(passphrase, KeySalt, 10000))
                aes.Key = derive.GetBytes(32);
            return aes;
        }

        private static byte[] Encrypt(string plainText)
        {
            using (Aes aes = CreateAes())
            {
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(plainText);
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    return aes.IV.Concat(cipher).ToArray();
                }
            }
        }

        private static string Decrypt(byte[] cipherData)
        {
            using (Aes aes = CreateAes())
            {
                aes.IV = cipherData.Take(16).ToArray();
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(cipherData, 16, cipherData.Length - 16);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        /// <summary>
        /// Decrypts a setting stored encrypted (Base64 text); an empty value stays empty.
        /// </summary>
        public static string DecryptAppSetting(string encryptedValue)
        {
            if (encryptedValue.IsEmpty())
                return encryptedValue;
            return Decrypt(Convert.FromBase64String(encryptedValue.Trim()));
        }

        /// <summary>
        /// The encrypted card number; null stays null and an empty number gives no bytes.
        /// </summary>
        public byte[] EncryptCreditCard(string cardNumber)
        {
            if (cardNumber == null)
                return null;
            return cardNumber.Length == 0 ? new byte[0] : Encrypt(cardNumber);
        }

        /// <summary>
        /// The card number; no data, or a placeholder shorter than one IV and block, gives "".
        /// </summary>
        public string DecryptCreditCard(byte[] encryptedCardNumber)
        {
            return DecryptString(encryptedCardNumber);
        }

        public string DecryptString(byte[] encryptedText)
        {
            if (encryptedText == null || encryptedText.Length < 32)
                return string.Empty;
            return Decrypt(encryptedText);
        }

        #endregion

        #region Database

        private string _databaseKey;

        /// <summary>
        /// The key of the database in the configuration; by default the one the business objects use.
        /// </summary>
        public string DatabaseKey
        {
            get
            {
                if (_databaseKey.IsEmpty())
                {
                    var svDbMgr = mmAppBase.DatabaseMgr as svDatabaseManager;
                    _databaseKey = svDbMgr != null && svDbMgr.DatabaseKey.IsNotEmpty()
                        ? svDbMgr.DatabaseKey
                        : mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection", "Synergy");
                }
                return _databaseKey;
            }
            set { _databaseKey = value; }
        }

        /// <summary>
        /// The message of the last failed ExecuteSql, ExecStoredProc or GetDataSet call; empty after one that worked.
        /// </summary>
        public string SqlError { get; private set; } = string.Empty;

        public SqlParameter CreateSqlParameter(string parameterName, object value)
        {
            return new SqlParameter(parameterName, value ?? DBNull.Value);
        }

        private SqlConnection CreateConnection()
        {
            return new SqlConnection(mmAppBase.DatabaseMgr.GetConnectionString(DatabaseKey));
        }

        private SqlCommand CreateCommand(SqlConnection connection, string commandText, CommandType commandType, IDbDataParameter[] parameters)
        {
            var command = new SqlCommand(commandText, connection) { CommandType = commandType };
            string timeout = mmAppBase.AppSettingsMgr.GetSetting("CommandTimeout", "");
            int seconds;
            if (int.TryParse(timeout, out seconds))
                command.CommandTimeout = seconds;
            foreach (IDbDataParameter parameter in parameters ?? new IDbDataParameter[0])
                command.Parameters.Add(parameter);
            return command;
        }

        private int ExecNonQuery(string commandText, CommandType commandType, IDbDataParameter[] parameters)
        {
            SqlError = string.Empty;
            try
            {
                using (SqlConnection connection = CreateConnection())
                using (SqlCommand command = CreateCommand(connection, commandText, commandType, parameters))
                {
                    connection.Open();
                    return command.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                SqlError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Runs a SQL statement; gives the number of rows affected, or -1 with SqlError set.
        /// </summary>
        public int ExecuteSql(string sql, params IDbDataParameter[] parameters)
        {
            return ExecNonQuery(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// Runs a stored procedure; gives the number of rows affected, or -1 with SqlError set.
        /// </summary>
        public int ExecStoredProc(string storedProcedure, params IDbDataParameter[] parameters)
        {
            return ExecNonQuery(storedProcedure, CommandType.StoredProcedure, parameters);
        }

        /// <summary>
        /// The first column of the first row of a SQL query; errors are thrown.
        /// </summary>
        public object ExecSqlScalar(string sql, params IDbDataParameter[] parameters)
        {
            using (SqlConnection connection = CreateConnection())
            using (SqlCommand command = CreateCommand(connection, sql, CommandType.Text, parameters))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// A reader over a SQL query; disposing it closes its connection. Errors are thrown.
        /// </summary>
        public SqlDataReader GetDataReaderSql(string sql, params IDbDataParameter[] parameters)
        {
            return GetDataReader(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// A reader over a stored procedure; disposing it closes its connection. Errors are thrown.
        /// </summary>
        public SqlDataReader GetDataReaderSP(string storedProcedure, params IDbDataParameter[] parameters)
        {
            return GetDataReader(storedProcedure, CommandType.StoredProcedure, parameters);
        }

        private SqlDataReader GetDataReader(string commandText, CommandType commandType, IDbDataParameter[] parameters)
        {
            SqlConnection connection = CreateConnection();
            try
            {
                SqlCommand command = CreateCommand(connection, commandText, commandType, parameters);
                connection.Open();
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Fills dataSet (a new one when null) with the result of the command into table tableName;
        /// on a SQL error gives null with SqlError set.
        /// </summary>
        public DataSet GetDataSetSQL(DataSet dataSet, string commandText, string tableName, CommandType commandType, params IDbDataParameter[] parameters)
        {
            SqlError = string.Empty;
            try
            {
                using (SqlConnection connection = CreateConnection())
                using (SqlCommand command = CreateCommand(connection, commandText, commandType, parameters))
                using (var adapter = new SqlDataAdapter(command))
                {
                    dataSet = dataSet ?? new DataSet();
                    adapter.Fill(dataSet, tableName);
                    return dataSet;
                }
            }
            catch (SqlException ex)
            {
                SqlError = ex.Message;
                return null;
            }
        }

        public DataSet GetDataSetSQL(string sql, string tableName = "Table")
        {
            return GetDataSetSQL(null, sql, tableName, CommandType.Text);
        }

        public Task<DataSet> GetDataSetSQLAsync(DataSet dataSet, string commandText, string tableName, CommandType commandType, params IDbDataParameter[] parameters)
        {
            return Task.Run(() => GetDataSetSQL(dataSet, commandText, tableName, commandType, parameters));
        }

        public DataSet GetDataSetSP(string storedProcedure, params IDbDataParameter[] parameters)
        {
            return GetDataSetSQL(null, storedProcedure, "Table", CommandType.StoredProcedure, parameters);
        }

        /// <summary>
        /// The next primary key value for the table, handed out by dbo.usp_GetNextPK, so a new row
        /// has its key before it is saved.
        /// </summary>
        public int GetNextPK(string tableName)
        {
            using (SqlConnection connection = CreateConnection())
            using (SqlCommand command = CreateCommand(connection, "dbo.usp_GetNextPK", CommandType.StoredProcedure,
                       new IDbDataParameter[] { CreateSqlParameter("@TableName", tableName) }))
            {
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        #endregion
    }
}
