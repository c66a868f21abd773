using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Class containing functionality for a Mpj Business Object.
	/// <p>Generated from 2008.56510.1055 Template: MmDotNetBusinessObject.vm</p>
	/// </summary>
	public class NotesArchive : ABusinessObjectGeneric<NotesArchiveEntity>
	{
		/// @generated   <p>Declaration of local Entity variable.</p>
		private NotesArchiveEntity _entity;   // By default this tiers variable is null

		//***********************************
		// Mpj Public Methods
		//***********************************

		/// <summary>
		/// Gets or sets the entity.<p>Note that a null check must be used for the local entity
		/// var in the get method or else a circular obj construction can occur.</p>
		/// </summary>
		/// <value>The entity.</value>
		public override NotesArchiveEntity Entity
		{
			get {
				if ( _entity == null )
				{
					_entity = this.CreateEntityObject();
				}

				// Always set the local entity row<-->datarow .. this is 'cause when the datarow is recreated because of
				// a new load or whatever, the link is lost between the local entity 
				// and the datarow.
				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set {
				_entity = value;

				if ( _entity != null )
				{
					// Also set the local datarow when the entity is initiated .. not really necessary but a nice touch :)                
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}

		/// <summary>
		/// Gets or sets the rules.
		/// </summary>
		/// <value>The rules.</value>
        public virtual NotesArchiveRules Rules
		{
			get {
				return (NotesArchiveRules) this.BusinessRuleObj;
			}
			set {
                this.BusinessRuleObj = (mmBusinessRule) value;
			}
		}

		/// <summary>
		/// Gets or sets the data access object.
		/// </summary>
		/// <value>The data access object.</value>
		public virtual NotesArchiveDataAccess DataAccessObject
		{
			get { return (NotesArchiveDataAccess) this.GetDataAccessObject(); }
		}

		//***********************************
		// Mpj Internal Methods
		//***********************************

		/// <summary>
		/// NotesArchive public constructor.
		/// </summary>
		public NotesArchive()
			: base()
		{
			TableName = "NotesArchive";
			PhysicalDbcObjectName = "dbo.NotesArchive";
			PrimaryKey = "arc_pk";

			// Hook method for setting any self defined constructor properties
			HookConstructor();

			// Sets it to Entity Centric (not mm typical)
			this.EntityCentric = true;

			this.RemoteDataAccessClass = "NotesArchiveDataAccess";
		}

		/// <summary>
		/// This "hook" method defines the data access object for this Data Object.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				// Retrieve the data access object from the dataAccess factory (mmAppBase.Factory)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				// Use the DataAccessObject that contains the template stored procedure methods
				return new NotesArchiveDataAccess();
			}
		}

		/// <summary>
		/// This "hook" method defines the business rule class.
		/// </summary>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new NotesArchiveRules(this);
		}

		/// <summary>
		/// Hook method to provide defaults for a new entity. You must call this method explicitly
		/// when you add a new entity. If you wish to apply different defaults from the base class please add code below.
		/// </summary>
        protected override void HookSetDefaultValues(NotesArchiveEntity entity)
		{
			if ( entity != null )
			{
				entity.arc_fk = 0;
				entity.CustomerLst_actn = "";
				entity.CustomerNotes = "";
				entity.ProspectLst_actn = "";
				entity.ProspectNotes = "";
				entity.RecaltRectext = "";
				entity.RecipesNotes = "";
				entity.StaffNotes = "";
			}
		}

		/// <summary>
		/// Hook method for constructor settings. Gets called from the class constructor. Allows you to do a self-defined constructor
		/// </summary>
		protected override void HookConstructor()
		{
		}

        //***************************************
        // Data Retrieval Methods
        //***************************************
        public NotesArchiveEntity GetByPk(int notesArchivePk)
        {
            return GetEntity("dbo.usp_NotesArchiveSelectByPK"
                , CreateParameter("@arc_pk", notesArchivePk));
        }
	}
}
