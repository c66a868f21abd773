/*
 * Business object for cost centers. It maps a cost center row to a typed entity, fills default
 * field values for new records, and wraps stored procedures that look up cost centers and link or
 * unlink them to users, rooms, customers and prospects. Reads and writes go through a
 * CostcenterDataAccess object, which is built locally or, in WCF mode, by the application factory.
 * The entity and the base class's DataRow are kept in step in both directions. The credential
 * lookup writes into the shared DataSet and then removes its table again.
 */
namespace Synergy.WebData.Business
{
	using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Linq;

	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

    public class Costcenter : ABusinessObjectGeneric<CostcenterEntity>
	{
		/// <summary>
		/// Cached entity wrapper. It is created on first read, and the same instance is reused
		/// after that.
		/// </summary>
		private CostcenterEntity _entity;		
		public override CostcenterEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}

				// The entity is rebound to the current DataRow on every read, so it always
				// reflects whichever row the base object holds now. Because the same instance is
				// returned each time, a caller that keeps a reference will see its values change
				// when the row changes.
				_entity.SetDataRow( DataRow );
        		return _entity;
			}
    		set
			{
    			_entity = value;
                if (_entity != null)
                {   
                    // Assigning an entity makes its row the current DataRow, and assigning null
                    // clears it. Later reads of Entity then rebind to that row.
                    DataRow = _entity.GetDataRow();
                }
    			else
                {
    			    DataRow = null;
                }
			}
		}

        public virtual CostcenterRules Rules
        {
            // The cast relies on BusinessRuleObj being a CostcenterRules, which
            // CreateBusinessRuleObject supplies. If some other rule type is assigned here, reading
            // it throws InvalidCastException.
            get { return (CostcenterRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual CostcenterDataAccess DataAccessObject
        {
            // The same cast rule applies here. In WCF mode, the factory must return a
            // CostcenterDataAccess for this getter to succeed.
            get { return (CostcenterDataAccess)GetDataAccessObject(); }
        }

        public Costcenter()
		{
			TableName = "Costcntr";
			PhysicalDbcObjectName = "dbo.costcntr";
			PrimaryKey = "cst_pk";
			// Table name, physical object and primary key are set before the hook runs, so an
			// override of HookConstructor can see them. Here the hook is empty.
			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "CostcenterDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// Only in WCF mode is the class name used, to create the object through the factory.
			// In every other mode a local CostcenterDataAccess is returned, whatever name is
			// passed.
			if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF )
				return mmAppBase.Factory.CreateDataAccessObject( dataAccessClassName );

			return new CostcenterDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CostcenterRules(this);
		}

		protected override void HookSetDefaultValues(CostcenterEntity entity)
		{
            // Every text field starts as an empty string and every numeric field as zero, so a new
            // record carries no nulls. The only exceptions are the creation time, taken from
            // Utility.Now, and IsActive, which starts true. The creating user field is left empty
            // and is not filled here.
            entity.adr1_bill = "";
			entity.adr1_ship = "";
			entity.adr2_bill = "";
			entity.adr2_ship = "";
			entity.all_ovramt = 0;
			entity.all_ovrpct = 0;
			entity.area = "";
			entity.bev_ovramt = 0;
			entity.bev_ovrpct = 0;
			entity.ca_acctnum = "";
			entity.ca_centern = "";
			entity.cc_acctnum = "";
			entity.cc_centern = "";
			entity.city_bill = "";
			entity.city_ship = "";
			entity.con_bill = "";
			entity.con_ship = "";
			entity.costcenter = "";
			entity.Country_Bill = "";
			entity.Country_Ship = "";
			entity.cst_create = Utility.Now;
			entity.cst_cuser = "";
            entity.days_open = "";
            entity.ecom_merchant_id = "";
			entity.ecom_set_crid = 0;
			entity.ecom_set_crpwd = 0;
			entity.equ_ovramt = 0;
			entity.equ_ovrpct = 0;
			entity.include = "";
			entity.IsActive = true;
            entity.men_ovramt = 0;
			entity.men_ovrpct = 0;
            entity.merchant_id = "";
            entity.mis_ovramt = 0;
			entity.mis_ovrpct = 0;
            entity.pos_merchant_id = "";
            entity.pos_set_crid = 0;
			entity.pos_set_crpwd = 0;
			entity.prod_recv = "";
			entity.recv_cstcn = "";
			entity.rept_headr = "";
			entity.rept_seq = 0;
			entity.set_crid = 0;
			entity.set_crpwd = 0;
			entity.sta_ovramt = 0;
			entity.sta_ovrpct = 0;
			entity.stat_bill = "";
			entity.stat_ship = "";
			entity.sx_acctnum = "";
			entity.sx_centern = "";
			entity.te_acctnum = "";
			entity.te_centern = "";
			entity.zip_bill = "";
			entity.zip_ship = "";
		}

		protected override void HookConstructor()
		{
		}

        public CostcenterEntity GetByPK( int costcenterPk )
        {
            // Returns the single entity that the procedure selects for this primary key.
            return GetEntity( "dbo.usp_costcntrSelectByPK", CreateParameter( "@cst_pk", costcenterPk ) );
        }

        public CostcenterEntity GetByCostcenter(string costcenter)
        {
            // Lookup by cost center code rather than by key. GetAddress and CostCenterExists both
            // build on this method.
            return GetEntity("dbo.usp_costcntrSelectByCostcenter", CreateParameter("@Costcenter", costcenter));
        }

        public mmBindingList<CostcenterEntity> GetActive()
        {
            return GetEntityList( "dbo.usp_costcntrSelectActive" );
        }

        public mmBindingList<CostcenterEntity> GetAssignedCostCenters( string userId )
        {
            // The second argument is the name the result is loaded under. Every assigned list in
            // this class uses "Assigned" and every unassigned list uses "UnAssigned".
            return GetEntityList<CostcenterEntity>( "dbo.usp_costcntrSelectAssignedByUser", "Assigned", CreateParameter( "@UserId", userId ) );
        }

        public mmBindingList<CostcenterEntity> GetUnAssignedCostCenters( string userId )
        {
            return GetEntityList<CostcenterEntity>( "dbo.usp_costcntrSelectUnassignedByUser", "UnAssigned", CreateParameter( "@UserId", userId ) );
        }

        public void AssignCostCenterToUser( string costCenter, string userId, string createUserId )
        {
            // Only the creating user id is trimmed; the cost center and user id are passed as
            // given. A null createUserId throws before the procedure runs.
            ExecSproc( "dbo.usp_costcntrAssignToUser",
                    CreateParameter( "@UserId", userId ),
                    CreateParameter( "@CostCenter", costCenter ),
                    CreateParameter( "@CreatedBy", createUserId.Trim() ) );
        }

        public void RemoveCostCenterFromUser( string costCenter, string userId )
        {
            ExecSproc( "dbo.usp_costcntrRemoveFromUser",
                CreateParameter( "@CostCenter", costCenter ),
                CreateParameter( "@UserID", userId ) );
        }

        public mmBindingList<CostcenterEntity> GetAssignedRoomCostCenters(int roomPk)
        {
            return GetEntityList<CostcenterEntity>("dbo.usp_costcntrSelectAssignedByRoom", "Assigned", CreateParameter("@RoomPk", roomPk));
        }

        public mmBindingList<CostcenterEntity> GetUnAssignedRoomCostCenters(int roomPk)
        {
            return GetEntityList<CostcenterEntity>("dbo.usp_costcntrSelectUnassignedByRoom", "UnAssigned", CreateParameter("@RoomPk", roomPk));
        }

        public void AssignCostCenterToRoom(int costCenterPk, int roomPk)
        {
            // Unlike the user assignment, room, customer and prospect links use integer keys. They
            // also take CreatedBy from the current user's LAN id instead of a parameter.
            ExecSproc("dbo.usp_costcntrAssignToRoom",
                    CreateParameter("@CostCenterPk", costCenterPk),
                    CreateParameter("@RoomPk", roomPk),
                    CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId() ));
        }

        public void RemoveCostCenterFromRoom(int costCenterPk, int roomPk)
        {
            // Removal passes only the two keys and records no user.
            ExecSproc("dbo.usp_costcntrRemoveFromRoom",
                CreateParameter("@CostCenterPk", costCenterPk),
                CreateParameter("@RoomPk", roomPk));
        }


        public mmBindingList<CostcenterEntity> GetAssignedCustomerCostCenters(int customerPk)
        {
            return GetEntityList<CostcenterEntity>("dbo.usp_costcntrSelectAssignedByCustomer", "Assigned", CreateParameter("@CustomerPk", customerPk));
        }

        public mmBindingList<CostcenterEntity> GetUnAssignedCustomerCostCenters(int customerPk)
        {
            return GetEntityList<CostcenterEntity>("dbo.usp_costcntrSelectUnassignedByCustomer", "UnAssigned", CreateParameter("@CustomerPk", customerPk));
        }

        public void AssignCostCenterToCustomer(int costCenterPk, int customerPk)
        {
            ExecSproc("dbo.usp_costcntrAssignToCustomer",
                    CreateParameter("@CostCenterPk", costCenterPk),
                    CreateParameter("@CustomerPk", customerPk),
                    CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId() ));
        }

        public void RemoveCostCenterFromCustomer( int costCenterPk, int customerPk )
        {
            ExecSproc( "dbo.usp_costcntrRemoveFromCustomer",
                CreateParameter( "@CostCenterPk", costCenterPk ),
                CreateParameter( "@CustomerPk", customerPk ) );
        }

        public mmBindingList<CostcenterEntity> GetAssignedProspectCostCenters(int prospectPk)
        {
            return GetEntityList<CostcenterEntity>("dbo.usp_costcntrSelectAssignedByProspect", "Assigned", CreateParameter("@ProspectPk", prospectPk));
        }

        public mmBindingList<CostcenterEntity> GetUnAssignedProspectCostCenters(int prospectPk)
        {
            return GetEntityList<CostcenterEntity>("dbo.usp_costcntrSelectUnassignedByProspect", "UnAssigned", CreateParameter("@ProspectPk", prospectPk));
        }

        public void AssignCostCenterToProspect(int costCenterPk, int ProspectPk)
        {
            ExecSproc("dbo.usp_costcntrAssignToProspect",
                    CreateParameter("@CostCenterPk", costCenterPk),
                    CreateParameter("@ProspectPk", ProspectPk),
                    CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId() ));
        }

        public void RemoveCostCenterFromProspect(int costCenterPk, int ProspectPk)
        {
            ExecSproc("dbo.usp_costcntrRemoveFromProspect",
                CreateParameter("@CostCenterPk", costCenterPk),
                CreateParameter("@ProspectPk", ProspectPk ));
        }

        public NameValueCollection GetCreditCardProcessorCredentials(string costCenter, CreditCardDataSourceType sourcetype)
        {
            // The results are loaded into the shared DataSet under "CreditCardCredentials". The
            // source type is sent as the enum member's name.
            FillDataSet(DataSet, "dbo.usp_costcntrGetCreditCardCredentials", "CreditCardCredentials", CommandType.StoredProcedure,
                CreateParameter("@CostCenter", costCenter),
                CreateParameter("@SourceType", sourcetype.ToString())
                );

            // The method returns null when the table is absent or has no rows. When there are
            // several rows, only the first is read.
            NameValueCollection credentials = null;
            if (DataSet.Tables.Contains("CreditCardCredentials"))
            {
                var dt = DataSet.Tables["CreditCardCredentials"];
                if (dt.Rows.Count > 0)
                {
                    // Each value is read as a string under a fixed column name. A database null
                    // gives a null entry, not an error.
                    credentials = new System.Collections.Specialized.NameValueCollection
                    {
                        {"ClientId", dt.Rows[0].Field<string>("ClientId")},
                        {"Password", dt.Rows[0].Field<string>("Password")},
                        {"MerchantId", dt.Rows[0].Field<string>("MerchantId")}
                    };
                    
                    // Once the values are copied out, the table is dropped so the credentials do
                    // not linger in the shared DataSet. If there were no rows, the empty table
                    // stays.
                    if(DataSet.Tables.CanRemove(dt))
                    {
                        DataSet.Tables.Remove(dt);
                    }
                }
            }

            return credentials;
        }

        public string GetAddress(string costCenter)
        {
            var cc = GetByCostcenter(costCenter);
            // Builds "address, city, state zip" from the billing fields, for example "12 Main St,
            // Springfield, IL 62701". The state is the only part that is not trimmed.
            return String.Format("{0}, {1}, {2} {3}", cc.adr1_bill.TrimOrDefault(), 
                cc.city_bill.TrimOrDefault(), cc.stat_bill, cc.zip_bill.TrimOrDefault());
        }

        public bool CostCenterExists(string costCenter)
        {
          // A cost center counts as existing when the entity returned by the code lookup reports
          // HasValues.
          return GetByCostcenter(costCenter).HasValues;
        }

        public void Rename(int costCenterPk, string newName, string oldName)
        {
            // This uses ExecNonQuery rather than ExecSproc. It passes "COSTCENTER" to identify the
            // table, together with both the new and the old name for the key.
            ExecNonQuery("dbo.upd_NameChange",
                CreateParameter("@Table", "COSTCENTER"),
                CreateParameter("@ItemId", costCenterPk),
                CreateParameter("@NewName", newName),
                CreateParameter("@OldName", oldName)
                );
        }
    }
}
