/*
 * Carries the data for a change notification: which property changed, named by either a
 * ComponentModel PropertyDescriptor or a plain string, and the value before and after the change.
 */
using System;

namespace BuildingGeometry
{
    public class PersistEventArgs : EventArgs
    {
        private string descriptor;

        public string Descriptor
        {
            get { return descriptor; }
            set { descriptor = value; }
        }

        public System.ComponentModel.PropertyDescriptor propertyDescriptor;

        private object initValue;

        public object InitValue
        {
            get { return initValue; }
            set { initValue = value; }
        }

        private object finalValue;

        public object FinalValue
        {
            get { return finalValue; }
            set { finalValue = value; }
        }

        /// <summary>
        /// This overload leaves Descriptor null, so receivers must read propertyDescriptor instead.
        /// </summary>
        public PersistEventArgs(System.ComponentModel.PropertyDescriptor propertyDescriptor, object initvalue, object finalvalue)
        {
            this.propertyDescriptor = propertyDescriptor;
            InitValue = initvalue;
            FinalValue = finalvalue;
        }

        /// <summary>
        /// This overload leaves propertyDescriptor null, so each constructor sets exactly one of
        /// the two identifiers.
        /// </summary>
        public PersistEventArgs(string descriptor, object initvalue, object finalvalue)
        {
            this.descriptor = descriptor;
            InitValue = initvalue;
            FinalValue = finalvalue;
        }
    }
}
