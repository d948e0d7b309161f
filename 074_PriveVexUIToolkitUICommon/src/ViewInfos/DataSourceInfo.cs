/*
 * Holds the settings of one data source for a view (id, source, class, binding and refresh modes,
 * layout and URL) along with two lists: the ids of items registered against it, and per-column
 * list-value entries. Register and UnRegister keep the item-id list free of duplicates.
 * SetDbListValue and GetDbListValue add and look up DbListValueInfo entries by Id with a linear
 * scan. The constructor must run first, since it creates both lists and every list method
 * dereferences them.
 */
using System;
using System.Collections;
using System.ComponentModel;

using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos {
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
        public class DataSourceInfo {
            /// <summary>
            /// Record of one list-value binding that links an entry id to a column key, a data
            /// member and a list-value id. SetDbListValue creates these and GetDbListValue returns
            /// them; the parameterless constructor leaves all four strings null.
            /// </summary>
            public class DbListValueInfo {
                private string m_id;
                private string m_columnKey;
                private string m_datamember;
                private string m_dbListValueId;

                public string Id {
                    get {
                        return m_id;
                    }
                    set {
                        m_id = value;
                    }
                }

                public string ColumnKey {
                    get {
                        return m_columnKey;
                    }
                    set {
                        m_columnKey = value;
                    }
                }

                public string DataMember {
                    get {
                        return m_datamember;
                    }
                    set {
                        m_datamember = value;
                    }
                }

                public string DbListValueId {
                    get {
                        return m_dbListValueId;
                    }
                    set {
                        m_dbListValueId = value;
                    }
                }

                public DbListValueInfo() {
                }

                public DbListValueInfo(string id, string columnKey, string datamember, string dbListValueId) {
                    m_id = id;
                    m_columnKey = columnKey;
                    m_datamember = datamember;
                    m_dbListValueId = dbListValueId;
                }
            }
        

        private string m_datasourceId;
        private string m_datasourceSource;
        /// <summary>
        /// Exposed as DataSourceObject and typed as object, so any control or data object can be
        /// held; it starts null.
        /// </summary>
        private object m_control;
        private string m_type;
        private string m_layout;
        private string m_dataUrl;
        private ViewBindingMode m_bindingMode;
        private ViewDataSourceClass m_sourceClass;
        private ViewItemRefreshMode m_refreshMode;
        private ArrayList m_items;
        private ArrayList m_dbListValues;

        

        public string Id {
            get { return m_datasourceId; }
            set { m_datasourceId = value; }
        }

        public string Source {
            get { return m_datasourceSource; }
            set { m_datasourceSource = value; }
        }

        public ViewDataSourceClass SourceClass {
            get { return m_sourceClass; }
            set {m_sourceClass = value; }
        }

        public object DataSourceObject {
            get { return m_control; }
            set { m_control = value; }
        }

        public string Type {
            get { return m_type; }
            set { m_type = value; }
        }

        public ViewBindingMode BindingMode {
            get { return m_bindingMode; }
            set { m_bindingMode = value; }
        }

        public string Layout {
            get { return m_layout; }
            set { m_layout = value; }
        }

        public string DataSourceUrl {
            get { return m_dataUrl; }
            set { m_dataUrl = value; }
        }
        
        public ViewItemRefreshMode RefreshMode {
            get { return m_refreshMode; }
            set {m_refreshMode = value;}
        }

        // Collection of items registered with this DataSource
        public ArrayList Items {
            get { return m_items; }
        }

        /// <summary>
        /// Created once and never replaced, so callers can read and change it directly.
        /// GetDbListValue casts every entry to DbListValueInfo, so adding any other type here makes
        /// later lookups throw InvalidCastException.
        /// </summary>
        public ArrayList DbListValues {
            get { return m_dbListValues; }
        }
        
        /// <summary>
        /// Strings start empty rather than null and the modes start at Static, Query and None. Both
        /// lists are allocated so Register and the DbListValue methods can use them at once.
        /// </summary>
        public DataSourceInfo() {
            m_datasourceId = "";
            m_datasourceSource = "";
            m_control = null;
            m_type = "";
            m_layout = "";
            m_dataUrl = "";
            m_bindingMode = ViewBindingMode.Static;
            m_sourceClass = ViewDataSourceClass.Query;
            m_refreshMode = ViewItemRefreshMode.None;
            m_items = null;
            m_dbListValues = null;

            m_items = new ArrayList();
            m_dbListValues = new ArrayList();
        }

        /// <summary>
        /// ArrayList.Contains compares with Equals, so ids match by exact, case-sensitive value:
        /// registering "a" twice leaves one entry, while "a" and "A" are both kept.
        /// </summary>
        public void Register(string id) {
            if (!m_items.Contains(id))
			{
				m_items.Add(id);
			}
        }
        
        /// <summary>
        /// Removing an id that was never registered does nothing.
        /// </summary>
        public void UnRegister(string id) {
            if (m_items.Contains(id))
			{
			    m_items.Remove(id);
			}
        }
        
        /// <summary>
        /// The first entry stored for an id wins, and a later call with the same id returns without
        /// replacing its column key, data member or list-value id. The comparison is case-sensitive
        /// and culture-aware, and a null id matches an entry whose Id is null.
        /// </summary>
        public void SetDbListValue(string id, string columnKey, string datamember, string dbListValueId) {
			for (int i = 0; i <= m_dbListValues.Count - 1; i++)
			{
				if (string.Compare(((DataSourceInfo.DbListValueInfo)m_dbListValues[i]).Id, id, false) == 0)
				{
					return;
				}
			}
			m_dbListValues.Add(new DbListValueInfo(id, columnKey, datamember, dbListValueId));
        }
        
        /// <summary>
        /// Scans in insertion order with the same comparison as SetDbListValue and returns the
        /// first match. Returns null when no entry has that id or the list is empty.
        /// </summary>
        public DbListValueInfo GetDbListValue(string id) {
			for (int i = 0; i <= m_dbListValues.Count - 1; i++)
			{
				if (string.Compare(((DataSourceInfo.DbListValueInfo)m_dbListValues[i]).Id, id, false) == 0)
				{
					return (DataSourceInfo.DbListValueInfo)m_dbListValues[i];
				}
			}
			return null;
        }
    }
}
