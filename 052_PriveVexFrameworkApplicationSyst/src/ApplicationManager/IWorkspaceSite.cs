/*
 * Contract for a registry of listener providers. It holds one default provider and providers set
 * and fetched by name. It also has typed accessors for the selection and property-changed
 * providers.
 */
using PriveVex.Common.Listeners;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	public interface IWorkspaceSite
    {
		IListenerProvider getDefaultProvider();
		void setDefaultProvider(IListenerProvider provider);
		IListenerProvider getProvider(string name);
		void setProvider(string name, IListenerProvider provider);

		// Strongly-typed shortcuts for the set of standard providers
		ISelectionProvider getSelectionProvider();
		void setSelectionProvider(ISelectionProvider provider);
		IPropertyChangedProvider getPropertyChangedProvider();
		void setPropertyChangedProvider(IPropertyChangedProvider provider);
	}
}
