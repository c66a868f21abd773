/*
 * Business object for dbo.prospect that can also link stored files to a prospect. StoreEventFile
 * rejects a zero prospect id, then stores the file through StoredFile.StoreFile. Only when that
 * returns a positive key does it insert a ProspectStoredFiles row joining the two keys, and it
 * returns true only when that insert affects at least one row.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for prospects (dbo.prospect), keyed by pro_id, and the files stored for
	/// them.
	/// </summary>
	public class Prospect : ABusinessObjectGeneric<ProspectEntity>
	{
		private ProspectEntity _entity;

		public override ProspectEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				// Each read rebinds the cached entity to the current DataRow, so the one entity
				// object follows whichever row is current.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				// Assigning an entity makes its row the current DataRow; assigning null clears it.
				DataRow = _entity != null ? _entity.GetDataRow() : null;
			}
		}

		public virtual ProspectRules Rules
		{
			get { return (ProspectRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual ProspectDataAccess DataAccessObject
		{
			get { return (ProspectDataAccess)GetDataAccessObject(); }
		}

		public Prospect()
		{
			TableName = "Prospect";
			PhysicalDbcObjectName = "dbo.prospect";
			PrimaryKey = "pro_id";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "ProspectDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the data access object comes from the factory by the given class name;
			// otherwise a local ProspectDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new ProspectDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new ProspectRules(this);
		}

		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Stores the file and links it to the prospect (ProspectStoredFiles); false when there is
		/// no prospect or the file was not stored.
		/// </summary>
		public bool StoreEventFile(int prospectId, string fileNameWithPath, string fileType, string description, string tags, string source = "Prospect")
		{
			// Zero is treated as no prospect, so nothing is stored and false is returned.
			if (prospectId == 0)
			{
				return false;
			}

			var storedFile = new StoredFile();
			var storedFilePk = storedFile.StoreFile(fileNameWithPath, fileType, description, source, tags);
			if (storedFilePk > 0)
			{
				// The link is a parameterized text command run against DatabaseKey.
				return ExecNonQuery("INSERT INTO ProspectStoredFiles (ProspectFk, StoredFilesFk) VALUES (@ProspectFk, @StoredFilesFk)",
					CommandType.Text, DatabaseKey,
					CreateParameter("@ProspectFk", prospectId),
					CreateParameter("@StoredFilesFk", storedFilePk)) > 0;
			}
			return false;
		}
	}
}
