/*
 * Declares the base view contract, with Loaded and Disposed events, that many view interfaces
 * extend, plus delegates for selection requests. Two delegates return bool, so the raiser can read
 * a handler's answer; with several handlers attached, only the last one's result comes back.
 */
using System;

namespace PassiveView
{
    public interface IModelVco
    {
        event EventHandler Loaded;
        event EventHandler Disposed;
    }

    public interface IStructuralVco : IModelVco
    {
        void Close();
        event EventHandler Activated;
    }

    public delegate bool IsNodeEditable(object sender, SelectionByNameEventArgs args);
    public delegate void RemoveElementHandler(object obj, SelectionByNameEventArgs args);
    public delegate bool RenameElementHandler(object obj, ElementNameChangeEventArgs args);
    public delegate void SelectedDblValChangedHandler(object obj, SelectionByDoubleEventArgs args);
    public delegate void SelectedItemChangedHandler(object obj, SelectionByNameEventArgs args);
}
