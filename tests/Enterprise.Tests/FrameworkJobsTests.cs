/*
 * Runs login, connection-string, message lookup, cancel and delete through the framework's
 * business objects. A replacement factory hands each of them a data access object backed by the
 * in-memory DataSet Database. Tables must be built with Table before a business object loads,
 * because selects find them by name there. The constructor installs the factory and a fresh
 * Database for each test, and Dispose restores the previous factory.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Globalization;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Patterns;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Login, localization, cancel and delete through the framework's own business objects and SQL Server
    /// data access, with only the database answered from memory.
    /// </summary>
    public class FrameworkJobsTests : IDisposable
    {
        // A select gives the rows of its table that meet its "column = @parameter" terms; a save merges the changes.
        private sealed class MemoryData : mmDataAccessSql
        {
            public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
            {
                var cmd = dbAdapter.SelectCommand;
                var rows = Database.Tables[Regex.Match(cmd.CommandText, @"from \W*(\w+)", RegexOptions.IgnoreCase).Groups[1].Value];
                var terms = Regex.Matches(cmd.CommandText, @"(\w+) = (@\w+)").Cast<Match>();
                var result = rows.Clone();
                result.TableName = tableName;
                foreach (DataRow row in rows.Rows)
                {
                    // Equals compares boxed values, so an int column never matches a string
                    // parameter holding the same digits.
                    if (terms.All(t => Equals(row[t.Groups[1].Value], ((IDataParameter)cmd.Parameters[t.Groups[2].Value]).Value))) result.ImportRow(row);
                }
                // Rows added by Table are still Added, and ImportRow keeps that state. Accepting
                // here makes them arrive Unchanged, as the cancel test expects, so a later save
                // does not treat them as new.
                result.AcceptChanges();
                if (clearOnFill && ds.Tables.Contains(tableName)) ds.Tables[tableName].Clear();
                ds.Merge(result, false, MissingSchemaAction.AddWithKey);
            }

            /// <summary>
            /// Merges the changed rows into Database, matched by primary key. A deleted row marks
            /// its match deleted and AcceptChanges then removes it, a modified row overwrites it,
            /// and an added row is inserted. The caller's rows are then accepted too, and the count
            /// of changed rows is returned, which is 1 for a single delete.
            /// </summary>
            public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
            {
                var changes = ds.Tables[tableName].GetChanges();
                Database.Merge(changes);
                Database.AcceptChanges();
                ds.Tables[tableName].AcceptChanges();
                return changes.Rows.Count;
            }
        }

        private sealed class MemoryFactory : mmFactory
        {
            public override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new MemoryData(); }
        }

        private static DataSet Database;
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the factory that was
        /// in place before the swap.
        /// </summary>
        private readonly mmFactory _factory = mmAppBase.Factory;

        public FrameworkJobsTests()
        {
            mmAppBase.Factory = new MemoryFactory();
            Database = new DataSet();
        }

        public void Dispose()
        {
            mmAppBase.Factory = _factory;
        }

        private static DataTable Table(string name, string key, params string[] columns)
        {
            var table = Database.Tables.Add(name);
            // Columns ending in PK or FK, or named Id, are int and the rest are string. The key
            // column becomes the primary key that Merge matches on.
            foreach (var column in columns) table.Columns.Add(column, column.EndsWith("PK") || column.EndsWith("FK") || column == "Id" ? typeof(int) : typeof(string));
            table.PrimaryKey = new[] { table.Columns[key] };
            return table;
        }

        [Fact]
        public void Login_accepts_the_stored_password_and_refuses_another()
        {
            Table("Users", "UserPK", "UserPK", "UserID", "Password").Rows.Add(5, "ann", "secret");
            var users = new mmUserManager();

            Assert.True(users.AuthenticateUser("ann", "secret"));
            Assert.Equal(5, users.UserPK);
            Assert.False(users.AuthenticateUser("ann", "wrong"));
            Assert.Null(users.UserID);
            Assert.Equal("Invalid User ID and Password", users.BusinessRuleObj.GetAllBrokenRules());
        }

        // The time clock's user manager and the business layer's: with no password, an account that
        // has one is refused and no user is left behind.
        [Fact]
        public void Login_without_the_stored_password_leaves_no_user()
        {
            var table = Table("Users", "UserPK", "UserPK", "UserID", "Password", "usr_lanid", "usr_password");
            table.Columns.Add("user_id", typeof(int));
            table.Columns.Add("IsActive", typeof(bool));
            // Both the UserID/Password pair and the usr_lanid/usr_password pair hold ann and
            // secret, so both column sets describe the same account.
            table.Rows.Add(5, "ann", "secret", "ann", "secret", 5, true);

            foreach (var users in new[] { new mmUserManager(), new Synergy.WebData.Business.svUserManager() })
            {
                Assert.False(users.AuthenticateUser("ann", ""));
                Assert.Null(users.UserID);
                Assert.Null(users.UserPK);
            }
        }

        [Fact]
        public void The_signed_in_user_goes_into_the_connection_string_as_typed()
        {
            var previous = mmAppBase.UserMgr;
            using (var settings = new TestSettings())
            {
                try
                {
                    settings.Values[@"Main\Connection"] = "Server=db;uid=;pwd=;";
                    mmAppBase.UserMgr = new mmUserManager { UserID = "ann", Password = "pa$$word" };
                    // The empty uid and pwd values are filled from the signed-in user, and the
                    // dollar signs come through unchanged.
                    Assert.Equal("Server=db;uid=ann;pwd=pa$$word;", new mmDatabaseManager().GetConnectionString("", "Main", false));
                }
                finally
                {
                    mmAppBase.UserMgr = previous;
                }
            }
        }

        [Fact]
        public void Message_is_looked_up_for_the_language_and_falls_back_when_missing()
        {
            var messages = Table("Message", "MessagePK", "MessagePK", "LanguageFK", "MessageKey", "MessageText", "DialogText");
            messages.Rows.Add(1, 1, "Name", "Full name", "0");
            messages.Rows.Add(2, 2, "Name", "Nom", "0");
            var localize = mmAppBase.Localize;
            mmAppBase.Localize = true;
            try
            {
                var manager = new mmMessageManager();
                // Key Name has the language 2 text Nom, and the trailing colon of the request is
                // kept on the answer. Address has no row, so the request comes back as given.
                Assert.Equal("Nom:", manager.GetMessage("Name:", 2));
                Assert.Equal("Full name", manager.GetMessage("Name", null));
                Assert.Equal("Address:", manager.GetMessage("Address:", 2));
            }
            finally
            {
                mmAppBase.Localize = localize;
            }
        }

        [Fact]
        public void Cancel_puts_back_the_loaded_values_and_delete_saves_the_deletion()
        {
            var names = Table("Names", "Id", "Id", "Name");
            names.Rows.Add(1, "Ann");
            names.Rows.Add(2, "Bob");
            var bo = new FrameworkTests.NameObject();
            var list = bo.GetAllEntities();

            list[0].GetDataRow()["Name"] = "Anne";
            bo.CancelEntity(list[0]);
            Assert.Equal("Ann", list[0].Name);
            Assert.Equal(DataRowState.Unchanged, list[0].GetDataRow().RowState);

            // DeleteEntity saves through SaveDataSet, so the deletion reaches Database and only
            // the row with Id 1 is left.
            Assert.True(bo.DeleteEntity(list[1]));
            Assert.Equal(new object[] { 1 }, names.Rows.Cast<DataRow>().Select(r => r["Id"]));
        }
    }
}
