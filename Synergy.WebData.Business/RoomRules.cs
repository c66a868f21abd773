using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents business rules applied to the RoomEntity DataContract.
    /// </summary>
    public class RoomRules : ABusinessRule        
    {
        /// <summary>
        /// Constructs a new instance of the RoomRules class.
        /// </summary>
        public RoomRules(ImmBusinessRuleHost hostObject) : base(hostObject)
        {
            // Switches the rule to entity-centric mode, so CheckRulesHook receives typed entities
            // instead of DataTable rows. HookConstructor then runs after the mode is set, so any
            // setup it performs sees this mode.
            EntityCentric = true;
            HookConstructor();
        }
    
    
        /// <summary>
        /// Checks business logic.
        /// </summary>
        /// <typeparam name="EntityType">Type of entity to check.</typeparam>
        /// <param name="entityList">List of entities to check.</param>
        /// <returns>True if there are no broken business rules; otherwise, false.</returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // Each entity is checked in turn and broken rules accumulate across the whole list.
            // One bad entity therefore makes the overall result false, even when the others pass.
            foreach (EntityType currentEntity in entityList)
                {
                    // CurrentEntity is set before any Validate call, so broken rules added below
                    // are attached to this entity rather than to the one checked before it.
                    CurrentEntity = currentEntity as mmBusinessEntity;
                    // The cast yields null for an entity that is not a RoomEntity, and the next
                    // property read then throws. The list is therefore expected to hold only
                    // rooms.
                    RoomEntity rm_entity = currentEntity as RoomEntity;
    
                    // Only the property validators listed here run on every save. Validatefax,
                    // Validaterom_cusfk, Validaterom_edit and Validaterom_euser are public but are
                    // not called in this loop. Validateloc_zip runs only from the extended hook.
                    Validateaddress2(rm_entity.address2);
                    Validatearea(rm_entity.area);
                    Validateavail(rm_entity.avail);
                    Validatebev_comm(rm_entity.bev_comm);
                    Validatecomm_paid(rm_entity.comm_paid);
                    Validatee_mail(rm_entity.e_mail);
                    Validateequ_comm(rm_entity.equ_comm);
                    Validateext(rm_entity.ext);
                    Validatefeatures(rm_entity.features);
                    Validatefixed_comm(rm_entity.fixed_comm);
                    Validatefood_comm(rm_entity.food_comm);
                    Validateheight(rm_entity.height);
                    // IsActive is a non-nullable bool, so this check receives a value even when
                    // the entity never set it.
                    ValidateIsActive(rm_entity.IsActive);
                    Validatelength(rm_entity.length);
                    Validateloc_add(rm_entity.loc_add);
                    Validateloc_city(rm_entity.loc_city);
                    Validateloc_contac(rm_entity.loc_contac);
                    Validateloc_state(rm_entity.loc_state);
                    Validatemis_comm(rm_entity.mis_comm);
                    Validateoff_prem(rm_entity.off_prem);
                    Validatephone(rm_entity.phone);
                    Validateprgst_comm(rm_entity.prgst_comm);
                    Validateprhour_com(rm_entity.prhour_com);
                    Validaterestrct(rm_entity.restrct);
                    Validaterom_create(rm_entity.rom_create);
                    Validaterom_cusadr(rm_entity.rom_cusadr);
                    Validaterom_cuser(rm_entity.rom_cuser);
                    Validaterom_dir(rm_entity.rom_dir);
                    Validaterom_load(rm_entity.rom_load);
                    Validaterom_master(rm_entity.rom_master);
                    Validaterom_notes(rm_entity.rom_notes);
                    Validaterom_pict(rm_entity.rom_pict);
                    Validaterom_rv(rm_entity.rom_rv);
                    Validaterom_site(rm_entity.rom_site);
                    Validateroom_descr(rm_entity.room_descr);
                    Validateroom_web(rm_entity.room_web);
                    Validatesec_contac(rm_entity.sec_contac);
                    Validatesqfoot(rm_entity.sqfoot);
                    Validatestf_comm(rm_entity.stf_comm);
                    Validatewidth(rm_entity.width);

                    // Extended rules run after the per-field checks for the same entity, so their
                    // messages are added after the required-field messages for that room.
                    CheckExtendedRulesHook(currentEntity);
                }

            // The result is true only when nothing in the whole list broke a rule. An empty list
            // adds no broken rules here, so it returns true unless rules were already counted
            // before this call.
            return (ErrorProviderBrokenRuleCount == 0);
        }
    
        /// <summary>
        /// Validates rules on the address2 property thar require values.
        /// </summary>
        /// <param name="address2">The address2 value to validate.</param>
        /// <returns>Error message if address2 is invalid; otherwise, null.</returns>
        public string Validateaddress2(string address2)
        {
            string strErrorMessage = null;
    
            // The second argument to IsEmpty is passed here but not in Validatearea,
            // Validateloc_city and some others. Keep the argument as it stands per field, because
            // changing it changes which values count as missing.
            if (mmType.IsEmpty(address2, true))
            {
                // EntityPropertyDisplayName is the label used inside the message, while the first
                // argument to AddErrorProviderBrokenRule names the bound property. The two differ
                // for most fields, for example "bevcomm" against "bev_comm".
                EntityPropertyDisplayName = "address2";
                // Message shape: prefix + label + suffix. For example, a blank address2 gives
                // RequiredFieldMessagePrefix + "address2" + RequiredFieldMessageSuffix.
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("address2", strErrorMessage);
            }
            // Returns null when the value passes. The caller in CheckRulesHook ignores the return
            // value and relies on the broken-rule count instead.
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the area property thar require values.
        /// </summary>
        /// <param name="area">The area value to validate.</param>
        /// <returns>Error message if area is invalid; otherwise, null.</returns>
        public string Validatearea(string area)
        {
            string strErrorMessage = null;
    
            // Unlike most string fields here, area is checked without the extra IsEmpty argument.
            if (mmType.IsEmpty(area))
            {
                EntityPropertyDisplayName = "area";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("area", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the avail property thar require values.
        /// </summary>
        /// <param name="avail">The avail value to validate.</param>
        /// <returns>Error message if avail is invalid; otherwise, null.</returns>
        public string Validateavail(bool? avail)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(avail))
            {
                EntityPropertyDisplayName = "avail";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("avail", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the bev_comm property thar require values.
        /// </summary>
        /// <param name="bev_comm">The bev_comm value to validate.</param>
        /// <returns>Error message if bev_comm is invalid; otherwise, null.</returns>
        public string Validatebev_comm(decimal? bev_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(bev_comm, true))
            {
                EntityPropertyDisplayName = "bevcomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("bev_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the comm_paid property thar require values.
        /// </summary>
        /// <param name="comm_paid">The comm_paid value to validate.</param>
        /// <returns>Error message if comm_paid is invalid; otherwise, null.</returns>
        public string Validatecomm_paid(string comm_paid)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(comm_paid, true))
            {
                EntityPropertyDisplayName = "commpaid";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("comm_paid", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the e_mail property thar require values.
        /// </summary>
        /// <param name="e_mail">The e_mail value to validate.</param>
        /// <returns>Error message if e_mail is invalid; otherwise, null.</returns>
        public string Validatee_mail(string e_mail)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(e_mail, true))
            {
                EntityPropertyDisplayName = "email";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("e_mail", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the equ_comm property thar require values.
        /// </summary>
        /// <param name="equ_comm">The equ_comm value to validate.</param>
        /// <returns>Error message if equ_comm is invalid; otherwise, null.</returns>
        public string Validateequ_comm(decimal? equ_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(equ_comm, true))
            {
                EntityPropertyDisplayName = "equcomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("equ_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the ext property thar require values.
        /// </summary>
        /// <param name="ext">The ext value to validate.</param>
        /// <returns>Error message if ext is invalid; otherwise, null.</returns>
        public string Validateext(decimal? ext)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(ext, true))
            {
                EntityPropertyDisplayName = "ext";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("ext", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the fax property thar require values.
        /// </summary>
        /// <param name="fax">The fax value to validate.</param>
        /// <returns>Error message if fax is invalid; otherwise, null.</returns>
        public string Validatefax(string fax)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(fax, true))
            {
                EntityPropertyDisplayName = "fax";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("fax", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the features property thar require values.
        /// </summary>
        /// <param name="features">The features value to validate.</param>
        /// <returns>Error message if features is invalid; otherwise, null.</returns>
        public string Validatefeatures(string features)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(features, true))
            {
                EntityPropertyDisplayName = "features";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("features", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the fixed_comm property thar require values.
        /// </summary>
        /// <param name="fixed_comm">The fixed_comm value to validate.</param>
        /// <returns>Error message if fixed_comm is invalid; otherwise, null.</returns>
        public string Validatefixed_comm(decimal? fixed_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(fixed_comm, true))
            {
                EntityPropertyDisplayName = "fixedcomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("fixed_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the food_comm property thar require values.
        /// </summary>
        /// <param name="food_comm">The food_comm value to validate.</param>
        /// <returns>Error message if food_comm is invalid; otherwise, null.</returns>
        public string Validatefood_comm(decimal? food_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(food_comm, true))
            {
                EntityPropertyDisplayName = "foodcomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("food_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the height property thar require values.
        /// </summary>
        /// <param name="height">The height value to validate.</param>
        /// <returns>Error message if height is invalid; otherwise, null.</returns>
        public string Validateheight(string height)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(height, true))
            {
                EntityPropertyDisplayName = "height";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("height", strErrorMessage);
            }
            return strErrorMessage;
        }


        /// <summary>
        /// Validates rules on the IsActive property thar require values.
        /// </summary>
        /// <param name="isActive">The IsActive value to validate.</param>
        /// <returns>Error message if IsActive is invalid; otherwise, null.</returns>
        public string ValidateIsActive(bool isActive)
        {
            string strErrorMessage = null;

            // IsEmpty is applied to a non-nullable bool, so whether false counts as empty depends
            // on mmType.IsEmpty.
            if (mmType.IsEmpty(isActive))
            {
                // This label contains a space, unlike the other labels, so the message reads "Is
                // Active".
                EntityPropertyDisplayName = "Is Active";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;

                AddErrorProviderBrokenRule("IsActive", strErrorMessage);
            }
            return strErrorMessage;
        }


        /// <summary>
        /// Validates rules on the length property thar require values.
        /// </summary>
        /// <param name="length">The length value to validate.</param>
        /// <returns>Error message if length is invalid; otherwise, null.</returns>
        public string Validatelength(string length)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(length, true))
            {
                EntityPropertyDisplayName = "length";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("length", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the loc_add property thar require values.
        /// </summary>
        /// <param name="loc_add">The loc_add value to validate.</param>
        /// <returns>Error message if loc_add is invalid; otherwise, null.</returns>
        public string Validateloc_add(string loc_add)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(loc_add, true))
            {
                EntityPropertyDisplayName = "locadd";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("loc_add", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the loc_city property thar require values.
        /// </summary>
        /// <param name="loc_city">The loc_city value to validate.</param>
        /// <returns>Error message if loc_city is invalid; otherwise, null.</returns>
        public string Validateloc_city(string loc_city)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(loc_city))
            {
                EntityPropertyDisplayName = "loccity";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("loc_city", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the loc_contac property thar require values.
        /// </summary>
        /// <param name="loc_contac">The loc_contac value to validate.</param>
        /// <returns>Error message if loc_contac is invalid; otherwise, null.</returns>
        public string Validateloc_contac(string loc_contac)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(loc_contac, true))
            {
                EntityPropertyDisplayName = "loccontac";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("loc_contac", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the loc_state property thar require values.
        /// </summary>
        /// <param name="loc_state">The loc_state value to validate.</param>
        /// <returns>Error message if loc_state is invalid; otherwise, null.</returns>
        public string Validateloc_state(string loc_state)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(loc_state))
            {
                EntityPropertyDisplayName = "locstate";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("loc_state", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the loc_zip property thar require values.
        /// </summary>
        /// <param name="loc_zip">The loc_zip value to validate.</param>
        /// <returns>Error message if loc_zip is invalid; otherwise, null.</returns>
        public string Validateloc_zip(string loc_zip)
        {
            string strErrorMessage = null;
    
            // Called only from CheckExtendedRulesHook when ZipCodeIsRequired is "Yes". The
            // per-entity loop never calls it.
            if (mmType.IsEmpty(loc_zip))
            {
                EntityPropertyDisplayName = "loczip";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("loc_zip", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the mis_comm property thar require values.
        /// </summary>
        /// <param name="mis_comm">The mis_comm value to validate.</param>
        /// <returns>Error message if mis_comm is invalid; otherwise, null.</returns>
        public string Validatemis_comm(decimal? mis_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(mis_comm, true))
            {
                EntityPropertyDisplayName = "miscomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("mis_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the off_prem property thar require values.
        /// </summary>
        /// <param name="off_prem">The off_prem value to validate.</param>
        /// <returns>Error message if off_prem is invalid; otherwise, null.</returns>
        public string Validateoff_prem(bool? off_prem)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(off_prem))
            {
                EntityPropertyDisplayName = "offprem";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("off_prem", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the phone property thar require values.
        /// </summary>
        /// <param name="phone">The phone value to validate.</param>
        /// <returns>Error message if phone is invalid; otherwise, null.</returns>
        public string Validatephone(string phone)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(phone, true))
            {
                EntityPropertyDisplayName = "phone";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("phone", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the prgst_comm property thar require values.
        /// </summary>
        /// <param name="prgst_comm">The prgst_comm value to validate.</param>
        /// <returns>Error message if prgst_comm is invalid; otherwise, null.</returns>
        public string Validateprgst_comm(decimal? prgst_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(prgst_comm, true))
            {
                EntityPropertyDisplayName = "prgstcomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("prgst_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the prhour_com property thar require values.
        /// </summary>
        /// <param name="prhour_com">The prhour_com value to validate.</param>
        /// <returns>Error message if prhour_com is invalid; otherwise, null.</returns>
        public string Validateprhour_com(decimal? prhour_com)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(prhour_com, true))
            {
                EntityPropertyDisplayName = "prhourcom";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("prhour_com", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the restrct property thar require values.
        /// </summary>
        /// <param name="restrct">The restrct value to validate.</param>
        /// <returns>Error message if restrct is invalid; otherwise, null.</returns>
        public string Validaterestrct(string restrct)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(restrct, true))
            {
                EntityPropertyDisplayName = "restrct";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("restrct", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_create property thar require values.
        /// </summary>
        /// <param name="rom_create">The rom_create value to validate.</param>
        /// <returns>Error message if rom_create is invalid; otherwise, null.</returns>
        public string Validaterom_create(DateTime? rom_create)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_create))
            {
                EntityPropertyDisplayName = "romcreate";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_create", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_cusadr property thar require values.
        /// </summary>
        /// <param name="rom_cusadr">The rom_cusadr value to validate.</param>
        /// <returns>Error message if rom_cusadr is invalid; otherwise, null.</returns>
        public string Validaterom_cusadr(bool? rom_cusadr)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_cusadr))
            {
                EntityPropertyDisplayName = "romcusadr";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_cusadr", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_cuser property thar require values.
        /// </summary>
        /// <param name="rom_cuser">The rom_cuser value to validate.</param>
        /// <returns>Error message if rom_cuser is invalid; otherwise, null.</returns>
        public string Validaterom_cuser(string rom_cuser)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_cuser))
            {
                EntityPropertyDisplayName = "romcuser";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_cuser", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_cusfk property thar require values.
        /// </summary>
        /// <param name="rom_cusfk">The rom_cusfk value to validate.</param>
        /// <returns>Error message if rom_cusfk is invalid; otherwise, null.</returns>
        public string Validaterom_cusfk(int? rom_cusfk)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_cusfk, true))
            {
                EntityPropertyDisplayName = "romcusfk";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_cusfk", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_dir property thar require values.
        /// </summary>
        /// <param name="rom_dir">The rom_dir value to validate.</param>
        /// <returns>Error message if rom_dir is invalid; otherwise, null.</returns>
        public string Validaterom_dir(string rom_dir)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_dir, true))
            {
                EntityPropertyDisplayName = "romdir";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_dir", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_edit property thar require values.
        /// </summary>
        /// <param name="rom_edit">The rom_edit value to validate.</param>
        /// <returns>Error message if rom_edit is invalid; otherwise, null.</returns>
        public string Validaterom_edit(DateTime? rom_edit)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_edit))
            {
                EntityPropertyDisplayName = "romedit";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_edit", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_euser property thar require values.
        /// </summary>
        /// <param name="rom_euser">The rom_euser value to validate.</param>
        /// <returns>Error message if rom_euser is invalid; otherwise, null.</returns>
        public string Validaterom_euser(string rom_euser)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_euser))
            {
                EntityPropertyDisplayName = "romeuser";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_euser", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_load property thar require values.
        /// </summary>
        /// <param name="rom_load">The rom_load value to validate.</param>
        /// <returns>Error message if rom_load is invalid; otherwise, null.</returns>
        public string Validaterom_load(string rom_load)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_load, true))
            {
                EntityPropertyDisplayName = "romload";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_load", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_master property thar require values.
        /// </summary>
        /// <param name="rom_master">The rom_master value to validate.</param>
        /// <returns>Error message if rom_master is invalid; otherwise, null.</returns>
        public string Validaterom_master(string rom_master)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_master))
            {
                EntityPropertyDisplayName = "rommaster";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_master", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_notes property thar require values.
        /// </summary>
        /// <param name="rom_notes">The rom_notes value to validate.</param>
        /// <returns>Error message if rom_notes is invalid; otherwise, null.</returns>
        public string Validaterom_notes(string rom_notes)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_notes, true))
            {
                EntityPropertyDisplayName = "romnotes";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_notes", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_pict property thar require values.
        /// </summary>
        /// <param name="rom_pict">The rom_pict value to validate.</param>
        /// <returns>Error message if rom_pict is invalid; otherwise, null.</returns>
        public string Validaterom_pict(string rom_pict)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_pict, true))
            {
                EntityPropertyDisplayName = "rompict";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_pict", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_rv property thar require values.
        /// </summary>
        /// <param name="rom_rv">The rom_rv value to validate.</param>
        /// <returns>Error message if rom_rv is invalid; otherwise, null.</returns>
        public string Validaterom_rv(string rom_rv)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(rom_rv, true))
            {
                EntityPropertyDisplayName = "romrv";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_rv", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the rom_site property thar require values.
        /// </summary>
        /// <param name="rom_site">The rom_site value to validate.</param>
        /// <returns>Error message if rom_site is invalid; otherwise, null.</returns>
        public string Validaterom_site(bool? rom_site)
        {
            string strErrorMessage = null;
    
            // This bool? check passes the extra IsEmpty argument, while the other bool? checks
            // (avail, off_prem, rom_cusadr, room_web) do not.
            if (mmType.IsEmpty(rom_site, true))
            {
                EntityPropertyDisplayName = "romsite";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("rom_site", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the room_descr property thar require values.
        /// </summary>
        /// <param name="room_descr">The room_descr value to validate.</param>
        /// <returns>Error message if room_descr is invalid; otherwise, null.</returns>
        public string Validateroom_descr(string room_descr)
        {
            string strErrorMessage = null;
    
            // Room name is required here, and ValidateUniqueRoomDescriptionIndex later queries
            // rooms by the same value.
            if (mmType.IsEmpty(room_descr))
            {
                EntityPropertyDisplayName = "roomdescr";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("room_descr", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the room_web property thar require values.
        /// </summary>
        /// <param name="room_web">The room_web value to validate.</param>
        /// <returns>Error message if room_web is invalid; otherwise, null.</returns>
        public string Validateroom_web(bool? room_web)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(room_web))
            {
                EntityPropertyDisplayName = "roomweb";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("room_web", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the sec_contac property thar require values.
        /// </summary>
        /// <param name="sec_contac">The sec_contac value to validate.</param>
        /// <returns>Error message if sec_contac is invalid; otherwise, null.</returns>
        public string Validatesec_contac(string sec_contac)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(sec_contac, true))
            {
                EntityPropertyDisplayName = "seccontac";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("sec_contac", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the sqfoot property thar require values.
        /// </summary>
        /// <param name="sqfoot">The sqfoot value to validate.</param>
        /// <returns>Error message if sqfoot is invalid; otherwise, null.</returns>
        public string Validatesqfoot(string sqfoot)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(sqfoot, true))
            {
                EntityPropertyDisplayName = "sqfoot";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("sqfoot", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the stf_comm property thar require values.
        /// </summary>
        /// <param name="stf_comm">The stf_comm value to validate.</param>
        /// <returns>Error message if stf_comm is invalid; otherwise, null.</returns>
        public string Validatestf_comm(decimal? stf_comm)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(stf_comm, true))
            {
                EntityPropertyDisplayName = "stfcomm";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("stf_comm", strErrorMessage);
            }
            return strErrorMessage;
        }
    
    
        /// <summary>
        /// Validates rules on the width property thar require values.
        /// </summary>
        /// <param name="width">The width value to validate.</param>
        /// <returns>Error message if width is invalid; otherwise, null.</returns>
        public string Validatewidth(string width)
        {
            string strErrorMessage = null;
    
            if (mmType.IsEmpty(width, true))
            {
                EntityPropertyDisplayName = "width";
                strErrorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
    
                AddErrorProviderBrokenRule("width", strErrorMessage);
            }
            return strErrorMessage;
        }
    
        /// <summary>
        /// Applies the additional room rules to the specified entity.
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            RoomEntity roomEntity = currentEntity as RoomEntity;
            // The setting defaults to "Yes" when absent, and ToUpper makes the match
            // case-insensitive. When it is anything else, the zip presence, e-mail, zip format and
            // unique-name checks are all skipped, not just the zip checks.
            if (Utility.GetAppSetting("ZipCodeIsRequired", "Yes").ToUpper() == "YES")
            {
                Validateloc_zip(roomEntity.loc_zip);

                // Checks for special "Email address is Valid" condition:
                //  Email must be valid if field is required.
                //  Email must be valid if field typed into field that is not required.
                ValidateEmailRequirementAndFormat(roomEntity.e_mail);

                // Format is checked even when the presence check above has already failed. An
                // empty zip can therefore add a second broken rule, depending on what
                // Utility.ZipCodeIsValid returns for empty input.
                Validateloc_zipFormat(roomEntity.loc_zip);

                // Name uniqueness is checked inside the zip-setting branch, so it depends on
                // ZipCodeIsRequired as well.
                ValidateUniqueRoomDescriptionIndex(roomEntity);
            }
        }


        /// <summary>
        /// Adds a broken rule for e_mail when the address is required and invalid, or when it is
        /// optional, filled in and invalid.
        /// </summary>
        public string ValidateEmailRequirementAndFormat(string emailAddress)
        {
            string strErrorMessage = null;
            // Equals is called on the returned setting, so this line throws if GetAppSetting
            // returns null for a missing VenueEmailIsRequired entry.
            bool isRequired = Utility.GetAppSetting("VenueEmailIsRequired").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
            bool isValid = Utility.EmailAddressIsValid(emailAddress);

            // Values of field are not ok if EITHER condition is met:
            //      email invalid if required.
            //      email invalid if notempty.
            if ((!isRequired || !isValid) && (isRequired || (!isValid && (!emailAddress.IsEmpty()))))
            {
                EntityPropertyDisplayName = "email";
                // This message is fixed text and does not use the required-field prefix and
                // suffix, so a required but blank e-mail reports "not valid" here as well as the
                // required message from Validatee_mail.
                strErrorMessage = "Email address is not valid";

                AddErrorProviderBrokenRule("e_mail", strErrorMessage);
            }
            return strErrorMessage;
        }


        /// <summary>
        /// Adds a broken rule for loc_zip whenever Utility.ZipCodeIsValid rejects the value. The
        /// message reads "Room Zip Code is invalid".
        /// </summary>
        public string Validateloc_zipFormat(string loc_zip)
        {
            string strErrorMessage = null;

            if (!Utility.ZipCodeIsValid(loc_zip))
            {
                EntityPropertyDisplayName = "Room Zip Code";
                strErrorMessage = EntityPropertyDisplayName + " is invalid";

                AddErrorProviderBrokenRule("loc_zip", strErrorMessage);
            }
            return strErrorMessage;
        }


        /// <summary>
        /// Rejects a new room whose room_descr already exists in the rooms table. Edits to existing
        /// rows are never checked, so renaming a room to a name already in use is not caught here.
        /// </summary>
        public string ValidateUniqueRoomDescriptionIndex(RoomEntity entity)
        {
            string strErrorMessage = null;

            // Get back a Room BO.
            Room roomBO = entity.GetBusinessObject() as Room;

            // If this is new data:
            DataRowState newStatus = entity.GetDataRow().RowState;
            // Only Added rows are checked. A Modified row would match its own stored record by
            // name and always fail.
            if (newStatus == DataRowState.Added)
            {
                mmDataAccessBase da = roomBO.GetDataAccessObject();

                Utility utility = new Utility();
                // The name is passed as a parameter, not spliced into the text, so quotes in a
                // room name cannot alter the statement. Any returned row means the name is taken;
                // whether the match is case-sensitive depends on the database collation.
                string sql = "SELECT 'x' FROM [rooms] WHERE [room_descr] = @RoomDescription";

                DataSet ds = new DataSet();
                // Results load into a table named "Check". Only the row count is read afterwards.
                da.FillDataSet(ds, sql, "Check", CommandType.Text, new IDbDataParameter[] { utility.CreateSqlParameter("@RoomDescription", entity.room_descr) }, true);

                // Null and table-count guards keep an empty result from indexing Tables[0].
                // Duplicates among unsaved rooms in the same list are not seen, because only
                // stored rows are queried.
                if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    EntityPropertyDisplayName = "Room Name";
                    // Example: saving a new room named "Ballroom" when one already exists gives
                    // "Record already exists for room name: Ballroom".
                    strErrorMessage = string.Format("Record already exists for room name: {0}", entity.room_descr);

                    AddErrorProviderBrokenRule("room_descr", strErrorMessage);
                }
            }
            return strErrorMessage;
        }

    }

}
