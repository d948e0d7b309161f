using System;
using System.Collections.Generic;
using System.Linq;
using BuildingStruct;
using ConcreteDesigner.StripFoundations;
using BuildingKernel;


namespace BuildingShell.RunAnalysis.ConcreteDesign.Strips
{
    /// <summary>
    /// Holds a strip foundation and its design results for drawing. Visitors cache their own data
    /// per visitor type, and that cache is reset whenever the results or the display change.
    /// </summary>
    public class SF_Design_Object : BuildingKernel.IVisitorHost, IDrawDescriptionContainer
    {
        StripFoundation m_strip;

        public StripFoundation Strip
        {
            get { return m_strip; }
        }
        SFMD_VerificationResults m_VerificationResults;

        public SF_Design_Object(StripFoundation strip)
        {
            m_strip = strip;
            VisitorContextObjects = new System.Collections.Hashtable();
        }

        public SFMD_VerificationResults VerificationResults
        {
            get
            {
                return m_VerificationResults;
            }
            set
            {
                m_VerificationResults = value;
                // Cached visitor data was built from the old results, so it is dropped.
                RemoveCO();
            }
        }
        SFMD_WebShearDisplay m_display;

        public SFMD_WebShearDisplay Display
        {
            get { return m_display; }
        }

        public void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        public void RemoveCO(object visitor)
        {
            Type type = visitor.GetType();

            if (VisitorContextObjects.Contains(type))
                VisitorContextObjects.Remove(type);
        }

        System.Collections.Hashtable m_VisitorContextObjects;

        public System.Collections.Hashtable VisitorContextObjects
        {
            get { return m_VisitorContextObjects; }
            set { m_VisitorContextObjects = value; }
        }

        /// <summary>
        /// Add throws if an entry for this visitor type already exists and oldObject is null.
        /// </summary>
        public void UpdateCO(object oldObject, object newObject, object visitor)
        {
            if (oldObject != null)
                VisitorContextObjects.Remove(visitor.GetType());

            VisitorContextObjects.Add(visitor.GetType(), newObject);
        }

        public void Set_Nouveau_Display(SFMD_WebShearDisplay display)
        {
            m_display = display;
            RemoveCO();
        }
        private void RemoveCO()
        {
            m_VisitorContextObjects = new System.Collections.Hashtable();
        }

        public string Description
        {
            get { return m_strip.Name; }
        }
    }
}
