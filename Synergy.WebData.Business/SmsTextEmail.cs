#region Using Block
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
#endregion

namespace Synergy.WebData.Business
{
   /// <summary>
   /// Represents the "SmsTextEmail" business object.
   /// <para>
   /// Refer to the <a href="234-smstextema.htm">"SmsTextEmail" Business Object</a> page for more information.
   /// </para>
   /// <para>
   /// NOTE: This file is a starter business object file that implements all standard functionality for this business object.
   /// You may modify this file by (1) adding extended rules to link your business objects together,
   /// by adding extended rules that validate properties relative to other properties, or by adding custom business
   /// object rules; (2) adding extended, convenience GET-accessor methods or properties to provide formatted output or
   /// convenient access to general business behaviors; (3) adding extended methods to access, calculate or otherwise
   /// gather information primarily through retrievals, aggregations, and calculations.
   /// </para>
   /// </summary>
	public class SmsTextEmail : ABusinessObjectGeneric<SmsTextEmailEntity>
	{
		#region Private Member Variables

		/// <summary>
		/// Cached entity object; it is rebound to the current DataRow on every read.
		/// </summary>
		private SmsTextEmailEntity _entity;

		#endregion

		#region Public Properties

		public override SmsTextEmailEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					// Created once and reused across row changes.
					_entity = CreateEntityObject();
				}

				// Always be current
				_entity.SetDataRow(DataRow);

				// SetDataRow above runs on every read, so the returned entity always reflects the
				// row the object is currently on, even after navigation.
				return _entity;
			}
			set
			{
				// Assigning an entity also moves the business object to that entity's row.
				// Assigning null clears the row.
				_entity = value;
				if (_entity != null)
				{
					// Keep these two in sync
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		/// <summary>
		/// Returns the business object rule class associated with <see cref="SmsTextEmail"/>.
		/// </summary>
		public virtual SmsTextEmailRules Rules
		{
			get
			{
				return (SmsTextEmailRules) BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = (mmBusinessRule) value;
			}
		}

		/// <summary>
		/// Returns a reference to the data access object associated with <see cref="SmsTextEmail"/>.
		/// </summary>
		public virtual SmsTextEmailDataAccess DataAccessObject
		{
			get
			{
				return (SmsTextEmailDataAccess) GetDataAccessObject();
			}
		}

		#endregion

		#region Constructors / Initializers
		/// <summary>
		/// Constructor.
		/// </summary>
		public SmsTextEmail()
		{
			// TableName, the physical name and the key name must match the database table and the
			// stored procedures used below.
			TableName = "SmsTextEmail";
			PhysicalDbcObjectName = "dbo.SmsTextEmail";
			PrimaryKey = "SmsTextEmailPk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so hook
			// code sees those two with their base values.
			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "SmsTextEmailDataAccess";
		} // SmsTextEmail

		#endregion

		#region Private Method

		/// <summary>
		/// Encapsulates the way a <see cref="mmDataAccessBase"/> object is created.
		/// Allows for extensions.
		/// </summary>
		/// <param name="dataAccessClassName">Name of the <see cref="mmDataAccessBase"/> class to instantiate.</param>
		/// <returns>An instance of <see cref="mmDataAccessBase"/> for this entity class.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In Remoting mode the data access object comes from the factory by class name.
			// Otherwise a local instance is created directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new SmsTextEmailDataAccess();
			}
		} // CreateDataAccessObject

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new SmsTextEmailRules(this);
		} // CreateBusinessRuleObject

		/// <summary>
		/// Sets default values from 'sys.columns' table; you may modify these values.
		/// </summary>
		/// <param name="entity">The entity to update.</param>
		protected override void HookSetDefaultValues(SmsTextEmailEntity entity)
		{
			if (entity != null)
			{
				// Text fields default to empty strings rather than null, Created to the current
				// time, and new records start active.
				entity.Carrier = "";
				entity.Country = "";
				entity.Created = Utility.Now;
				entity.CreatedBy = "";
				entity.EmailSuffix = "";
				entity.IsActive = true;
			}
		} // HookSetDefaultValues

		/// <summary>
		/// Performs user-defined operations; invoked by constructors.
		/// <para>Consider setting <see cref="SmsTextEmail.ApplyBusinessRules"/> to <see langword="false"/> to improve performance.</para>
		/// <para>Consider setting <see cref="SmsTextEmail.ApplyReadOnlyFields"/> to <see langword="true"/> to improve performance.</para>
		/// </summary>
		protected override void HookConstructor()
		{
		} // HookConstructor
		#endregion Private Method

		#region Public Methods

		/// <summary>
		/// Locates a <see cref="SmsTextEmail"/> using the specified identity.
		/// <para>Returns null if no match is found.</para>
		/// </summary>
		public SmsTextEmailEntity GetByPk(int smsTextEmailPk)
		{
			// Returns null when no row has that key.
			return GetEntity("dbo.usp_SmsTextEmailSelectByPK",
			                 CreateParameter("@SmsTextEmailPk", smsTextEmailPk));
		}

		public mmBindingList<SmsTextEmailEntity> GetActive()
		{
			// Filtering to active rows is done by the stored procedure; the rows come back as a
			// bindable entity list.
			return GetEntityList("dbo.usp_SmsTextEmailSelectActive");
		}
		#endregion

	} // SmsTextEmail
} // namespace
