using System;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Argument class that provides data when a view is activated.
	/// </summary>
	/// <remarks>
	/// Instances of this class are passed as arguments to view activated event handlers.
	/// </remarks>
	public class ViewActivatedEventArgs : EventArgs
	{
		private MyApplicationContext m_appContext;
		/// <summary>
		/// Handlers set this to stop the activation; it starts false, so activation goes ahead
		/// unless someone vetoes it.
		/// </summary>
		private bool m_cancel;
		/// <summary>
		/// Starts as an empty string rather than null, so readers can compare it without a null
		/// check.
		/// </summary>
		private string m_proposedTaskName;

	
		/// <summary>
		/// Gets the application that presently in edit the <see cref="MyApplicationContext"/> represents.
		/// </summary>
		public MyApplicationContext AppContext
		{
			get
			{
				return m_appContext;
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether to cancel the activation.
		/// </summary>
		/// <value>Indicates whether to cancel the event.</value>
		/// <remarks>
		/// To cancel the activation
		/// </remarks>
		public bool Cancel
		{
			get
			{
				return m_cancel;
			}
			set
			{
				m_cancel = value;
			}
		}
	

		/// <summary>
		/// Gets or sets the name of the proposed task.
		/// </summary>
		public string ProposedTaskName
		{
			get
			{
				return m_proposedTaskName;
			}

			set
			{
				m_proposedTaskName = value;
			}
		}

	
		/// <summary>
		/// Creates a new <see cref="ViewActivatedEventArgs"/> instance
		/// </summary>
		/// <param name="appContext">The application that the <see cref="MyApplicationContext"/> represents.</param>
		public ViewActivatedEventArgs(
						MyApplicationContext appContext)
		{
			// The context is reset before being assigned, so the argument always wins; the reset
			// alone has no effect on the result.
			m_appContext = null;
			m_cancel = false;
			m_proposedTaskName = string.Empty;
			m_appContext = appContext;
		}
	}
}
