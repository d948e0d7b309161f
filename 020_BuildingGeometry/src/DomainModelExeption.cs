/*
 * Defines an exception type whose three constructors pass the message and inner exception on to
 * Exception; its Message override returns the base message unchanged.
 */
using System;

namespace BuildingGeometry
{
    public class DomainModelExeption:Exception
    {

        public DomainModelExeption(string message, Exception inner): base(message, inner)
        { }
        public DomainModelExeption(string message): base(message)
        { }
        public DomainModelExeption() { }
       
        public override string Message
        {
            get
            {
                return base.Message;
            }
        }
    }
}
