/*
 * Business object for the TaxCode table: it wires up the entity, the rules object and the
 * data-access object, loads one row by primary key through a stored procedure, empties the table,
 * and builds an ordered list for combo boxes. The Entity property keeps one cached entity bound to
 * whatever DataRow the object currently holds. In WCF mode, data access comes from the application
 * factory; in any other mode it is a local TaxCodeDataAccess.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Data;
	using MiraLix.MM.Main.Collections;

	/// <summary>
	/// Business object class for TaxCode
	/// </summary>
	public class TaxCode : ABusinessObjectGeneric<TaxCodeEntity>
	{
	
		private TaxCodeEntity _entity;
		/// <summary>
		/// The getter binds the cached entity to the current DataRow on every read, so a held
		/// reference follows the object's current row. The setter copies the entity's row back into
		/// DataRow, and null clears it.
		/// </summary>
		public override TaxCodeEntity Entity
		{
			get 
			{
				if(_entity == null)
					_entity = CreateEntityObject();
				_entity.SetDataRow(DataRow);
				
				return _entity;
			}		
			set
			{
				_entity = value;
				
				if(_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
		
		public virtual TaxCodeRules Rules
		{
			get 
			{ 	
				return this.BusinessRuleObj as TaxCodeRules;
			}		
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual TaxCodeDataAccess DataAccessObject
		{
			get 
			{
				return GetDataAccessObject() as TaxCodeDataAccess;
			}		
		}
	
		public TaxCode()
		{
			TableName = "TaxCode";
			PhysicalDbcObjectName = "dbo.TaxCode";
			PrimaryKey = "TaxCodePk";
			// HookConstructor runs before EntityCentric is set; it is empty here, so the order has
			// no effect yet.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "TaxCodeDataAccess";
		}
		
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else			
				return new TaxCodeDataAccess();
		}
		
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new TaxCodeRules(this);
		}
		
		protected override void HookSetDefaultValues(TaxCodeEntity entity)
		{        			
		}
		protected override void HookConstructor()
		{
		}
		public TaxCodeEntity GetByPk(int taxCodePk)
		{
			return GetEntity("dbo.usp_TaxCodeSelectByPK", 
			CreateParameter("@TaxCodePk", taxCodePk)
			);
		}
		/// <summary>
		/// Sent as a plain text command with no filter, so every row in TaxCode is removed.
		/// </summary>
		public void TruncateTable()
		{
			ExecNonQuery(@"TRUNCATE TABLE TaxCode", CommandType.Text, DatabaseKey);
		}
		
		/// <summary>
		/// Items are ordered by Description. Item1 is TaxCodePk, Item2 the code, Item3 the code
		/// joined to the description, e.g. "GST" and "Goods tax" give "GST - Goods tax".
		/// </summary>
		public List<Tuple<int,string,string>> GetTaxCodesForComboBox()
		{
			var list = from c in GetAllEntities() orderby c.Description select c;
			
			var returnList = new List<Tuple<int,string, string>>();
			returnList.AddRange(
				from TaxCodeEntity entity in list 
				select new Tuple<int,string, string>(entity.TaxCodePk, entity.TaxCode, entity.TaxCode + " - " + entity.Description ));
			
			return returnList;
		}
	}
}
