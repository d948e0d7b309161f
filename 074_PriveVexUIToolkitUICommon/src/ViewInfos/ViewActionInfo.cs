/*
 * Describes one view action (id, owner, command, request, default action, which view blocks to
 * show and which query-viewer actions are enabled), built either from plain values or from an XML
 * node. The XML constructor reads the action's own attributes, then maps the attributes of its
 * ViewOptions child onto an OptionsView and those of its QueryViewer child onto QueryViewerActions
 * flags. Both parsing helpers write their results straight into fields, so the OptionsView must
 * exist before they run.
 */
using System.Xml;
using System.ComponentModel;

using PriveVex.UIToolkit.UICommon;
using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos {
    [TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
        public class ViewActionInfo {
            private string m_id;
            private string m_ownerName;
            private string m_command;
            private string m_request;
            /// <summary>
            /// Read from the defaultAction attribute as plain text; nothing here checks it against
            /// known actions.
            /// </summary>
            private string m_defaultAction;
            private OptionsView m_viewOptions;
            private QueryViewerActions m_queryViewerActions;
            private string m_commandText;

            /// <summary>
            /// Leaves ViewOptions null, unlike the other two constructors, which create an
            /// OptionsView. Callers using this one must assign it before reading its members.
            /// </summary>
            public ViewActionInfo() {
                m_id = "";
                m_ownerName = "";
                m_command = "";
                m_request = "";
                m_defaultAction = "";
                m_viewOptions = null;
                m_queryViewerActions = QueryViewerActions.None;
                m_commandText = "";
            }

            /// <summary>
            /// Every field is first reset to its default, then the given values and a fresh
            /// OptionsView are applied, so fields not passed in, such as DefaultAction, stay empty.
            /// </summary>
            public ViewActionInfo(string id, string parentName, string command, string request) {
                m_id = "";
                m_ownerName = "";
                m_command = "";
                m_request = "";
                m_defaultAction = "";
                m_viewOptions = null;
                m_queryViewerActions = QueryViewerActions.None;
                m_commandText = "";
                m_id = id;
                m_viewOptions = new OptionsView();
                m_ownerName = parentName;
                m_command = command;
                m_request = request;
            }

            /// <summary>
            /// A null node throws on the attribute access. Missing command, request or
            /// defaultAction attributes leave those values empty. Missing ViewOptions or
            /// QueryViewer children leave the blocks at their OptionsView defaults and the actions
            /// at None.
            /// </summary>
            public ViewActionInfo(string id, string parentName, XmlNode xmlnode) {
                m_id = "";
                m_ownerName = "";
                m_command = "";
                m_request = "";
                m_defaultAction = "";
                m_viewOptions = null;
                m_queryViewerActions = QueryViewerActions.None;
                m_commandText = "";
                m_id = id;
                // Created before pGetViewOptions is called, because that method sets Body, Header
                // and the other blocks directly on this object.
                m_viewOptions = new OptionsView();
                m_ownerName = parentName;
                if (xmlnode.Attributes["command"] != null) {
                    m_command = xmlnode.Attributes["command"].Value;
                }

                if (xmlnode.Attributes["request"] != null) {
                    m_request = xmlnode.Attributes["request"].Value;
                }

                if (xmlnode.Attributes["defaultAction"] != null) {
                    m_defaultAction = xmlnode.Attributes["defaultAction"].Value;
                }
                // XmlNode's string indexer returns the first child element with that name, or null
                // when there is none.
                pGetViewOptions(xmlnode["ViewOptions"]);
                pGetQueryViewerActions(xmlnode["QueryViewer"]);
            }

            /// <summary>
            /// Matching is exact and case-sensitive: "collapsed", "disable" and "none" map to their
            /// options. Any other value, for example "Collapsed" or "hidden", yields Show, and so
            /// does a null attribute.
            /// </summary>
            private BlockOptions pGetViewOptionFromAttribute(XmlAttribute attribute) {
                if (attribute != null) {
                    string attValue = attribute.Value;
                    if (string.Compare(attValue, "collapsed", false) == 0) {
                        return BlockOptions.Collapsed;
                    }
                    else if (string.Compare(attValue, "disable", false) == 0) {
                        return BlockOptions.Disable;
                    }
                    else if (string.Compare(attValue, "none", false) == 0) {
                        return BlockOptions.None;
                    }
                    else {
                        return BlockOptions.Show;
                    }
                }
                return BlockOptions.Show;
            }

            /// <summary>
            /// Each recognised attribute name sets one block of m_viewOptions, and unknown names
            /// are ignored. Blocks whose attribute is absent keep the values OptionsView gave them;
            /// for &lt;ViewOptions header="none" footer="collapsed"/&gt; only Header and Footer
            /// change.
            /// </summary>
            private OptionsView pGetViewOptions(XmlNode xmlnode) {
                OptionsView pGetViewOptions = null;

                if (xmlnode != null) {
                    if (string.Compare(xmlnode.Name, "ViewOptions", false) == 0) {
                        foreach (XmlAttribute attribute in xmlnode.Attributes) {
                            string attName = attribute.Name;
                            if (string.Compare(attName, "body", false) == 0) {
                                m_viewOptions.Body = pGetViewOptionFromAttribute(attribute);
                            }
                            else if (string.Compare(attName, "clientArea", false) == 0) {
                                m_viewOptions.ClientArea = pGetViewOptionFromAttribute(attribute);
                            }
                            else if (string.Compare(attName, "commands", false) == 0) {
                                m_viewOptions.Commands = pGetViewOptionFromAttribute(attribute);
                            }
                            else if (string.Compare(attName, "footer", false) == 0) {
                                m_viewOptions.Footer = pGetViewOptionFromAttribute(attribute);
                            }
                            else if (string.Compare(attName, "header", false) == 0) {
                                m_viewOptions.Header = pGetViewOptionFromAttribute(attribute);
                            }
                            else if (string.Compare(attName, "queryViewer", false) == 0) {
                                m_viewOptions.QueryViewer = pGetViewOptionFromAttribute(attribute);
                            }
                        }
                    }
                }
                return pGetViewOptions;
            }

            /// <summary>
            /// Only attribute names matter; their values are never read. For &lt;QueryViewer
            /// edit="false" print="x"/&gt; the flags become Edit | Print, because each recognised
            /// name ORs in its flag. When the node exists the flags start from None, and when it is
            /// absent they keep the value the constructor set.
            /// </summary>
            private QueryViewerActions pGetQueryViewerActions(XmlNode xmlnode) {
                QueryViewerActions pGetQueryViewerActions = default(QueryViewerActions);

                if (xmlnode != null) {
                    m_queryViewerActions = QueryViewerActions.None;
                    if (string.Compare(xmlnode.Name, "QueryViewer", false) == 0) {
                        foreach (XmlAttribute attribute in xmlnode.Attributes) {
                            string attName = attribute.Name;

                            if (string.Compare(attName, "edit", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Edit;
                            } else if (string.Compare(attName, "autoApply", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.AutoApply;
                            } else if (string.Compare(attName, "select", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Select;
                            } else if (string.Compare(attName, "return", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Return;
                            } else if (string.Compare(attName, "close", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Close;
                            } else if (string.Compare(attName, "delete", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Delete;
                            } else if (string.Compare(attName, "add", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Add;
                            } else if (string.Compare(attName, "print", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Print;
                            } else if (string.Compare(attName, "export", false) == 0) {
                                m_queryViewerActions |= QueryViewerActions.Export;
                            }
                        }
                    }
                }
                return pGetQueryViewerActions;
            }

            public string Id {
                get { return this.m_id; }
                set { this.m_id = value;}
            }

            public string Command {
                get { return this.m_command; }
                set { this.m_command = value;}
            }

            public string Request {
                get { return this.m_request; }
                set { this.m_request = value;}
            }

            public string DefaultAction {
                get { return this.m_defaultAction; }
                set { this.m_defaultAction = value;}
            }

            public string OwnerName {
                get { return this.m_ownerName; }
                set { this.m_ownerName = value;}
            }

            public OptionsView ViewOptions{
                get { return this.m_viewOptions;}
                set { m_viewOptions = value;}
            }

            public QueryViewerActions QueryViewerActions{
                get { return this.m_queryViewerActions;}
                set { m_queryViewerActions = value;}
            }

            public string CommandText {
                get { return this.m_commandText;}
                set { m_commandText = value;}
            }
        }
}
