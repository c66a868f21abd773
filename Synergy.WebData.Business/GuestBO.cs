using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Business implementation of the Guest
  /// </summary>
  public class Guest : ABusinessObjectGeneric<GuestEntity>
  {
    /// <summary>
    /// The entity is cached and reused, so every Entity get returns the same instance rebound to
    /// the current DataRow.
    /// </summary>
    private GuestEntity _entity = null;

    #region Constructor
    /// <summary>
    /// Creates a new instance of the Guest object
    /// </summary>
    public Guest() : base()
    {
      TableName = "Guest";
      PhysicalDbcObjectName = "dbo.guest";
      PrimaryKey = "cusid";
      // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so hook code
      // sees their earlier values.
      HookConstructor();
      EntityCentric = true;
      // This name is what the factory resolves in web service mode and must match the data access
      // class name.
      RemoteDataAccessClass = "GuestDataAccess";
    }
    
    #endregion

    #region Public Properties

    /// <summary>
    /// Get or Sets the data row associated with the data object
    /// </summary>
    public override GuestEntity Entity
    {
      get
      {
        if (_entity == null)
        {
          _entity = CreateEntityObject();
        }
        // Rebinding on every get keeps the entity pointing at the row the business object is
        // currently on.
        _entity.SetDataRow(DataRow);
        return _entity;
      }
      set
      {
        this._entity = value;
        if (this._entity != null)
        {
          DataRow = this._entity.GetDataRow();
        }
        else
        {
          // Assigning a null entity also clears the DataRow.
          DataRow = null;
        }
      }
    }


    /// <summary>
    /// Get's a casted version of the abstract BusinessRule object
    /// </summary>
    public virtual GuestRules Rules
    {
      get { return (GuestRules) BusinessRuleObj; }
      set { BusinessRuleObj = (MiraLix.MM.Main.Business.mmBusinessRule) value; }
    }


    /// <summary>
    /// Get's the associated data access object
    /// </summary>
    public virtual GuestDataAccess DataAccessObject
    {
      get { return (GuestDataAccess)GetDataAccessObject(); }
    }


    #endregion


		#region Create Factory Methods
    /// <summary>
    /// Creates the data access object.
    /// </summary>
    /// <returns></returns>
    protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
    {
      // In web service mode the class is created by name through the factory. Otherwise it is
      // constructed directly.
      if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
        return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
      else
        return new GuestDataAccess();
    } // Method - CreateDataAccessObject


    //========================================================
    //	CreateBusinessRuleObject
    //========================================================
    /// <summary>
    /// Creates a new instance of the GuestRules class
    /// </summary>
    /// <returns></returns>
    protected override mmBusinessRule CreateBusinessRuleObject()
    {
      return new GuestRules(this);
    } // Method - CreateBusinessRuleObject
                    
		
		//========================================================
    //	HookConstructor Event Method
    //========================================================
    /// <summary>
    /// HookConstructor for building partial class for the Guest Business Object
    /// </summary>
    protected override void HookConstructor()
    {

    } // Event Method - HookConstructor
    #endregion


  }
}
