using System;
using System.IO;

using PriveVex.Common;
using PriveVex.Common.Reflection;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	/// <summary>
	/// This is the workspace factory class.
	/// </summary>
	/// <remarks>
	/// In order to create a new workspace instance
	/// you must call the <see cref="Create"/> method    
	/// </remarks>
	internal sealed class WorkspaceFactory : GenericFactory
	{
		#region constructor
		/// <summary>
		/// Creates a new <see cref="WorkspaceFactory"/>.
		/// </summary>
		public WorkspaceFactory()
		{
		}
		#endregion





		#region public members
		/// <summary>
		/// Returns the instance weak or Cast type <code>WorkspaceBase</code> of an object.
		/// </summary>
		/// <param name="wspName">
		/// The name of the workspace.
		/// </param>
		/// <param name="settings">
		/// The Configuration of the object you are building
		/// </param>
		/// <returns>
		/// Returns a new instance of <code>WorkspaceBase</code>, or null if no settings exist for the workspace.
		/// </returns>
		public WorkspaceBase Create(string wspName, WorkspaceConfigSettings settings)
		{
			WorkspaceBase wSpace = default(WorkspaceBase);
			WorkspaceTypeSettings wSpaceSettings = null;
			object[] args = null;

			WorkspaceBase workspace = null;
			

			wSpaceSettings = null;
			args = null;
			try
			{
				wSpaceSettings = settings.GetWorkspaceTypeSettings(wspName);
				if (wSpaceSettings != null)
				{
					// With no configured arguments, the workspace name is passed as the only
					// argument so the workspace can read its own settings.
					if (wSpaceSettings.Args.Length == 0)
					{
						//
						// the workspace class was initilaised without the use of the settings
						// pass the wspname as an argument in order for the component 
						// to build its own settings
						//
						workspace = (WorkspaceBase)base.Create(wSpaceSettings, new string[] {wspName});
						wSpace = workspace;
					}
					else
					{
						//
						// the argumements has been initilaised with the use of the settings
						//
						workspace = (WorkspaceBase)base.Create(wSpaceSettings, wSpaceSettings.Args);
						wSpace = workspace;
					}
				}
			}
			catch (Exception e)
			{
				// Rethrowing this way resets the stack trace to this line, so the original throw
				// point is lost.
				throw e;
			}

			// Null when no type settings exist for the name; callers must check before use.
			return wSpace;
		}
		#endregion
	}
}
