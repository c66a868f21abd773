/*
 * Business object for purchase order detail lines stored in dbo.podetl, keyed by pod_pk and linked
 * to an order through pur_id. It wires the entity, rules and data-access objects into the base
 * class, fills defaults for new lines, and builds new lines from beverage, equipment, ingredient
 * or miscellaneous items with a pod_ordqty of one. Single lines, an order's lines and the
 * equipment report come from stored procedures, while the order total and the delete-by-order use
 * inline SQL on pur_id.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using MiraLix.MM.Main.Data;
using Pelberia.WebData.Business;

namespace Synergy.WebData.Business
{
	public class PurchaseOrderDetail : ABusinessObjectGeneric<PurchaseOrderDetailEntity>
	{
		private PurchaseOrderDetailEntity _entity;
		/// <summary>
		/// The getter creates the entity once and then rebinds it to the current DataRow on every
		/// read, so callers see the row the base class now holds; the setter works the other way
		/// and points DataRow at the given entity's row, or at null.
		/// </summary>
		public override PurchaseOrderDetailEntity Entity
		{
			get {
			  if (_entity == null)
				{
				  _entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set {
				_entity = value;
				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
		public virtual PurchaseOrderDetailRules Rules
		{
			// CreateBusinessRuleObject builds a PurchaseOrderDetailRules, which is the type this
			// cast expects.
			get { return (PurchaseOrderDetailRules) BusinessRuleObj;}
			set { BusinessRuleObj = value;}
		}
		public virtual PurchaseOrderDetailDataAccess DataAccessObject
		{
			get { return (PurchaseOrderDetailDataAccess) GetDataAccessObject();}
		}
		public PurchaseOrderDetail()
		{
			// TableName, the physical object name and the primary key tie this object to
			// dbo.podetl and its pod_pk column; RemoteDataAccessClass holds a data-access class
			// name as a string, the same form CreateDataAccessObject passes to the factory in WCF
			// mode.
			TableName = "Podetl";
			PhysicalDbcObjectName = "dbo.podetl";
			PrimaryKey = "pod_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "PurchaseOrderDetailDataAccess";
		}
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the data-access object from its class name; in any
			// other mode the name is ignored and a local PurchaseOrderDetailDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
				return new PurchaseOrderDetailDataAccess();
		}
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new PurchaseOrderDetailRules(this);
		}
		/// <summary>
		/// New lines start with zero quantities and cost fields, empty text fields, null date_recvd
		/// and req_del_dt, IsActive set, and the current time as pod_create; pod_cuser starts
		/// empty.
		/// </summary>
		protected override void HookSetDefaultValues(PurchaseOrderDetailEntity entity)
		{
			entity.date_recvd = null;
			entity.desc = "";
			entity.IsActive = true;
			entity.items_pack = 0M;
			entity.ItemPk = 0;
			entity.iunit = "";
			entity.loc_code = "";
			entity.munit = "";
			entity.pack_size = "";
			entity.pod_ccos = 0M;
			entity.pod_create = Utility.Now;
			entity.pod_cuser = "";
			entity.pod_lcos = 0M;
			entity.pod_oordqt = 0M;
			entity.pod_orcvqt = 0M;
			entity.pod_ordqty = 0M;
			entity.pod_osntqt = 0M;
			entity.pod_rcvqty = 0M;
			entity.pod_sntqty = 0M;
			entity.pod_ucos = 0M;
			entity.prod_cstcn = "";
			entity.punit = "";
			entity.pur_arefno = "";
			entity.pur_id = 0;
			entity.recv_cstcn = "";
			entity.req_del_dt = null;
			entity.ven_stk = "";
		}
		protected override void HookConstructor()
		{
		}
		public PurchaseOrderDetailEntity GetByPk(int purchaseOrderDetailPk)
		{
			return GetEntity("dbo.usp_podetlSelectByPK", new IDbDataParameter[] {
				CreateParameter("pod_pk", purchaseOrderDetailPk),
			});
		}
		public mmBindingList<PurchaseOrderDetailEntity> GetByPurchaseId(int purchaseId)
		{
			return GetEntityList("dbo.usp_podetlSelectByPurchaseId", new IDbDataParameter[] {
				CreateParameter("@pur_id", purchaseId),
			});
		}
		/// <summary>
		/// Builds a line in memory for one beverage on the given order without saving it:
		/// pod_ordqty is 1 and both pod_ucos and pod_lcos take bev_ccos, so a bev_ccos of 4.25
		/// gives 4.25 in each; pod_cuser is the current user's LAN id and pur_id the order key.
		/// </summary>
		public PurchaseOrderDetailEntity CreateFromBeverage(int purchaseOrderPk, BeverageEntity beverageEntity)
		{
			const int quantity = 1;
			PurchaseOrderDetailEntity entity = NewEntity();
			entity.desc = beverageEntity.bevdesc;
			entity.ItemPk = beverageEntity.bevid;
			entity.punit = beverageEntity.punit;
			entity.pod_ordqty = quantity;
			entity.pod_ucos = beverageEntity.bev_ccos;
			entity.pod_lcos = beverageEntity.bev_ccos;
			entity.ven_stk = beverageEntity.ven_stk1;
			entity.pod_create = Utility.Now;
			entity.pod_cuser = mmAppBase.UserMgr.GetUserLanId();
			entity.pur_id = purchaseOrderPk;
			return entity;
		}
		/// <summary>
		/// Same mapping as CreateFromBeverage, reading equdesc, equid and equ_ccos from the
		/// equipment entity.
		/// </summary>
		public PurchaseOrderDetailEntity CreateFromEquipment(int purchaseOrderPk, EquipmentEntity equipmentEntity)
		{
			const int quantity = 1;
			PurchaseOrderDetailEntity entity = NewEntity();
			entity.desc = equipmentEntity.equdesc;
			entity.ItemPk = equipmentEntity.equid;
			entity.punit = equipmentEntity.punit;
			entity.pod_ordqty = quantity;
			entity.pod_ucos = equipmentEntity.equ_ccos;
			entity.pod_lcos = equipmentEntity.equ_ccos;
			entity.ven_stk = equipmentEntity.ven_stk1;
			entity.pod_create = Utility.Now;
			entity.pod_cuser = mmAppBase.UserMgr.GetUserLanId();
			entity.pur_id = purchaseOrderPk;
			return entity;
		}
		/// <summary>
		/// Same mapping again, reading ingdesc, ingid and ing_ccos.
		/// </summary>
		public PurchaseOrderDetailEntity CreateFromIngredient(int purchaseOrderPk, IngredientEntity ingredientEntity)
		{
			const int quantity = 1;
			PurchaseOrderDetailEntity entity = NewEntity();
			entity.desc = ingredientEntity.ingdesc;
			entity.ItemPk = ingredientEntity.ingid;
			entity.punit = ingredientEntity.punit;
			entity.pod_ordqty = quantity;
			entity.pod_ucos = ingredientEntity.ing_ccos;
			entity.pod_lcos = ingredientEntity.ing_ccos;
			entity.ven_stk = ingredientEntity.ven_stk1;
			entity.pod_create = Utility.Now;
			entity.pod_cuser = mmAppBase.UserMgr.GetUserLanId();
			entity.pur_id = purchaseOrderPk;
			return entity;
		}
		/// <summary>
		/// Same mapping as the other CreateFrom methods; items_pack keeps its default of zero.
		/// </summary>
		public PurchaseOrderDetailEntity CreateFromMiscellaneous(int purchaseOrderPk, MiscellaneousEntity miscellaneousEntity)
		{
			const int quantity = 1;
			PurchaseOrderDetailEntity entity = NewEntity();
			entity.desc = miscellaneousEntity.misdesc;
			entity.ItemPk = miscellaneousEntity.misid;
			entity.items_pack = 0M;
			entity.punit = miscellaneousEntity.punit;
			entity.pod_ordqty = quantity;
			entity.pod_ucos = miscellaneousEntity.mis_ccos;
			entity.pod_lcos = miscellaneousEntity.mis_ccos;
			entity.ven_stk = miscellaneousEntity.ven_stk1;
			entity.pod_create = Utility.Now;
			entity.pod_cuser = mmAppBase.UserMgr.GetUserLanId();
			entity.pur_id = purchaseOrderPk;
			return entity;
		}
		/// <summary>
		/// Returns one view row per record from usp_podetlAndpurchaseSelectByequdesc, whose rows
		/// carry both podetl and purchase columns; equipmentDescription must not be null, since
		/// Trim is called on it.
		/// </summary>
		public ObservableCollection<PurchaseOrderDetailAndPurchaseView> 
			GetEquipmentDetailAndPurchaseInfo(string equipmentDescription)
		{
			DataSet ds = GetDataSet("usp_podetlAndpurchaseSelectByequdesc", "Special",
				CommandType.StoredProcedure,
				CreateParameter("@equdesc", equipmentDescription.Trim()));
			ObservableCollection<PurchaseOrderDetailAndPurchaseView> recordList = 
				new ObservableCollection<PurchaseOrderDetailAndPurchaseView>();
			// If no DataSet comes back or it lacks the "Special" table, the empty collection is
			// returned rather than null.
			if (ds != null && ds.Tables.Contains("Special"))
			{
				foreach (DataRow dr in ds.Tables["Special"].Rows)
				{
				  // Field<T> maps DBNull to null for the nullable types; pod_pk, pur_id, purid and
				  // IsActive are read as non-nullable, so a DBNull in those columns throws
				  // InvalidCastException.
				  recordList.Add(new PurchaseOrderDetailAndPurchaseView{
				    adr1_bill = dr.Field<string>("adr1_bill"),
					adr1_ship = dr.Field<string>("adr1_ship"),
					adr2_bill = dr.Field<string>("adr2_bill"),
					adr2_ship = dr.Field<string>("adr2_ship"),
					all_recvd = dr.Field<bool?>("all_recvd"),
					city_bill = dr.Field<string>("city_bill"),
					city_ship = dr.Field<string>("city_ship"),
					costcenter = dr.Field<string>("costcenter"),
					date_recvd = dr.Field<DateTime?>("date_recvd"),
					desc = dr.Field<string>("desc"),
					exp_del_dt = dr.Field<DateTime?>("exp_del_dt"),
					IsActive = dr.Field<bool>("IsActive"),
					items_pack = dr.Field<decimal?>("items_pack"),
					itemtype = dr.Field<string>("itemtype"),
					iunit = dr.Field<string>("iunit"),
					loc_code = dr.Field<string>("loc_code"),
					munit = dr.Field<string>("munit"),
					pack_size = dr.Field<string>("pack_size"),
					po_recvd = dr.Field<string>("po_recvd"),
					po_sent = dr.Field<string>("po_sent"),
					pod_ccos = dr.Field<decimal?>("pod_ccos"),
					pod_create = dr.Field<DateTime?>("pod_create"),
					pod_cuser = dr.Field<string>("pod_cuser"),
					pod_edit = dr.Field<DateTime?>("pod_edit"),
					pod_euser = dr.Field<string>("pod_euser"),
					pod_lcos = dr.Field<decimal?>("pod_lcos"),
					pod_oordqt = dr.Field<decimal?>("pod_oordqt"),
					pod_orcvqt = dr.Field<decimal?>("pod_orcvqt"),
					pod_ordqty = dr.Field<decimal?>("pod_ordqty"),
					pod_osntqt = dr.Field<decimal?>("pod_osntqt"),
					pod_pk = dr.Field<int>("pod_pk"),
					pod_rcvqty = dr.Field<decimal?>("pod_rcvqty"),
					pod_sntqty = dr.Field<decimal?>("pod_sntqty"),
					pod_ucos = dr.Field<decimal?>("pod_ucos"),
					prod_cstcn = dr.Field<string>("prod_cstcn"),
					punit = dr.Field<string>("punit"),
					pur_arefno = dr.Field<string>("pur_arefno"),
					pur_date = dr.Field<DateTime?>("pur_date"),
					pur_desc = dr.Field<string>("pur_desc"),
					pur_id = dr.Field<int>("pur_id"),
					purdate_recvd = dr.Field<DateTime?>("purdate_recvd"),
					purdesc = dr.Field<string>("purdesc"),
					purid = dr.Field<int>("purid"),
					purprod_cstcn = dr.Field<string>("purprod_cstcn"),
					purpur_arefno = dr.Field<string>("purpur_arefno"),
					recv_cstcn = dr.Field<string>("recv_cstcn"),
					req_del_dt = dr.Field<DateTime?>("req_del_dt"),
					spec_proc = dr.Field<string>("spec_proc"),
					stat_bill = dr.Field<string>("stat_bill"),
					stat_ship = dr.Field<string>("stat_ship"),
					total_pur = dr.Field<decimal?>("total_pur"),
					ven_code = dr.Field<decimal?>("ven_code"),
					ven_stk = dr.Field<string>("ven_stk"),
					vendor = dr.Field<string>("vendor"),
					veninvno = dr.Field<string>("veninvno"),
					zip_ship = dr.Field<string>("zip_ship"),
					});
				}
			}
			return recordList;
		}
		/// <summary>
		/// Sums pod_lcos over every line of one order; with no matching lines SUM gives NULL, which
		/// GetNullableDbValue, the nullable cast and GetValueOrDefault turn into 0. Example: lines
		/// with pod_lcos of 12.50 and 7.50 return 20.00.
		/// </summary>
		public decimal GetTotalCostByPo(int purchaseOrderPk)
		{
			const string COMMAND = @"SELECT SUM(pod_lcos) FROM podetl WHERE pur_id = @PurchaseOrderPk";
			return ((decimal?)mmType.GetNullableDbValue(ExecScalar(COMMAND, 
				CreateParameter("@PurchaseOrderPk", purchaseOrderPk)))).GetValueOrDefault();
		}
		/// <summary>
		/// Removes every podetl line whose pur_id matches, as an inline text command run against
		/// DatabaseKey; an order with no lines leaves the table unchanged.
		/// </summary>
		public void DeleteByPurchaseOrderPk(int purchaseOrderPk)
		{
			const string COMMAND = @"DELETE FROM podetl WHERE pur_id = @PurchaseOrderPk";
			ExecNonQuery(COMMAND, CommandType.Text, DatabaseKey,
				CreateParameter("@PurchaseOrderPk", purchaseOrderPk));
		}
	}
}
