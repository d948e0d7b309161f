 
namespace PriveVex.UIToolkit.UICommon.Listeners { 
	/// <summary>
	/// Carries the element passed to IViewListener.Receive; the element is read-only after
	/// construction.
	/// </summary>
	public class ViewListenerEventArgs { 
		private ViewListenerElement m_element; 

		// selection 
		public ViewListenerElement Element { 
			get { 
				return m_element; 
			} 
		} // end 

		// Constructor 
		public ViewListenerEventArgs(ViewListenerElement element) { 
			m_element = element; 
		} // end 
	} // end class 
} // end namespace 
