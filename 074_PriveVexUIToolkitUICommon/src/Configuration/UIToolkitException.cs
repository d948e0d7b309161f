using System;
using System.Configuration;
using PriveVex.UIToolkit.UICommon.Configuration;


namespace PriveVex.UIToolkit.UICommon.Configuration
{
    /// <summary>
    /// Generic API Exception
    /// </summary>
    [Serializable()]
    public class UIToolkitException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UIToolkitException" />
        /// class.
        /// </summary>
        public UIToolkitException() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="UIToolkitException" />
        /// class with a specified error message.
        /// </summary>
        public UIToolkitException(string msg) : base(msg) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="UIToolkitException" />
        /// class with a specified error message and a reference to the 
        /// inner exception that is the cause of this exception.
        /// </summary>
        public UIToolkitException(string msg, System.Exception inner) : base(msg,inner) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="UIToolkitException"/> 
        /// class with serialized data.
        /// </summary>
        protected UIToolkitException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) {}
    }
}
