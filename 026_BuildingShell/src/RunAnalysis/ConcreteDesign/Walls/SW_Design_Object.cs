/*
 * Ties a shear wall to its verification results and web reinforcement priority, and keeps a table
 * of per-visitor context objects keyed by the visitor's runtime type. Setting the results, or
 * setting a new priority, replaces that table with an empty one, so visitors rebuild their context
 * from the new data. Accept forwards the object to VisitorBase.Visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BuildingStruct;
using ConcreteDesigner.ShearWalls;
using BuildingKernel;


namespace BuildingShell.RunAnalysis.ConcreteDesign.Walls
{
    public class SW_Design_Object : BuildingKernel.IVisitorHost, IDrawDescriptionContainer
    {
        ShearWall m_wall; //стена которую рассчитывают


        public ShearWall Wall
        {
            get { return m_wall; }
        }
        SWMD_VerificationResults m_VerificationResults;//результаты расчетах для стены

        /// <summary>
        /// Creates the context table here, so it exists before any visitor runs.
        /// </summary>
        public SW_Design_Object(ShearWall wall)
        {
            m_wall = wall;
            VisitorContextObjects = new System.Collections.Hashtable();
        }

        public SWMD_VerificationResults VerificationResults
        { 
            get
            {
                return m_VerificationResults;
            }
            set
            {
                m_VerificationResults = value;
                RemoveCO();
            }
            
        
        }
        SWMD_WebReinforcement_Priority m_prioriy;

        public SWMD_WebReinforcement_Priority Prioriy
        {
            get { return m_prioriy; }
            
        }

        /// <summary>
        /// The visitor must derive from VisitorBase, or the cast throws InvalidCastException.
        /// </summary>
        public void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        /// <summary>
        /// Removes only the entry keyed by this visitor's type; entries of other visitors stay.
        /// </summary>
        public void RemoveCO(object visitor)
        {
            Type type = visitor.GetType();

            if (VisitorContextObjects.Contains(type))
                VisitorContextObjects.Remove(type);
        }

        System.Collections.Hashtable m_VisitorContextObjects;

        public System.Collections.Hashtable VisitorContextObjects
	{
		 get { return m_VisitorContextObjects;}
		set { m_VisitorContextObjects = value;}
	}

        /// <summary>
        /// Pass the previously stored object as oldObject whenever one exists. With a null
        /// oldObject the key must be absent, because Hashtable.Add throws ArgumentException on a
        /// duplicate key.
        /// </summary>
        public void UpdateCO(object oldObject, object newObject, object visitor)
        {
            if (oldObject != null)
                VisitorContextObjects.Remove(visitor.GetType());

            VisitorContextObjects.Add(visitor.GetType(), newObject);
        }

        /// <summary>
        /// A new priority makes earlier visitor context outdated, so the table is reset just as it
        /// is for new results.
        /// </summary>
        public void Set_Nouveau_Prioriy(SWMD_WebReinforcement_Priority sWMD_WebReinforcement_Priority)
        {
           m_prioriy = sWMD_WebReinforcement_Priority;
         RemoveCO();
        }
        /// <summary>
        /// Replaces the table instead of clearing it, so a reference obtained earlier through
        /// VisitorContextObjects still holds the old entries.
        /// </summary>
        private void RemoveCO()
        {
            m_VisitorContextObjects = new System.Collections.Hashtable();
        }

        public string Description
        {
            get { return m_wall.Name; }
        }
    }
}
