using System;
using BuildingGeometry;

namespace BuildingShell.Run
{
    /// <summary>
    /// Информация о границе зоны раскрытия трещин - проекция на плоскость тел элементов, которые отображены вкачестве зоны раскрытия
    /// </summary>
    public struct CrackedInfoX
    {
        /// <summary>
        /// Одна из точек линии
        /// </summary>
        public IPoint p1;
        /// <summary>
        /// Вторая точка линии
        /// </summary>
        public IPoint p2;
        /// <summary>
        /// Признак того, что это зона раскрытия трещин
        /// </summary>
        public Boolean isCracked;

        /// <summary>
        /// Конструктор структуры CrackedInfoX
        /// </summary>
        /// <param name="p1">Точка линии</param>
        /// <param name="p2">Вторая точка линии</param>
        /// <param name="cracked">Признак зоны раскрытия</param>
        public CrackedInfoX(IPoint p1, IPoint p2, Boolean cracked)
        {
            // Both points are stored as given, with no null check and no ordering between p1 and
            // p2.
            this.p1 = p1; this.p2 = p2;
            // A false value marks a boundary line that is not part of a crack-opening zone.
            isCracked = cracked;
        }
    }
}
