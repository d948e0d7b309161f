/*
 * Describes how a control's rows bind to a data source: data source id, data member, display,
 * value and image members with their presence flags, a layout and a row filter. Assigning
 * RowFilter also pulls every single-quoted name in the filter into AssociatedParams, which
 * collects the parameters the filter depends on.
 */
using System;
using System.Collections;
using System.ComponentModel;

using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos {
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
        public class RowBindingInfo {
            private const string cSingleQuote = "\'";
            private string m_name;
            private string m_controlName;
            private string m_dataSourceId;
            private string m_dataMember;
            private string m_rowFilter;
            private string m_displayMember;
            private bool m_hasDisplayMember;
            private string m_valueMember;
            private bool m_hasValueMember;
            private string m_imageMember;
            private bool m_hasImageMember;
            private string m_layout;

            /// <summary>
            /// Filled only by the RowFilter setter. The list is created once, and each assignment
            /// appends names without removing earlier ones or duplicates.
            /// </summary>
            private ArrayList m_associatedParams;

            
            /// <summary>
            /// Strings start empty and the presence flags false, so a new binding reports no
            /// display, value or image member.
            /// </summary>
            public RowBindingInfo() {
                m_name = "";
                m_controlName = "";
                m_dataSourceId = "";
                m_dataMember = "";
                m_rowFilter = "";
                m_displayMember = "";
                m_valueMember = "";
                m_imageMember = "";
                m_layout = "";
                m_associatedParams = new ArrayList();
            }
            public string Name {
                get { return this.m_name; }
                set { m_name = value;}
            }

            public string OwnerName {
                get { return this.m_controlName; }
                set { m_controlName = value;}
            }

            public string DataSourceId {
                get { return this.m_dataSourceId; }
                set { m_dataSourceId = value; }
            }

            public string DataMember {
                get { return this.m_dataMember; }
                set { m_dataMember = value; }
            }

            public string DisplayMember {
                get { return this.m_displayMember; }
                set { m_displayMember = value; }
            }

            public bool HasDisplayMember {
                get { return this.m_hasDisplayMember; }
                set { m_hasDisplayMember = value; }
            }

            public string ValueMember {
                get { return this.m_valueMember; }
                set { m_valueMember = value; }
            }

            /// <summary>
            /// The filter is stored first and then parsed, so assigning the same filter twice adds
            /// its parameter names twice.
            /// </summary>
            public string RowFilter {
                get { return this.m_rowFilter; }
                set { 
                    m_rowFilter = value;
                    pSetDataObserver(value);
                }
            }

            public bool HasValueMember {
                get { return this.m_hasValueMember; }
                set { m_hasValueMember = value;}
            }

            public string ImageMember {
                get { return this.m_imageMember; }
                set { this.m_imageMember = value;}
            }

            public bool HasImageMember {
                get { return this.m_hasImageMember; }
                set { m_hasImageMember = value;}
            }

            public string Layout {
                get { return this.m_layout; }
                set { this.m_layout = value;}
            }

            public ArrayList AssociatedParams {
                get { return m_associatedParams; }
            }


            /// <summary>
            /// Splitting on the single quote puts quoted text at the odd indexes. For "Id =
            /// 'CustId' AND Type = 'Kind'" the parts are "Id = ", "CustId", " AND Type = ", "Kind"
            /// and an empty string, so indexes 1 and 3 add CustId and Kind. A null or empty filter
            /// adds nothing, and with an unmatched quote the text after it is still added.
            /// </summary>
            private void pSetDataObserver(string filter) {
                string context;

                if (string.IsNullOrEmpty(filter)) {
                    return;
                }

                string[] filters = filter.Split('\'');

                if (filters.Length > 0) {
                    for (int i = 1; i <= filters.Length-1; i+=2) {
                        // Gets parameter names defined between SingleQuotes
                        context = filters[i];
                        m_associatedParams.Add(context);
                    }
                }
            }
        }
}
