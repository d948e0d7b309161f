using System;
using Microsoft.VisualBasic;
namespace PriveVex.Common.Reflection
{

	/// <summary> This class defines the exceptions that are thrown in the factory classes.</summary>

	[Serializable]
	public class ReflectionException : PriveVex.ExceptionManagement.BaseApplicationException
	{

		/// <summary>Creates the exception without a message.</summary>
		public ReflectionException()
					: base()
		{
		}

        /// <summary>Creates the exception with the given message.</summary>
        /// <param name="msg">The message associated with the exception.</param>
       
		public ReflectionException(string msg)
			: base(msg)
		{
		}

		/// <summary>Creates the exception with the given message and the exception that caused it.</summary>
        /// <param name="msg">The message associated with the exception.</param>
        /// <param name="inner">The Exception instance that caused the current Exception</param>
       
		public ReflectionException(string msg, Exception inner)
					: base(msg, inner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionException"/> class.
		/// </summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> that holds the serialized object data about the exception being thrown</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> that contains contextual information about the source or destination</param>
		protected ReflectionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
