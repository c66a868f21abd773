/*
 * Business object for the unit table: it fixes the logical table name, the physical table and the
 * primary key iun_pk, and wires in IunitsRules for validation and IunitsDataAccess for storage.
 * The Entity property keeps one IunitsEntity instance and rebinds it to the object's current
 * DataRow on every read, so the entity always reflects whichever row is current. New entities are
 * given an empty-string unit as their default.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Linq.Expressions;

namespace Synergy.WebData.Business
{
    public class Iunits : ABusinessObjectGeneric<IunitsEntity>
    {
        #region Member Fields

        IunitsEntity _entity;

        #endregion

        #region Properties
		/// <summary>
		/// Reading creates the entity once and then points it at DataRow on every access; setting
		/// copies the entity's row into DataRow, or clears DataRow when given null.
		/// </summary>
		public override IunitsEntity Entity
		{
			get
			{
				if (this._entity == null)
				{
					this._entity = this.CreateEntityObject();
				}
				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set
			{
				this._entity = value;
				if (this._entity != null)
				{
					this.DataRow = this._entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		} // public override IunitsEntity Entity

        public virtual IunitsRules Rules
        {
            // The cast holds as long as the rule object is the IunitsRules made by
            // CreateBusinessRuleObject, or another IunitsRules assigned through the setter.
            get { return (IunitsRules)this.BusinessRuleObj; }
            set { this.BusinessRuleObj = value; }
        } // public virtual IunitsRules Rules
        
        public virtual IunitsDataAccess DataAccessObject
        {
            get { return (IunitsDataAccess)this.GetDataAccessObject(); }
        } // public virtual IunitsDataAccess DataAccessObject

        #endregion

        #region Constructors
        public Iunits() : base()
        {
            this.TableName = "Iunits";
            this.PhysicalDbcObjectName = "dbo.iunits";
            this.PrimaryKey = "iun_pk";
            // HookConstructor runs after the table and key settings but before EntityCentric and
            // RemoteDataAccessClass are set, so it sees only the first three.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "IunitsDataAccess";    
        } // public Iunits() : base()

        #endregion

        #region CreateDataAccessObject
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from dataAccessClassName; in any other
            // mode the name is ignored and a local IunitsDataAccess is returned.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new IunitsDataAccess();
            }
        } // protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        #endregion

        #region CreateBusinessRuleObject
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return (mmBusinessRule)new IunitsRules(this);
        } // protected override mmBusinessRule CreateBusinessRuleObject()
        #endregion

        #region HookSetDefaultValues
        protected override void HookSetDefaultValues(IunitsEntity entity)
        {
            // iunit starts as an empty string rather than null.
            entity.iunit = String.Empty;
        } // protected override void HookSetDefaultValues(IunitsEntity entity)
        #endregion

        #region HookConstructor
        protected override void HookConstructor()
        {            
        }
        #endregion

    }
}
