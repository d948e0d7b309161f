using System;

using PriveVex.Common;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Argument class that provides data when a workspace has been loaded.
	/// </summary>
	/// <remarks>
	/// Instances of this class are passed as arguments to workspace loaded event handlers.
	/// </remarks>
	public class WorkspaceLoadedEventArgs : EventArgs
	{
		#region fields
		#region private member variables
		/// <summary>
		/// Fixed for the life of the event data; no setter exists, so handlers cannot replace the
		/// loaded workspace.
		/// </summary>
		private ApplicationManager.WorkspaceBase m_workspace;
		#endregion
		#endregion




		#region properties
		/// <summary>
		/// Gets the workspace that was loaded.
		/// </summary>
		/// <value>A reference object of type <see cref="ApplicationManager.WorkspaceBase"/> that represent the workspace that was loaded.</value>
		/// <remarks>
		/// Gets the workspace that was loaded.
		/// </remarks>
		public ApplicationManager.WorkspaceBase Workspace
		{
			get
			{
				return m_workspace;
			}
		}
		#endregion



		#region public members
		/// <summary>
		/// Creates a new <see cref="WorkspaceLoadedEventArgs"/> instance
		/// </summary>
		/// <param name="workspace">The workspace that was loaded.</param>
		public WorkspaceLoadedEventArgs(
						ApplicationManager.WorkspaceBase workspace)
		{
			// The workspace is stored without a null check, so handlers of a failed load may see
			// null.
			m_workspace = workspace;
		}
		#endregion
	}
}
