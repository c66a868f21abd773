/*
 * Wraps the dbo.reportcatalog table as a business object whose current DataRow is exposed through
 * a ReportcatalogEntity. ReportcatalogRules does validation and ReportcatalogDataAccess does
 * stored-procedure reads and writes. The constructor sets the table, object and key names the base
 * class works from. The base then obtains the rule and data-access objects through the two factory
 * overrides below.
 */
using System;
using System.Data;

using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
public class Reportcatalog: ABusinessObjectGeneric<ReportcatalogEntity>
{
    private ReportcatalogEntity _entity;
    public override ReportcatalogEntity Entity
    { 
        get
        {
            // The entity is created once and reused. Each read rebinds it to whatever DataRow is
            // current, so callers see the row the business object now points at.
            if( _entity == null )
                _entity = CreateEntityObject();
            _entity.SetDataRow(DataRow);
            return _entity;
        }
        set
        {
            _entity = value;
            // Assigning null also clears DataRow, which detaches the business object from any row.
            if( _entity != null )
                DataRow = _entity.GetDataRow();
            else
                DataRow = null;
        }
    }
    /// <summary>
    /// Gets or sets the Business Rule Object.
    /// </summary>
    public virtual ReportcatalogRules Rules
    {
        get
        {
            return (ReportcatalogRules) BusinessRuleObj;
        }
        set
        {
            BusinessRuleObj = value;
        }
    }
    public virtual ReportcatalogDataAccess DataAccessObject 
    { 
        get 
        {
            return (ReportcatalogDataAccess)GetDataAccessObject();
        }
    }

    public Reportcatalog()
    {
        TableName = "Reportcatalog";
        PhysicalDbcObjectName = "dbo.reportcatalog";
        PrimaryKey="rep_id";
        HookConstructor();
			
        // These two are set after HookConstructor runs, so any value a hook gives them is
        // overwritten here.
        EntityCentric=true;
        RemoteDataAccessClass="ReportcatalogDataAccess";
    }

    protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
        if( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)//if true, object is constructed in FCL; else as part of RAD 
            return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
        else
            return new ReportcatalogDataAccess();
    }

    protected override mmBusinessRule CreateBusinessRuleObject()
    {
        return new ReportcatalogRules(this);
    }

    protected override void HookSetDefaultValues(ReportcatalogEntity entity)
    {
        // New records start with empty strings rather than null in these four columns.
        entity.rep_class = "";
        entity.rep_description = "";
        entity.rep_file = "";
        entity.rep_name = "";
    }

    protected override void HookConstructor()
    {
    }
}
}
