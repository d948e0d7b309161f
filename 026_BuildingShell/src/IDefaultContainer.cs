using System;

namespace BuildingShell
{
    /// <summary>
    /// Holds the item (section, material …) that new elements of a type take by default, keyed by
    /// the item's type. A change made without silent raises OnDefaultItemLoudlyChanged.
    /// </summary>
    public interface IDefaultContainer
    {
        object GetDefaultItem(Type type);

        void SetDefaultItem(Type type, object ob, bool silent);

        event EventHandler OnDefaultItemLoudlyChanged;
    }
}
