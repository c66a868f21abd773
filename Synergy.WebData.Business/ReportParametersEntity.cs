    /*
     * Holds one ReportParameters record, either on its own or over a DataRow. Every data property
     * reads from and writes to the attached Row when there is one, and falls back to a private
     * field when there is none. Setters always update the field as well and then raise
     * PropertyChanged, so bindings are told of each change. String and nullable columns go through
     * the nullable conversion helpers, while value-type columns go through the non-nullable one
     * along with a type name. The four *Field properties give the audit column names for
     * ICreateEdit.
     */
    namespace Synergy.WebData.Business
    {
        using System;
        using System.ComponentModel;
        using MiraLix.MM.Main;
        using MiraLix.MM.Main.Business;
        using MiraLix.MM.Main.Collections;

        public class ReportParametersEntity : ABusinessEntity, ICreateEdit
        {
            /// <summary>
            /// The getters use these fields only when no Row is attached; while a Row is attached,
            /// the setters still keep them in step.
            /// </summary>
            private string _boundData;
            private System.DateTime _created;
            private string _createdBy;
            /// <summary>
            /// Edited is the only nullable value type here, so it alone may hold no value.
            /// </summary>
            private Nullable<System.DateTime> _edited;
            private string _editedBy;
            private bool _isActive;
            private bool _isList;
            private string _parameter;
            private int _reportingInfoFk;
            private int _reportParametersPk;

            public string BoundData
            {
                get
                {
                    // When a Row is present, the column value wins over _boundData; the row value
                    // passes through GetNullableDbValue before the string cast.
                    if ((Row != null))
                    {
                        return (string)mmType.GetNullableDbValue(Row["BoundData"]);
                    }
                    return _boundData;
                }
                set
                {
                    // The row is written first and the field second, so the value is still there
                    // after the entity is detached from the row. PropertyChanged fires last, when
                    // the getter already returns the new value.
                    if ((Row != null))
                    {
                        Row["BoundData"] = mmType.SetNullableDbValue(value);
                    }
                    _boundData = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("BoundData"));
                }
            }

            public System.DateTime Created
            {
                get
                {
                    if ((Row != null))
                    {
                        // The raw value is passed together with the type name "System.DateTime",
                        // and the result is cast straight to DateTime; the field is not consulted
                        // while a Row exists.
                        return (System.DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                    }
                    return _created;
                }
                set
                {
                    if ((Row != null))
                    {
                        // Value types are written to the row as they are, without the nullable
                        // conversion used for strings.
                        Row["Created"] = value;
                    }
                    _created = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Created"));
                }
            }

            public string CreatedBy
            {
                get
                {
                    if ((Row != null))
                    {
                        return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                    }
                    return _createdBy;
                }
                set
                {
                    if ((Row != null))
                    {
                        Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                    }
                    _createdBy = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
                }
            }

            public Nullable<System.DateTime> Edited
            {
                get
                {
                    if ((Row != null))
                    {
                        // The result is cast to Nullable<DateTime>, so a null from the helper
                        // gives an Edited with no value instead of an exception.
                        return (Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["Edited"]);
                    }
                    return _edited;
                }
                set
                {
                    if ((Row != null))
                    {
                        // Assigning null goes through SetNullableDbValue, so a cleared Edited is
                        // stored through the same helper as the strings.
                        Row["Edited"] = mmType.SetNullableDbValue(value);
                    }
                    _edited = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
                }
            }

            public string EditedBy
            {
                get
                {
                    if ((Row != null))
                    {
                        return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
                    }
                    return _editedBy;
                }
                set
                {
                    if ((Row != null))
                    {
                        Row["EditedBy"] = mmType.SetNullableDbValue(value);
                    }
                    _editedBy = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
                }
            }

            public bool IsActive
            {
                get
                {
                    if ((Row != null))
                    {
                        return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                    }
                    return _isActive;
                }
                set
                {
                    if ((Row != null))
                    {
                        Row["IsActive"] = value;
                    }
                    _isActive = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
                }
            }

            public bool IsList
            {
                get
                {
                    if ((Row != null))
                    {
                        return (bool)mmType.GetNonNullableDbValue(Row["IsList"], "System.Boolean");
                    }
                    return _isList;
                }
                set
                {
                    if ((Row != null))
                    {
                        Row["IsList"] = value;
                    }
                    _isList = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsList"));
                }
            }

            public string Parameter
            {
                get
                {
                    if ((Row != null))
                    {
                        return (string)mmType.GetNullableDbValue(Row["Parameter"]);
                    }
                    return _parameter;
                }
                set
                {
                    if ((Row != null))
                    {
                        Row["Parameter"] = mmType.SetNullableDbValue(value);
                    }
                    _parameter = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Parameter"));
                }
            }

            public int ReportingInfoFk
            {
                get
                {
                    if ((Row != null))
                    {
                        // Read as System.Int32. This is the column the insert and update commands
                        // send as @ReportingInfoFk.
                        return (int)mmType.GetNonNullableDbValue(Row["ReportingInfoFk"], "System.Int32");
                    }
                    return _reportingInfoFk;
                }
                set
                {
                    if ((Row != null))
                    {
                        Row["ReportingInfoFk"] = value;
                    }
                    _reportingInfoFk = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ReportingInfoFk"));
                }
            }

            public int ReportParametersPk
            {
                get
                {
                    if ((Row != null))
                    {
                        return (int)mmType.GetNonNullableDbValue(Row["ReportParametersPk"], "System.Int32");
                    }
                    return _reportParametersPk;
                }
                set
                {
                    if ((Row != null))
                    {
                        // Writing the key also updates the row, and the update and delete commands
                        // read it from there through the ReportParametersPk source column.
                        Row["ReportParametersPk"] = value;
                    }
                    _reportParametersPk = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ReportParametersPk"));
                }
            }


            /// <summary>
            /// These return the literal column names used by the Row indexers above, so the two
            /// must change together if a column is renamed.
            /// </summary>
            public string CreatedField
            {
                get
                {
                    return "Created";
                }
            }

            public string CreatedByField
            {
                get
                {
                    return "CreatedBy";
                }
            }

            public string EditedField
            {
                get
                {
                    return "Edited";
                }
            }

            public string EditedByField
            {
                get
                {
                    return "EditedBy";
                }
            }
        }
    }
