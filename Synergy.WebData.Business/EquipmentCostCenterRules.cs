/*
 * Checks rows of the equcost table before they are saved, one business entity at a time.
 * CheckRulesHook walks the list and runs a required-value check on fifteen columns. It then hands
 * each item to CheckExtendedRulesHook, which looks up new rows in the database to reject a
 * repeated equid, costcenter and locate combination. Every failure is recorded through
 * AddErrorProviderBrokenRule under the column name. The result is true only when the inherited
 * broken-rule count is zero. Each Validate method also returns its message, or null when the value
 * passes, so it can be called on its own.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using mmIBO = MiraLix.MM.Main.Business;
using mmIDO = MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
     /// <summary>
    /// Business rules for the 'equcost' table and its columns
    /// </summary>
	public  class     EquipmentCostCenterRules : ABusinessRule
	{

        /// <summary>
        /// Passes the host to the base rule class, then sets EntityCentric before calling
        /// HookConstructor.
        /// </summary>
        public EquipmentCostCenterRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;

            HookConstructor();
        }

         /// <summary>
         /// Returns false as soon as any broken rule has been counted, whether it came from a
         /// required-field check or from the duplicate lookup.
         /// </summary>
         public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Items are checked in list order, and all checks run for every item, so one call can
            // record several broken rules across several rows.
            for (int i = 0; i < entityList.Count; i++)
            {
                EntityType item = entityList[i];

                // cast to the mmBusinessEntity to get the current entity
                CurrentEntity = item as mmBusinessEntity;
                // The same item is cast twice: once to the base entity type to set CurrentEntity,
                // so it refers to the item whose validators are running, and once to the concrete
                // type to read its column properties.
                EquipmentCostCenterEntity bizEntityEquipmentCostCenter = item as EquipmentCostCenterEntity;
                Validatebin(bizEntityEquipmentCostCenter.bin);
                Validatecommtd(bizEntityEquipmentCostCenter.commtd);
                Validateequ_cuser(bizEntityEquipmentCostCenter.equ_cuser);
                Validateequ_inve(bizEntityEquipmentCostCenter.equ_inve);
                Validateequ_order(bizEntityEquipmentCostCenter.equ_order);
                Validateequ_org_in(bizEntityEquipmentCostCenter.equ_org_in);
                Validateequ_par(bizEntityEquipmentCostCenter.equ_par);
                ValidateEqu_Primar(bizEntityEquipmentCostCenter.Equ_Primar);
                Validateequ_seq(bizEntityEquipmentCostCenter.equ_seq);
                Validateequid(bizEntityEquipmentCostCenter.equid);
                Validatelocate(bizEntityEquipmentCostCenter.locate);
                Validateon_order(bizEntityEquipmentCostCenter.on_order);
                Validaterack(bizEntityEquipmentCostCenter.rack);
                Validaterow(bizEntityEquipmentCostCenter.row);
                Validateven_code(bizEntityEquipmentCostCenter.ven_code);
		// Runs after the column checks for the same item, so a row missing a value can also be
		// reported as a duplicate.
		CheckExtendedRulesHook(item);
			}

            // Only the count is tested; the individual messages returned by the Validate methods
            // are ignored here.
            return (ErrorProviderBrokenRuleCount == 0);
        }
		
		        /// <summary>
		        /// Every Validate method below has the same shape: test one value with
		        /// mmType.IsEmpty, and on failure set the display name, build the message and
		        /// register it against the column.
		        /// </summary>
		        public string  Validatebin(string bin)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(bin, true))
            {
				EntityPropertyDisplayName = "bin";
                // Message is the inherited prefix, the display name and the inherited suffix
                // joined; for this column the middle part is "bin".
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The broken rule is keyed by the column name, which can differ from the display
                // name, as in equ_cuser shown as "equcuser".
                AddErrorProviderBrokenRule("bin", strErrorText);
            }
			
            // Null means the value passed; callers can test the return directly instead of reading
            // the broken-rule list.
            return strErrorText;
        }
                        public string  Validatecommtd(decimal? commtd)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(commtd, true))
            {
				EntityPropertyDisplayName = "commtd";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("commtd", strErrorText);
            }
			
            return strErrorText;
        }
                        /// <summary>
                        /// Unlike most checks here, mmType.IsEmpty is called without the second
                        /// true argument.
                        /// </summary>
                        public string  Validateequ_create(DateTime? equ_create)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_create))
            {
				EntityPropertyDisplayName = "equcreate";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_create", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequ_cuser(string equ_cuser)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_cuser, true))
            {
				EntityPropertyDisplayName = "equcuser";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_cuser", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequ_inve(int? equ_inve)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_inve, true))
            {
				EntityPropertyDisplayName = "equinve";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_inve", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequ_order(decimal? equ_order)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_order, true))
            {
				EntityPropertyDisplayName = "equorder";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_order", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequ_org_in(decimal? equ_org_in)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_org_in, true))
            {
				EntityPropertyDisplayName = "equorgin";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_org_in", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequ_par(int? equ_par)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_par, true))
            {
				EntityPropertyDisplayName = "equpar";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_par", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  ValidateEqu_Primar(bool? equ_Primar)
        {
            string strErrorText = null;

            // Like Validateequ_create, this check calls mmType.IsEmpty with one argument; the
            // display name is the only one here with a space.
            if (mmType.IsEmpty(equ_Primar))
            {
				EntityPropertyDisplayName = "Equ Primar";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Equ_Primar", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequ_seq(decimal? equ_seq)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(equ_seq, true))
            {
				EntityPropertyDisplayName = "equseq";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_seq", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateequid(int equid)
        {
            string strErrorText = null;

            // equid is a non-nullable int, so it is wrapped in int? to use the same IsEmpty
            // overload as the other numeric columns.
            if (mmType.IsEmpty(new int?(equid), true))
            {
				EntityPropertyDisplayName = "equid";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equid", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validatelocate(string locate)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(locate, true))
            {
				EntityPropertyDisplayName = "locate";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("locate", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateon_order(decimal? on_order)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(on_order, true))
            {
				EntityPropertyDisplayName = "onorder";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("on_order", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validaterack(string rack)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(rack, true))
            {
				EntityPropertyDisplayName = "rack";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("rack", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validaterow(string row)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(row, true))
            {
				EntityPropertyDisplayName = "row";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("row", strErrorText);
            }
			
            return strErrorText;
        }
                        public string  Validateven_code(decimal? ven_code)
        {
            string strErrorText = null;

            if (mmType.IsEmpty(ven_code, true))
            {
				EntityPropertyDisplayName = "vencode";
                strErrorText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ven_code", strErrorText);
            }
			
            return strErrorText;
        }

        /// <summary>
        /// Called once per item from CheckRulesHook; its only extended rule is the uniqueness
        /// check.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
			EquipmentCostCenterEntity bizEntityEquipmentCostCenter = currentEntity as EquipmentCostCenterEntity;
            ValidateUniqueIndex(bizEntityEquipmentCostCenter);
        }
		
        /// <summary>
        /// Enforces that equid, costcenter and locate together match no stored row, returning the
        /// duplicate message or null.
        /// </summary>
        public string ValidateUniqueIndex(EquipmentCostCenterEntity entity)
        {
            string strResult = null;
			EquipmentCostCenter businessObject = entity.GetBusinessObject() as EquipmentCostCenter;
            // Only rows in the Added state are queried; modified or unchanged rows skip the lookup
            // and always return null.
            if (entity.GetDataRow().RowState == DataRowState.Added)
            {
                mmIDO.mmDataAccessBase da = businessObject.GetDataAccessObject();
                // Text values are put inside single quotes with each quote doubled, and null
                // becomes an empty string; equid is an int and goes in unquoted. For equid 42,
                // costcenter A'B and locate L1 the filter reads [equid] = 42 AND [costcenter] =
                // 'A''B' AND [locate] = 'L1'.
                string query = string.Format("SELECT 'x' FROM [equcost] WHERE [equid] = {0} AND [costcenter] = '{1}' AND [locate] = '{2}'", 
					entity.equid, 
					(entity.costcenter ?? string.Empty).Replace("'", "''"), 
					(entity.locate ?? string.Empty).Replace("'", "''")  );
				System.Data.DataSet ds = new System.Data.DataSet();
                // Results are loaded into a new, local DataSet under the table name Check; only
                // whether it has rows matters.
                da.FillDataSet(ds, query, "Check");

                // Any returned row counts as a duplicate, since the query selects a constant and
                // no columns are read.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // duplicate record
                    EntityPropertyDisplayName = "equid";
                    // The message shows the raw values, not the quote-doubled ones, so A'B appears
                    // as A'B.
                    strResult = string.Format("Record already exists for Equipment ID: {0}, Costcenter: {1} and Location: {2}",
						entity.equid, 
						entity.costcenter ?? string.Empty , 
						entity.locate ?? string.Empty );
					// Reported against equid, matching the display name set above, though the
					// conflict involves all three columns.
					AddErrorProviderBrokenRule("equid", strResult);
                }
            }

            // Null when the row is not new or no matching row was found.
            return strResult;
        }

	}
}
