using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Business object for ingredient groups stored in dbo.ingrgrps and keyed by igp_pk, with five
	/// vendor columns, ven1 through ven5.
	/// </summary>
	public class IngredientGroup : ABusinessObjectGeneric<IngredientGroupEntity> {
		#region *** Data ***
		private IngredientGroupEntity _entity;

		/// <summary>
		/// The cached entity is rebound to the current DataRow on every read, so it always shows
		/// the row the business object is currently on.
		/// </summary>
		public override IngredientGroupEntity Entity {
			get {
				if ( _entity == null ) {
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow( DataRow );
				return _entity;
			}
			// Setting null also clears the DataRow, leaving the business object with no current
			// row.
			set {
				_entity = value;

				if ( _entity != null ) {
					DataRow = _entity.GetDataRow();
				} else {
					DataRow = null;
				}
			}
		}

		public virtual IngredientGroupRules Rules {
			get {
				return ( IngredientGroupRules ) BusinessRuleObj;
			}
			set {
				BusinessRuleObj = ( mmBusinessRule ) value;
			}
		}

		public virtual IngredientGroupDataAccess DataAccessObject {
			get {
				return ( IngredientGroupDataAccess ) GetDataAccessObject();
			}
		}
		#endregion

		public IngredientGroup() {

			// Set the physical database object names.
			TableName = @"Ingrgrps";
			PhysicalDbcObjectName = @"dbo.ingrgrps";
			PrimaryKey = "igp_pk";

			// Call HookConstructor().
			HookConstructor();

			// Turn on Entity Centric behavior.
			// NOTE: When EntityCentric is true, all data is handled by the Entity classes. This means the BusinessObject
			// doesn't do any data storage or caching - the DataRow instance is stored on the Entity object, and all reading
			// and writing of data is handled by the Entity object.
			// Entity centric models are much more efficient than the classic BusinessObject centric models at managing resouce usage
			// over the lifetime of an application because in Entity Centric mode only one copy of the data is kept in memory. 
			EntityCentric = true;
			RemoteDataAccessClass = "IngredientGroupDataAccess";
		}

		#region *** Create Methods ***
		/// <summary>
		/// In web service proxy mode the application factory builds the data access object from its
		/// class name. Otherwise a local instance is created directly.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject( string dataAccessClassName ) {

			// If we are to create a proxy, we need to call the application's Factory class.
			if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService ) {
				return mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );
			}
			
			// Otherwise, we can create a data access object directly.
			return new IngredientGroupDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject() {
			return new IngredientGroupRules( this );
		}

		/// <summary>
		/// Used when a new entity is created to set the default values of an entity. Useful for when a new record
		/// is entered.
		/// </summary>
		protected override void HookSetDefaultValues( IngredientGroupEntity entity ) {
			// New records start with empty strings rather than nulls and with zero vendor values.
			// The creation time comes from Utility.Now.
			entity.igp_code = "";
			entity.igp_create = Utility.Now;
			entity.igp_cuser = "";
			entity.igp_master = "";
			entity.ingr_group = "";
			entity.IsActive = true;
			entity.ven1 = new Decimal();
			entity.ven2 = new Decimal();
			entity.ven3 = new Decimal();
			entity.ven4 = new Decimal();
			entity.ven5 = new Decimal();
		}

		protected override void HookConstructor() {
		}
		#endregion

		#region *** Select Methods ***
		public IngredientGroupEntity GetByPk( Int32 ingredientGroupPk ) {
			return GetEntity( @"dbo.usp_ingrgrpsSelectByPK",
				CreateParameter( "@igp_pk", ingredientGroupPk ) );
		}

		public mmBindingList<IngredientGroupEntity> GetActive() {
			return GetEntityList( @"dbo.usp_IngredientGroupSelectActive" );
		}

		public IngredientGroupEntity GetByGroupCode( string ingredientGroup ) {
			return GetEntity(
				"dbo.usp_ingredientGroupSelectByGroupCode",
				CreateParameter("@GroupCode", ingredientGroup)
			);
		}

		#endregion

		#region *** Custom Methods ***
		/// <summary>
		/// Check to see if a particular record can be deleted or not (based upon table relationships)
		/// </summary>
		/// <param name="ingredientGroupPk">Primary Key ID (pk number)</param>
		/// <param name="message">string: Message associated with a false result, empty string if result is true</param>
		/// <returns>bool: True if can be deleted, false otherwise</returns>
		public bool CanDelete( Int32 ingredientGroupPk, out string message ) {
			// The delete-check result lands in a DeleteItems table inside this object's own
			// DataSet. It is removed below so a later call never reads a stale result.
			FillDataSet( this.DataSet, @"dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure,
				this.CreateParameter( "@Table", "INGREDIENTGROUP" ),
				this.CreateParameter( "@ItemID", ingredientGroupPk ) );

			bool canDelete;
			System.Data.DataTable canDeleteTable = this.DataSet.Tables["DeleteItems"];

			// If rows are returned, this is the message to show.
			if ( canDeleteTable != null && canDeleteTable.Rows.Count > 0 ) {
				// Only the first row is read, and its ReturnMessage and IsOKToDelete columns
				// decide the answer.
				message = canDeleteTable.Rows[0].Field<string>("ReturnMessage");
				canDelete = canDeleteTable.Rows[0].Field<bool>("IsOKToDelete");

				if (this.DataSet.Tables.CanRemove(canDeleteTable)) {
					this.DataSet.Tables.Remove(canDeleteTable);
				}
			}
			else {
				// No rows means nothing blocks the delete, so it is allowed with an empty message.
				message = string.Empty;
				canDelete = true;
			}

			return canDelete;
		}

		/// <summary>
		/// Checks to see if specific record exists in ingredient groups table
		/// </summary>
		/// <param name="ingredientGroup">Ingredient group name</param>
		/// <returns>bool: True if exists, false otherwise</returns>
		public bool IngredientGroupExists(string ingredientGroup)
		{
			// A separate instance does the lookup, so this object's current entity and DataRow are
			// left untouched.
			IngredientGroup ig = new IngredientGroup();
			return ig.GetByGroupCode(ingredientGroup).HasValues;
		}
		#endregion
	}
}
