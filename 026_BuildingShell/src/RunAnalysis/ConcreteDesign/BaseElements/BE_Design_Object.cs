using System;
using System.Collections.Generic;
using BuildingKernel;
using ConcreteDesigner.BaseElements;
using BuildingStruct;
using System.Collections;

namespace BuildingShell.RunAnalysis.ConcreteDesign.BaseElements
{
    /// <summary>
    /// Object de design en béton armé de poutre ou poteau
    /// </summary>
    public class BE_Design_Object : IVisitorHost, IDrawDescriptionContainer
    {
        BEMD_VerificationResults m_VerificationResults;

        BaseElement m_base;
        Hashtable m_VisitorContextObjects;


        /// <summary>
        /// Construit un objet de design
        /// </summary>
        /// <param name="be">Poutre ou poteau design à exécuter</param>
        public BE_Design_Object(BaseElement be)
        {
            VisitorContextObjects = new Hashtable();
            m_base = be;
        }

        /// <summary>
        /// Résultat des vérifications
        /// </summary>
        public BEMD_VerificationResults VerificationResults
        {
            get { return m_VerificationResults; }
            set
            {
                m_VerificationResults = value;
                // New results clear all visitor context objects, so data cached for the old
                // results is not reused.
                RemoveCO();
            }
        }

        /// <summary>
        /// Poutre ou poteau vérifiée
        /// </summary>
        public BaseElement M_base
        {
            get { return m_base; }
        }

        private void RemoveCO()
        {
            m_VisitorContextObjects = new Hashtable();
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return m_base.Name; }
        }


        #region IVisitorHost Members

        /// <summary>
        /// Accepte le service du visiteur
        /// </summary>
        /// <param name="visitor">Le visiteur</param>
        public void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        #endregion

        #region IVisitorContextObject Members

        /// <summary>
        /// Contexte des visiteurs
        /// </summary>
        public Hashtable VisitorContextObjects
        {
            get { return m_VisitorContextObjects; }
            set { m_VisitorContextObjects = value; }
        }
        #endregion

        #region IVisitorContextObject Members

        /// <summary>
        /// Met à jour le contexte des objects visiteurs
        /// </summary>
        /// <param name="oldObject">Ancien objet visiteur</param>
        /// <param name="newObject">Nouvel objet visiteur</param>
        public void UpdateCO(object oldObject, object newObject, object visitor)
        {
            // Add throws on a duplicate key, so an existing entry is removed first, but only when
            // oldObject is given. If it is null while an entry exists for this visitor type, Add
            // throws.
            if (oldObject != null)
                VisitorContextObjects.Remove(visitor.GetType());
            VisitorContextObjects.Add(visitor.GetType(), newObject);
        }

        /// <summary>
        /// Libère un objet visiteur du contexte.
        /// </summary>
        /// <param name="visitor"></param>
        public void RemoveCO(object visitor)
        {
            // Entries are keyed by visitor type, so all visitors of one type share a single
            // context object.
            Type type = visitor.GetType();
            if (VisitorContextObjects.Contains(type))
                VisitorContextObjects.Remove(type);
        }

        #endregion
    }
}
