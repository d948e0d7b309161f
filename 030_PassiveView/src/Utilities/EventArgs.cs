using System;
using System.Collections.Generic;

namespace PassiveView.Utilities
{
    /// <summary>
    /// Утилитный класс для события, сигнализирующего о выборе/невыборе объекта в дереве
    /// </summary>
    public class SelectionOfElementEventArgs:EventArgs
    {
        /// <summary>
        /// True - если элемент под данным именем был выбран в дереве
        /// False - если невыбран (нажата "галочка")
        /// </summary>
        public Boolean select;
        /// <summary>
        /// Имя любого мыслимого объекта в дереве
        /// </summary>
        public String name;
        /// <summary>
        /// Создает класс для события выбора/невыбора объекта в дереве
        /// </summary>
        /// <param name="name">Имя любого мыслимого объекта в дереве</param>
        /// <param name="sel">True - если элемент под данным именем был выбран в дереве
        /// False - если невыбран (нажата "галочка")</param>
        public SelectionOfElementEventArgs(String name,Boolean sel)
            {
            // The sel argument is stored in the field select.
            this.select = sel;
            this.name=name;
        }
    }

    /// <summary>
    /// Carries the list of names for a selection filter.
    /// </summary>
    public class SpecificSelectionFilterEventArgs : EventArgs
    {
        public IList<String> list;
        public SpecificSelectionFilterEventArgs(IList<String> list)
        {
            // The list is stored as passed, not copied, so handlers see any later changes the
            // caller makes to it; null is not checked.
            this.list = list;
        }
    }

    /// <summary>
    /// Carries the name of an item and the name of the parent to assign to it.
    /// </summary>
    public class SetItemsParentEventArgs : EventArgs
    {
        public String name, parent_name;
        public SetItemsParentEventArgs(String name, String parent)
        {
            this.name = name;
            // The constructor parameter parent is stored in the field parent_name.
            this.parent_name = parent;
        }
    }
}
