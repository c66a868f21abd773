/*
 * Business object for the dbo.ItemImageLink table. It reads rows through named stored procedures,
 * puts defaults on new records, and converts between entities and the display view and DTO types
 * with AutoMapper. GetByDepartmentAndItemPk feeds both the display-view and the DTO methods, which
 * map its result. SaveItemImageLinkDisplayViewList maps views back to entities and saves them as
 * one list. The constructor calls HookConstructor, which takes the mapper, so every mapping method
 * depends on construction having run.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AutoMapper;
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class ItemImageLink : ABusinessObjectGeneric<ItemImageLinkEntity>
    {
        private ItemImageLinkEntity _entity;
        private IMapper _mapper;

        public override ItemImageLinkEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }

                // Rebinding on every read keeps the cached entity on the object's current DataRow,
                // even if DataRow changed after the entity was created.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;

                if (_entity != null)
                {
                    // Keeps DataRow in step with the assigned entity, and assigning null clears
                    // DataRow too.
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        public virtual ItemImageLinkRules Rules
        {
            get { return (ItemImageLinkRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual ItemImageLinkDataAccess DataAccessObject
        {
            get { return (ItemImageLinkDataAccess)GetDataAccessObject(); }
        }

        public ItemImageLink()
        {
            TableName = "ItemImageLink";
            PhysicalDbcObjectName = "dbo.ItemImageLink";
            PrimaryKey = "ItemImageLinkPk";

            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "ItemImageLinkDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the data access object from its class name. In any
            // other mode the name is ignored and a local ItemImageLinkDataAccess is created.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new ItemImageLinkDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new ItemImageLinkRules(this);
        }

        /// <summary>
        /// New records start active, at sequence 0 and not web-enabled, stamped with the current
        /// time and the user's LAN id.
        /// </summary>
        protected override void HookSetDefaultValues(ItemImageLinkEntity entity)
        {
            entity.Created = Utility.Now;
            entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
            entity.IsActive = true;
            entity.Sequence = 0;
            entity.WebEnabled = false;
        }

        protected override void HookConstructor()
        {
            _mapper = MyMapper.Mapper;
        }

        public ItemImageLinkEntity GetByPk(int itemImageLinkPk)
        {
            return GetEntity(
                "dbo.usp_ItemImageLinkSelectByPK",
                new[]
                {
                    CreateParameter("@ItemImageLinkPk", itemImageLinkPk)
                });
        }

        /// <summary>
        /// The department is sent as its enum member name through ToString(), not as its numeric
        /// value.
        /// </summary>
        public mmBindingList<ItemImageLinkEntity> GetByDepartmentAndItemPk(DepartmentType department, int itemPk)
        {
            return GetEntityList(
                "dbo.usp_ItemImageLinkSelectByDepartmentAndItemPK",
                new[]
                {
                    CreateParameter("@Department", department.ToString()),
                    CreateParameter("@ItemPk", itemPk)
                });
        }

        public List<ItemImageLinkDisplayView> GetDisplayViewsByDepartmentAndItemPk(DepartmentType department, int itemPk)
        {
            // The list is copied to an array because the mapping is declared from
            // ItemImageLinkEntity[] to the target list type.
            var entities = GetByDepartmentAndItemPk(department, itemPk).ToArray();
            return _mapper.Map<ItemImageLinkEntity[], List<ItemImageLinkDisplayView>>(entities);
        }

        public List<ItemImageLinkDto> GetDtosByDepartmentAndItemPk(DepartmentType department, int itemPk)
        {
            var entities = GetByDepartmentAndItemPk(department, itemPk).ToArray();
            return _mapper.Map<ItemImageLinkEntity[], List<ItemImageLinkDto>>(entities); 
        }

        public mmSaveDataResult SaveItemImageLinkDisplayViewList(IEnumerable<ItemImageLinkDisplayView> views)
        {
            // Every view passed in is mapped and saved, whatever its IsDirty value. A null
            // sequence makes ToArray throw ArgumentNullException.
            var entities = new mmBindingList<ItemImageLinkEntity>( _mapper.Map<ItemImageLinkDisplayView[], List<ItemImageLinkEntity>>(views.ToArray()));

            return SaveEntityList(entities);
        }
    }
}
