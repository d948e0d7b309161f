/*
 * Loads view parameters from XML and keeps them in two dictionaries, one for inbound and one for
 * outbound parameters. ViewParamsHolder.SetNode takes a ViewParams element, finds its ParamsIn and
 * ParamsOut children and builds a ViewParam from each Param child, keyed by the parameter's name.
 * Each ViewParam reads its optional Caller and Listener children into the nested ParamCaller and
 * ParamListener types and takes its direction from its parent element's name. A parameter's name
 * lives on its caller, and its value falls back to the caller's defaultValue attribute until a
 * value is assigned.
 */
using PriveVex.Common.Parameters;
using System.Xml;
using System.Collections.Specialized;

namespace PriveVex.UIToolkit.UICommon.Params
{
    public class ViewParam : IParam
    {
        /// <summary>
        /// Explicitly assigned value; while it is null, Value reports the caller's default instead.
        /// </summary>
        private object m_value;
        private ParamType m_paramType;
        private ParamCaller m_caller;
        private ParamListener m_listener;

        /// <summary>
        /// Leaves caller and listener null, so SetCaller must run before Name is read or written,
        /// because Name goes through the caller.
        /// </summary>
        public ViewParam()
        {
        }

        public ViewParam(XmlNode xmlnode)
        {
            // A Listener child is read only when a Caller child exists; a Listener with no Caller
            // is ignored.
            if (xmlnode["Caller"] != null)
            {
                m_caller = new ParamCaller(xmlnode["Caller"]);
                if (xmlnode["Listener"] != null)
                {
                    m_listener = new ParamListener(xmlnode["Listener"]);
                }
            }

            // Direction comes from the parent element: a Param under ParamsIn becomes ParamIn, one
            // under ParamsOut becomes ParamOut, and under any other parent ParamType keeps the
            // enum's default value. The node must have a parent, since ParentNode is dereferenced.
            string NodeName = xmlnode.ParentNode.Name;
            switch (NodeName)
            {
                case "ParamsIn":
                    m_paramType = ParamType.ParamIn;
                    break;
                case "ParamsOut":
                    m_paramType = ParamType.ParamOut;
                    break;
            }
        }

        /// <summary>
        /// Stored on the caller, so a caller must be set; renaming here renames the caller too, but
        /// does not rekey a holder dictionary that already stores this parameter under its old
        /// name.
        /// </summary>
        public string Name
        {
            get
            {
                return m_caller.Name;
            }
            set
            {
                m_caller.Name = value;
            }
        }

        public IParamCaller Caller
        {
            get
            {
                return m_caller;
            }
        }

        public IParamListener Listener
        {
            get
            {
                return m_listener;
            }
        }

        /// <summary>
        /// Accepts only ParamListener instances; any other IParamListener makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void SetListener(IParamListener prmListener)
        {
            m_listener = (ParamListener)prmListener;
        }

        /// <summary>
        /// Accepts only ParamCaller instances, for the same cast reason as SetListener.
        /// </summary>
        public void SetCaller(IParamCaller prmCaller)
        {
            m_caller = (ParamCaller)prmCaller;
        }

        public object Value
        {
            // Falls back to the caller's DefaultValue string while no value is set. Example: with
            // defaultValue="5" on the Caller element, Value returns the string "5"; after Value =
            // 7 it returns 7, and setting it back to null restores "5". With no caller the raw
            // field is returned.
            get
            {
                if (m_value == null && m_caller != null)
                {
                    return m_caller.DefaultValue;
                }
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        public ParamType ParamType
        {
            get
            {
                return m_paramType;
            }
            set
            {
                m_paramType = value;
            }
        }

        /// <summary>
        /// Attributes read from the Caller element; name, type, field and default value are all
        /// kept as strings.
        /// </summary>
        public class ParamCaller : IParamCaller
        {
            private string m_name;
            private string m_type;
            private string m_field;
            private string m_defaultValue;

            public ParamCaller(string name)
            {
                m_name = name;
            }

            /// <summary>
            /// The name attribute is required, as its Value is read unchecked; type, defaultValue
            /// and field are optional and stay null when absent.
            /// </summary>
            public ParamCaller(XmlNode xmlnode)
            {
                m_name = xmlnode.Attributes["name"].Value;
                if (xmlnode.Attributes["type"] != null)
                {
                    m_type = xmlnode.Attributes["type"].Value;
                }
                if (xmlnode.Attributes["defaultValue"] != null)
                {
                    m_defaultValue = xmlnode.Attributes["defaultValue"].Value;
                }
                if (xmlnode.Attributes["field"] != null)
                {
                    m_field = xmlnode.Attributes["field"].Value;
                }
            }

            public string Field
            {
                get
                {
                    return m_field;
                }
                set
                {
                    m_field = value;
                }
            }

            public string DefaultValue
            {
                get
                {
                    return m_defaultValue;
                }
                set
                {
                    m_defaultValue = value;
                }
            }

            public string Type
            {
                get
                {
                    return m_type;
                }
                set
                {
                    m_type = value;
                }
            }

            public string Name
            {
                get
                {
                    return m_name;
                }
                set
                {
                    m_name = value;
                }
            }
        }

        public class ParamListener : IParamListener
        {
            private string m_name;

            public ParamListener(string name)
            {
                m_name = name;
            }

            /// <summary>
            /// Reads only the name attribute, which must be present.
            /// </summary>
            public ParamListener(XmlNode xmlnode)
            {
                m_name = xmlnode.Attributes["name"].Value;
            }

            public string Name
            {
                get
                {
                    return m_name;
                }
                set
                {
                    m_name = value;
                }
            }
        }
    }

    /// <summary>
    /// Keeps a view's parameters in two HybridDictionary instances keyed by parameter name; the
    /// view id is stored as given and only handed back through ViewId.
    /// </summary>
    public class ViewParamsHolder : IParamsHolder
    {
        private object m_viewId;
        private HybridDictionary m_paramsIn;
        private HybridDictionary m_paramsOut;

        public ViewParamsHolder(object viewId)
        {
            m_paramsIn = new HybridDictionary();
            m_paramsOut = new HybridDictionary();
            m_viewId = viewId;
        }

        /// <summary>
        /// Acts only on a ViewParams element; a null node or any other element name is ignored.
        /// ParamsIn is loaded before ParamsOut, and a missing child is skipped.
        /// </summary>
        public void SetNode(XmlNode node)
        {
            if (node != null)
            {
                switch (node.Name)
                {
                    case "ViewParams":
                        pSetViewParamsIn(node.SelectSingleNode("ParamsIn"));
                        pSetViewParamsOut(node.SelectSingleNode("ParamsOut"));
                        break;
                }
            }
        }

        private void pSetViewParamsIn(XmlNode node)
        {
            ViewParam param;
            if (node != null)
            {
                switch (node.Name)
                {
                    case "ParamsIn":
                        // Each Param is keyed by its caller name; HybridDictionary.Add throws
                        // ArgumentException on a repeated name, so two Params with the same name,
                        // or a second SetNode call over the same XML, stops loading at the
                        // duplicate with earlier entries kept.
                        foreach (XmlNode paramNode in node.SelectNodes("Param"))
                        {
                            param = new ViewParam(paramNode);
                            m_paramsIn.Add(param.Name, param);
                        }
                        break;
                }
            }
        }

        private void pSetViewParamsOut(XmlNode node)
        {
            ViewParam param;
            if (node != null)
            {
                switch (node.Name)
                {
                    case "ParamsOut":
                        // Same rules as the inbound loop, writing to the outbound dictionary
                        // instead.
                        foreach (XmlNode paramNode in node.SelectNodes("Param"))
                        {
                            param = new ViewParam(paramNode);
                            m_paramsOut.Add(param.Name, param);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null when the key is absent, since the HybridDictionary indexer yields null for
        /// missing keys.
        /// </summary>
        public IParam ParamIn(string key)
        {
            return (IParam)m_paramsIn[key];
        }

        public IParam ParamOut(string key)
        {
            return (IParam)m_paramsOut[key];
        }

        /// <summary>
        /// Unknown keys are ignored without error; a stored entry must be a ViewParam because of
        /// the cast, so an IParam of another type added through AddParam makes this throw.
        /// </summary>
        public void SetParamOut(string key, object value)
        {
            if (m_paramsOut.Contains(key))
            {
                ViewParam param;
                param = (ViewParam)m_paramsOut[key];
                param.Value = value;
            }
        }

        public object ViewId
        {
            get
            {
                return m_viewId;
            }
        }

        public HybridDictionary ViewParamsIn
        {
            get
            {
                return m_paramsIn;
            }
        }

        public HybridDictionary ViewParamsOut
        {
            get
            {
                return m_paramsOut;
            }
        }

        /// <summary>
        /// Routes by the param's ParamType; a value other than ParamIn or ParamOut adds nothing,
        /// and a name already present throws from Add.
        /// </summary>
        public void AddParam(IParam param)
        {
            switch (param.ParamType)
            {
                case PriveVex.Common.Parameters.ParamType.ParamIn:
                    m_paramsIn.Add(param.Name, param);
                    break;
                case PriveVex.Common.Parameters.ParamType.ParamOut:
                    m_paramsOut.Add(param.Name, param);
                    break;
            }
        }

        public void RemoveParam(string name)
        {
            IParam param = null;
            // The inbound lookup runs second, so when both dictionaries hold the name the inbound
            // entry wins; the entry is then removed from the dictionary its own ParamType names.
            // Example: "Id" present in both removes only the ParamsIn "Id" and leaves the outbound
            // one.
            if (m_paramsOut.Contains(name)) param = (IParam)m_paramsOut[name];
            if (m_paramsIn.Contains(name)) param = (IParam)m_paramsIn[name];
            if (param == null) return;
            switch (param.ParamType)
            {
                case PriveVex.Common.Parameters.ParamType.ParamIn:
                    m_paramsIn.Remove(param.Name);
                    break;
                case PriveVex.Common.Parameters.ParamType.ParamOut:
                    m_paramsOut.Remove(param.Name);
                    break;
            }
        }
    }
}
