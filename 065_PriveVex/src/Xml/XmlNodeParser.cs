/*
 * Walks an XML subtree depth first and reports its elements to registered observers. Register
 * stores each observer under a fresh GUID key that links five dictionaries: the observer itself,
 * its name list, and three delegates bound to its Add, AddNodeAndMode and AddValue methods.
 * Register also appends the names to one merged list. Start picks one of six recursive walkers,
 * chosen by OnlyValues, by whether a mode string is given, and by whether the merged list has
 * entries. A handler may call StopParser during a walk to end it early, and Dispose empties the
 * tables and drops the root.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Specialized;

namespace PriveVex.Xml
{
    public class XmlNodeParser
    {
        /// <summary>
        /// Holds only delegate types, whose signatures match the observer methods Add,
        /// AddNodeAndMode and AddValue that Register binds.
        /// </summary>
        private class Handlers
        {
            public delegate void XmlNodeDelegate(XmlNode node);
            public delegate void XmlNodeModeDelegate(XmlNode node, string mode);
            public delegate void XmlNodeValueDelegate(object value);
        }

        //atributos
        private XmlNode m_xmlRoot;
        /// <summary>
        /// When true, Start without a mode passes each matched element's InnerText to AddValue
        /// instead of passing the node to Add.
        /// </summary>
        private bool m_onlyValues;
        /// <summary>
        /// Merged qualified names from every registration, duplicates included. While it is null or
        /// empty no filtering happens, and each element goes to each observer.
        /// </summary>
        private ArrayList m_strings;
        /// <summary>
        /// Cleared at the beginning of each Start, so a stop only ends the walk that was running.
        /// </summary>
        private bool m_stopParser;
        /// <summary>
        /// Observer per GUID key; m_parserStrings, m_handlers, m_modeHandlers and
        /// m_onlyValueHandlers are keyed the same way.
        /// </summary>
        private HybridDictionary m_observers;
        /// <summary>
        /// Each registration's own name list, stored as the caller's ArrayList reference; it may be
        /// null.
        /// </summary>
        private HybridDictionary m_parserStrings;

        /// <summary>
        /// Delegates bound per registration, one table per callback kind, so the walkers can call
        /// them without casting the observer.
        /// </summary>
        private HybridDictionary m_handlers;
        private HybridDictionary m_modeHandlers;
        private HybridDictionary m_onlyValueHandlers;

        //constructor
        public XmlNodeParser()
        {
            // Leaves the root null, so SetXmlNode must run before Start, which calls
            // CreateNavigator on the root.
            m_strings = new ArrayList();
            m_observers = new HybridDictionary();
            m_parserStrings = new HybridDictionary();
            m_handlers = new HybridDictionary();
            m_modeHandlers = new HybridDictionary();
            m_onlyValueHandlers = new HybridDictionary();
        }
        public XmlNodeParser(XmlDocument doc)
        {
            m_strings = new ArrayList();
            m_observers = new HybridDictionary();
            m_parserStrings = new HybridDictionary();
            m_handlers = new HybridDictionary();
            m_modeHandlers = new HybridDictionary();
            m_onlyValueHandlers = new HybridDictionary();
            // For a null or childless document the root stays null. Otherwise it is the document
            // element rather than the document node, so the walk starts at the top element.
            if (doc != null && doc.ChildNodes.Count > 0)
            {
                this.m_xmlRoot = doc.DocumentElement;
            }
        }
        public XmlNodeParser(XmlNode node)
        {
            m_strings = new ArrayList();
            m_observers = new HybridDictionary();
            m_parserStrings = new HybridDictionary();
            m_handlers = new HybridDictionary();
            m_modeHandlers = new HybridDictionary();
            m_onlyValueHandlers = new HybridDictionary();
            if (node != null)
            {
                this.m_xmlRoot = node;
            }
        }

        public bool OnlyValues
        {
            get { return m_onlyValues; }
            set { m_onlyValues = value; }
        }
        /// <summary>
        /// Replaces the root and returns it; registrations and the merged list are kept.
        /// </summary>
        public XmlNode SetXmlNode(XmlNode node)
        {
            this.m_xmlRoot = node;
            return m_xmlRoot;
        }

        public XmlNode GetXmlNode() { return m_xmlRoot; }

        /// <summary>
        /// Unfiltered walkers run when the merged list is null or empty, filtered ones otherwise.
        /// Example: one observer registered with ["item"] and OnlyValues false runs
        /// pNavLoopThroughChildren, and only &lt;item&gt; elements reach that observer's Add.
        /// </summary>
        public void Start()
        {
            XmlNode node = m_xmlRoot;
            XPathNavigator xPathNav = node.CreateNavigator();
            m_stopParser = false;

            if (this.m_onlyValues)
            {
                if (m_strings == null)
                {
                    this.pNavLoopThroughChildrenOnlyValuesWithOutStrings(xPathNav);
                }
                else if (m_strings.Count == 0)
                {
                    this.pNavLoopThroughChildrenOnlyValuesWithOutStrings(xPathNav);
                }
                else
                {
                    this.pNavLoopThroughChildrenOnlyValues(xPathNav);
                }
            }
            else
            {
                if (m_strings == null)
                {
                    this.pNavLoopThroughChildrenWithOutStrings(xPathNav);
                }
                else if (m_strings.Count == 0)
                {
                    this.pNavLoopThroughChildrenWithOutStrings(xPathNav);
                }
                else
                {
                    this.pNavLoopThroughChildren(xPathNav);
                }
            }
        }

        /// <summary>
        /// Ignores OnlyValues and passes the given mode string to AddNodeAndMode with each reported
        /// node.
        /// </summary>
        public void Start(string mode)
        {
            XPathNavigator xPathNav = m_xmlRoot.CreateNavigator();
            m_stopParser = false;

            if (m_strings == null)
            {
                pNavLoopThroughChildrenWithOutStrings(xPathNav, mode);
            }
            else if (m_strings.Count == 0)
            {
                pNavLoopThroughChildrenWithOutStrings(xPathNav, mode);
            }
            else
            {
                pNavLoopThroughChildren(xPathNav, mode);
            }
        }

        /// <summary>
        /// Recursive sibling loop. It descends into the children, then returns the navigator to
        /// this level before moving on. An element is reported to an observer only if its qualified
        /// name is in the merged list and in that observer's own list.
        /// </summary>
        private void pNavLoopThroughChildren(XPathNavigator xPathNav, string mode)
        {
            string s;
            while (true)
            {
                // Nodes with an empty LocalName, such as text nodes, are not reported, but the
                // walk still continues from them.
                if (xPathNav.LocalName != "")
                {
                    // Example: A registered ["item"] and B registered ["price"], so the merged
                    // list is [item, price]; a <price> element passes this check and only B's
                    // AddNodeAndMode is called.
                    if (((IHasXmlNode)xPathNav).GetNode().NodeType == XmlNodeType.Element && m_strings.Contains(xPathNav.Name))
                    {
                        foreach (string skey in m_parserStrings.Keys)
                        {
                            s = skey;
                                                        
                            // A registration made with a null list never matches in a filtered
                            // walk.
                            if (m_parserStrings[s] != null)
                            {
                                if (((ArrayList)m_parserStrings[s]).Contains(((IHasXmlNode)xPathNav).GetNode().Name))
                                {
                                    ((Handlers.XmlNodeModeDelegate)m_modeHandlers[s]).Invoke(((IHasXmlNode)xPathNav).GetNode(), mode);
                                }
                            }
                            
                        }
                    }
                    // The stop check sits after the callbacks, so a handler that calls StopParser
                    // ends the walk here. The return leaves the current recursion level, and each
                    // caller then stops as well.
                    if (m_stopParser)
                    {
                        return;
                    }
                }

                if (xPathNav.HasChildren)
                {
                    xPathNav.MoveToFirstChild();
                    this.pNavLoopThroughChildren(xPathNav, mode);
                    xPathNav.MoveToParent();
                }
                // The root check keeps the walk inside the subtree by stopping at the root instead
                // of moving to its siblings; MoveToNext returning false ends the current sibling
                // level.
                if (m_stopParser || ((IHasXmlNode)xPathNav).GetNode() == m_xmlRoot || xPathNav.MoveToNext() == false)
                { break; }
            }
        }

        /// <summary>
        /// Same walk as the mode overload, but each matching observer's Add receives the node.
        /// </summary>
        private void pNavLoopThroughChildren(XPathNavigator xPathNav)
        {
            string s;
            while (true)
            {
                if (xPathNav.LocalName != "")
                {
                    if (((IHasXmlNode)xPathNav).GetNode().NodeType == XmlNodeType.Element && m_strings.Contains(xPathNav.Name))
                    {
                        foreach (string skey in m_parserStrings.Keys)
                        {
                            s = skey;
                            if (m_parserStrings[s] != null)
                            {
                                if (((ArrayList)m_parserStrings[s]).Contains(((IHasXmlNode)xPathNav).GetNode().Name))
                                {
                                    ((Handlers.XmlNodeDelegate)m_handlers[s]).Invoke(((IHasXmlNode)xPathNav).GetNode());
                                }
                            }
                        }
                    }
                    if (m_stopParser)
                    {
                        return;
                    }
                }

                if (xPathNav.HasChildren)
                {
                    xPathNav.MoveToFirstChild();
                    this.pNavLoopThroughChildren(xPathNav);
                    xPathNav.MoveToParent();
                }
                if (m_stopParser || ((IHasXmlNode)xPathNav).GetNode() == m_xmlRoot || xPathNav.MoveToNext() == false)
                { break; }
            }
        }

        /// <summary>
        /// Unfiltered value walk: every element's InnerText goes to every registration's AddValue,
        /// including registrations with null lists. InnerText joins all descendant text, so text is
        /// reported again for each ancestor; &lt;a&gt;&lt;b&gt;x&lt;/b&gt;&lt;/a&gt; gives "x" for
        /// a and then "x" for b.
        /// </summary>
        private void pNavLoopThroughChildrenOnlyValuesWithOutStrings(XPathNavigator xPathNav)
        {
            string s;
            while (true)
            {
                if (xPathNav.LocalName != "")
                {
                    if (((IHasXmlNode)xPathNav).GetNode().NodeType == XmlNodeType.Element)
                    {
                        // Iterates the m_parserStrings keys, which equal the m_observers keys
                        // because Register adds to both together.
                        foreach (string skey in m_parserStrings.Keys)
                        {
                            s = skey;

                            ((Handlers.XmlNodeValueDelegate)m_onlyValueHandlers[s]).Invoke(((IHasXmlNode)xPathNav).GetNode().InnerText);

                        }
                    }
                    if (m_stopParser)
                    {
                        return;
                    }
                }

                if (xPathNav.HasChildren)
                {
                    xPathNav.MoveToFirstChild();
                    this.pNavLoopThroughChildrenOnlyValuesWithOutStrings(xPathNav);
                    xPathNav.MoveToParent();
                }
                if (m_stopParser || ((IHasXmlNode)xPathNav).GetNode() == m_xmlRoot || xPathNav.MoveToNext() == false)
                { break; }
            }
        }

        /// <summary>
        /// Filtered value walk: an element whose name is in an observer's list sends its InnerText
        /// to that observer's AddValue.
        /// </summary>
        private void pNavLoopThroughChildrenOnlyValues(XPathNavigator xPathNav)
        {
            string s;
            while (true)
            {
                if (xPathNav.LocalName != "")
                {
                    if (((IHasXmlNode)xPathNav).GetNode().NodeType == XmlNodeType.Element && m_strings.Contains(xPathNav.Name))
                    {
                        foreach (string skey in m_observers.Keys)
                        {
                            s = skey;
                            if (m_parserStrings[s] != null)
                            {
                                if (((ArrayList)m_parserStrings[s]).Contains(((IHasXmlNode)xPathNav).GetNode().Name))
                                {
                                    ((Handlers.XmlNodeValueDelegate)m_onlyValueHandlers[s]).Invoke(((IHasXmlNode)xPathNav).GetNode().InnerText);
                                }
                            }
                        }
                    }
                    if (m_stopParser)
                    {
                        return;
                    }
                }

                if (xPathNav.HasChildren)
                {
                    xPathNav.MoveToFirstChild();
                    this.pNavLoopThroughChildrenOnlyValues(xPathNav);
                    xPathNav.MoveToParent();
                }
                if (m_stopParser || ((IHasXmlNode)xPathNav).GetNode() == m_xmlRoot || xPathNav.MoveToNext() == false)
                { break; }
            }
        }


        /// <summary>
        /// Unfiltered node walk: each element goes to each observer's Add, ancestors before
        /// descendants.
        /// </summary>
        private void pNavLoopThroughChildrenWithOutStrings(XPathNavigator xPathNav)
        {
            string s;
            while (true)
            {
                if (xPathNav.LocalName != "")
                {
                    if (((IHasXmlNode)xPathNav).GetNode().NodeType == XmlNodeType.Element)
                    {
                        foreach (string skey in m_observers.Keys)
                        {
                            s = skey;
                            ((Handlers.XmlNodeDelegate)m_handlers[s]).Invoke(((IHasXmlNode)xPathNav).GetNode());
                        }
                    }
                    if (m_stopParser)
                    {
                        return;
                    }
                }

                if (xPathNav.HasChildren)
                {
                    xPathNav.MoveToFirstChild();
                    this.pNavLoopThroughChildrenWithOutStrings(xPathNav);
                    xPathNav.MoveToParent();
                }
                if (m_stopParser || ((IHasXmlNode)xPathNav).GetNode() == m_xmlRoot || xPathNav.MoveToNext() == false)
                { break; }
            }
        }

        /// <summary>
        /// Unfiltered mode walk: each element, together with the mode string, goes to each
        /// observer's AddNodeAndMode.
        /// </summary>
        private void pNavLoopThroughChildrenWithOutStrings(XPathNavigator xPathNav, string mode)
        {
            string s;
            while (true)
            {
                if (xPathNav.LocalName != "")
                {
                    if (((IHasXmlNode)xPathNav).GetNode().NodeType == XmlNodeType.Element)
                    {
                        foreach (string skey in m_observers.Keys)
                        {
                            s = skey;
                            ((Handlers.XmlNodeModeDelegate)m_modeHandlers[s]).Invoke(((IHasXmlNode)xPathNav).GetNode(), mode);
                        }
                    }

                    if (m_stopParser)
                    {
                        return;
                    }
                }

                if (xPathNav.HasChildren)
                {
                    xPathNav.MoveToFirstChild();
                    this.pNavLoopThroughChildrenWithOutStrings(xPathNav, mode);
                    xPathNav.MoveToParent();
                }
                if (m_stopParser || ((IHasXmlNode)xPathNav).GetNode() == m_xmlRoot || xPathNav.MoveToNext() == false)
                { break; }
            }
        }

        /// <summary>
        /// The GUID key lets one observer be registered more than once, each time with its own list
        /// and delegates. A null list adds nothing to the merged list, so that observer hears only
        /// from unfiltered walks, and those run only while the merged list is empty.
        /// </summary>
        public void Register(IXmlNodeParser observer, ArrayList strings)
        {
            string guid = System.Guid.NewGuid().ToString();
            m_observers.Add(guid, observer);
            m_parserStrings.Add(guid, strings);

            m_handlers.Add(guid, new Handlers.XmlNodeDelegate(((IXmlNodeParser)m_observers[guid]).Add));
            m_modeHandlers.Add(guid, new Handlers.XmlNodeModeDelegate(((IXmlNodeParser)m_observers[guid]).AddNodeAndMode));
            m_onlyValueHandlers.Add(guid, new Handlers.XmlNodeValueDelegate(((IXmlNodeParser)m_observers[guid]).AddValue));

            if (strings != null)
            {
                // The names are copied into the merged list, while m_parserStrings holds the
                // caller's list itself. Later edits to that list therefore change the per-observer
                // filter but not the merged list.
                m_strings.AddRange(strings.ToArray());
            }
        }

        /// <summary>
        /// Clears the merged name list first and rebuilds it from the remaining registrations.
        /// </summary>
        public void Unregister(IXmlNodeParser observer)
        {
            m_strings = new ArrayList();
            Handlers.XmlNodeModeDelegate xmlNodeModeHandler;
            Handlers.XmlNodeDelegate xmlNodeHandler;
            Handlers.XmlNodeValueDelegate xmlNodeValueHandler;
            // The keys are copied first because entries are removed from m_observers inside the
            // loop. Equals matches every registration of this observer, so all of them are
            // removed.
            foreach (string skey in new ArrayList(m_observers.Keys))
            {
                if (m_observers[skey].Equals(observer))
                {
                    m_observers.Remove(skey);
                    m_parserStrings.Remove(skey);

                    xmlNodeHandler = (Handlers.XmlNodeDelegate)m_handlers[skey];
                    if (xmlNodeHandler != null)
                    {
                        Delegate.RemoveAll(xmlNodeHandler, null);
                        m_handlers.Remove(skey);
                    }

                    xmlNodeModeHandler = (Handlers.XmlNodeModeDelegate)m_modeHandlers[skey];
                    if (xmlNodeModeHandler != null)
                    {
                        Delegate.RemoveAll(xmlNodeModeHandler, null);
                        m_modeHandlers.Remove(skey);
                    }

                    xmlNodeValueHandler = (Handlers.XmlNodeValueDelegate)m_onlyValueHandlers[skey];
                    if (xmlNodeHandler != null)
                    {
                        Delegate.RemoveAll(xmlNodeHandler, null);
                        m_onlyValueHandlers.Remove(skey);
                    }
                }
                else if (m_parserStrings[skey] != null)
                {
                    // If no remaining registration has a list, the merged list stays empty, and
                    // Start then falls back to the unfiltered walkers.
                    m_strings.AddRange(ArrayList.Adapter(((ArrayList)m_parserStrings[skey]).ToArray()));
                }
            }
        }

        /// <summary>
        /// Returns the live table, so changes made through it bypass the other four tables that
        /// share its keys.
        /// </summary>
        public HybridDictionary Observers
        {
            get
            {
                return m_observers;
            }
        }

        /// <summary>
        /// Only sets the flag; a running walker reads it after each element's callbacks and again
        /// at each sibling step.
        /// </summary>
        public void StopParser()
        {
            m_stopParser = true;
        }

        /// <summary>
        /// Removes the per-key entries, then sets every field to null. Afterwards Start meets a
        /// null root and Register meets null tables, so the instance cannot be used again.
        /// </summary>
        public void Dispose()
        {
            Handlers.XmlNodeModeDelegate xmlNodeModeHandler;
            Handlers.XmlNodeDelegate xmlNodeHandler;
            Handlers.XmlNodeValueDelegate xmlNodeValueHandler;
            // The loop enumerates m_parserStrings but removes entries from the other tables only;
            // m_parserStrings itself is set to null below.
            foreach (string skey in m_parserStrings.Keys)
            {
                m_observers.Remove(skey);

                xmlNodeHandler = (Handlers.XmlNodeDelegate)m_handlers[skey];
                if (xmlNodeHandler != null)
                {
                    Delegate.RemoveAll(xmlNodeHandler, null);
                    m_handlers.Remove(skey);
                }

                xmlNodeModeHandler = (Handlers.XmlNodeModeDelegate)m_modeHandlers[skey];
                if (xmlNodeModeHandler != null)
                {
                    Delegate.RemoveAll(xmlNodeModeHandler, null);
                    m_modeHandlers.Remove(skey);
                }

                xmlNodeValueHandler = (Handlers.XmlNodeValueDelegate)m_onlyValueHandlers[skey];
                if (xmlNodeHandler != null)
                {
                    Delegate.RemoveAll(xmlNodeHandler, null);
                    m_onlyValueHandlers.Remove(skey);
                }
            }

            m_strings = null;
            m_observers = null;
            m_parserStrings = null;
            m_handlers = null;
            m_modeHandlers = null;
            m_onlyValueHandlers = null;
            m_xmlRoot = null;
        }

    }
}
