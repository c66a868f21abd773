using System;
using System.Data;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Security;
using Xunit;

namespace Enterprise.Tests
{
    public class FrameworkTests
    {
        // An entity, rules and business object written the way the business layer generates them.
        public class NameEntity : mmBusinessEntity
        {
            public int Id { get { return (int)Row["Id"]; } }
            public string Name { get { return (string)mmType.GetNullableDbValue(Row["Name"]); } }
        }

        public class NameRules : mmBusinessRule
        {
            public NameRules(ImmBusinessRuleHost host) : base(host) { EntityCentric = true; }

            public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
            {
                foreach (EntityType item in entityList)
                {
                    CurrentEntity = item as mmBusinessEntity;
                    if (mmType.IsEmpty(((NameEntity)CurrentEntity).Name))
                    {
                        EntityPropertyDisplayName = "Name";
                        AddErrorProviderBrokenRule("Name", RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix);
                    }
                }
                return ErrorProviderBrokenRuleCount == 0;
            }
        }

        public class NameObject : mmBusinessObjectGeneric<NameEntity>
        {
            public NameObject() { TableName = "Names"; PrimaryKey = "Id"; EntityCentric = true; }
            protected override mmBusinessRule CreateBusinessRuleObject() { return new NameRules(this); }
        }

        // SQL Server data access with no server behind it: commands are built but never connect.
        public class NoServerDataAccess : mmDataAccessSql
        {
            protected override IDbConnection OpenConnection() { return CreateSqlConnection(); }
        }

        public class SprocObject : ILBusinessObject
        {
            protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) { return new NoServerDataAccess(); }
        }

        public FrameworkTests()
        {
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
        }

        private static DataSet Table(string name, params string[] columns)
        {
            var ds = new DataSet();
            var dt = ds.Tables.Add(name);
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
            ds.AcceptChanges();
            var names = new NameObject();
            names.SetCurrentDataSet(ds, "Names", false, false, 0);
            ds.Tables[0].Rows[0]["Name"] = "Anne";

            Assert.Equal(3, names.EntityList.Count);
            Assert.Equal(mmSaveDataResult.RulesBroken, names.SaveEntityList());
            var rules = names.BusinessRuleObj;
            Assert.Equal(2, rules.ErrorProviderBrokenRuleCount);
            Assert.True(rules.HasBrokenRules);
            Assert.Same(names.EntityList[1], rules.GetErrorProviderRule(0).Entity);
            Assert.Equal("Must specify a value for Name.", names.EntityList[2]["Name"]);
            Assert.Equal("Must specify a value for Name." + Environment.NewLine + "Must specify a value for Name.", rules.GetAllBrokenRules());
            Assert.Equal(DataRowState.Modified, ds.Tables[0].Rows[0].RowState);

            rules.ClearAll();
            Assert.Equal(0, rules.ErrorProviderBrokenRuleCount);
            Assert.Equal("", names.EntityList[2]["Name"]);
            var valid = new mmBindingList<NameEntity> { names.EntityList[0] };
            Assert.Equal(mmSaveDataResult.RulesPassed, rules.CheckRules(valid));
        }

        [Fact]
        public void Required_fields_of_the_user_table_are_checked_before_saving()
        {
            var ds = Table("Users", "UserID", "FirstName", "LastName", "Password", "SecurityQuestion", "SecurityAnswer", "Email");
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
            user.SetCurrentDataSet(ds, "Users");
            Assert.Equal(mmSaveDataResult.RulesPassed, user.CheckRules());
        }

        [Fact]
        public void Business_object_hands_the_stored_procedure_and_its_parameters_to_the_sql_data_access()
        {
            var bo = new SprocObject();
            IDbCommand cmd = null;
            Assert.Throws<InvalidOperationException>(() => bo.ExecSproc("dbo.usp_EventStaffCheckIn", bo.CreateParameter("@EventStaffPk", 42)));
            try
            {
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
            Assert.Equal(DBNull.Value, sql.Parameters["@UserName"].Value);
            Assert.Equal(ParameterDirection.Output, sql.Parameters["NewEventID"].Direction);
            Assert.Same(bo, bo.GetDataAccessObject().BusinessObject);
        }

        [Fact]
        public void Child_takes_the_parent_key_from_its_state_change_into_its_rows()
        {
            var parent = new ILBusinessObject { TableName = "Orders", PrimaryKey = "OrderId" };
            var child = new ILBusinessObject { TableName = "Lines", PrimaryKey = "LineId", ForeignParentKeyField = "OrderId" };
            parent.RegisterChildBizObj(child);
            var lines = Table("Lines", "LineId", "OrderId");
            lines.Tables[0].Rows.Add(1, null);
            lines.Tables[0].Rows.Add(2, 3);
            child.SetCurrentDataSet(lines, "Lines");

            var orders = Table("Orders", "OrderId");
            orders.Tables[0].Rows.Add(9);
            parent.SetCurrentDataSet(orders, "Orders", false, true, 0);
            child.PopulateForeignParentKeyField();

            Assert.Same(parent, child.ParentBizObj);
            Assert.Equal(mmBusinessState.Retrieved, child.ParentState);
            Assert.Equal(new object[] { 9, 9 }, new[] { lines.Tables[0].Rows[0]["OrderId"], lines.Tables[0].Rows[1]["OrderId"] });
        }

        [Fact]
        public void Mended_names_keep_their_meaning()
        {
            var security = new mmSecurityManager();
            Assert.Equal(mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Delete, security.ConvertAccessLevelForm(true, false, true));
            Assert.Equal(mmSecurityAccessFormLevel.Add | mmSecurityAccessFormLevel.Delete, security.ConvertAccessLevelForm((object)(short)6));
            Assert.Equal((mmSecurityAccessFormLevel)0, security.ConvertAccessLevelForm((object)(short)8));
            Assert.Equal(mmSecurityAccessLevel.ReadOnly, security.ConvertAccessLevel((object)1));
            Assert.Equal("CustomerName", mmString.PascalCase("customer name"));
        }
    }
}
