/*
 * Holds one row of beverage usage data as an object that can be bound to a view. Each property
 * keeps its value in a private field and passes a string name to OnPropertyChanged from
 * SynergyViewBase. Every setter compares first and notifies only when the new value differs, so
 * assigning the same value twice raises nothing. No setter touches another field, so the
 * properties can be assigned in any order.
 */
using System;

namespace Synergy.WebData.Business
{
   public class BeverageUsageView :SynergyViewBase
   {
      /// <summary>
      /// Nullable ids start as null. The != test in the setter uses lifted comparison, so null to
      /// null counts as unchanged while null to 5 counts as a change.
      /// </summary>
      int? _bevid;
      public int? bevid
      {
         get { return _bevid; }
         set
         {
            if( _bevid != value )
            {
               _bevid = value;
               OnPropertyChanged( "bevid" );
            }
         }
      }

      /// <summary>
      /// String != compares contents, not references, so an equal string built elsewhere raises no
      /// notification.
      /// </summary>
      string _pbedesc = null;
      public string pbedesc
      {
         get { return _pbedesc; }
         set
         {
            if( _pbedesc != value )
            {
               _pbedesc = value;
               OnPropertyChanged( "pbedesc" );
            }
         }
      }

      string _bevdesc = null;
      public string bevdesc
      {
         get { return _bevdesc; }
         set
         {
            if( _bevdesc != value )
            {
               _bevdesc = value;
               OnPropertyChanged( "bevdesc" );
            }
         }
      }

      string _beviGroup = null;
      public string bevGroup
      {
         get { return _beviGroup; }
         set
         {
            if( _beviGroup != value )
            {
               _beviGroup = value;
               OnPropertyChanged( "beviGroup" );
            }
         }
      }

      int? _eveid;
      public int? eveid
      {
         get { return _eveid; }
         set
         {
            if( _eveid != value )
            {
               _eveid = value;
               OnPropertyChanged( "eveid" );
            }
         }
      }

      /// <summary>
      /// For DateTime? the comparison checks both whether a value is present and the full date and
      /// time. A change to only the time of day still notifies.
      /// </summary>
      DateTime? _eveDate = null;
      public DateTime? eveDate
      {
         get { return _eveDate; }
         set
         {
            if( _eveDate != value )
            {
               _eveDate = value;
               OnPropertyChanged( "eveDate" );
            }
         }
      }

      DateTime? _delDate2 = null;
      public DateTime? delDate2
      {
         get { return _delDate2; }
         set
         {
            if( _delDate2 != value )
            {
               _delDate2 = value;
               OnPropertyChanged( "delDate2" );
            }
         }
      }

      string _costcenter = null;
      public string costcenter
      {
         get { return _costcenter; }
         set
         {
            if( _costcenter != value )
            {
               _costcenter = value;
               OnPropertyChanged( "costcenter" );
            }
         }
      }

      string _revCode = null;
      public string revCode
      {
         get { return _revCode; }
         set
         {
            if( _revCode != value )
            {
               _revCode = value;
               OnPropertyChanged( "revCode" );
            }
         }
      }

      string _status = null;
      public string status
      {
         get { return _status; }
         set
         {
            if( _status != value )
            {
               _status = value;
               OnPropertyChanged( "status" );
            }
         }
      }

      /// <summary>
      /// Like the other text fields, eve_stat takes null or empty strings as given, with no
      /// validation or trimming before it is stored.
      /// </summary>
      string _eve_stat = null;
      public string eve_stat
      {
         get { return _eve_stat; }
         set
         {
            if( _eve_stat != value )
            {
               _eve_stat = value;
               OnPropertyChanged( "eve_stat" );
            }
         }
      }
   }
}
