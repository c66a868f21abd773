/*
 * Reads, writes and interprets a license stored as one encrypted row of the License table. The
 * stored value is Base64 of text encrypted with an RSA private key, so an install holding the
 * public key can read it but only one holding the private key file can write it. The PlainText
 * property caches the decrypted text in _plainText, and GetCompany, GetModuleString and
 * GetSeatCount each parse that cached text; GetLicense combines them into a LicenseModel. After
 * SaveLicense, call Reset so the next read picks up the new row.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using log4net.Core;
using MiraLix.MM.Main;
using RSAEncryptionLib;

namespace Synergy.WebData.Business
{
    public class License
    {
        // used when creating or adjusting a license
        private readonly string _privateKey = @"PrivateKey.xml";

        /// <summary>
        /// Null for the parameterless constructor; otherwise it selects the database on _utility
        /// and makes Decrypt take the public key from the "&lt;key&gt;/License" AppSetting instead
        /// of the file.
        /// </summary>
        private readonly string _databaseKey;
        /// <summary>
        /// Cache of the decrypted license; null means it has not been read yet, or the last read
        /// found no key or failed.
        /// </summary>
        private string _plainText;
        private RSAEncryption _rsa;
        private Utility _utility;


        // For reading only, so only need the PublicKey on client
        private readonly string _publicKey = @"AppCode/PublicKey.xml";

        // can determine if this can write a license or just read a license
        public bool CanUpdate => File.Exists(_privateKey);

        // Decrypt the license from the database
        private string PlainText
        {
            // A null cache triggers a query on every access, so an empty key or a failed decrypt
            // is tried again next time rather than remembered; any exception leaves the cache
            // null.
            get
            {
                if (_plainText == null)
                    try
                    {
                        const string sql = "SELECT TOP 1 [Key] FROM License";
                        var key = (string) mmType.GetNullableDbValue(_utility.ExecSqlScalar(sql));
                        if (key.IsNotEmpty())
                            _plainText = Decrypt(key);
                    }
                    catch (Exception)
                    {
                    }

                return _plainText;
            }
        }

        public bool LicenseExists => PlainText.IsNotEmpty();

        public License()
        {
            // The path is relative to the process working directory; checking here makes a missing
            // key fail at construction instead of at the first decrypt.
            if (!File.Exists(_publicKey)) throw new ApplicationException("Public key missing. Is AppCode folder and PublicKey.xml in place?");

            CommonConstructor();
        }

        public License(string databaseKey)
        {
            _databaseKey = databaseKey;
            // Decrypt later loads the public key from this same setting, so it must exist before
            // any read.
            if (ConfigurationManager.AppSettings[_databaseKey + "/License"].IsEmpty()) throw new ApplicationException("The $" + _databaseKey + "/License AppSetting is missing");

            CommonConstructor();
        }

        private void CommonConstructor()
        {
            _utility = new Utility();
            if (_databaseKey != null) _utility.DatabaseKey = _databaseKey;

            _rsa = new RSAEncryption();
        }

        // Returns "BFEMS" depending what modules are licensed
        public string GetModuleString()
        {
            var sValue = string.Empty;
            if (PlainText.IsNotEmpty())
            {
                // Example: for the text "Co|FB--n=12", pos is 2 and posf is 5, so Substring(2, 3)
                // returns "|FB". The leading "|" is kept, which does not affect the Contains
                // checks in GetLicense. With no "|", or no "--" after it, the result is empty.
                var pos = PlainText.IndexOf("|");
                if (pos >= 0)
                {
                    var posf = PlainText.IndexOf("--", pos);
                    if (posf >= 0) sValue = PlainText.Substring(pos, posf - pos);
                }
            }

            return sValue;
        }

        // Returns the number of licensed peeps
        public int GetSeatCount()
        {
            var iSeats = 0;
            if (PlainText.IsNotEmpty())
            {
                var pos = PlainText.IndexOf("=");
                // Everything after the first "=" must parse as an int. For "Co|FB--n=12" that is
                // "12"; trailing text, or an "=" at position 0, leaves 0 because TryParse sets 0
                // on failure.
                if (pos > 0) int.TryParse(PlainText.Substring(pos + 1), out iSeats);
            }

            return iSeats;
        }

        // Returns the company from the license
        public string GetCompany()
        {
            var sValue = string.Empty;
            if (PlainText.IsNotEmpty())
            {
                var pos = PlainText.IndexOf("|");
                // The company is the text before the first "|", so "Co" in the example above; a
                // "|" at position 0 gives an empty company.
                if (pos > 0) sValue = PlainText.Left(pos);
            }

            return sValue;
        }

        // Writes out the License to the database
        public string SaveLicense(string licenseText)
        {
            var returnValue = string.Empty;
            // Without the private key file nothing is written and an empty string is returned, the
            // same value as on success.
            if (CanUpdate)
            {
                var stampedLicense = Encrypt(licenseText);
                // Single quotes are doubled so the Base64 text stays inside the SQL string
                // literal. The UPDATE has no WHERE, and only a row count of exactly 1 counts as
                // success.
                var sql = "UPDATE License SET [Key] = '" + stampedLicense.Replace("'", "''") + "'";
                returnValue = _utility.ExecuteSql(sql) == 1 ? string.Empty : _utility.SqlError;
            }

            return returnValue;
        }

        public void Reset()
        {
            // The next PlainText access queries and decrypts again; this is needed after
            // SaveLicense, which does not touch the cache.
            _plainText = null;
        }

        public void RemovePrivateKey()
        {
            // Once the file is deleted, CanUpdate becomes false and this install can only read
            // licenses.
            File.Delete(_privateKey);
        }


        // Only needed when the license table has no row yet
        public string InsertEmptyLicense()
        {
            var returnValue = "License exists";
            var sql = @"SELECT [Key] FROM License";
            var myDataSet = _utility.GetDataSetSQL(sql);
            // A null data set, no table or no row all count as missing; otherwise the existing row
            // is left as is and "License exists" is returned.
            if (myDataSet == null || myDataSet.Tables.Count == 0 || myDataSet.Tables[0].Rows.Count == 0)
            {
                sql = @"INSERT INTO License ([Key], ChangedBy) VALUES ('Nd/lm1QyyEVgky7B/HrqrQXCZUAOqE2f/xXQ1dfzKpcaa1OzGr+lniSobz3MPpBGejdqXNwt2sXWzG3jH3l5qdqB5wRIauwaptQSLC3bH9NCJcWslxhIxQlNJwNHb1b2+eP1yC7VwCwJwyDWjTZ6hcEq83ZGuZ3VkbD+BfCZetk=', 'DEFAULT')";
                returnValue = _utility.ExecuteSql(sql) == 1 ? string.Empty : _utility.SqlError;
            }

            return returnValue;
        }

        public LicenseModel GetLicense()
        {
            // Returns null when no license decrypts; each module flag is true when its letter
            // appears anywhere in the module string.
            if (LicenseExists)
            {
                var moduleString = GetModuleString();
                return new LicenseModel
                {
                    Company = GetCompany(),
                    BeverageEnabled = moduleString.Contains("B"),
                    EquipmentEnabled = moduleString.Contains("E"),
                    FoodEnabled = moduleString.Contains("F"),
                    MiscellaneousEnabled = moduleString.Contains("M"),
                    StaffEnabled = moduleString.Contains("S"),
                    LicensedSeats = GetSeatCount()
                };
            }

            return null;
        }
        #region "Encryption-Decryption"
        // Encrypt the license text
        private string Encrypt(string plainText)
        {
            // The private key is loaded on first use and kept in _rsa for later calls.
            if (_rsa.IsPrivateKeyLoaded == false) _rsa.LoadPrivateFromXml(_privateKey);

            var textBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(_rsa.PrivateEncryption(textBytes));
        }

        // Decrypt the license text
        private string Decrypt(string cipherText)
        {
            // The key source depends on the constructor: the file for the parameterless one, the
            // AppSetting for the database-key one. Either is loaded once per instance.
            if (_rsa.IsPublicKeyLoaded == false)
                if (_databaseKey.IsEmpty())
                    _rsa.LoadPublicFromXml(_publicKey);
                else
                    _rsa.LoadPublicFromAppSetting(_databaseKey + "/License");

            // A value that is not Base64 throws here, and the PlainText getter catches it.
            var textBytes = Convert.FromBase64String(cipherText);
            var textBytesDecrypted = _rsa.PublicDecryption(textBytes);
            return Encoding.UTF8.GetString(textBytesDecrypted);
        }

        #endregion
    }

    public class LicenseModel
    {
        public string Company { get; set; }

        public bool FoodEnabled { get; set; }

        public bool BeverageEnabled { get; set; }

        public bool EquipmentEnabled { get; set; }

        public bool StaffEnabled { get; set; }

        public bool MiscellaneousEnabled { get; set; }

        public int LicensedSeats { get; set; }
    }
}
