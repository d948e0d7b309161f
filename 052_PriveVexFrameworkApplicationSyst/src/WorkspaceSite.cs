/*
 * Gives a workspace its listener providers: a default view listener provider and a selection
 * provider, both created in the constructor and replaceable through their setters. Named providers
 * and the property-changed provider are not kept: their getters always return null and their
 * setters discard the argument.
 */
using Ctct = PriveVex.Common.Listeners;

namespace PriveVex.Framework.ApplicationSystem
{
    public class WorkspaceSite : ApplicationManager.IWorkspaceSite
    {
        #region Constructor
        public WorkspaceSite()
        {
            m_provider = new UIToolkit.UICommon.Listeners.ViewListenerProvider();
            m_selectionProvider = new UIToolkit.UICommon.Listeners.SelectionListenerProvider();
        }
        #endregion

        #region IWorkspaceSite Members

        public Ctct.IListenerProvider getDefaultProvider()
        {
            return m_provider;
        }

        public Ctct.IPropertyChangedProvider getPropertyChangedProvider()
        {
            return null;
        }

        public Ctct.IListenerProvider getProvider(string name)
        {
            return null;
        }

        public Ctct.ISelectionProvider getSelectionProvider()
        {
            return m_selectionProvider;
        }

        public void setDefaultProvider(Ctct.IListenerProvider provider)
        {
            // Replaces the provider created in the constructor; passing null makes
            // getDefaultProvider return null.
            m_provider = provider;
        }

        public void setPropertyChangedProvider(Ctct.IPropertyChangedProvider provider)
        {
        }

        public void setProvider(string name, Ctct.IListenerProvider provider)
        {       
        }

        public void setSelectionProvider(Ctct.ISelectionProvider provider)
        {
            // Works the same way for the selection provider, whose getter returns whatever was
            // last set.
            m_selectionProvider = provider;
        }
        #endregion

        private Ctct.IListenerProvider m_provider;
        private Ctct.ISelectionProvider m_selectionProvider;
        
    }
}
