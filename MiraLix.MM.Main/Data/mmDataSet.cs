/*
 * Extends DataSet with lookup of DataViews by name. Views are stored in a table's
 * ExtendedProperties under the view name. The index and no-name overloads route to the table-name
 * forms, and the no-name form uses the first table. Asking for "defaultview" in any casing returns
 * the table's own DefaultView instead of a stored entry, so a view added under that name can never
 * be read back.
 */
#region

using System;
using System.Data;
using MiraLix.MM;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Managers;

#endregion

namespace MiraLix.MM.Main.Data
{
    #region typed datasets

    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    [Serializable()]
    public class mmDataSet : DataSet
    {
        #region Constructors

        public mmDataSet()
        {
        }

        public mmDataSet(string dataSetName)
            : base(dataSetName)
        {
        }

        /// <summary>
        /// The runtime calls this deserialization constructor when it rebuilds a serialized
        /// instance; it only forwards to DataSet.
        /// </summary>
        public mmDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public mmDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, bool constructSchema)
            : base(info, context, constructSchema)
        {
        }
        #endregion

        #region Methods
        public virtual void AddDataView(DataView dv, string viewName, string tableName)
        {
            PropertyCollection pc = this.Tables[tableName].ExtendedProperties;
            // The first view stored under a name wins; adding another view with the same name is
            // silently ignored rather than replacing it.
            if (!pc.Contains(viewName))
                pc.Add(viewName, dv);
        }

        public virtual void AddDataView(DataView dv, string viewName, int tableNum)
        {
            this.AddDataView(dv, viewName, Tables[tableNum].TableName);
        }

        public virtual void AddDataView(DataView dv, string viewName)
        {
            this.AddDataView(dv, viewName, 0);
        }

        public virtual DataView GetDataView(string dataViewName)
        {
            return GetDataView(dataViewName, 0);
        }

        public virtual DataView GetDataView(string dataViewName, string tableName)
        {
            if (dataViewName.ToLower() == "defaultview")
                return Tables[tableName].DefaultView;
            else
            {
                PropertyCollection pc = Tables[tableName].ExtendedProperties;
                // The property collection yields null for a name that was never added, so an
                // unknown view name returns null instead of throwing.
                return (DataView)pc[dataViewName];
            }
        }

        public virtual DataView GetDataView(string dataViewName, int tableNum)
        {
            if (dataViewName.ToLower() == "defaultview")
                return this.Tables[tableNum].DefaultView;
            else
            {
                PropertyCollection pc = this.Tables[tableNum].ExtendedProperties;
                return (DataView)pc[dataViewName];
            }
        }
        #endregion
    }

    #endregion
}
