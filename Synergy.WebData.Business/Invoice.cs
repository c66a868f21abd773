/*
 * Business object for invoice rows of dbo.invoices, keyed by ein_pk. It exposes one cached
 * InvoiceEntity that always reflects the current DataRow. In WCF mode the data access object comes
 * from the factory, using the class name set in the constructor. Otherwise an InvoiceDataAccess is
 * created directly. GetByPk and UpdateInvoiceDate each call one stored procedure with one
 * parameter.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class Invoice : ABusinessObjectGeneric<InvoiceEntity>
	{
		private InvoiceEntity _entity;

			
		/// <summary>
		/// Every read rebinds the same cached entity to the current DataRow, so a reference taken
		/// earlier follows later row changes.
		/// </summary>
		public override InvoiceEntity Entity
		{
			get
			{
				if(_entity==null)
				{
					_entity=CreateEntityObject();    			
				}
				_entity.SetDataRow(DataRow);		
				return _entity;
			}
			set
			{
				// Setting null clears DataRow, and the next read creates a fresh entity.
				_entity=value;
				if(_entity!=null)
				{
					DataRow=_entity.GetDataRow();
				}
				else
				{
					DataRow=null ;
				}
			}
		}
		public virtual InvoiceRules Rules
		{
			get
			{
				// The cast throws InvalidCastException if the rule object is not an InvoiceRules.
				return (InvoiceRules) this.BusinessRuleObj;
			}
			set
			{
				this.BusinessRuleObj=(MiraLix.MM.Main.Business.mmBusinessRule) value;
			}
		}
		public virtual InvoiceDataAccess DataAccessObject
		{
			get
			{
				return (InvoiceDataAccess) this.GetDataAccessObject();
			}
		}
		public Invoice() 
		{
			this.TableName="Invoices";
			this.PhysicalDbcObjectName="dbo.invoices";
			this.PrimaryKey="ein_pk";
			HookConstructor();	
			this.EntityCentric=true;
			this.RemoteDataAccessClass="InvoiceDataAccess";            
		}

		/// <summary>
		/// Falls back to a local InvoiceDataAccess in every mode except WCF.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmAppBase.DefaultDataAccessMode==MiraLix.MM.Main.mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new InvoiceDataAccess();
		}
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new InvoiceRules(this);           
		}
		/// <summary>
		/// Nullable keys ein_cusfk and ein_evefk start at 0 rather than null; ein_date,
		/// ein_lastprint and ein_pk are left unset.
		/// </summary>
		protected override void HookSetDefaultValues(InvoiceEntity entity)
		{
            entity.ein_amendedafterprint = false;			// Init Boolean
            entity.ein_costcenter = "";			// Init Text
            entity.ein_cusfk = 0;			// Init Integer
            entity.ein_evefk = 0;			// Init Integer
            entity.ein_invoiceno = 0;			// Init Integer
            entity.ein_num = 0;			// Init Integer
            entity.ein_status = "";			// Init Text
            entity.invoice_no = "";			// Init Text
		}			

        protected override void HookConstructor()
		{		
		}

        public InvoiceEntity GetByPk(int invoicePk)
		{
			return GetEntity("dbo.usp_invoicesSelectByPK", 
					CreateParameter("@ein_pk", invoicePk));
        }

        public void UpdateInvoiceDate(int eventId)
		{
            ExecSproc("dbo.usp_invoiceUpdateDate",
                    CreateParameter("@EventId", eventId));
        }
	}
}
