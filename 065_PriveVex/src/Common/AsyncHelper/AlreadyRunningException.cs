/*
 * Exception with a fixed message stating that an asynchronous operation is already running.
 */
using System;


namespace PriveVex.Common.AsyncHelper
{
    public class AlreadyRunningException : ApplicationException
    {
        public AlreadyRunningException() : base("Asynchronous operation already running")
        {
        }
    }
}
