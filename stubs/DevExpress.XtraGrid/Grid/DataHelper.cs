// Part of the DevExpress.XtraGrid stand-in: resolves a data source to its list and item properties (Mono lacks
// parts of ListBindingHelper).
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.XtraGrid
{
    internal static class DataHelper
    {
        /// <summary>The list behind a data source (a DataTable's default view, a BindingSource, a plain list).</summary>
        internal static IList GetList(object source)
        {
            IListSource ls = source as IListSource;
            if (ls != null) return ls.GetList();
            return source as IList;
        }

        /// <summary>The properties of the items of a data source's list.</summary>
        internal static PropertyDescriptorCollection GetItemProperties(object source)
        {
            IList list = GetList(source);
            ITypedList typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            if (list == null) return PropertyDescriptorCollection.Empty;
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            PropertyInfo indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
            return indexer != null && indexer.PropertyType != typeof(object)
                ? TypeDescriptor.GetProperties(indexer.PropertyType) : PropertyDescriptorCollection.Empty;
        }
    }
}
