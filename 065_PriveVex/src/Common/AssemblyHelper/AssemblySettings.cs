/*
 * Walks the assembly child elements of a configuration node and registers each one with
 * AssemblyManager. An element with a url attribute is loaded from a file through SetAssembly, and
 * one without a url is loaded by name through ObjectTypeSettings and SetEmbbededAssembly.
 * Exceptions raised while one element is registered are swallowed, so the loop continues with the
 * next element.
 */
using System;
using System.Xml;
using PriveVex.Common.Reflection;

namespace PriveVex.Common.AssemblyHelper
{
    public class AssemblySettings
    {
        private const string NodeAssembliesXPath = "assemblySettings";
        private const string NodeAssemblyXPath = "assembly";

        /// <summary>
        /// A null node registers nothing and leaves the object empty.
        /// </summary>
        public AssemblySettings(XmlNode configNode)
        {
            string key;
            ObjectTypeSettings objType;
                    
            if (configNode != null)
            {
                string typeName = string.Empty;
                foreach (XmlNode node in configNode.SelectNodes(NodeAssemblyXPath))
                {
                    if (node.Attributes["type"] != null)
                    {
                        typeName = node.Attributes["type"].Value;
                    }

                    if (typeName != string.Empty)
                    {
                        if (node.Attributes["url"] != null)
                        {
                            try
                            {
                                // A missing name attribute throws NullReferenceException here. The
                                // catch below absorbs it, so that element is silently not
                                // registered.
                                key = node.Attributes["name"].Value;
                                string url = node.Attributes["url"].Value;
                                AssemblyManager.SetAssembly(key, url, typeName);
                                continue;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        else
                        {
                            // The ObjectTypeSettings built from typeName supplies both the
                            // assembly name to load and the type name stored as the namespace.
                            objType = new ObjectTypeSettings(typeName);
                            if (objType != null)
                            {
                                try
                                {
                                    key = node.Attributes["name"].Value;
                                    AssemblyManager.SetEmbbededAssembly(key, objType);
                                }
                                catch (Exception ex)
                                {
                                }
                            }                        
                        }
                    }
                }
            }
        }
    }
}
