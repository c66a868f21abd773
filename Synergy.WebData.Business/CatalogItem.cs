/*
 * Provides the business object for catalog items, built on a generic base class that pairs a
 * DataRow with a typed CatalogItemEntity. The constructor names the table, physical object and key
 * column. Override hooks build the data-access and rules objects and fill defaults for new
 * entities. Query methods run stored procedures either straight into entities or, for the display
 * views, into a named table of the shared DataSet; that table is converted row by row to
 * CatalogItemDisplayView objects and then removed. Deleting an entity first runs a stored
 * procedure that clears its links.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Synergy.WebData.Business
{
	public class CatalogItem : ABusinessObjectGeneric<CatalogItemEntity>
	{
		#region Private Members

		/// <summary>
		/// Cached entity wrapper, created on the first read of Entity and then reused, with only
		/// its DataRow swapped.
		/// </summary>
		CatalogItemEntity _entity;

		#endregion

		#region Public Methods

		///<summary>
		/// Returns the current entity object associated with this business object class.
		///</summary>
		public override CatalogItemEntity Entity
		{
			// Rebinds the cached entity to the current DataRow on every read, so after the
			// business object moves to another row the same entity instance reflects that row.
			get
			{
				if (_entity == null) _entity = CreateEntityObject();
				_entity.SetDataRow(this.DataRow);
				return(_entity);
			}
			// Assigning an entity makes its row the current DataRow; assigning null clears DataRow
			// and the cache, so the next read builds a fresh entity bound to a null row.
			set
			{
				_entity = value;
				if (_entity != null) this.DataRow = _entity.GetDataRow();
				else this.DataRow = null;
			}
		}

		/// <summary>
		/// Casts the rules object held by the base; it is a CatalogItemRules when built by
		/// CreateBusinessRuleObject, and any other type stored here makes the getter throw.
		/// </summary>
		public virtual CatalogItemRules Rules
		{
			get { return (CatalogItemRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		public virtual CatalogItemDataAccess DataAccessObject
		{
			get { return (CatalogItemDataAccess)GetDataAccessObject(); }
		}

		#endregion
		
		#region Constructor
		/// <summary>The CatalogItem business object class constructor.</summary>
		public CatalogItem()
		{
			TableName = "CatalogItem";
			PhysicalDbcObjectName = "dbo.CatalogItem";
			PrimaryKey = "CatalogItemPk";
			 // A reserved method to allow hooking
			 //  VERY IMPORTANT: This HAS to be called BEFORE EntityCentric is set to True!
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "CatalogItemDataAccess";
		}
		#endregion

		#region Abstract Method Implementation

		/// <summary>
		/// In WCF mode the factory builds the data-access object from the given class name; in
		/// every other mode a local CatalogItemDataAccess is created and the name is not used.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(String dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new CatalogItemDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CatalogItemRules(this);
		}

		/// <summary>
		/// Defaults for a new entity: text fields start as empty strings rather than null, Location
		/// as 0, both flags as true, and Created as the current time from Utility.Now.
		/// </summary>
		protected override void HookSetDefaultValues(CatalogItemEntity entity)
		{
			entity.Created = Utility.Now;
			entity.CreatedBy = "";
			entity.Description = "";
			entity.IsActive = true;
			entity.PrintInCatalog = true;
			entity.Title = "";
			entity.EventTypeText = "";
			entity.Location = 0;
			entity.LocationDescription = "";
			entity.ProductNotes = "";
		}

		protected override void HookConstructor()
		{
		}
		#endregion

		#region other methods (static, non CRUD)
		public CatalogItemEntity GetByPk(int catalogItemPk)
		{
			return GetEntity("dbo.usp_CatalogItemSelectByPK",
				CreateParameter("@CatalogItemPk", catalogItemPk));
		}

		public mmBindingList<CatalogItemEntity> GetActiveByCatalogGroup(int catalogGroupPk)
		{
			return GetEntityList("dbo.usp_CatalogItemSelectActiveByCatalogGroupPK",
				CreateParameter("@CatalogGroupPk", catalogGroupPk));
		}

		public mmBindingList<CatalogItemEntity> GetByGroup(int catalogGroupPk)
		{
			return GetEntityList("dbo.usp_CatalogItemSelectByCatalogGroupPK",
				CreateParameter("@CatalogGroupPk", catalogGroupPk));
		}

		public mmBindingList<CatalogItemEntity> GetByPartialTitle(string partialTitle)
		{
			return GetEntityList("dbo.usp_CatalogItemSelectByPartialTitle",
				CreateParameter("@PartialTitle", partialTitle));
		}

		public mmBindingList<CatalogItemEntity> GetByPartialTitleDescriptionProdNote(string searchString)
		{
			return GetEntityList("dbo.usp_CatalogItemSelectByPartialTitleDescriptionProdNote",
				CreateParameter("@SearchString", searchString));
		}

		public List<CatalogItemDisplayView> GetForDisplay(bool showPhotos)
		{
			// Fills a table named Display in the shared DataSet, the same name the by-key overload
			// uses; because the table is removed after conversion, a later fill starts from a new
			// table.
			FillDataSet(DataSet, "dbo.usp_CatalogItemSelectForDisplay", "Display", CommandType.StoredProcedure, CreateParameter("@ShowPhotos", showPhotos));

			List<CatalogItemDisplayView> displayList = new List<CatalogItemDisplayView>();

			if (DataSet != null)
			{
				if (DataSet.Tables.Contains("Display"))
				{
					DataTable dt = DataSet.Tables["Display"];

					displayList.AddRange(from row in dt.Rows.Cast<DataRow>()
										 select GetCatalogItemDisplayView(row));

					// Removes the table once its rows are copied into view objects, and drops the
					// whole DataSet when no table is left, so the returned list holds the only
					// copy of the data.
					if (DataSet.Tables.CanRemove(dt))
					{
						DataSet.Tables.Remove(dt);
					}

					if (DataSet.Tables.Count == 0)
					{
						DataSet = null;
					}
				}
			}

			return (displayList);
		}

		public List<CatalogItemDisplayView> GetActiveForDisplay(bool showPhotos)
		{
			// Same flow as GetForDisplay(bool), but it uses the active-only procedure and its own
			// DisplayActive table name.
			FillDataSet(DataSet, "dbo.usp_CatalogItemSelectActiveForDisplay", "DisplayActive", CommandType.StoredProcedure, CreateParameter("@ShowPhotos", showPhotos));

			List<CatalogItemDisplayView> displayList = new List<CatalogItemDisplayView>();

			if (DataSet != null)
			{
				if (DataSet.Tables.Contains("DisplayActive"))
				{
					DataTable dt = DataSet.Tables["DisplayActive"];

					displayList.AddRange(from row in dt.Rows.Cast<DataRow>()
										 select GetCatalogItemDisplayView(row));

					if (DataSet.Tables.CanRemove(dt))
					{
						DataSet.Tables.Remove(dt);
					}

					if (DataSet.Tables.Count == 0)
					{
						DataSet = null;
					}
				}
			}

			return (displayList);
		}

		public List<CatalogItemDisplayView> GetForDisplay(int catalogItemPk, bool showPhoto)
		{
			FillDataSet(DataSet, "dbo.usp_CatalogItemSelectForDisplayByPK", "Display", CommandType.StoredProcedure, CreateParameter("@CatalogItemPk", catalogItemPk), CreateParameter("@ShowPhoto", showPhoto));

			List<CatalogItemDisplayView> displayList = new List<CatalogItemDisplayView>();

			if (DataSet != null)
			{
				if (DataSet.Tables.Contains("Display"))
				{
					// Unlike the other display methods, this one leaves an empty Display table in
					// the DataSet; the list comes back empty in that case.
					if (DataSet.Tables["Display"].Rows.Count > 0)
					{
						DataTable dt = DataSet.Tables["Display"];

						displayList.AddRange(from row in dt.Rows.Cast<DataRow>()
											 select GetCatalogItemDisplayView(row));

						if (DataSet.Tables.CanRemove(dt))
						{
							DataSet.Tables.Remove(dt);
						}

						if (DataSet.Tables.Count == 0)
						{
							DataSet = null;
						}
					}
				}
			}

			return (displayList);
		}

		public void AssignGroup(Int32 catalogItemPk, Int32 catalogGroupPk)
		{
			ExecSproc("dbo.usp_CatalogItemAssignGroup", CreateParameter("@CatalogItemPk", catalogItemPk), CreateParameter("@CatalogGroupPk", catalogGroupPk));
		}

		public void RemoveGroup(Int32 catalogItemPk, Int32 catalogGroupPk)
		{
			ExecSproc("dbo.usp_CatalogItemUnAssignGroup", CreateParameter("@CatalogItemPk", catalogItemPk), CreateParameter("@CatalogGroupPk", catalogGroupPk));
		}

		protected override bool HookPreDeleteEntity(CatalogItemEntity entity)
		{
			// Runs the link-removal procedure for the item's key before the base pre-delete hook,
			// and returns that hook's result unchanged.
			ExecSproc("dbo.usp_CatalogItemDeleteLink", CreateParameter("@CatalogItemPk", entity.CatalogItemPk));

			return (base.HookPreDeleteEntity(entity));
		}

		#endregion

		#region private utility routines

		/// <summary>
		/// Maps one display row to a view. CatalogItemPk, IsActive and PrintInCatalog are read as
		/// non-nullable types, so a DBNull in those columns makes Field throw. Created, Edited and
		/// Sequence come back as null.
		/// </summary>
		private CatalogItemDisplayView GetCatalogItemDisplayView(DataRow row)
		{
			return (new CatalogItemDisplayView
			{
				CatalogGroupTitle = row.Field<string>("CatalogGroupTitle"),
				CatalogItemPk = row.Field<int>("CatalogItemPk"),
				CatalogParentGroupTitle = row.Field<string>("CatalogParentGroupTitle"),
				Created = row.Field<DateTime?>("Created"),
				CreatedBy = row.Field<string>("CreatedBy"),
				Description = row.Field<string>("Description"),
				Edited = row.Field<DateTime?>("Edited"),
				EditedBy = row.Field<string>("EditedBy"),
				EventTypeText = row.Field<string>("EventTypeText"),
				IsActive = row.Field<Boolean>("IsActive"),
				LocationDescription = row.Field<string>("LocationDescription"),
				PrintInCatalog = row.Field<Boolean>("PrintInCatalog"),
				ProductNotes = row.Field<string>("ProductNotes"),
				RoomDescription = row.Field<string>("RoomDescription"),
				Sequence = row.Field<int?>("Sequence"),
				Title = row.Field<string>("Title"),
				Thumbnail = row.Field<Byte[]>("Thumbnail")
			});
		}
		#endregion
	}
}
