/*
 * Stores files as byte arrays in the StoredFiles table and reads them back, acting as a business
 * object over that table. Files arrive as disk paths, byte arrays or Base64 strings. The in-memory
 * forms are first written to the temp directory by WriteFileToTemp, then go through a StoreFile
 * overload that reads the bytes with GetFileContents and saves a new entity; some callers then
 * insert a link row into an events, customers or rooms table. Reads either return entity lists
 * from stored procedures, or fill a named table in the shared DataSet, copy it into display views
 * and then remove it. SaveFile goes the other way, writing a record's bytes into a directory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Maps to dbo.StoredFiles with StoredFilesPk as key. Entity, DataRow and DataSet are state
    /// shared across calls, so methods that fill DataSet or call NewEntity or SaveEntity on this
    /// instance change what Entity returns. SaveFile and SavePhoto use a separate StoredFile
    /// instead, which leaves this instance's state alone.
    /// </summary>
    public class StoredFile : ABusinessObjectGeneric<StoredFileEntity>
    {
        /// <summary>
        /// Cached entity object, pointed again at the current DataRow on every read of Entity.
        /// </summary>
        private StoredFileEntity _entity;

        public override StoredFileEntity Entity
        {
            // Creates the entity once, then binds it to DataRow on every access. After NewEntity,
            // a fetch or a save, it therefore reflects the row the business object is on now, not
            // the row it first saw.
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            // Keeps DataRow in step with the assigned entity; assigning null also clears DataRow.
            set
            {
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        public virtual StoredFileRules Rules
        {
            // The cast holds because CreateBusinessRuleObject builds a StoredFileRules; assigning
            // another rule type makes this getter throw InvalidCastException.
            get { return (StoredFileRules) BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// Sets the table, physical object and key names that the base class uses for its generic
        /// data calls. RemoteDataAccessClass is the class name requested from the factory in WCF
        /// mode.
        /// </summary>
        public StoredFile()
        {
            TableName = "StoredFiles";
            PhysicalDbcObjectName = "dbo.StoredFiles";
            PrimaryKey = "StoredFilesPk";
            HookConstructor();

            EntityCentric = true;
            RemoteDataAccessClass = "StoredFileDataAccess";
        }

        /// <summary>
        /// In WCF mode the factory builds the object from the class name; in any other mode a local
        /// StoredFileDataAccess is created and the name is ignored.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new StoredFileDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new StoredFileRules(this);
        }

        /// <summary>
        /// Gives string fields empty values, flags false, Sequence 0 and FileData an empty array,
        /// so a new entity has no null columns before StoreFile or SavePhoto fill it in. Created
        /// takes Utility.Now.
        /// </summary>
        protected override void HookSetDefaultValues(StoredFileEntity entity)
        {
            entity.Captain = false;
            entity.Client = false;
            entity.Created = Utility.Now;
            entity.CreatedBy = "";
            entity.Description = "";
            entity.EventFiles = false;
            entity.FileData = new byte[0];
            entity.FileName = "";
            entity.FileType = "";
            entity.IsPublic = false;
            entity.Sequence = 0;
            entity.Source = "";
            entity.Staff = false;
            entity.Tags = "";
        }

        protected override void HookConstructor() { }

        /// <summary>
        /// Returns the single entity from the select-by-key procedure; SaveFile checks HasValues on
        /// it to tell whether a row was found.
        /// </summary>
        public StoredFileEntity GetByPk(int storedFilePk)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByPK";
            IDbDataParameter[] parameters = { CreateParameter("@StoredFilesPk", storedFilePk) };

            return GetEntity(storedProc, parameters);
        }

        /// <summary>
        /// Both values go to the procedure exactly as given; how they match is decided inside the
        /// procedure.
        /// </summary>
        public mmBindingList<StoredFileEntity> GetByFileTypeFilename(string fileType, string filename)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByFileTypeFilename";
            IDbDataParameter[] parameters =
            {
                CreateParameter("@FileType", fileType),
                CreateParameter("@Filename", filename)
            };

            return GetEntityList(storedProc, parameters);
        }

        /// <summary>
        /// File types are kept as active codes of CodesType.FileType. A fresh Codes object is used,
        /// so this instance's DataSet is not touched.
        /// </summary>
        public mmBindingList<CodesEntity> GetActiveFileTypes()
        {
            var codes = new Codes();
            return codes.GetByActiveCodeType(CodesType.FileType);
        }

        /// <summary>
        /// Runs a plain-text DISTINCT query into a new DataSet rather than the shared one, so
        /// nothing has to be removed afterwards. Returns an empty list when no table comes back,
        /// and a NULL Source becomes a null entry.
        /// </summary>
        public List<string> GetSourceList()
        {
            const string selectStmt = "SELECT DISTINCT Source FROM dbo.StoredFiles ORDER BY 1";
            DataSet ds = mmAppBase.Factory.CreateDataSet();
            FillDataSet(ds, selectStmt, CommandType.Text);

            List<string> sources = new List<string>();
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    sources.Add(row.Field<string>("Source"));
                }
            }
            return sources;
        }

        /// <summary>
        /// File type comes from the extension via GetFileType, the description is the bare file
        /// name and tags are empty. Example: "C:\docs\Menu.PDF" gives type "PDF" and description
        /// "Menu.PDF".
        /// </summary>
        public int StoreFile(string filenameWithPath, string source)
        {
            return StoreFile(filenameWithPath, GetFileType(filenameWithPath), Path.GetFileName(filenameWithPath), source, string.Empty);
        }

        /// <summary>
        /// Returns the new StoredFilesPk, or 0 when the file does not exist or the save does not
        /// pass the rules. Null type, description, source and tags get defaults. Each text value is
        /// then cut with Left to 255, 10, 150, 20 and 128 characters, so a file type of
        /// "Presentation" is stored as "Presentati".
        /// </summary>
        public int StoreFile(string fileNameWithPath, string fileType, string description, string source, string tags)
        {
            int ret = 0;
            if (File.Exists(fileNameWithPath))
            {
                StoredFileEntity entity = NewEntity();
                entity.FileName = Path.GetFileName(fileNameWithPath).Left(255);
                entity.FileType = (fileType ?? "Unknown").Left(10);
                entity.Description = (description ?? "").Left(150);
                entity.Source = (source ?? "Miscellaneous").Left(20);
                entity.Tags = (tags ?? "").Left(128);
                entity.FileData = GetFileContents(fileNameWithPath);
                entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();

                if (SaveEntity(entity) == mmSaveDataResult.RulesPassed)
                {
                    // The key is read through Entity after the save, which binds the cached entity
                    // to the current DataRow.
                    ret = Entity.StoredFilesPk;
                }
            }
            return ret;
        }

        /// <summary>
        /// Works like the five-argument overload, with three differences: no Left limits, Created
        /// is set explicitly, and a reason comes back in error (the missing path, or
        /// SaveErrorMessage when the rules fail). error is null only on success, and the return is
        /// 0 on any failure.
        /// </summary>
        public int StoreFile(string fileNameWithPath, string fileType, string description, string source, string tags, out string error)
        {
            int ret = 0;
            error = null;

            if (File.Exists(fileNameWithPath))
            {
                StoredFileEntity entity = NewEntity();
                entity.FileName = Path.GetFileName(fileNameWithPath);
                entity.FileType = fileType ?? "Unknown";
                entity.Description = description ?? "";
                entity.Source = source ?? "Miscellaneous";
                entity.Tags = tags ?? "";
                entity.FileData = GetFileContents(fileNameWithPath);
                entity.Created = Utility.Now;
                entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();

                if (SaveEntity(entity) == mmSaveDataResult.RulesPassed)
                {
                    ret = Entity.StoredFilesPk;
                }
                else
                {
                    error = SaveErrorMessage;
                }
            }
            else
            {
                error = "Cannot find file: " + fileNameWithPath;
            }
            return ret;
        }

        /// <summary>
        /// Saves the file to the passed directory
        /// </summary>
        /// <param name="storedFilePk"></param>
        /// <param name="directory"></param>
        /// <param name="newFilename">Optional; if not set uses file name from database</param>
        /// <returns>String filename with path if successful; empty string if not</returns>
        public string SaveFile(int storedFilePk, string directory, string newFilename = null)
        {
            // Any exception below is logged with the key and turned into an empty string, matching
            // the result for a missing directory or record.
            try
            {
                if (Directory.Exists(directory))
                {
                    // The record is loaded through a separate StoredFile so this instance's
                    // DataSet and Entity are not replaced by the lookup.
                    var sf = new StoredFile();
                    var storedFile = sf.GetByPk(storedFilePk);
                    if (storedFile.HasValues)
                    {
                        var filename = storedFile.FileName;
                        if (newFilename.IsNotEmpty())
                        {
                            // Only the base name of newFilename is kept, and the stored extension
                            // is appended: a stored "menu.pdf" with newFilename "Fall.txt" is
                            // written as "Fall.pdf".
                            filename = Path.GetFileNameWithoutExtension(newFilename) + Path.GetExtension(storedFile.FileName);
                        }
                        
                        filename = Path.Combine(directory, filename);
                        if (Directory.Exists(Path.GetDirectoryName(filename) ?? string.Empty))
                        {
                            // An existing file is deleted first. An IOException there, such as the
                            // file being open elsewhere, returns an empty string without logging;
                            // other exceptions reach the outer handler and are logged.
                            if (File.Exists(filename))
                            {
                                try
                                {
                                    File.Delete(filename);
                                }
                                catch (IOException)
                                {
                                    return string.Empty;
                                }
                            }
                            using (var fs = new FileStream(filename, FileMode.Create))
                            {
                                fs.Write(storedFile.FileData, 0, storedFile.FileData.Length);
                                return filename;
                            }
                        }
                    }
                }
                return string.Empty;
            }
            catch (Exception e)
            {
                this.Log().WriteError(new LogPropertyBag { DataId = storedFilePk, DataType = this, Message = () => "Exception saving file.", Exception = e }); 
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes under the stored file name in the user's temp directory, replacing any file of
        /// that name there.
        /// </summary>
        public string SaveFileToTempDirectory(int storedFilePk)
        {
            return SaveFile(storedFilePk, Path.GetTempPath());
        }

        /// <summary>
        /// The event, customer, recipe, room and prospect lookups each pass one key to their own
        /// procedure and return the entity list from GetEntityList.
        /// </summary>
        public mmBindingList<StoredFileEntity> GetByEvent(int eventId)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByEvent";
            IDbDataParameter[] parameters = { CreateParameter("@EventID", eventId) };

            return GetEntityList(storedProc, parameters);
        }

        public mmBindingList<StoredFileEntity> GetByCustomer(int customerId)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByCustomer";
            IDbDataParameter[] parameters = { CreateParameter("@CustomerId", customerId) };

            return GetEntityList(storedProc, parameters);
        }

        public mmBindingList<StoredFileEntity> GetByRecipe(int recipePk)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByRecipe";
            IDbDataParameter[] parameters = { CreateParameter("@RecipePk", recipePk) };

            return GetEntityList(storedProc, parameters);
        }

        /// <summary>
        /// The procedure's rows carry no file bytes. Clearing ReadOnly on the FileData column of
        /// the first table lets code assign FileData on these rows later; this relies on the fill
        /// producing Tables[0] with a FileData column.
        /// </summary>
        public mmBindingList<StoredFileEntity> GetWithoutFileData()
        {
            const string storedProc = "dbo.usp_StoredFilesSelectWithoutFileData";
            mmBindingList<StoredFileEntity> storedFiles = GetEntityList(storedProc);
            DataSet.Tables[0].Columns["FileData"].ReadOnly = false;
            return storedFiles;
        }

        /// <summary>
        /// Runs the synchronous query on a thread-pool thread. It still fills this instance's
        /// DataSet, so that state changes when the task runs.
        /// </summary>
        public async Task<mmBindingList<StoredFileEntity>> GetByFileTypeAndSourceWithoutFileDataAsync(string fileType, string source)
        {
            return await Task.Run(() => GetByFileTypeAndSourceWithoutFileData(fileType, source));
        }

        public mmBindingList<StoredFileEntity> GetByFileTypeAndSourceWithoutFileData(string fileType, string source)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByFileTypeAndSourceWithoutFileData";
            IDbDataParameter[] parameters =
            {
                CreateParameter("@FileType", fileType),
                CreateParameter("@Source", source)
            };

            mmBindingList<StoredFileEntity> storedFiles = GetEntityList(storedProc, parameters);
            DataSet.Tables[0].Columns["FileData"].ReadOnly = false;
            return storedFiles;
        }

        /// <summary>
        /// Uses the shared DataSet under a "Sources" table, copies the Source values, then removes
        /// the table. If that table was the last one, DataSet is set to null.
        /// </summary>
        public List<string> GetSources()
        {
            const string storedProc = "dbo.usp_StoredFilesSelectSources";
            const string tableName = "Sources";

            FillDataSet(DataSet, storedProc, tableName);

            var sources = new List<string>();

            if (DataSet.Tables.Contains(tableName))
            {
                DataTable dt = DataSet.Tables[tableName];
                foreach (DataRow row in dt.Rows)
                {
                    sources.Add(row.Field<string>("Source"));
                }

                if (DataSet.Tables.CanRemove(dt))
                {
                    DataSet.Tables.Remove(dt);
                    if (DataSet.Tables.Count == 0)
                    {
                        DataSet = null;
                    }
                }
            }
            return sources;
        }

        /// <summary>
        /// Fills an "EventDisplay" table, maps each row to a StoredFileDisplayView, then removes
        /// the table. DataSet is set to null when no tables remain, so the call leaves no extra
        /// table behind.
        /// </summary>
        public List<StoredFileDisplayView> GetDisplayViewsByEvent(int eventId)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectDisplayViewByEvent";
            const string tableName = "EventDisplay";

            FillDataSet(DataSet, storedProc, tableName, CommandType.StoredProcedure,
                CreateParameter("@EventId", eventId));

            var views = new List<StoredFileDisplayView>();

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                DataTable dt = DataSet.Tables[tableName];
                views.AddRange(from DataRow row in dt.Rows select PopulateStoredFileDisplayView(row));

                if (DataSet.Tables.CanRemove(dt))
                {
                    DataSet.Tables.Remove(dt);
                }
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }
            return views;
        }

        /// <summary>
        /// Customer counterpart of the event version, using a "CustomerDisplay" table, with the
        /// table handed to RemoveDataTable once the views are built.
        /// </summary>
        public List<StoredFileDisplayView> GetDisplayViewsByCustomer(int customerId)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectDisplayViewByCustomer";
            const string tableName = "CustomerDisplay";

            FillDataSet(DataSet, storedProc, tableName, CommandType.StoredProcedure, CreateParameter("@customerId", customerId));

            var views = new List<StoredFileDisplayView>();

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                DataTable dt = DataSet.Tables[tableName];
                views.AddRange(from DataRow row in dt.Rows select PopulateStoredFileDisplayView(row));
                RemoveDataTable(dt);
            }
            return views;
        }

        /// <summary>
        /// Prospect counterpart, filling "ProspectDisplay" and handing it to RemoveDataTable after
        /// mapping.
        /// </summary>
        public List<StoredFileDisplayView> GetDisplayViewsByProspect(int prospectId)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectDisplayViewByProspect";
            const string tableName = "ProspectDisplay";

            FillDataSet(DataSet, storedProc, tableName, CommandType.StoredProcedure, CreateParameter("@ProspectId", prospectId));

            var views = new List<StoredFileDisplayView>();

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                DataTable dt = DataSet.Tables[tableName];
                views.AddRange(from DataRow row in dt.Rows select PopulateStoredFileDisplayView(row));
                RemoveDataTable(dt);
            }
            return views;
        }

        /// <summary>
        /// Recipe counterpart, filling "RecipeDisplay" and handing it to RemoveDataTable after
        /// mapping.
        /// </summary>
        public List<StoredFileDisplayView> GetDisplayViewsByRecipe(int recipeId)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectDisplayViewByRecipe";
            const string tableName = "RecipeDisplay";

            FillDataSet(DataSet, storedProc, tableName, CommandType.StoredProcedure, CreateParameter("@RecipeId", recipeId));

            var views = new List<StoredFileDisplayView>();

            if (DataSet != null && DataSet.Tables.Contains(tableName))
            {
                DataTable dt = DataSet.Tables[tableName];
                views.AddRange(from DataRow row in dt.Rows select PopulateStoredFileDisplayView(row));
                RemoveDataTable(dt);
            }
            return views;
        }

        /// <summary>
        /// Field&lt;T&gt; for the DateTime, bool and int columns throws on DBNull, so the display
        /// procedures must return non-null Created, IsPublic and StoredFilesPk. Null strings pass
        /// through as null.
        /// </summary>
        private static StoredFileDisplayView PopulateStoredFileDisplayView(DataRow row)
        {
            return new StoredFileDisplayView
            {
                Created = row.Field<DateTime>("Created"),
                CreatedBy = row.Field<string>("CreatedBy"),
                Description = row.Field<string>("Description"),
                FileName = row.Field<string>("FileName"),
                IsPublic = row.Field<bool>("IsPublic"),
                Source = row.Field<string>("Source"),
                StoredFilesPk = row.Field<int>("StoredFilesPk"),
                Tags = row.Field<string>("Tags")
            };
        }

        /// <summary>
        /// Saves an image through a separate StoredFile, leaving this instance untouched, and
        /// returns its new key, or 0 with errorMessage set. The file must exist even when fileData
        /// is supplied; its bytes are read only when fileData is null. The type becomes Source and
        /// goes into the description, so type "Staff" with id 12 gives "Photo for Staff with ID
        /// 12".
        /// </summary>
        public int SavePhoto(string filename, string type, int id, out string errorMessage, byte[] fileData = null)
        {
            if (File.Exists(filename))
            {
                var fi = new FileInfo(filename);
                // Files over int.MaxValue bytes cannot be sized as an int for a single byte array,
                // so they are rejected before any reading.
                if (fi.Length > int.MaxValue)
                {
                    errorMessage = "File " + filename + " is too large to process";
                    return 0;
                }

                if (fileData == null)
                {
                    fileData = GetFileContents(filename);
                }

                var storedFile = new StoredFile();
                storedFile.NewEntity();
                storedFile.Entity.FileName = Path.GetFileName(filename);
                storedFile.Entity.FileData = fileData;
                storedFile.Entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
                storedFile.Entity.FileType = "Image";
                storedFile.Entity.Source = type;
                storedFile.Entity.Tags = "Photo";
                storedFile.Entity.Description = $"Photo for {type} with ID {id}";

                if (storedFile.SaveEntity() != mmSaveDataResult.RulesPassed)
                {
                    errorMessage = "Unable to save photo: " + filename + Environment.NewLine + storedFile.SaveErrorMessage;
                    return 0;
                }
                errorMessage = null;
                return storedFile.Entity.StoredFilesPk;
            }

            errorMessage = "Unable to find file " + filename;
            return 0;
        }

        /// <summary>
        /// A roomPk of 0 is refused before anything is stored. The file is saved first, and the
        /// RoomsStoredFiles link row is inserted only for a positive key. True means the link
        /// insert affected at least one row; a StoredFiles row saved before a failed link stays in
        /// the table.
        /// </summary>
        public bool StoreRoomFile(int roomPk, string fileNameWithPath, string fileType, string description, string tags, string source = "Rooms")
        {
            if (roomPk == 0)
            {
                return false;
            }

            int storedFilePk = StoreFile(fileNameWithPath, fileType, description, source, tags);

            if (storedFilePk > 0)
            {
                string sql = "INSERT INTO RoomsStoredFiles (RoomsFk, StoredFilesFk) VALUES (@RoomsFk, @StoredFilesFk)";
                IDbDataParameter[] parameters =
                {
                    CreateParameter("@RoomsFk", roomPk),
                    CreateParameter("@StoredFilesFk", storedFilePk)
                };

                return ExecNonQuery(sql, CommandType.Text, DatabaseKey, parameters) > 0;
            }
            return false;
        }

        /// <summary>
        /// Removes only the link row, not the StoredFiles record. Any exception is caught and
        /// reported as false, the same result as no matching row.
        /// </summary>
        public bool DeleteStoredRoomFile(int roomPk, int storedFilePk)
        {
            bool bRetVal = false;
            try
            {
                string sql = "DELETE FROM RoomsStoredFiles WHERE RoomsFk = @RoomsFk AND StoredFilesFk = @StoredFilesFk";
                IDbDataParameter[] parameters =
                {
                    CreateParameter("@RoomsFk", roomPk),
                    CreateParameter("@StoredFilesFk", storedFilePk)
                };
                bRetVal = ExecNonQuery(sql, CommandType.Text, DatabaseKey, parameters) > 0;
            }
            catch (Exception)
            {
            }
            return bRetVal;
        }

        public mmBindingList<StoredFileEntity> GetByRoom(int roomPk)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByRoom";
            IDbDataParameter[] parameters = { CreateParameter("@RoomPk", roomPk) };

            return GetEntityList(storedProc, parameters);
        }

        /// <summary>
        /// Decodes the Base64 text and delegates to the byte-array overload. Invalid Base64 throws
        /// a FormatException, which is caught here and gives a null result with its message in
        /// error.
        /// </summary>
        public int? SaveEventFile(int eventId, string fileData, string fileType, string filename, string tags, out string error, string source = "Events")
        {
            try
            {
                int? returnValue = SaveEventFile(eventId, Convert.FromBase64String(fileData), fileType, filename, tags, out error, source);
                return returnValue;
            }
            catch (Exception exception)
            {
                error = exception.Message;
                return null;
            }
        }

        /// <summary>
        /// Customer counterpart of the Base64 event overload, with the same decode-then-delegate
        /// handling.
        /// </summary>
        public int? SaveCustomerFile(int customerId, string fileData, string fileType, string filename, string tags, out string error, string source = "Customer")
        {
            try
            {
                int? returnValue = SaveCustomerFile(customerId, Convert.FromBase64String(fileData), fileType, filename, tags, out error, source);
                return returnValue;
            }
            catch (Exception exception)
            {
                error = exception.Message;
                return null;
            }
        }

        /// <summary>
        /// Writes the bytes to the temp directory under the given name, stores that copy with the
        /// name as description, then links it in CustomerStoredFiles. Exceptions from
        /// WriteFileToTemp, such as an invalid name, come back as their message with a null result.
        /// </summary>
        public int? SaveCustomerFile(int customerId, byte[] fileData, string fileType, string filename, string tags, out string error, string source = "Customer")
        {
            try
            {
                string tempFileNameWithPath = WriteFileToTemp(filename, fileData);
                int storedFilesId = StoreFile(tempFileNameWithPath, fileType, filename, source, tags);

                if (storedFilesId > 0)
                {
                    string sql = "INSERT INTO CustomerStoredFiles (CustomerFk, StoredFilesFk) VALUES (@CustomerFk, @StoredFilesFk)";
                    IDbDataParameter[] parameters =
                    {
                        CreateParameter("@CustomerFk", customerId),
                        CreateParameter("@StoredFilesFk", storedFilesId)
                    };
                    // The link counts as made only when exactly one row was inserted; any other
                    // count returns null with a fixed error text.
                    int returnValue = (int)ExecNonQuery(sql, CommandType.Text, DatabaseKey, parameters);
                    if (returnValue == 1)
                    {
                        error = null;
                        return storedFilesId;
                    }
                    error = "Error inserting CustomersStoredFiles";
                    return null;
                }
                // StoreFile returned 0, so the reason is taken from this instance's
                // SaveErrorMessage.
                error = SaveErrorMessage;
                return null;
            }
            catch (Exception exception)
            {
                error = exception.Message;
                return null;
            }
        }

        /// <summary>
        /// Same flow as the byte-array SaveCustomerFile but with no link row; Base64 and temp-file
        /// errors come back through error with a null result.
        /// </summary>
        public int? SaveFile(string fileData, string fileType, string filename, string source, string tags, out string error)
        {
            try
            {
                string tempFileNameWithPath = WriteFileToTemp(filename, Convert.FromBase64String(fileData));
                int storedFilesId = StoreFile(tempFileNameWithPath, fileType, filename, source, tags);
                if (storedFilesId > 0)
                {
                    error = null;
                    return storedFilesId;
                }
                error = SaveErrorMessage;
                return null;
            }
            catch (Exception exception)
            {
                error = exception.Message;
                return null;
            }
        }

        /// <summary>
        /// Event counterpart of the byte-array SaveCustomerFile, linking through EventsStoredFiles
        /// and likewise requiring exactly one inserted row.
        /// </summary>
        public int? SaveEventFile(int eventId, byte[] fileData, string fileType, string filename, string tags, out string error, string source = "Events")
        {
            try
            {
                string tempFileNameWithPath = WriteFileToTemp(filename, fileData);
                int storedFilesId = StoreFile(tempFileNameWithPath, fileType, filename, source, tags);
                if (storedFilesId > 0)
                {
                    string sql = "INSERT INTO EventsStoredFiles (EventsFk, StoredFilesFk) VALUES (@EventsFk, @StoredFilesFk)";
                    IDbDataParameter[] parameters =
                    {
                        CreateParameter("@EventsFk", eventId),
                        CreateParameter("@StoredFilesFk", storedFilesId)
                    };
                    int returnValue = (int)ExecNonQuery(sql, CommandType.Text, DatabaseKey, parameters);
                    if (returnValue == 1)
                    {
                        error = null;
                        return storedFilesId;
                    }
                    error = "Error inserting EventsStoredFiles";
                    return null;
                }
                error = SaveErrorMessage;
                return null;
            }
            catch (Exception exception)
            {
                error = exception.Message;
                return null;
            }
        }

        /// <summary>
        /// Delegates to Customer.StoreEventFile with the file name as description, fileType also as
        /// tags and source "Customer". The local file is deleted only when that call returns true;
        /// a missing file returns false, and a failing File.Delete throws to the caller.
        /// </summary>
        public static bool SaveCustomerFile(string filename, int customerId, string fileType)
        {
            if (File.Exists(filename))
            {
                var customer = new Customer();
                if (customer.StoreEventFile(customerId, filename, fileType, Path.GetFileName(filename), fileType, "Customer"))
                {
                    File.Delete(filename);
                    return true;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Prospect variant with source "Prospect"; the local file is deleted only after a
        /// successful store, and the same missing-file rule applies.
        /// </summary>
        public static bool SaveProspectFile(string filename, int prospectId, string fileType)
        {
            if (File.Exists(filename))
            {
                var prospect = new Prospect();
                if (prospect.StoreEventFile(prospectId, filename, fileType, Path.GetFileName(filename), fileType, "Prospect"))
                {
                    File.Delete(filename);
                    return true;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Recipe variant going through Recipe.StoreRecipeFile with source "Recipes"; the local
        /// file is deleted only after a successful store, and the same missing-file rule applies.
        /// </summary>
        public static bool SaveRecipeFile(string filename, int recipePk, string fileType)
        {
            if (File.Exists(filename))
            {
                var recipe = new Recipe();
                if (recipe.StoreRecipeFile(recipePk, filename, fileType, Path.GetFileName(filename), fileType, "Recipes"))
                {
                    File.Delete(filename);
                    return true;
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Builds a temp path from the cleaned name cut to 250 characters. ChangeExtension adds the
        /// dot itself, so ("report", "pdf") gives "&lt;temp&gt;\report.pdf". If the cleaned name
        /// still contains a dot, the text after the last dot counts as an extension and is
        /// replaced.
        /// </summary>
        public static string GetTempFilename(string filenameWithoutPathAndExtension, string extension)
        {
            string cleanedFilename = Utility.CleanFileName(filenameWithoutPathAndExtension, "_").Left(250);
            string filenameWithPath = Path.Combine(Path.GetTempPath(), cleanedFilename);
            return Path.ChangeExtension(filenameWithPath, extension);
        }

        /// <summary>
        /// Reads only the FileData column for one key and casts the scalar result directly to
        /// byte[].
        /// </summary>
        public byte[] GetFileDataByPk(int storedFilesPk)
        {
            string sql = "SELECT FileData FROM StoredFiles WHERE StoredFilesPk = @StoredFilesPk";
            IDbDataParameter[] parameters = { CreateParameter("@StoredFilesPk", storedFilesPk) };

            return (byte[]) ExecScalar(sql, parameters);
        }

        /// <summary>
        /// Path.GetFileName drops any directory part, and the full path of the result must have the
        /// temp directory as its parent. The comparison is case-insensitive, with trailing
        /// separators trimmed, so a name such as ".." resolves to temp's parent and is rejected. An
        /// existing file of the same name is deleted first, and an IOException there becomes an
        /// ApplicationException; callers turn both exceptions into their error text.
        /// </summary>
        private static string WriteFileToTemp(string filename, byte[] fileData)
        {
            string tempPath = Path.GetTempPath();
            string tempFileNameWithPath = Path.Combine(tempPath, Path.GetFileName(filename));
            string tempDirectory = Path.GetFullPath(tempPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (!string.Equals(Path.GetDirectoryName(Path.GetFullPath(tempFileNameWithPath)), tempDirectory, StringComparison.OrdinalIgnoreCase))
            {
                throw new ApplicationException("Invalid file name: " + filename);
            }
            if (File.Exists(tempFileNameWithPath))
            {
                try
                {
                    File.Delete(tempFileNameWithPath);
                }
                catch (IOException)
                {
                    throw new ApplicationException("Unable to overwrite the file. It may be still be in use.");
                }
            }
            using (var fs = new FileStream(tempFileNameWithPath, FileMode.Create))
            {
                fs.Write(fileData, 0, fileData.Length);
            }
            return tempFileNameWithPath;
        }

        /// <summary>
        /// Matches the upper-cased extension, so ".jpg" and ".JPG" both give "Image". Unlisted
        /// extensions such as ".jpeg", a path with no extension, and a null path (whose extension
        /// is null) all give "Unknown".
        /// </summary>
        private static string GetFileType(string filename)
        {
            switch (Path.GetExtension(filename)?.ToUpper())
            {
                case ".JPG":
                case ".PNG":
                case ".GIF":
                    return "Image";
                case ".PDF":
                    return "PDF";
                case ".XLS":
                case ".CSV":
                case ".XLSX":
                    return "Excel";
                case ".DOC":
                case ".DOCX":
                    return "Word";
                case ".RDL":
                case ".RDLC":
                    return "Report";
            }
            return "Unknown";
        }

        public mmBindingList<StoredFileEntity> GetByProspect(int prospectPk)
        {
            const string storedProc = "dbo.usp_StoredFilesSelectByProspect";
            IDbDataParameter[] parameters = { CreateParameter("@ProspectPk", prospectPk) };

            return GetEntityList(storedProc, parameters);
        }

        /// <summary>
        /// Passes department, item key and size to usp_GetItemPhoto and casts its single returned
        /// value to byte[].
        /// </summary>
        public byte[] GetPhoto(string department, int itemPk, string photoSize)
        {
            IDbDataParameter[] parameters =
            {
                CreateParameter("@Department", department),
                CreateParameter("@ItemPk", itemPk),
                CreateParameter("@PhotoSize", photoSize)
            };

            return (byte[]) ExecSprocScalar("usp_GetItemPhoto", parameters);
        }

        /// <summary>
        /// Returns an empty array when the file is missing or is int.MaxValue bytes or larger;
        /// otherwise returns all its bytes. FileShare.ReadWrite lets it read a file another process
        /// holds open for writing, and the finally block closes the reader and stream even when
        /// reading throws.
        /// </summary>
        public byte[] GetFileContents(string filename)
        {
            byte[] returnValue = new byte[0];
            if (File.Exists(filename))
            {
                var fi = new FileInfo(filename);
                long length = fi.Length;
                if (length < int.MaxValue)
                {
                    var size = Convert.ToInt32(length);
                    FileStream fs = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    var br = new BinaryReader(fs);
                    try
                    {
                        returnValue = br.ReadBytes(size);
                    }
                    finally
                    {
                        br.Close();
                        fs.Close();
                    }
                }
            }
            return returnValue;
        }
    }
}
