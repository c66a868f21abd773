/*
 * Runs the business layer's framework classes without a database server. Small subclasses override
 * the data-access factory so that business objects save through MemoryDataAccess, which logs each
 * added or changed row and hands out keys from 7 upward. The tests cover entity rules, the user
 * table's required fields, and stored-procedure commands built on an unopened connection. They
 * also cover parent saves that pass the parent key to child rows, commands serialized for the WCF
 * service and read back, role-based form rights and access-level conversions. Each test builds its
 * data with Table, and the constructor sets the shared factory before any business object exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Security;
using Synergy.WebData.Business;
using Xunit;

namespace Enterprise.Tests
{
    public class FrameworkTests
    {
        // An entity, rules and business object written the way the business layer generates them.
        public class NameEntity : mmBusinessEntity
        {
            /// <summary>
            /// The direct cast requires the Id column to hold an int, so Table's int typing of
            /// columns ending in "Id" matters here.
            /// </summary>
            public int Id { get { return (int)Row["Id"]; } }
            /// <summary>
            /// The rules read Name through this property and test it with mmType.IsEmpty; the first
            /// test expects both a null name and a single space to count as empty.
            /// </summary>
            public string Name { get { return (string)mmType.GetNullableDbValue(Row["Name"]); } }
        }

        public class NameRules : mmBusinessRule
        {
            public NameRules(ImmBusinessRuleHost host) : base(host) { EntityCentric = true; }

            /// <summary>
            /// Each entity is made CurrentEntity before its rule is added, which is what ties a
            /// broken rule to its row: the first test expects rule 0 to belong to EntityList[1],
            /// the null-name row.
            /// </summary>
            public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
            {
                foreach (EntityType item in entityList)
                {
                    CurrentEntity = item as mmBusinessEntity;
                    if (mmType.IsEmpty(((NameEntity)CurrentEntity).Name))
                    {
                        EntityPropertyDisplayName = "Name";
                        // With the framework's prefix and suffix this yields "Must specify a value
                        // for Name.", the text the first test also reads back through the entity's
                        // ["Name"] indexer.
                        AddErrorProviderBrokenRule("Name", RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
                    }
                }
                // The count is not reset inside this loop, so one empty name makes the whole list
                // fail; ClearAll resets it.
                return ErrorProviderBrokenRuleCount == 0;
            }
        }

        public class NameObject : mmBusinessObjectGeneric<NameEntity>
        {
            /// <summary>
            /// TableName must match the table name given to Table in the test, or SetCurrentDataSet
            /// and the rules would address a different table.
            /// </summary>
            public NameObject() { TableName = "Names"; PrimaryKey = "Id"; EntityCentric = true; }
            /// <summary>
            /// This override makes BusinessRuleObj a NameRules, so saving this object runs
            /// CheckRulesHook above.
            /// </summary>
            protected override mmBusinessRule CreateBusinessRuleObject() { return new NameRules(this); }
        }

        // SQL Server data access with no server behind it: commands are built but never connect.
        public class NoServerDataAccess : mmDataAccessSql
        {
            /// <summary>
            /// The connection is created but never opened, so commands are fully built and then
            /// fail with InvalidOperationException when executed, which the stored-procedure test
            /// relies on.
            /// </summary>
            protected override IDbConnection OpenConnection() { return CreateSqlConnection(); }
        }

        public class SprocObject : ILBusinessObject
        {
            /// <summary>
            /// The class name is ignored; every data access object is the no-server kind.
            /// </summary>
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new NoServerDataAccess(); }
        }

        // Data access answering from memory: a save logs each added or changed row, after giving
        // new rows the next key when the key is retrieved; a schema list is an empty table named
        // after its collection.
        public class MemoryDataAccess : mmDataAccessSql
        {
            /// <summary>
            /// Tests give several instances the same list so the order of saves across tables is
            /// recorded in one place.
            /// </summary>
            public List<string> Log;
            /// <summary>
            /// The counter lives per instance: the lambda tests create a fresh instance per factory
            /// call, while the WCF test shares one, so its keys run 7 then 8.
            /// </summary>
            private int _nextKey = 7;

            public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPK, IDbDataAdapter dbAdapter)
            {
                // The empty filter and sort with Added | ModifiedCurrent pick new rows and the
                // current values of changed rows; unchanged and deleted rows are neither keyed nor
                // logged.
                DataRow[] rows = ds.Tables[tableName].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
                foreach (DataRow row in rows)
                {
                    // Only new rows get a key, and only when the caller asked for it; an order
                    // added with Id -1 is written as 7.
                    if (retrieveAutoIncrementPK && row.RowState == DataRowState.Added) row[primaryKeyName] = _nextKey++;
                    // ItemArray values are joined with commas, and DBNull prints as an empty
                    // string; an order row (7, "new") logs "Orders:7,new".
                    Log.Add(tableName + ":" + string.Join(",", row.ItemArray));
                }
                // Accepting changes makes saved rows Unchanged, so a later save of the same table
                // does not log them again; the second save in the child-key test logs no Orders
                // line.
                ds.Tables[tableName].AcceptChanges();
                return rows.Length;
            }

            /// <summary>
            /// Any schema request answers with an empty table carrying the collection name, which
            /// is all the view and table list test checks.
            /// </summary>
            protected override DataTable GetSchema(string collectionName, params string[] restrictions) { return new DataTable(collectionName); }

            /// <summary>
            /// A save that asks for a transaction gets no connection and no transaction back.
            /// </summary>
            public override void TransactionBegin(out IDbConnection conn, out IDbTransaction trx, out bool connOpen)
            {
                conn = null;
                trx = null;
                connOpen = false;
            }
        }

        public class MemoryObject : ILBusinessObject
        {
            /// <summary>
            /// Each call to CreateDataAccessObject runs this factory; tests set it to a new
            /// MemoryDataAccess on a shared log or a client onto one service.
            /// </summary>
            public Func<mmDataAccessBase> Da;
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return Da(); }
        }

        public class MemoryEntityObject : mmBusinessObjectGeneric<NameEntity>
        {
            public Func<mmDataAccessBase> Da;
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return Da(); }
        }

        // The WCF data service called in this process, its data access answering from memory.
        public class MemoryDataService : mmWCFDataService, IDisposable
        {
            /// <summary>
            /// One MemoryDataAccess per service means every client made on that service shares its
            /// log and its key counter.
            /// </summary>
            public readonly MemoryDataAccess Memory = new MemoryDataAccess { Log = new List<string>() };
            /// <summary>
            /// The class and database names are ignored; the service always answers from Memory.
            /// </summary>
            protected override void InitDataAccessObject(string dataAccessClass, string databaseSetKey, string databaseKey) { DataAccessObject = Memory; }
            public void Dispose() { }
        }

        public class MemoryServiceClient : mmDataAccessWCFSql
        {
            private readonly MemoryDataService _service;
            public MemoryServiceClient(MemoryDataService service) : base("memory") { _service = service; }
            /// <summary>
            /// The service object itself is returned as the proxy, so client calls reach it
            /// in-process with no channel.
            /// </summary>
            public override ImmWCFDataService CreateWCFProxy() { return _service; }
        }

        public FrameworkTests()
        {
            // The factory is static and shared by all tests; it is set only if no test set it
            // first, and before any business object is built.
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        private static DataSet Table(string name, params string[] columns)
        {
            var ds = new DataSet();
            var dt = ds.Tables.Add(name);
            // EndsWith is case-sensitive: "OrderId" and "LineId" become int columns, while
            // "UserID" and "UserPK" stay strings.
            foreach (var column in columns) dt.Columns.Add(column, column.EndsWith("Id") ? typeof(int) : typeof(string));
            return ds;
        }

        [Fact]
        public void Rules_are_collected_and_counted_per_entity_and_stop_the_save()
        {
            var ds = Table("Names", "Id", "Name");
            ds.Tables[0].Rows.Add(1, "Ann");
            ds.Tables[0].Rows.Add(2, null);
            ds.Tables[0].Rows.Add(3, " ");
            // Accepting changes first makes the next edit leave row 0 Modified, and the test later
            // expects that state to be kept because the save was refused.
            ds.AcceptChanges();
            var names = new NameObject();
            names.SetCurrentDataSet(ds, "Names", false, false, 0);
            ds.Tables[0].Rows[0]["Name"] = "Anne";

            Assert.Equal(3, names.EntityList.Count);
            // Rows 2 and 3 break the rule, so the save stops before any data access is made.
            Assert.Equal(mmSaveDataResult.RulesBroken, names.SaveEntityList());
            var rules = names.BusinessRuleObj;
            Assert.Equal(2, rules.ErrorProviderBrokenRuleCount);
            Assert.True(rules.HasBrokenRules);
            Assert.Same(names.EntityList[1], rules.GetErrorProviderRule(0).Entity);
            Assert.Equal("Must specify a value for Name.", names.EntityList[2]["Name"]);
            // All broken rule messages are joined with Environment.NewLine.
            Assert.Equal("Must specify a value for Name." + Environment.NewLine + "Must specify a value for Name.", rules.GetAllBrokenRules());
            Assert.Equal(DataRowState.Modified, ds.Tables[0].Rows[0].RowState);

            // ClearAll resets the count and also the per-entity error text, which reads back as an
            // empty string.
            rules.ClearAll();
            Assert.Equal(0, rules.ErrorProviderBrokenRuleCount);
            Assert.Equal("", names.EntityList[2]["Name"]);
            // A list holding only the valid "Anne" entity passes the same rule object.
            var valid = new mmBindingList<NameEntity> { names.EntityList[0] };
            Assert.Equal(mmSaveDataResult.RulesPassed, rules.CheckRules(valid));
        }

        [Fact]
        public void Required_fields_of_the_user_table_are_checked_before_saving()
        {
            var ds = Table("Users", "UserID", "FirstName", "LastName", "Password", "SecurityQuestion", "SecurityAnswer", "Email");
            // FirstName is null and Email is empty, so two rules break; the first error is the
            // First Name one and the second is on Email.
            var row = ds.Tables[0].Rows.Add("ann", null, "Lee", "pw", "q", "a", "");
            var user = new mmUser();

            Assert.Equal(mmSaveDataResult.RulesBroken, user.SaveDataSet(ds, "Users"));
            var rules = user.BusinessRuleObj;
            Assert.Equal(2, rules.ErrorProviderBrokenRuleCount);
            Assert.Equal("Must specify a value for First Name.", rules.GetErrorProviderRule(0).ErrorText);
            Assert.Equal("Email", rules.GetErrorProviderRule(1).ColumnName);

            row["FirstName"] = "Ann";
            row["Email"] = "ann@example.com";
            rules.ClearAll();
            // After the row is fixed and the rules are cleared, the data set is set again before
            // CheckRules runs.
            user.SetCurrentDataSet(ds, "Users");
            Assert.Equal(mmSaveDataResult.RulesPassed, user.CheckRules());
        }

        [Fact]
        public void Business_object_hands_the_stored_procedure_and_its_parameters_to_the_sql_data_access()
        {
            var bo = new SprocObject();
            IDbCommand cmd = null;
            // ExecSproc fails at execution because NoServerDataAccess never opens its connection.
            Assert.Throws<InvalidOperationException>(() => bo.ExecSproc("dbo.usp_EventStaffCheckIn", bo.CreateParameter("@EventStaffPk", 42)));
            try
            {
                // The command comes back through the out parameter even though execution throws,
                // so the catch lets the test inspect what was built.
                bo.ExecSprocScalar("dbo.usp_CopyMissingItems", out cmd, bo.CreateParameter("@FromEveid", 7), bo.CreateParameter("@UserName", null),
                    bo.CreateParameter("NewEventID", 0, DbType.Int32, ParameterDirection.Output));
            }
            catch (InvalidOperationException)
            {
                // No server: the command fails when it is executed.
            }

            var sql = Assert.IsType<SqlCommand>(cmd);
            Assert.Equal("dbo.usp_CopyMissingItems", sql.CommandText);
            Assert.Equal(CommandType.StoredProcedure, sql.CommandType);
            Assert.Equal(3, sql.Parameters.Count);
            Assert.Equal(7, sql.Parameters["@FromEveid"].Value);
            // A parameter created with a null value is sent as DBNull.Value.
            Assert.Equal(DBNull.Value, sql.Parameters["@UserName"].Value);
            Assert.Equal(ParameterDirection.Output, sql.Parameters["NewEventID"].Direction);
            // The data access object keeps a reference back to the business object that created
            // it.
            Assert.Same(bo, bo.GetDataAccessObject().BusinessObject);
        }

        [Fact]
        public void Child_saved_with_its_parent_takes_the_key_of_the_parent_row_saved()
        {
            var log = new List<string>();
            var orders = new MemoryEntityObject { TableName = "Orders", PrimaryKey = "Id", RetrieveAutoIncrementPK = true, Da = () => new MemoryDataAccess { Log = log } };
            // The child names the column that receives the parent key and asks to be saved
            // whenever its parent is saved.
            var lines = new MemoryEntityObject { TableName = "Lines", PrimaryKey = "Id", ForeignParentKeyField = "OrderId", AutoSaveOnParentSaved = true, Da = () => new MemoryDataAccess { Log = log } };
            orders.RegisterChildBizObj(lines);
            var loaded = Table("Orders", "Id", "Name");
            loaded.Tables[0].Rows.Add(5, "old");
            loaded.AcceptChanges();
            orders.SetCurrentDataSet(loaded, "Orders", false, true, 0);
            lines.SetCurrentDataSet(Table("Lines", "Id", "OrderId", "Item"), "Lines");
            // The new order's -1 key is replaced by 7 on save, and the new line, which has no
            // OrderId, is logged as "Lines:1,7,cake".
            orders.NewEntity(new { Id = -1, Name = "new" });
            lines.NewEntity(new { Id = 1, Item = "cake" });
            Assert.Equal(mmSaveDataResult.RulesPassed, orders.SaveEntityList());

            // A fresh Lines table keeps the line saved before from being sent again.
            lines.SetCurrentDataSet(Table("Lines", "Id", "OrderId", "Item"), "Lines");
            lines.NewEntity(new { Id = 2, Item = "tea" });
            // Saving the loaded order 5 logs no Orders row because it is unchanged, yet its new
            // child line still receives 5.
            Assert.Equal(mmSaveDataResult.RulesPassed, orders.SaveEntity(orders.EntityList[0]));
            Assert.Equal(new[] { "Orders:7,new", "Lines:1,7,cake", "Lines:2,5,tea" }, log);
        }

        [Fact]
        public void Dataset_parent_saves_its_child_with_its_key_once_the_child_rules_pass()
        {
            var log = new List<string>();
            var orders = new MemoryObject { TableName = "Orders", PrimaryKey = "OrderId", Da = () => new MemoryDataAccess { Log = log } };
            var lines = new MemoryObject { TableName = "Lines", PrimaryKey = "LineId", ForeignParentKeyField = "OrderId", AutoSaveOnParentSaved = true, Da = () => new MemoryDataAccess { Log = log } };
            orders.RegisterChildBizObj(lines);
            // The required Item rule is on the child, so the parent's save depends on the child's
            // rules.
            lines.BusinessRuleObj.AddRequiredField("Item");
            var lineSet = Table("Lines", "LineId", "OrderId", "Item");
            var line = lineSet.Tables[0].Rows.Add(1, null, null);
            lines.SetCurrentDataSet(lineSet, "Lines");
            var orderSet = Table("Orders", "OrderId");
            orderSet.Tables[0].Rows.Add(40);
            orders.SetCurrentDataSet(orderSet, "Orders", false, true, 0);

            // The child's null Item breaks the save, and nothing is logged; the later log holds
            // "Orders:40" only once.
            Assert.Equal(mmSaveDataResult.RulesBroken, orders.SaveRow());
            line["Item"] = "cake";
            // RetrieveAutoIncrementPK is off here, so order 40 keeps its key and the line gets
            // OrderId 40.
            Assert.Equal(mmSaveDataResult.RulesPassed, orders.SaveRow());
            Assert.Equal(new[] { "Orders:40", "Lines:1,40,cake" }, log);
        }

        [Fact]
        public void Over_wcf_every_parent_save_sends_the_child_lines()
        {
            var service = new MemoryDataService();
            // Both objects use clients onto the same service, so keys come from one counter: 7 for
            // the first order and 8 for the second.
            var orders = new MemoryObject { TableName = "Orders", PrimaryKey = "OrderId", AutoUseTransactions = true, RetrieveAutoIncrementPK = true, Da = () => new MemoryServiceClient(service) };
            var lines = new MemoryObject { TableName = "Lines", PrimaryKey = "LineId", ForeignParentKeyField = "OrderId", AutoSaveOnParentSaved = true, Da = () => new MemoryServiceClient(service) };
            orders.RegisterChildBizObj(lines);
            var loaded = Table("Orders", "OrderId", "Name");
            loaded.Tables[0].Rows.Add(1, "old");
            loaded.AcceptChanges();
            orders.SetCurrentDataSet(loaded, "Orders");
            lines.SetCurrentDataSet(Table("Lines", "LineId", "OrderId", "Item"), "Lines");
            // The first order is added without an OrderId and still receives 7 on save.
            orders.NewRow(orders.DataSet, "Orders", new { Name = "first" });
            lines.NewRow(lines.DataSet, "Lines", new { LineId = 1, Item = "first" });
            Assert.Equal(mmSaveDataResult.RulesPassed, orders.SaveRow());
            orders.NewRow(orders.DataSet, "Orders", new { OrderId = -1, Name = "second" });
            // The second line points at the new order's -1 key and is logged with 8 once the order
            // is saved.
            lines.NewRow(lines.DataSet, "Lines", new { LineId = 2, OrderId = -1, Item = "second" });
            Assert.Equal(mmSaveDataResult.RulesPassed, orders.SaveRow());
            Assert.Equal(new[] { "Orders:7,first", "Lines:1,7,first", "Orders:8,second", "Lines:2,8,second" }, service.Memory.Log);
            var saved = orders.DataSet.Tables["Orders"].Rows;
            var savedLines = lines.DataSet.Tables["Lines"].Rows;
            // The keys given by the service are written back into the client's own data set: the
            // loaded 1, then 7 and 8.
            Assert.Equal(new object[] { 1, 7, 8 }, new[] { saved[0]["OrderId"], saved[1]["OrderId"], saved[2]["OrderId"] });
            Assert.Equal(new[] { saved[1]["OrderId"], saved[2]["OrderId"] }, new[] { savedLines[0]["OrderId"], savedLines[1]["OrderId"] });
            Assert.True(lines.AutoSaveOnParentSaved);
        }

        [Fact]
        public void Over_wcf_the_list_of_views_comes_from_the_views_of_the_database()
        {
            var client = new MemoryServiceClient(new MemoryDataService());
            // The client's request reaches MemoryDataAccess.GetSchema on the service, which names
            // the table after the collection.
            Assert.Equal("Views", client.GetListOfDbcViews().TableName);
            Assert.Equal("Tables", client.GetListOfDbcTables().TableName);
        }

        // A decimal parameter with no value goes to the service as a database null.
        [Fact]
        public void Over_wcf_a_decimal_parameter_without_a_value_arrives_as_a_database_null()
        {
            var client = new SvDataAccessWcfSql("memory");
            var command = client.CreateCommand("dbo.usp_podetlUpdate");
            var cost = client.CreateParameter("@pod_ucos", null);
            cost.DbType = DbType.Decimal;
            command.Parameters.Add(cost);

            // The command is serialized on the client and rebuilt by the service helper against a
            // MemoryDataAccess.
            var received = mmWCFDataServiceHelper.GetCommandFromXml(client.GetSerializedCommand(command), new MemoryDataAccess());

            // A decimal parameter created with null arrives as DBNull.Value rather than null.
            Assert.Equal(DBNull.Value, ((IDbDataParameter)received.Parameters["@pod_ucos"]).Value);
        }

        [Fact]
        public void A_command_read_back_by_the_wcf_service_keeps_its_null_parameters_null()
        {
            var cmd = new SqlCommand("dbo.usp_SaveScan") { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.Add(new SqlParameter("@ScanId", SqlDbType.UniqueIdentifier) { Direction = ParameterDirection.Output });
            cmd.Parameters.Add(new SqlParameter("@Image", SqlDbType.VarBinary) { Direction = ParameterDirection.Output });
            var read = mmWCFDataServiceHelper.GetCommandFromXml(mmWCFDataServiceHelper.GetSerializedCommand(cmd), new MemoryDataAccess());
            Assert.Equal("dbo.usp_SaveScan", read.CommandText);
            // In contrast to the decimal test, output parameters with no value come back as null,
            // not DBNull.
            Assert.Null(((IDbDataParameter)read.Parameters["@ScanId"]).Value);
            Assert.Null(((IDbDataParameter)read.Parameters["@Image"]).Value);
        }

        [Fact]
        public void A_sql_command_message_rebuilds_its_command_after_deserialization()
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            // The message wraps the command and goes through a BinaryFormatter round trip.
            formatter.Serialize(stream, new mmSqlCommandMessage(new SqlCommand("dbo.usp_GetUsers") { CommandType = CommandType.StoredProcedure, CommandTimeout = 90 }));
            stream.Position = 0;
            var command = ((mmSqlCommandMessage)formatter.Deserialize(stream)).Command;
            Assert.Equal("dbo.usp_GetUsers", command.CommandText);
            Assert.Equal(CommandType.StoredProcedure, command.CommandType);
            // The rebuilt command keeps its text, its command type and its timeout of 90.
            Assert.Equal(90, command.CommandTimeout);
        }

        [Fact]
        public void Form_rights_come_from_every_security_row_of_the_user_roles()
        {
            var security = new mmSecurityManager();
            var roles = new DataSet();
            roles.Tables.Add("Roles").Columns.Add("RolePK", typeof(int));
            roles.Tables[0].Rows.Add(1);
            var rights = new DataSet();
            var rows = rights.Tables.Add("RoleSecurity");
            rows.Columns.Add("RoleFK", typeof(int));
            rows.Columns.Add("SecurityFK", typeof(string));
            rows.Columns.Add("AccessLevel", typeof(short));
            Guid orders = Guid.NewGuid(), invoices = Guid.NewGuid();
            // Rights are matched by role key and by the form's Guid stored as a string in
            // SecurityFK.
            rows.Rows.Add(1, orders.ToString(), (short)mmSecurityAccessFormLevel.Edit);
            rows.Rows.Add(1, invoices.ToString(), (short)mmSecurityAccessFormLevel.Add);

            Assert.Equal(mmSecurityAccessFormLevel.Edit, security.GetAccessLevelForm(7, orders, null, rights, roles, true));
            Assert.Equal(mmSecurityAccessFormLevel.Add, security.GetAccessLevelForm(7, invoices, null, rights, roles, true));
            // Roles without any security rows give the default.
            Assert.Equal(mmAppBase.DefaultSecurityAccessFormLevel, security.GetAccessLevelForm(7, invoices, null, null, roles));
        }

        [Fact]
        public void Mended_names_keep_their_meaning()
        {
            var security = new mmSecurityManager();
            Assert.Equal(mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Delete, security.ConvertAccessLevelForm(true, false, true));
            Assert.Equal(mmSecurityAccessFormLevel.Add | mmSecurityAccessFormLevel.Delete, security.ConvertAccessLevelForm((object)(short)6));
            Assert.Equal((mmSecurityAccessFormLevel)0, security.ConvertAccessLevelForm((object)(short)8));
            Assert.Equal(mmSecurityAccessLevel.ReadOnly, security.ConvertAccessLevel((object)1));
            // PascalCase capitalizes each word and drops the space: "customer name" becomes
            // "CustomerName".
            Assert.Equal("CustomerName", mmString.PascalCase("customer name"));
        }

        public class MemoryUser : mmUser
        {
            public Func<mmDataAccessBase> Da;
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return Da(); }
        }

        [Fact]
        public void Creating_a_user_without_an_email_reports_the_broken_rule_and_saves_nothing()
        {
            var log = new List<string>();
            var users = new MemoryUser { Da = () => new MemoryDataAccess { Log = log } };
            // UserPK and UserID do not end in "Id", so Table makes them string columns.
            users.SetCurrentDataSet(Table("Users", "UserPK", "UserID", "FirstName", "LastName", "Password", "Email", "SecurityQuestion", "SecurityAnswer"), "Users");
            // The empty email breaks a rule, so CreateUser returns RulesBroken before any save.
            Assert.Equal(mmSaveDataResult.RulesBroken, users.CreateUser("ann", "Ann", "Lee", "secret", "", "Pet?", "Rex"));
            // The empty log shows that the data access object wrote no row.
            Assert.Empty(log);
        }
    }
}
