using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UIProcess 
{

	/// <summary>
	/// The <code>IViewSite</code> defines the Controller's runtime environment 
	/// as a set of interfaces that the parent must be providing.
	/// 
	/// <P>The client view implements the <code>IViewSite</code> interface.</p>
	/// 
	/// The <code>IViewSite</code> defines the following set of services that the 
	/// client projects can utilize.
	/// 
	/// Providers is a generic interface that is widely used for communication
	/// among objects and their participating entities, within the Application
	/// framework. For instance, the menubar needs to communicate with the
	/// workbench window for updating the changes in status of its menus. The
	/// Viewsite provides a framework in which equivalent services required by
	/// the components such as Menubar, Toolbar etc are provided.
	/// </summary>
	public interface IViewSite {

		/// <summary>
		/// The view provider is separate from the named providers, which are stored and fetched by
		/// name.
		/// </summary>
		IListenerProvider getViewProvider();
		void setViewProvider(IListenerProvider provider);

		/// <summary>
		/// Lets a site hold any number of extra listener providers, each looked up by its name.
		/// </summary>
		IListenerProvider getProvider(string name);
		void setProvider(string name, IListenerProvider provider);


		/// <summary>
		/// Shares the view's current selection with components such as menus and toolbars.
		/// </summary>
		ISelectionProvider getSelectionProvider();
		void setSelectionProvider(ISelectionProvider provider);

		/// <summary>
		/// Publishes property changes to the components that listen for them.
		/// </summary>
		IPropertyChangedProvider getPropertyChangedProvider();
		void setPropertyChangedProvider(IPropertyChangedProvider provider);
	}
}
