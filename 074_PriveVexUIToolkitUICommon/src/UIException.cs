/*
 * Exception type the UI layer raises and publishes, carrying the operating-system version string
 * taken when it is built and an ExceptionBehavior that callers may set. UIExceptionManager wraps
 * other exceptions in it and lets a Fatal behavior override its own classification. Serialization
 * carries only the OS version, alongside whatever the base class stores.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using PriveVex.Common;
using PriveVex.ExceptionManagement;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.Serialization;

namespace PriveVex.UIToolkit.UICommon
{
	[Serializable()]
    public class UIException : BaseApplicationException
    {
        #region Private Mmbers

        private string m_OSVersion;
        /// <summary>
        /// Every constructor sets this to Nothing, and GetObjectData does not write it, so a
        /// deserialized instance always comes back with Nothing.
        /// </summary>
        private ExceptionHelper.ExceptionBehavior m_exceptionBehavior;
		#endregion

		#region Constructors
        public UIException() :
            base()
        {
            m_OSVersion = Environment.OSVersion.ToString();
            m_exceptionBehavior = ExceptionHelper.ExceptionBehavior.Nothing;
        }

		public UIException(string message) : 
            base(message) 
        {
            m_OSVersion = Environment.OSVersion.ToString();
            m_exceptionBehavior = ExceptionHelper.ExceptionBehavior.Nothing;
        }

		public UIException(string message, Exception inner) : 
            base(message, inner) 
        {
            m_OSVersion = Environment.OSVersion.ToString();
            m_exceptionBehavior = ExceptionHelper.ExceptionBehavior.Nothing;
        }

        protected UIException(SerializationInfo info, StreamingContext context) :
            base(info, context) 
        {
            m_OSVersion = Environment.OSVersion.ToString();
            m_exceptionBehavior = ExceptionHelper.ExceptionBehavior.Nothing;
            // Replaces the live OS version read above with the stored one, so after
            // deserialization the value describes the machine that serialized the exception.
            this.m_OSVersion = info.GetString("m_OSVersion");
        }
		#endregion
		
		#region Exposed Methods

        public override  void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
			// Written under the same key the serialization constructor reads back; the base class
			// adds its own data afterwards.
			info.AddValue("m_OSVersion",this.m_OSVersion, typeof(System.String));
			base.GetObjectData(info, context);
		}
		#endregion

        #region Exposed Properties

        public ExceptionHelper.ExceptionBehavior ExceptionBehavior
        {
            get { return m_exceptionBehavior; }
            set { m_exceptionBehavior = value; }
        }
	    #endregion
    }
}
