/*
 * Observer callbacks for objects that are added, removed, moved, modified, selected (with a redraw
 * flag), opened or renamed; a rename passes both names and the type.
 */
using System;

namespace BuildingKernel
{
	public interface IObserver
	{
        void NotifyAdded(object component);

        void NotifyRemoved(object component);

        void NotifyMove(object component);

        void NotifyModified(object obj);
        
        void NotifySelected(object selected,bool redraw);

        void NotifyOpen();		

		void NotifyRename(String oldName,String newName,Type typeOfObject);		
    }
}
