using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Business object for dbo.pstaff. It is entity-centric: the single Entity mirrors the current
    /// DataRow.
    /// </summary>
    public class StaffPackage : ABusinessObjectGeneric<StaffPackageEntity>
    {
        private StaffPackageEntity _entity;
        public override StaffPackageEntity Entity
        {
            get
            {
                // Rebinding on every get keeps the cached entity pointing at the current DataRow
                // after navigation. Without it, callers would see the previous record.
                if (_entity == null)
                    _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning an entity also moves the business object's current row to that
                // entity's row, and null clears it.
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }
		/// <summary>
        /// Propiedad que devuelve la referencia a las reglas de negocio especificas de esta entidad.
        /// Esta propiedad oculta la propiedad homónima de la base está tipada específicamente para las reglas de esta clase.
        ///
        /// HOW TO USE:
        ///             Business.Rules.WhateverMethod ();
        /// </summary>
        public virtual StaffPackageRules Rules
        {
            get
            {
                return (StaffPackageRules)BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Propiedad que devuelve el Data Access Object de nuestra entidad. Permite el acceso a sus metodos core y los especificos.
        /// Esta propiedad oculta la propiedad homonima de la base y esta tipada específicamente para el DataAccess de esta clase.
        /// 
        /// HOW TO USE:
        ///             Business.DataAccess.WhateverMethod();
        /// </summary>
        public virtual StaffPackageDataAccess DataAccessObject
        {
            get { return (StaffPackageDataAccess)GetDataAccessObject(); }
        }

        /// <summary>
        /// Construye el Business Object de la entidad sin ningun campo seteado.
        /// </summary>
        public StaffPackage()
        {
            TableName = "Pstaff";
            PhysicalDbcObjectName = "dbo.pstaff";
            PrimaryKey = "pstaid";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so an
            // override cannot rely on those values.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "StaffPackageDataAccess";
        }
        /// <summary>
        /// Crea e inicializa el objeto que manejará el acceso a base de datos.
        /// Solo es utilizado cuando el patrón de Business Factory es usado.
        /// </summary>
        /// <param name="dataAccessClassName">Nombre de la clase de tipo IDataAccess que será instanciada y asignada al objeto DataAccess</param>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In proxy mode the data access object comes from the factory by class name, so
            // RemoteDataAccessClass must keep matching the StaffPackageDataAccess type name.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            else
                return new StaffPackageDataAccess();
        }
        /// <summary>
        /// Crea e inicializa el objeto que manejará las reglas de validación de la tabla.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new StaffPackageRules(this);
        }

        /// <summary>
        /// Permite la iniciar en los valores a una nueva entidad.
        /// </summary>
        protected override void HookSetDefaultValues(StaffPackageEntity entity)
        {
				// Only pst_serv starts at 1; every other amount starts at 0 and every text starts
				// at an empty string.
				int proposedStValue = 1;
            if (entity != null)
            {
                // Mantenimiento de Paquetes
                entity.evt_code = "";
                entity.gratuitypt = 0;
                entity.IsActive = true;
                entity.master = "";
                entity.pst_bap = "";
                entity.pst_bmin = "";
                // Utility.Now provides the creation stamp. pst_cuser is left empty here and is not
                // filled in by this code.
                entity.pst_create = Utility.Now;
                entity.pst_cuser = "";
                entity.pst_desc = "";
                entity.pst_eap = "";
                entity.pst_ehr = "";
                entity.pst_emin = "";
                entity.pst_fixed = 0;
                entity.pst_gcos = 0;
                entity.pst_ggrs = 0;
                entity.pst_gpct = 0;
                entity.pst_gsel = 0;
                entity.pst_length = "";
                entity.pst_master = "";
                entity.pst_note = "";
                entity.pst_serv = proposedStValue;
                entity.pst_tcos = 0;
                entity.pst_tgrs = 0;
                entity.pst_tpct = 0;
                entity.pst_tsel = 0;
                entity.pstdesc = "";
                entity.servicechg = 0;
                entity.use_billing = false;
            }
        }
		/// <summary>
        /// Se ejecuta cuando el Business Object se inicializa y es utilizado cuando se sobreescribe el constructor básico.
        /// </summary>
        protected override void HookConstructor()
        {
        }
        // User defined methods

        public StaffPackageEntity GetByPk(int staffPackagePk)
        {
            // Returns whatever GetEntity produces for a key with no matching row; nothing here
            // checks for a miss.
            return GetEntity("dbo.usp_pstaffSelectByPK", new IDbDataParameter[1]
            {
                (IDbDataParameter) CreateParameter("@pstaid", (object) staffPackagePk)
            });
        }

        public int CopyStaffPackageItem(int staffPk, string userLanId = null)
        {
            // With no caller-supplied id, the current user's LAN id from the user manager is
            // recorded on the copy.
            if (userLanId == null)
                userLanId = SynergyExtensions.GetUserLanId(mmAppBase.UserMgr);
            // Returns the value the procedure selects, presumably the new pstaid. If the procedure
            // returns no value or DBNull, GetNullableDbValue yields null and Convert.ToInt32 turns
            // it into 0, so a 0 result means no id came back.
            return Convert.ToInt32((object) mmType.GetNullableDbValue(ExecSprocScalar("usp_pstaffInsertFromCopiedpstaff", (IDbDataParameter) CreateParameter("@FromPstaid", (object) staffPk), (IDbDataParameter) CreateParameter("@UserID", (object) userLanId))));
        }

        public string GetPstNoteByPk(int staffPackagePk)
        {
            // A missing row and a NULL note both come back as an empty string, so callers cannot
            // tell them apart.
            return (string) mmType.GetNullableDbValue(ExecScalar("SELECT pst_note FROM dbo.pstaff WHERE pstaid = @StaffPackagePk", CreateParameter("@StaffPackagePk", staffPackagePk))) ?? string.Empty;
        }
    }
}
