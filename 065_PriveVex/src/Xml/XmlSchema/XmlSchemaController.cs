/*
 * Builds Windows Forms controls on a form from an XML Schema. The constructor wraps the schema in
 * an XmlSchemaNodeParser, registers itself with it and calls DecodeSchema twice. Add is the entry
 * point: it takes a schema object and places it on the form. pSelector dispatches on the runtime
 * type name and stacks element controls 30 pixels apart on the parent. An element with an inline
 * complex type gets a GroupBox, which pChoice, pSequence or pAll fill by recursing into pSelector,
 * and attributes with restriction facets turn the control into a ComboBox.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;

namespace PriveVex.Xml.XmlSchema
{
    public partial class XmlSchemaController : IXmlSchemaNodeParser
    {
        /// <summary>
        /// Supplies the name lookups for elements and attribute groups and the list of known
        /// complex type names.
        /// </summary>
        private XmlSchemaNodeParser m_parser;
        private Form m_view;
        /// <summary>
        /// Running vertical offset shared by every nesting level and never reset; each placed
        /// element adds 30.
        /// </summary>
        private int m_top;
        private int m_left;
        private HybridDictionary m_viewContainers;
        private Hashtable m_viewItems;

        public XmlSchemaController(XmlSchemaObject schema, Form view)
        {
            m_view = view;
            // The cast requires the argument to be an XmlSchema; any other XmlSchemaObject throws
            // InvalidCastException.
            m_parser = new XmlSchemaNodeParser((System.Xml.Schema.XmlSchema)schema);
            m_parser.Register(this);
            m_parser.DecodeSchema("", true);
            m_parser.DecodeSchema("XmlSchemaElement", false);
            m_viewContainers = new HybridDictionary();
            m_viewItems = new Hashtable();
        }

        /// <summary>
        /// Every object passed here gets the form as its parent.
        /// </summary>
        public void Add(XmlSchemaObject schemaObject)
        {
            pSelector(schemaObject, m_view);
        }

        private void pSelector(XmlSchemaObject schemaObject, Control control)
        {
            Control ctl1;
            Control ctl2;
            // Dispatch compares the exact runtime type name, so any other schema object type falls
            // to the default case and is ignored.
            string enumerator = schemaObject.GetType().Name;
            switch (enumerator)
            {
                case "XmlSchemaElement":
                    ctl1 = new Control();
                    ctl1 = pElement(schemaObject, ctl1);
                    // Example: the first element gets Top 30 and the second Top 60. The parent
                    // grows by 30 per element, even when the parent is a nested GroupBox.
                    this.m_top += 30;
                    ctl1.Top = m_top;
                    ctl2 = control;
                    ctl2.Height += 30;
                    control.Controls.Add(ctl1);
                    break;
                case "XmlSchemaComplexType":
                    ctl1 = new GroupBox();
                    ctl1 = pComplexType(schemaObject, ctl1);
                    m_viewContainers.Add(ctl1.Name, ctl1);
                    break;
                default:
                    break;
            }
        }


        private Control pElement(XmlSchemaObject schemaObject, Control control)
        {
            // Only elements with an inline type are handled. An element that names a global type
            // through SchemaTypeName has a null SchemaType and gets the control back unchanged.
            if (((XmlSchemaElement)schemaObject).SchemaType != null)
            {
                XmlSchemaObject xmlSchemaObject;
                string enumerator = ((XmlSchemaElement)schemaObject).SchemaType.GetType().Name;
                if (enumerator == "XmlSchemaComplexType")
                {
                    XmlSchemaObjectCollection attrs = ((XmlSchemaComplexType)((XmlSchemaElement)schemaObject).SchemaType).Attributes;
                    // Each attribute step may replace the control, so the last attribute decides
                    // which control is carried forward.
                    foreach (XmlSchemaObject obj in attrs)
                    {
                        xmlSchemaObject = obj;
                        string enumerator2 = xmlSchemaObject.GetType().Name;
                        switch (enumerator2)
                        {
                            case "XmlSchemaAttribute":
                                control = pAttribute(xmlSchemaObject, control);
                                break;
                            case "XmlSchemaAttributeGroup":
                                control = pAttributeGroup(xmlSchemaObject, control);
                                break;
                            case "XmlSchemaAttributeGroupRef":
                                control = pAttributeGroup(pAttributeGroupRef(xmlSchemaObject), control);
                                break;
                            default:
                                break;
                        }
                    }

                    if (((XmlSchemaComplexType)((XmlSchemaElement)schemaObject).SchemaType).Particle != null)
                    {
                        // A content model needs a container: any control that is not a GroupBox,
                        // including one built from attributes, is swapped for a new GroupBox
                        // before the particle's items are added.
                        if (!(control is GroupBox)) control = new GroupBox();
                        string str = ((XmlSchemaComplexType)((XmlSchemaElement)schemaObject).SchemaType).Particle.GetType().Name;
                        if (str == "XmlSchemaChoice")
                        {
                            pChoice(schemaObject, control);
                        }
                        else if (str == "XmlSchemaSequence")
                        {
                            pSequence(schemaObject, control);
                        }
                        else if (str == "XmlSchemaAll")
                        {
                            pAll(schemaObject, control);
                        }
                    }
                }
                else if (((XmlSchemaElement)schemaObject).Name != null)
                {
                    //Create a control dependending what kind of 
                    string schemaType = ((XmlSchemaElement)schemaObject).SchemaTypeName.Name;
                    // Chooses by the type's local name. string and date keep the control as a
                    // TextBox or DateTimePicker, and a name listed in the parser's ComplexTypes
                    // keeps it as a GroupBox.
                    if (schemaType == "string")
                    {
                        control = (TextBox)control;
                    }
                    else if (schemaType == "date")
                    {
                        control = (DateTimePicker)control;
                    }
                    else
                    {
                        if (m_parser.ComplexTypes.Contains(((XmlSchemaElement)schemaObject).SchemaTypeName.Name))
                        {
                            control = (GroupBox)control;
                            control.Name = ((XmlSchemaElement)schemaObject).SchemaTypeName.Name;
                        }
                    }
                }
                else if (((XmlSchemaElement)schemaObject).RefName.Name != null)
                {
                    //Nothing hapens when it's a refference.
                }
                // Runs for every inline-typed element, so the name set here replaces any name
                // assigned above.
                control.Name = ((XmlSchemaElement)schemaObject).Name;
            }
            return control;
        }

        private XmlSchemaElement pElementRef(XmlSchemaObject schemaObject)
        {
            // Looks up the referenced global element by the local part of RefName only; the
            // namespace is not used.
            return (XmlSchemaElement)m_parser.Elements[((XmlSchemaElement)schemaObject).RefName.Name];
        }

        private GroupBox pComplexType(XmlSchemaObject schemaObject, Control control)
        {
            GroupBox box = default(GroupBox);
            return box;
        }

        private XmlSchemaComplexType pComplexTypeRef(XmlSchemaObject schemaObject)
        {
            // Returns the type this complex type derives from, cast to a complex type.
            return (XmlSchemaComplexType)((XmlSchemaComplexType)schemaObject).BaseSchemaType;
        }

        private Control pAttribute(XmlSchemaObject schemaObject, Control control)
        {
            if (((XmlSchemaAttribute)schemaObject).SchemaType != null)
            {
                XmlSchemaObjectCollection xmlSchemaObjectCollection;
                XmlSchemaObject xmlSchemaObject;
                string enumerator = ((XmlSchemaAttribute)schemaObject).SchemaType.GetType().Name;
                if (enumerator == "XmlSchemaSimpleType")
                {
                    // Only a restriction supplies facets. Each facet, such as an
                    // enumeration, becomes one combo-box item.
                    XmlSchemaSimpleTypeRestriction restriction = ((XmlSchemaAttribute)schemaObject).SchemaType.Content as XmlSchemaSimpleTypeRestriction;
                    // List or union content gives null here, so no combo box is made for it.
                    xmlSchemaObjectCollection = restriction != null ? restriction.Facets : null;
                    if (xmlSchemaObjectCollection != null)
                    {
                        if (xmlSchemaObjectCollection.Count > 0)
                        {

                            // An existing ComboBox is reused, so items from several attributes
                            // collect in one box.
                            if (!(control is ComboBox)) control = new ComboBox();
                            foreach (XmlSchemaObject obj in xmlSchemaObjectCollection)
                            {
                                xmlSchemaObject = obj;
                                ((ComboBox)control).Items.Add(pEnumeration(xmlSchemaObject));
                            }
                        }
                    }


                }
            }
            return control;
        }

        private Control pAttributeGroup(XmlSchemaObject schemaObject, Control control)
        {
            // Returns a new TextBox and reads neither argument, so in pElement it replaces the
            // control built so far.
            Control box = new TextBox();
            return box;
        }

        private XmlSchemaAttributeGroup pAttributeGroupRef(XmlSchemaObject schemaObject)
        {
            return (XmlSchemaAttributeGroup)m_parser.AttributeGroups[((XmlSchemaAttributeGroupRef)schemaObject).RefName.Name];
        }

        private ArrayList pSimpleType(XmlSchemaObject schemaObject)
        {
            ArrayList enumerations = default(ArrayList);
            return enumerations;
        }

        /// <summary>
        /// Passes each choice item to pSelector with the given control as parent and returns null.
        /// The result lives in that control's Controls collection.
        /// </summary>
        public Control pChoice(XmlSchemaObject schemaObject, Control control)
        {
            XmlSchemaObjectCollection schemaObjects = ((XmlSchemaChoice)((XmlSchemaComplexType)((XmlSchemaElement)schemaObject).SchemaType).Particle).Items;
            Control ctl = null;
            foreach (XmlSchemaObject obj in schemaObjects)
            {
                XmlSchemaObject xmlSchemaObject = obj;

                this.pSelector(xmlSchemaObject, control);

            }
            return ctl;
        }

        public Control pSequence(XmlSchemaObject schemaObject, Control control)
        {
            // Same as pChoice, but reads the items of a sequence particle.
            XmlSchemaObjectCollection schemaObjects = ((XmlSchemaSequence)((XmlSchemaComplexType)((XmlSchemaElement)schemaObject).SchemaType).Particle).Items;
            Control ctl = null;
            foreach (XmlSchemaObject obj in schemaObjects)
            {
                XmlSchemaObject xmlSchemaObject = obj;

                this.pSelector(xmlSchemaObject, control);

            }
            return ctl;
        }

        public Control pAll(XmlSchemaObject schemaObject, Control control)
        {
            // Same as pChoice, but reads the items of an all particle.
            XmlSchemaObjectCollection schemaObjects = ((XmlSchemaAll)((XmlSchemaComplexType)((XmlSchemaElement)schemaObject).SchemaType).Particle).Items;
            Control ctl = null;
            foreach (XmlSchemaObject obj in schemaObjects)
            {
                XmlSchemaObject xmlSchemaObject = obj;

                this.pSelector(xmlSchemaObject, control);

            }
            return ctl;
        }



    } //class
} //schema namespace
