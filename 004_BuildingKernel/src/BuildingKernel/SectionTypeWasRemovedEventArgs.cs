/*
 * Event argument types that carry the ID string of a removed section type or material to event
 * handlers.
 */
using System;

namespace BuildingKernel
{
	public class SectionTypeWasRemovedEventArgs : EventArgs
	{
        public string id;

		public SectionTypeWasRemovedEventArgs(string sec) : base()
		{
            id = sec; 
		}
	}

    public class MaterialWasRemovedEventArgs : EventArgs
    {
        public string id;

        public MaterialWasRemovedEventArgs(string sec)
            : base()
        {
            id = sec;
        }
    }
}
