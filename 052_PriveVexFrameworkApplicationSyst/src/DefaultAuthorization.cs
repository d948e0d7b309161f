using PriveVex.Common;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// This class uses the <see cref="IAuthorization"/> interface to control authorization
	/// </summary>
	public class DefaultAuthorization : IAuthorization
	{
		#region	Public

		/// <summary>
		/// Constructor
		/// </summary>
		public DefaultAuthorization()
		{
		}


		/// <summary>
		/// The HasAuthority methods simply return True 
		/// to allow any user to run any task under the program.
		/// </summary>
		/// <param name="tsk">The task to check</param>
		/// <returns>Always True</returns>
		public bool HasAuthority(ITask tsk)
		{
			// The task is not inspected, so a null task is granted too.
			return true;
		}


		/// <summary>
		/// The HasAuthority methods simply return True 
		/// to allow any user to run any task under the program.
		/// </summary>
		/// <param name="name">The name of the task to check</param>
		/// <returns>Always True</returns>
		public bool HasAuthority(string name)
		{
			// The name is ignored, so an empty or unknown task name is also granted.
			return true;
		}


		/// <summary>
		/// This overloaded variant of <see cref="IAuthorization.HasAuthority(ITask)">HasAuthority</see>
		/// </summary>
		/// <param name="sender">The ctlrControl object that raised the event.</param>
		/// <param name="args">The event data</param>
		/// <returns>Always True</returns>
		public bool HasAuthority(object sender, AuthorizationMethodEventArgs args)
		{
			return true;
		}


		/// <summary>
		/// This method is empty because the HasAuthority methods simply return True 
		/// </summary>
		public void RaiseAuthorizationException(object target)
		{

		}


		/// <summary>
		/// Has Access for Logon users on Demo Mode
		/// </summary>
		/// <returns>Always True</returns>
		public bool HasDemoModeAuthority(object sender, AuthorizationMethodEventArgs args)
		{
			// Demo-mode, safe-mode and admin checks all grant access, so no mode restricts a user
			// under this class.
			return true;
		}


		/// <summary>
		/// Has Access for Logon users on Safe Mode
		/// </summary>
		/// <returns>Always True</returns>
		public bool HasSafeModeAuthority(object sender, AuthorizationMethodEventArgs args)
		{
			return true;
		}


		/// <summary>
		/// Has Access for Logon admin users
		/// </summary>
		/// <returns>Always True</returns>
		public bool HasAdminUserAuthority(object sender, AuthorizationMethodEventArgs args)
		{
			return true;
		}
		#endregion
	}
}
