/*
 * Describes a binding action: which data source and member it targets, and whether to add, cancel,
 * delete, refresh, reset or update. It is built either from a BindingAction XML element or from
 * plain values.
 */
using System;
using System.Xml;
using System.ComponentModel;

using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos {
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
        public class ViewBindingActionInfo {
            private string m_id;
            private string m_dataMember;
            private string m_dataSourceId;
            private ViewBindingActionMode m_actionMode;

            

            /// <summary>
            /// Fields are filled only when the node is non-null and named exactly BindingAction;
            /// otherwise even the id is not stored and all strings stay null. Missing attributes
            /// leave their field null. An action value outside the six recognised names, which are
            /// compared case-sensitively, leaves Action at the enum's default value, so "Refresh"
            /// with a capital R is not matched.
            /// </summary>
            public ViewBindingActionInfo(string id, XmlNode xmlnode) {
                if (xmlnode != null) {
                    if (string.Compare(xmlnode.Name, "BindingAction", false) == 0) {
                        m_id = id;
                        if (xmlnode.Attributes["dataSourceId"] != null) {
                            m_dataSourceId = xmlnode.Attributes["dataSourceId"].Value;
                        }

                        if (xmlnode.Attributes["dataMember"] != null) {
                            m_dataMember = xmlnode.Attributes["dataMember"].Value;
                        }

                        if (xmlnode.Attributes["action"] != null) {
                            string attValue = xmlnode.Attributes["action"].Value;
                            
                            if (string.Compare(attValue, "addNew", false) == 0) {
                                m_actionMode = ViewBindingActionMode.AddNew;
                            } else if (string.Compare(attValue, "cancel", false) == 0) {
                                m_actionMode = ViewBindingActionMode.Cancel;
                            } else if (string.Compare(attValue, "delete", false) == 0) {
                                m_actionMode = ViewBindingActionMode.Delete;
                            } else if (string.Compare(attValue, "refresh", false) == 0) {
                                m_actionMode = ViewBindingActionMode.Refresh;
                            } else if (string.Compare(attValue, "reset", false) == 0) {
                                m_actionMode = ViewBindingActionMode.Reset;
                            } else if (string.Compare(attValue, "update", false) == 0) {
                                m_actionMode = ViewBindingActionMode.Update;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Unlike the XML path, this constructor always sets Action to Refresh, so an action
            /// built from plain values starts as a refresh of the given data member.
            /// </summary>
            public ViewBindingActionInfo(string id, string dataSourceId, string dataMember) {
                m_id = id;
                m_dataSourceId = dataSourceId;
                m_dataMember = dataMember;
                m_actionMode = ViewBindingActionMode.Refresh;
            }

            public string Id {
                get { return this.m_id; }
                set { this.m_id = value;}
            }

            public string DataSourceId {
                get { return this.m_dataSourceId; }
                set { this.m_dataSourceId = value;}
            }

            public string DataMember {
                get { return this.m_dataMember; }
                set { this.m_dataMember = value;}
            }
            
            public ViewBindingActionMode Action {
                get { return this.m_actionMode;}
                set { this.m_actionMode = value;}
            }
        }
}
