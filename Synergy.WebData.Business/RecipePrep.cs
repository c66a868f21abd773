using System;
using System.Data;
using System.Data.SqlClient;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// RecipePrep Business Object Class
    /// </summary>
    public class RecipePrep : ABusinessObjectGeneric<RecipePrepEntity>
    {
        #region Constructors
        /// <summary>
        /// Default constructor for RecipePrep
        /// </summary>
        public RecipePrep()
            : base()
        {
            // TableName, PhysicalDbcObjectName and PrimaryKey must match the database table and
            // its key column, because the framework builds its commands and row lookups from them.
            this.TableName = "RecipePrep";
            this.PhysicalDbcObjectName = "dbo.RecipePrep";
            this.PrimaryKey = "RecipePrepPk";

            // HookConstructor runs before EntityCentric and the remote class name are set, so any
            // override must not depend on those two settings.
            HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "RecipePrepDataAccess";
}
#endregion
#region Properties
private RecipePrepEntity _entity;
/// <summary>
/// Gets or sets the RecipePrepEntity for this RecipePrep Business Object instance.
/// </summary>
public override RecipePrepEntity Entity
{
	get {
	// A single entity instance is reused; each get rebinds it to the current DataRow so it always
	// shows the row the business object is on.
	if ((this._entity == null)) {
	this._entity = CreateEntityObject();
	}
	this._entity.SetDataRow(this.DataRow);
	return this._entity;
}
	set {
	this._entity = value;
	if ((this._entity != null)) {
	// Assigning an entity makes its row the current DataRow, and assigning null clears it.
	this.DataRow = this._entity.GetDataRow();
	} else {
	this.DataRow = null;
	}
}
}
public virtual RecipePrepRules Rules {
get {
return ((RecipePrepRules) (this.BusinessRuleObj));
}
set {
this.BusinessRuleObj = value;
}
}
/// <summary>
/// Gets the data access object for this RecipePrep .
/// </summary>
public virtual RecipePrepDataAccess DataAccessObject
{
	get {
	 return ((RecipePrepDataAccess)(this.GetDataAccessObject()));
}
}
#endregion
#region Data Access
/// <summary>
/// Factory Method to Create the Data Access class xxxDataAccess
/// </summary>
/// <returns></returns>
protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
{
	// In WCF remote mode the data access object comes from the framework factory by class name, so
	// that name must match RemoteDataAccessClass. In every other mode the local SQL class is built
	// directly.
	if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) {
	return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
	} else {
	return new RecipePrepDataAccess();
	}
}
#endregion
#region Rules
/// <summary>
/// Factory method to create the business rules class xxxRules
/// </summary>
/// <returns></returns>
protected override mmBusinessRule CreateBusinessRuleObject()
{
return new RecipePrepRules(this);
}
#endregion
#region Defaults
		/// <summary>
		/// Sets default values on an RecipePrepEntity.
		/// </summary>
		/// <param name="entity">RecipePrepEntity instance.</param>
        protected override void HookSetDefaultValues(RecipePrepEntity entity)
		{
		    if ((entity != null))
			{
				// New steps are active and have an empty method rather than null. RecipeFk starts
				// at 0, so it must be set to a real recipe before saving.
				entity.Created = Utility.Now;
				entity.IsActive = true;
				entity.MethodOfPrep = "";
				entity.RecipeFk = 0;
			}
		}
#endregion
#region Validation
		/// <summary>
		/// Hook for business rule constructor.
		/// </summary>
        protected override void HookConstructor()
		{
		}
#endregion
#region Data Access Convenience Methods
public RecipePrepEntity GetByPk (int recipePrepPk)
{
string cmdProc = "dbo.usp_RecipePrepSelectByPK";
IDbDataParameter[] cmdParms = new IDbDataParameter[] {
CreateParameter("@RecipePrepPk", recipePrepPk)};
return GetEntity(cmdProc, cmdParms);
}

public mmBindingList<RecipePrepEntity> GetByRecipe (int recipePk)
{
	string cmdProc = "dbo.usp_RecipePrepSelectByRecipePk";
IDbDataParameter[] cmdParms = new IDbDataParameter[] {
CreateParameter("@RecipePk", recipePk)};
return GetEntityList(cmdProc, cmdParms);
}

/// <summary>
/// Steps are numbered in tens so a step can later be slotted in between two others. For example, a
/// highest Sequence of 30 gives 40, and a recipe with no steps gets 10, because the NULL from MAX
/// turns into 0.
/// </summary>
public int GetNextSequenceForRecipe (int recipePk)
{
// This is inline SQL passed to ExecScalar, not a stored procedure. Two
// callers asking at the same time can get the same number.
string sqlText = "SELECT MAX(Sequence) FROM RecipePrep WHERE RecipeFk = @RecipePk";
IDbDataParameter[] cmdParms = new IDbDataParameter[] {
CreateParameter("@RecipePk", recipePk)};
return ((System.Nullable<int>)mmType.GetNullableDbValue(this.ExecScalar(sqlText, cmdParms))).GetValueOrDefault() + 10;
}

#endregion

    }
}
