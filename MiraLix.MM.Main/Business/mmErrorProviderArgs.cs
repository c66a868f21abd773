/*
 * Holds the details of one validation error or warning: its text, the warning flag, and where it
 * belongs, which may be an entity, a business object member, a DataSet table row or a DataView
 * row. Each constructor fills only the location fields that fit its case, and fields it does not
 * set keep their defaults, so Row is 0 unless a constructor assigns it. The entity constructors
 * that take a DataSet all chain into the eight-argument one, which can fill in a missing data set
 * and table name from the entity. Every property is a plain settable wrapper over its private
 * field.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace MiraLix.MM.Main.Business
{
    public class mmErrorProviderArgs
    {
        /// <summary>
        /// Set only by the business-object constructor and the setter; every other constructor
        /// leaves it null.
        /// </summary>
        private mmBaseBusinessObject _bizObj;
        private IBindingList _entityList;
        private mmBusinessEntity _entity;
        private string _entityPropertyName;
        private string _columnName;
        private string _errorText;
        private bool _warning;
        /// <summary>
        /// Row index within the table or view; -1 means the error is tied to a member rather than
        /// to a row.
        /// </summary>
        private int _row;
        private DataSet _ds;
        private string _tableName;
        private DataView _dv;

        public mmBaseBusinessObject BusinessObject
        {
            get { return _bizObj; }
            set { _bizObj = value; }
        }

        public IBindingList EntityList
        {
            get { return _entityList; }
            set { _entityList = value; }
        }

        public mmBusinessEntity Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        public string EntityPropertyName
        {
            get { return _entityPropertyName; }
            set { _entityPropertyName = value; }
        }

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        public string ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }

        public bool Warning
        {
            get { return _warning; }
            set { _warning = value; }
        }

        public int Row
        {
            get { return _row; }
            set { _row = value; }
        }

        public DataSet ErrorDataSet
        {
            get { return _ds; }
            set { _ds = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public DataView DataView
        {
            get { return _dv; }
            set { _dv = value; }
        }


        public mmErrorProviderArgs(mmBusinessEntity entity
            , string propertyName
            , string columnName
            , IBindingList entityList
            , DataSet ds
            , string tableName
            , string errorText
            , bool warning)
        {
            // Only entities whose EntityFramework flag is false are backed by a DataRow, so only
            // these can supply a DataSet and table name. A value passed in by the caller is kept.
            // For example, a null ds and an empty tableName become the DataSet and TableName of
            // the entity row's table.
            if (entity != null && !entity.EntityFramework)
            {
                if (ds == null && entity != null)
                    ds = entity.GetDataRow().Table.DataSet;

                if (String.IsNullOrEmpty(tableName) && entity != null)
                    tableName = entity.GetDataRow().Table.TableName;
            }

            // Row is not set here and stays 0, so callers locate the error through Entity and the
            // property or column name.
            Entity = entity;
            EntityPropertyName = propertyName;
            ColumnName = columnName;
            EntityList = entityList;
            ErrorDataSet = ds;
            TableName = tableName;
            ErrorText = errorText;
            Warning = warning;
        }

        /// <summary>
        /// Same as the full constructor, but with no entity list; EntityList becomes null.
        /// </summary>
        public mmErrorProviderArgs(mmBusinessEntity entity
            , string propertyName
            , string columnName
            , DataSet ds
            , string tableName
            , string errorText
            , bool warning)
            : this(entity, propertyName, columnName, null, ds, tableName, errorText, warning)
        {
        }

        /// <summary>
        /// Uses the property name as the column name, for entities whose property and column names
        /// match.
        /// </summary>
        public mmErrorProviderArgs(mmBusinessEntity entity
            , string propertyName
            , DataSet ds
            , string tableName
            , string errorText
            , bool warning)
            : this(entity, propertyName, propertyName, ds, tableName, errorText, warning)
        {
        }

        /// <summary>
        /// Works from a view; unlike the DataSet overloads, it derives nothing. ErrorDataSet and
        /// TableName stay null and Row stays 0.
        /// </summary>
        public mmErrorProviderArgs(mmBusinessEntity entity
            , string propertyName
            , string columnName
            , DataView dv
            , string errorText
            , bool warning)
        {
            Entity = entity;
            EntityPropertyName = propertyName;
            ColumnName = columnName;
            DataView = dv;
            ErrorText = errorText;
            Warning = warning;
        }

        /// <summary>
        /// Uses the property name as the column name.
        /// </summary>
        public mmErrorProviderArgs(mmBusinessEntity entity
            , string propertyName
            , DataView dv
            , string errorText
            , bool warning)
            : this(entity, propertyName, propertyName, dv, errorText, warning)
        {
        }

        /// <summary>
        /// Identifies the error purely by table and row; Entity and EntityList remain null.
        /// </summary>
        public mmErrorProviderArgs(DataSet ds, string tableName, int row, string columnName
            , string errorText, bool warning)
        {
            BusinessObject = null;
            ErrorDataSet = ds;
            TableName = tableName;
            DataView = null;
            Row = row;
            ColumnName = columnName;
            ErrorText = errorText;
            Warning = warning;
        }

            /// <summary>
            /// Derives the data set and table name from the view's Table, so dv must not be null or
            /// a NullReferenceException is thrown.
            /// </summary>
            public mmErrorProviderArgs(DataView dv, int row, string columnName
            , string errorText, bool warning)
        {
            BusinessObject = null;
            ErrorDataSet = dv.Table.DataSet;
            TableName = dv.Table.TableName;
            DataView = dv;
            Row = row;
            ColumnName = columnName;
            ErrorText = errorText;
            Warning = warning;
        }

        /// <summary>
        /// The member name is stored in ColumnName, and Row is -1 because the error is tied to a
        /// member, not a data row.
        /// </summary>
        public mmErrorProviderArgs(mmBaseBusinessObject bizObj, string memberName
            , string errorText, bool warning)
        {
            BusinessObject = bizObj;
            ErrorDataSet = null;
            TableName = null;
            DataView = null;
            Row = -1;
            ColumnName = memberName;
            ErrorText = errorText;
            Warning = warning;
        }

    }

}
