/*
 * Carries a reflected method, a message and a title through an event, with an InvokeHandled flag
 * that starts as true. Each constructor first resets every field to its default, so null and empty
 * strings never mix. The name-based constructor looks up the method on the object's runtime type
 * and throws ApplicationException when the object is null or no method matches.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace PriveVex.UIToolkit.UICommon
{
    public class AuthorizationMethodEventArgs : EventArgs
    {
        #region Members and Properties

        protected MethodBase _method;
        public MethodBase CallingMethod
        {
            get { return _method; }
            set { _method = value; }
        }

        protected string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        protected string _messageTitle;
        public string MessageTitle
        {
            get { return _messageTitle; }
            set { _messageTitle = value; }
        }

        /// <summary>
        /// Defaults to true in every constructor, so a handler must set it to false to report that
        /// the call was not handled.
        /// </summary>
        private bool m_invokeHandled;
        public bool InvokeHandled
        {
            get { return m_invokeHandled; }
            set { m_invokeHandled = value; }
        }

        #endregion

        #region Constructors

        public AuthorizationMethodEventArgs()
        {
            _method = null;
            _message = string.Empty;
            _messageTitle = string.Empty;
            m_invokeHandled = true;
        }
        public AuthorizationMethodEventArgs(MethodBase method)
        {
            _method = null;
            _message = string.Empty;
            _messageTitle = string.Empty;
            m_invokeHandled = true;
            _method = method;
        }
        /// <summary>
        /// Fails fast: the instance never exists with a null object or an unresolved method.
        /// </summary>
        public AuthorizationMethodEventArgs(object @object, string methodName)
        {
            _method = null;
            _message = string.Empty;
            _messageTitle = string.Empty;
            m_invokeHandled = true;

            if (@object == null)
                throw new ApplicationException("[object] is null.");

            // Type.GetMethod(string) searches public methods only and throws
            // AmbiguousMatchException when the name is overloaded.
            _method = @object.GetType().GetMethod(methodName);
            if (_method == null)
                throw new ApplicationException(string.Format("[object] Method '{0}' not found.", methodName));
        }
        #endregion
    }
}
