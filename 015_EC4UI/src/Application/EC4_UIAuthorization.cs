/*
 * Implements the framework's IAuthorization interface so that every authority check returns true,
 * whether it is made by task, by name or for admin, demo or safe mode. Raising an authorization
 * exception does nothing.
 */
namespace EC4_UI.Application
{
    using PriveVex.UIToolkit.UICommon;

    public class EC4_UIAuthorization : IAuthorization
    {
        #region Methods (6) 

        // Public Methods (6) 

        public bool HasAdminUserAuthority(object sender, AuthorizationMethodEventArgs args)
        {
            return true;
        }

        public bool HasAuthority(ITask tsk)
        {
            return true;
        }

        public bool HasAuthority(string name)
        {
            return true;
        }

        public bool HasAuthority(object sender, AuthorizationMethodEventArgs args)
        {
            return true;
        }

        public bool HasDemoModeAuthority(object sender, AuthorizationMethodEventArgs args)
        {
            return true;
        }

        public bool HasSafeModeAuthority(object sender, AuthorizationMethodEventArgs args)
        {
            return true;
        }

        /// <summary>
        /// The body is empty, so a call never throws and has no effect.
        /// </summary>
        public void RaiseAuthorizationException(object target)
        {
        }

        #endregion Methods 
    }
}
