/*
 * Declares point access: IGeometry lists points and a middle point, and IContainer is an indexed,
 * counted point collection.
 */
using System.Collections;
using System.Collections.Generic;

namespace BuildingGeometry
{
    public interface IGeometry
    {
        IEnumerable<IPoint> GetPoints();

        IPoint GetMiddle();
    }

    public interface IContainer<T> : IEnumerable where T : IPoint
    {
        bool Add(T point);

        bool Remove(T point);

        bool Contains(T point);

        int Count { get; }

        T this[int i] { get; set; }
    }
}
