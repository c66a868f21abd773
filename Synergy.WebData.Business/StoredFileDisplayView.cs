/*
 * Holds eight values of one stored file, leaving out the binary content and the flag columns.
 * Whenever a setter actually changes a value, it raises a change notification through the base
 * class. Every property follows the same guard-then-notify pattern, so assigning a value equal to
 * the current one is silent.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Unlike StoredFileEntity, keeps values only in its own fields, with no data row behind them.
	/// </summary>
	public class StoredFileDisplayView : SynergyViewBase
	{
        private int _storedFilesPk;
        private string _fileName;
        private string _description;
        private bool _isPublic;
        private string _source;
        private string _tags;
        private DateTime _created;
        private string _createdBy;

        public int StoredFilesPk
        {
            get
            {
                return _storedFilesPk;
            }
            set
            {
                // The guard means listeners hear only real changes; assigning 5 over an existing 5
                // raises nothing.
                if (_storedFilesPk != value)
                {
                    _storedFilesPk = value;
                    // The name passed must match the property name exactly, or bindings listening
                    // for this property will not see the change.
                    this.OnPropertyChanged("StoredFilesPk");
                }
            }
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                // String != compares contents, so an equal string built elsewhere raises no event,
                // while changing null to an empty string does.
                if (_fileName != value)
                {
                    _fileName = value;
                    this.OnPropertyChanged("FileName");
                }
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public bool IsPublic
        {
            get
            {
                return _isPublic;
            }
            set
            {
                if (_isPublic != value)
                {
                    _isPublic = value;
                    this.OnPropertyChanged("IsPublic");
                }
            }
        }

        public string Source
        {
            get
            {
                return _source;
            }
            set
            {
                if (_source != value)
                {
                    _source = value;
                    this.OnPropertyChanged("Source");
                }
            }
        }

        public string Tags
        {
            get
            {
                return _tags;
            }
            set
            {
                if (_tags != value)
                {
                    _tags = value;
                    this.OnPropertyChanged("Tags");
                }
            }
        }

        public DateTime Created
        {
            get
            {
                return _created;
            }
            set
            {
                // DateTime inequality compares ticks only, so a new value differing just in Kind
                // counts as unchanged and raises no event.
                if (_created != value)
                {
                    _created = value;
                    this.OnPropertyChanged("Created");
                }
            }
        }

        public string CreatedBy
        {
            get
            {
                return _createdBy;
            }
            set
            {
                if (_createdBy != value)
                {
                    _createdBy = value;
                    this.OnPropertyChanged("CreatedBy");
                }
            }
        }
    }
}
