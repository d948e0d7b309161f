/*
 * Describes one configured workspace type: its type string, name, optional task id, start-up flag,
 * display name and argument list. These come either from constructor arguments or from an XML
 * element's attributes. The XML path removes each attribute as it reads it, so an element cannot
 * be parsed a second time. Every constructor sets Args to an empty array, so Args is never null.
 */
using System;
using Microsoft.VisualBasic;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;
using CTCR = PriveVex.Common.Reflection;
using System.Configuration;
using System.Collections;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{

    internal class WorkspaceTypeSettings : CTCR.ObjectTypeSettings
    {

        #region Constructors

        public WorkspaceTypeSettings()
            : base() {

            _args = new string[] { };
        }

        /// <summary>
        /// The base receives an empty name, which the name argument then replaces; unlike the
        /// one-argument form, this constructor calls splitType.
        /// </summary>
        public WorkspaceTypeSettings(string fullType, string name)
            : base(fullType, "") {

            _args = new string[] { };
            splitType(fullType);
            this._name = name;
        }

        public WorkspaceTypeSettings(string fullType)
            : base(fullType, "") {

            _args = new string[] { };
        }

        /// <summary>
        /// create an instance of WorkspaceTypeSettings
        /// </summary>
        /// <param name="configNode">xml node, contains the type declaration information</param>
        public WorkspaceTypeSettings(XmlNode configNode) {

            _args = new string[] { };

            // A missing "type" or "name" attribute leaves this null, and the Value access throws
            // NullReferenceException; a present but blank value throws ConfigurationException.
            XmlNode nodeTypeAttr = configNode.Attributes.RemoveNamedItem("type");

			string fullType;
			if (nodeTypeAttr.Value.Trim().Length > 0) {
				fullType = nodeTypeAttr.Value;
			} else {
				throw new ConfigurationException(
                    ApplicationResource.ResourceManager.FormatMessage("RES_ExceptionInvalidXmlAttributeValue","type", configNode.Name));
			}

			splitType(fullType);

            nodeTypeAttr = configNode.Attributes.RemoveNamedItem("name");

			if (nodeTypeAttr.Value.Trim().Length > 0) {
				this._name = nodeTypeAttr.Value;
			} else {
				throw new ConfigurationException(
                    ApplicationResource.ResourceManager.FormatMessage("RES_ExceptionInvalidXmlAttributeValue", "name", configNode.Name));
			}

            nodeTypeAttr = configNode.Attributes.RemoveNamedItem(AttributeTaskId);

			// The optional attributes follow one rule: a missing or blank value leaves the field
			// at its default, null or false.
			if (nodeTypeAttr != null && nodeTypeAttr.Value.Trim().Length > 0) {
				this._taskId = nodeTypeAttr.Value;
			}

            nodeTypeAttr = configNode.Attributes.RemoveNamedItem(AttributeStartupMode);

			if (nodeTypeAttr != null && nodeTypeAttr.Value.Trim().Length > 0) {
                // The value is converted by Visual Basic rules, and one they cannot read as a
                // Boolean throws. When the attribute is absent, StartupMode stays false.
                this._startupMode = BooleanType.FromString(nodeTypeAttr.Value);
			}

            nodeTypeAttr = configNode.Attributes.RemoveNamedItem(AttributeDisplayName);

			if (nodeTypeAttr != null && nodeTypeAttr.Value.Trim().Length > 0) {
                this._displayName = nodeTypeAttr.Value;
			}

            // Without an args attribute, Args stays empty and does not even hold the name.
            nodeTypeAttr = configNode.Attributes.RemoveNamedItem(AttributeArgs);

			if (nodeTypeAttr != null && nodeTypeAttr.Value.Trim().Length > 0) {

                StringBuilder tempLoc = new StringBuilder();
                tempLoc.Append(this._name);
                tempLoc.Append(",");
                tempLoc.Append(" ");
                tempLoc.Append(nodeTypeAttr.Value);

				// The name is prepended, so Args[0] is always the workspace name; for example,
				// name "Main" with args "a, b" splits into "Main", " a" and " b".
				string[] args = Strings.Split(tempLoc.ToString(), ",", -1, 0);
				string arg;

				ArrayList values = new ArrayList();

				checked {
					int position;
                    for (position = 0; position <= args.Length - 1; position++) {
						arg = args[position];
						// Empty char arrays make TrimStart and TrimEnd strip whitespace, giving
						// "Main", "a" and "b"; empty items, such as the one in "a,,b", stay as
						// empty strings.
						arg = arg.TrimStart(new char[] { }).TrimEnd(new char[] { });
						values.Add(arg);
					}
				}

				_args = (string[])values.ToArray(typeof(String));
			}
		}

        #endregion

        #region  Properties

        public bool StartupMode {
            get {
                return _startupMode;
            }
        }

        public string DisplayName {
            get {
                return _displayName;
            }
        }

        public string TaskId {
            get {
                return _taskId;
            }
        }

        public string[] Args {
            get {
                return _args;
            }
        }

        #endregion

        #region Data Members
        private const string AttributeTaskId = "taskId";
		private const string AttributeStartupMode = "startUp";
		private const string AttributeDisplayName = "displayName";
		private const string AttributeArgs = "args";

        private bool _startupMode;
        private string _taskId;
        private string _displayName;
        private string[] _args;

        #endregion
    }
}
