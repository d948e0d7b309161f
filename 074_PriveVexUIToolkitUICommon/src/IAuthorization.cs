/*
 * Authorization checks by task or by name, and in event-handler form with
 * AuthorizationMethodEventArgs for normal, demo, safe and admin modes, plus a call that raises an
 * authorization failure for a target.
 */
using PriveVex.Common.Logging;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IAuthorization
	{
		bool HasAuthority(ITask tsk);
		bool HasAuthority(string name);
		bool HasAuthority(object sender, AuthorizationMethodEventArgs args);
		bool HasDemoModeAuthority(object sender, AuthorizationMethodEventArgs args);
		bool HasSafeModeAuthority(object sender, AuthorizationMethodEventArgs args);
		bool HasAdminUserAuthority(object sender, AuthorizationMethodEventArgs args);

		void RaiseAuthorizationException(object target);
	}
}
