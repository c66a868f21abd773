/*
 * Maps the dbo.EventImage table to a business object and a row-backed entity. EventImage sets its
 * table, key and data-access class names in the constructor, chooses a data-access object by
 * access mode, supplies an EventImageRules object, and loads or deletes rows through stored
 * procedures or a text command keyed on EventFk. EventImageEntity exposes each column as a
 * property that reads and writes the attached DataRow when one is set, and otherwise a private
 * field, raising PropertyChanged on every set. The Entity property ties the two together by
 * binding the cached entity to the object's current DataRow on each read.
 */
namespace Synergy.WebData.Business
{
   using System;
   using System.Data;
   using MiraLix.MM.Main;
   using MiraLix.MM.Main.Business;
   using MiraLix.MM.Main.Collections;
   using MiraLix.MM.Main.Data;

   public class EventImage : ABusinessObjectGeneric<EventImageEntity>
   {
      /// <summary>
      /// Cached entity, created on the first read of Entity and reused after that.
      /// </summary>
      private EventImageEntity _entity;

      public override EventImageEntity Entity
      {
         get
         {
            if (_entity == null)
            {
               _entity = CreateEntityObject();
            }
            // Runs on every read, not only after creation, so the cached entity always wraps the
            // current DataRow; without it the entity would keep reading a row that DataRow no
            // longer refers to.
            _entity.SetDataRow(this.DataRow);
            return _entity;
         }
         set
         {
           // Assigning an entity also replaces DataRow with that entity's row, and assigning null
           // clears DataRow, so the entity and DataRow stay in step.
           _entity = value;
           if (_entity != null)
           {
              this.DataRow = _entity.GetDataRow();
           }
           else
           {
              this.DataRow = null;
           }

         }
         
      }
      public virtual EventImageRules Rules
      {
         get
         {
            // A direct cast, so if BusinessRuleObj holds some other rule type this throws
            // InvalidCastException rather than returning null.
            return (EventImageRules) this.BusinessRuleObj;
         }
         set
         {
            this.BusinessRuleObj = value;
         }
      }

      public virtual EventImageDataAccess DataAccessObject
      {
         get
         {
            return (EventImageDataAccess) this.GetDataAccessObject();
         }
      }

      public EventImage()
      {
         this.TableName = "EventImage";
         this.PhysicalDbcObjectName = "dbo.EventImage";
         this.PrimaryKey = "EventImagePk";
         // Runs after the table, physical name and key are set but before EntityCentric and
         // RemoteDataAccessClass, so an override of HookConstructor cannot rely on those last two
         // values.
         this.HookConstructor();
         this.EntityCentric = true;
         this.RemoteDataAccessClass = "EventImageDataAccess";
      }

      /// <summary>
      /// In WCF mode the factory builds the object from the class name it is given; in any other
      /// mode the name is ignored and a local EventImageDataAccess is returned.
      /// </summary>
      protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
      {
         if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
         {
            return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
         }
         else
         {
            return new EventImageDataAccess();
         }
      }

      protected override mmBusinessRule CreateBusinessRuleObject()
      {
         return new EventImageRules(this);
      }

      /// <summary>
      /// Defaults for a new entity. Created and CreatedBy are filled here because
      /// EventImageRules.CheckRulesHook rejects added or modified rows where either is empty; the
      /// two foreign keys start at 0.
      /// </summary>
      protected override void HookSetDefaultValues(EventImageEntity entity)
      {
      entity.EventFk = 0;
         entity.Created = Utility.Now;
         entity. CreatedBy = MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
         entity.StoredFilesFk = 0;
      }


      protected override void HookConstructor()
      {
      }


      /// <summary>
      /// Get EventImage by EventImage PK.
      /// </summary>
      /// <param name="eventImagePk">PK field</param>
      /// <returns>Entity object</returns>
      public EventImageEntity GetByPk(int eventImagePk)
      {
         // Looks up a single row through a stored procedure, passing the key as @EventImagePk.
         return this.GetEntity("dbo.usp_EventImageSelectByPK", CreateParameter("@EventImagePk", eventImagePk));
      }

      /// <summary>
      /// Get all EventImages for an event.
      /// </summary>
      public mmBindingList<EventImageEntity> GetByEvent(int eventId)
      {
         // Returns every image row for one event as a bindable list, passing the id as @EventId.
         return this.GetEntityList("dbo.usp_EventImageSelectByEvent", CreateParameter("@EventId", eventId));
      }

      public void DeleteByEvent(int eventId)
      {
         // Plain SQL text, not a stored procedure, that removes every EventImage row whose EventFk
         // matches, in one statement, against the database named by DatabaseKey; the id is passed
         // as a parameter, not spliced into the text.
         this.ExecNonQuery("DELETE FROM EventImage WHERE EventFk = @EventId", CommandType.Text, this.DatabaseKey, CreateParameter("@EventId", eventId));
      }

      /// <summary>
      /// Get all EventImages by calling the stored procedures: dbo.usp_EventImageSelect in the database.
      /// </summary>
      public DataSet GetAll()
      {
         // Starts from an empty DataSet and fills it with the result of usp_EventImageSelect,
         // which is named here without the dbo prefix.
         DataSet dataSet = this.GetEmptyDataSet();
         this.FillDataSet(dataSet, "usp_EventImageSelect", CommandType.StoredProcedure);
         return dataSet;
      }
   }

/// <summary>
/// Each column property first checks Row: when a DataRow is attached, values go to and from the
/// row; when none is attached, the matching private field holds the value.
/// </summary>
public class EventImageEntity: ABusinessEntity, 
   ICreateEdit   {
      /// <summary>
      /// Backing fields that are read only while Row is null; setters write them even when a row is
      /// attached.
      /// </summary>
      private string _description;
      private int _eventImagePk;
      private int _eventFk;
      private string _group;
      private string _title; 
      private Nullable<int> _page; 
      private int _storedFilesFk;
      private DateTime _created;
      private string _createdBy;
      private Nullable<DateTime> _edited;
      private string _editedBy;
  /// <summary>
  ///Column: Description type dbo.EventImage.Description.Nullable`1[System.String]
  /// </summary>

      public String Description
      {
         get 
         {
            if (Row != null)
            {
               // Nullable columns are read through mmType.GetNullableDbValue and written through
               // mmType.SetNullableDbValue, so the row and the property go through the same
               // conversion.
               return (String)mmType.GetNullableDbValue(Row["Description"]);
            }

            return _description;
         }
         set 
         {
            if (Row != null)
            {
               Row["Description"] =  mmType.SetNullableDbValue(value);
            }
          
            // Set even when the row was written, so if Row is later set to null the getter still
            // returns the last value assigned.
            _description = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Description"));  
         }
      }           

  /// <summary>
  ///Primary key Column: EventImagePk type dbo.EventImage.EventImagePk.System.Int32
  /// </summary>

      public Int32 EventImagePk
      {
         get 
         {
            if (Row != null)
            {
               // Non-nullable columns are read through GetNonNullableDbValue with the target type
               // name, then cast; the cast type must match the name passed.
               return (Int32)mmType.GetNonNullableDbValue(Row["EventImagePk"], "System.Int32");
            }

            return _eventImagePk;
         }
         set 
         {
            if (Row != null)
            {
               // Written straight to the row without SetNullableDbValue, because an int can never
               // be null.
               Row["EventImagePk"] =  value;
            }
          
            _eventImagePk = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventImagePk"));  
         }
      }           

  /// <summary>
  ///Column: EventFk type dbo.EventImage.EventFk.System.Int32
  /// </summary>

      public Int32 EventFk
      {
         get 
         {
            if (Row != null)
            {
               return (Int32)mmType.GetNonNullableDbValue(Row["EventFk"], "System.Int32");
            }

            return _eventFk;
         }
         set 
         {
            if (Row != null)
            {
               Row["EventFk"] =  value;
            }
          
            _eventFk = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventFk"));  
         }
      }           

  /// <summary>
  ///Column: Group type dbo.EventImage.Group.Nullable`1[System.String]
  /// </summary>

      public String Group
      {
         get 
         {
            if (Row != null)
            {
               return (String)mmType.GetNullableDbValue(Row["Group"]);
            }

            return _group;
         }
         set 
         {
            if (Row != null)
            {
               Row["Group"] =  mmType.SetNullableDbValue(value);
            }
          
            _group = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Group"));  
         }
      }           

  /// <summary>
  ///Column: Title type dbo.EventImage.Title.Nullable`1[System.String]
  /// </summary>

      public String Title
      {
         get 
         {
            if (Row != null)
            {
               return (String)mmType.GetNullableDbValue(Row["Title"]);
            }

            return _title;
         }
         set 
         {
            if (Row != null)
            {
               Row["Title"] =  mmType.SetNullableDbValue(value);
            }
          
            _title = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Title"));  
         }
      }           

  /// <summary>
  ///Column: Page type dbo.EventImage.Page.Nullable`1[System.Int32]
  /// </summary>

      public Int32? Page
      {
         get 
         {
            if (Row != null)
            {
               // Page is an optional column, so this uses the nullable helpers and an Int32? cast,
               // unlike the required integer columns.
               return (Int32?)mmType.GetNullableDbValue(Row["Page"]);
            }

            return _page;
         }
         set 
         {
            if (Row != null)
            {
               Row["Page"] =  mmType.SetNullableDbValue(value);
            }
          
            _page = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Page"));  
         }
      }           

  /// <summary>
  ///Column: StoredFilesFk type dbo.EventImage.StoredFilesFk.System.Int32
  /// </summary>

      public Int32 StoredFilesFk
      {
         get 
         {
            if (Row != null)
            {
               // StoredFilesFk defaults to 0 in HookSetDefaultValues, so a new entity reads 0 here
               // until a file key is assigned.
               return (Int32)mmType.GetNonNullableDbValue(Row["StoredFilesFk"], "System.Int32");
            }

            return _storedFilesFk;
         }
         set 
         {
            if (Row != null)
            {
               Row["StoredFilesFk"] =  value;
            }
          
            _storedFilesFk = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StoredFilesFk"));  
         }
      }           

  /// <summary>
  ///Column: Created type dbo.EventImage.Created.System.DateTime
  /// </summary>

      public DateTime Created
      {
         get 
         {
            if (Row != null)
            {
               // Created is required and is read as a non-nullable DateTime, matching the
               // ValidateCreated check in EventImageRules.
               return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
            }

            return _created;
         }
         set 
         {
            if (Row != null)
            {
               Row["Created"] =  value;
            }
          
            _created = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));  
         }
      }           

  /// <summary>
  ///Column: CreatedBy type dbo.EventImage.CreatedBy.Nullable`1[System.String]
  /// </summary>

      public String CreatedBy
      {
         get 
         {
            if (Row != null)
            {
               return (String)mmType.GetNullableDbValue(Row["CreatedBy"]);
            }

            return _createdBy;
         }
         set 
         {
            if (Row != null)
            {
               Row["CreatedBy"] =  mmType.SetNullableDbValue(value);
            }
          
            _createdBy = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));  
         }
      }           

  /// <summary>
  ///Column: Edited type dbo.EventImage.Edited.Nullable`1[System.DateTime]
  /// </summary>

      public DateTime? Edited
      {
         get 
         {
            if (Row != null)
            {
               // Edited stays null until something sets it; nothing in EventImage assigns it.
               return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
            }

            return _edited;
         }
         set 
         {
            if (Row != null)
            {
               Row["Edited"] =  mmType.SetNullableDbValue(value);
            }
          
            _edited = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));  
         }
      }           

  /// <summary>
  ///Column: EditedBy type dbo.EventImage.EditedBy.Nullable`1[System.String]
  /// </summary>

      public String EditedBy
      {
         get 
         {
            if (Row != null)
            {
               return (String)mmType.GetNullableDbValue(Row["EditedBy"]);
            }

            return _editedBy;
         }
         set 
         {
            if (Row != null)
            {
               Row["EditedBy"] =  mmType.SetNullableDbValue(value);
            }
          
            _editedBy = value;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));  
         }
      }           
      /// <summary>
      /// Returns the column name used by the Created property, so callers can address the audit
      /// columns by name; the four strings below must match the indexer keys in the properties
      /// above, or lookups by these names will miss the column.
      /// </summary>
      public String CreatedField
      {
         get
         {
            return "Created";
         }
      }

      public String CreatedByField
      {
         get
         {
            return "CreatedBy";
         }
      }

      /// <summary>
      /// Names the Edited column that the Edited property reads and writes.
      /// </summary>
      public String EditedField
      {
         get
         {
            return "Edited";
         }
      }

      /// <summary>
      /// Names the EditedBy column that the EditedBy property reads and writes.
      /// </summary>
      public String EditedByField
      {
         get
         {
            return "EditedBy";
         }
      }
   }
}
