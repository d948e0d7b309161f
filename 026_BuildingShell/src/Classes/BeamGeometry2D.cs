/*
 * Computes, for one side of a beam, which neighbouring beam or slab edge lies across from each
 * stretch of the beam, and turns the result into a list of ranges. GetIntersectionList walks the
 * beam in windows and samples positions through getTotalIntersection. That method casts a probe
 * line from the beam point via GetPerpLineAtDist and picks the nearer hit between the beams found
 * by getClosestIntersection and the slab edges found by getIntersection. The output is a flat list
 * read two entries at a time as the start and end of a range; BreakListBySlabs reads the same
 * layout, splits beam ranges at slab region borders and joins contiguous pieces through
 * MergeSameInfos. Every method is static and the class keeps no fields, so state passes only
 * through arguments and the Informer that resolves components by name.
 */
namespace BuildingShell.Classes
{
    #region

    using System.Collections.Generic;
    using System;
    using BuildingApp;
    using BuildingGeometry;
    using BuildingKernel;

    using System.Linq;
    using BuildingMath;
    using BuildingStruct;

    #endregion

    public class BeamGeometry2D
    {
        private struct PureLine
        {
            #region Public Fields

            public double a;

            public double b;

            public double c;

            #endregion

            #region Constructors and Destructors

            public PureLine(double a, double b, double c)
            {
                this.a = a;
                this.b = b;
                this.c = c;
            }

            #endregion
        }

        #region Methods

        /// <summary>
        /// Forwards its arguments unchanged to _to_chk_GetPerpLineAtDist; every probe line built in
        /// this class goes through this entry point.
        /// </summary>
        private static ILine GetPerpLineAtDist(
            ILine inLine,
            double dist,
            Area aa)
        {
            return _to_chk_GetPerpLineAtDist(inLine, dist, aa);
        }

        /// <summary>
        /// Builds the probe line for position dist along inLine. It first computes two points in a
        /// local frame where inLine starts at the origin and runs along X, then moves them into
        /// inLine's global placement. It returns a line from the first moved point to the second
        /// moved point after that second point has been projected onto area.
        /// </summary>
        private static ILine _to_chk_GetPerpLineAtDist(
            ILine inLine,
            double dist,
            Area area)
        {
            // The local copy has the same length as inLine but starts at the origin, so the
            // coordinates E_SgmVerSgm returns are relative to inLine's start and can be placed
            // globally by MoveToGlobal.
            Line line = new Line(new Point(0.0, 0.0, 0.0), new Point(inLine.Length(), 0.0, 0.0));
            {
                double x1 = 0, x2 = 0, y1 = 0, y2 = 0;
                // x1, y1, x2 and y2 are outputs filled by reference from the local segment, the
                // distance dist and the segment length; the zeros only initialise them.
                BuildingMath.Geometry.E_SgmVerSgm(line.SNode.X, line.SNode.Y, line.ENode.X, line.ENode.Y, dist, ref x1, ref y1, ref x2, ref y2, line.Length());

                // The local Y results are placed on the Z axis with the sign reversed, with Y set
                // to 0, before the move into global placement.
                Point point1 = new Point(x1, 0, -y1);
                Point point2 = new Point(x2, 0, -y2);
                //  двигаем и поворачиваем в сответствии со стенкой
                Line bottomLine = new Line(inLine.SNode, inLine.ENode);

                // Both points are moved with the same bottomLine frame, so they keep their
                // relative layout along and across inLine.
                BuildingMath.Math.Vector3D pnt1 = bottomLine.MoveToGlobal(point1.V, 0.0);
                BuildingMath.Math.Vector3D pnt2 = bottomLine.MoveToGlobal(point2.V, 0.0);
                Point pPnt2 = new Point(pnt2);
                Point pPnt1 = new Point(pnt1);
                // Only the second point is projected onto the area; the first stays where
                // MoveToGlobal put it, so the probe line starts at the beam side and ends on the
                // area.
                Point ppnt = new Point(area.projectedPoint(pPnt2));
                Line perpLine = new Line(pPnt1, ppnt);
                return perpLine;
            }
        }

        /// <summary>
        /// Returns the side of the line that p lies on, or SIDE.UNDEFINED when p is null or lies on the
        /// line.
        /// </summary>
        public static SIDE GetPointSide(
            ILine line,
            IPoint p)
        {
            // The signed distance is not needed by callers of this overload, so a throwaway local
            // receives it.
            double dist = 0.0;
            return GetPointSide(line, p, ref dist);
        }

        /// <summary>
        /// The sign of the distance from E_LenPntSgm decides the side: positive is left and
        /// negative is right. An exact zero gives SIDE.UNDEFINED. dist receives the signed value so that
        /// callers can take its absolute value as the offset from the line.
        /// </summary>
        private static SIDE GetPointSide(
            ILine line,
            IPoint p,
            ref double dist)
        {
            if (p == null)
            {
                return SIDE.UNDEFINED;
            }

            dist = BuildingMath.Geometry.E_LenPntSgm(p.X, p.Y, line.SNode.X, line.SNode.Y, line.ENode.X, line.ENode.Y);

            if (dist == 0.0)
            {
                return SIDE.UNDEFINED;
            }

            if (dist > 0.0)
            {
                return SIDE.LEFTSIDE;
            }

            return SIDE.RIGHTSIDE;
        }

        /*
 * Методы для таблиц и многоугольников
 *          */

        public static Polygon GetPolygonAroundPoint(
            IList<ILine> lineList,
            IPoint point)
        {
            // Casts 36 rays from point, at angles 0, 10, ..., 350 degrees. For each ray it takes
            // the nearest line hit in that ray's direction. The distinct lines, in the angular
            // order they were found, are intersected pairwise in sequence to build the polygon's
            // corners.
            Polygon polygon = new Polygon();
            IList<ILine> IList = new List<ILine>();
            for (double angle = 0.0; angle < 360.0; angle += 10.0)
            {
                // Each ray starts as a 1000-long vector along +Y and is rotated about Z, so at
                // angle 90 it points along the rotated direction while keeping the same length.
                BuildingMath.Math.Vector3D vector3D = new BuildingMath.Math.Vector3D(0.0, 1000.0, 0.0);
                vector3D.RotateZ(angle);
                Line line = new Line(point, new Point(point.V + vector3D));
                BuildingMath.Math.Vector3D direction = line.Direction;
                BuildingMath.Math.Vector3D normalized = direction.GetNormalized();
                IPoint iPoint = null;
                ILine closestLine = null;
                // The foreach casts each ILine to Line, so every element of lineList must be a
                // Line or the loop throws InvalidCastException.
                foreach (Line line2 in lineList)
                {
                    IPoint iPoint2 = line.IntersectsLine(line2, BuildingMath.Geometry.Type_of_Intersection.Line_Line);
                    if (iPoint2 == null)
                    {
                        continue;
                    }

                    Line line3 = new Line(point, iPoint2);
                    BuildingMath.Math.Vector3D direction2 = new BuildingMath.Math.Vector3D();
                    // A hit exactly at point has no direction to compare. The whole call then
                    // returns null instead of skipping that one line.
                    if (line3.Length() != 0.0)
                    {
                        direction2 = line3.Direction.GetNormalized();
                    }
                    else
                    {
                        return null;
                    }

                    // Keeps only hits that lie in the ray's own direction from point. A hit behind
                    // point yields the reversed unit vector and fails this comparison, so it is
                    // skipped.
                    if (!BuildingMath.Math.Vector3D.ApproxEqual(
                            direction2,
                            normalized,
                            BuildingMath.Geometry._Comparison_Len_Tolerance))
                    {
                        continue;
                    }

                    // The first valid hit is taken as it is; later hits replace it only when
                    // strictly closer to point, so on equal distances the earlier line in lineList
                    // wins.
                    if (iPoint == null)
                    {
                        iPoint = iPoint2;
                        closestLine = (Line)line2.Clone();
                        continue;
                    }

                    Line line4 = new Line(point, iPoint);
                    if (line3.Length() >= line4.Length())
                    {
                        continue;
                    }

                    iPoint = iPoint2;
                    closestLine = (Line)line2.Clone();
                }

                // If any single ray finds no line ahead of it, the point is taken as not enclosed
                // and the method returns null.
                if (iPoint == null)
                {
                    return null;
                }

                // Several rays usually hit the same boundary line, so a line already recorded as
                // equal is not added again; the list keeps the order in which lines were first met
                // around the point.
                if (!IList.Contains(closestLine))
                {
                    IList.Add(closestLine);
                }
            }

            // At least three distinct lines are needed to form corners of a closed shape; with two
            // or fewer the method returns null.
            if (IList.Count < 3)
            {
                return null;
            }

            int num;
            // Each pair of neighbouring lines in angular order is intersected as extended lines to
            // get one corner. A corner already in the polygon is not added twice, and a null
            // intersection, for example from parallel lines, is skipped.
            for (num = 0; num <= IList.Count - 2; num++)
            {
                ILine line2 = IList[num];
                ILine line5 = IList[num + 1];
                IPoint iPoint3 = line2.IntersectsLine(line5, BuildingMath.Geometry.Type_of_Intersection.Line_Line_Extended);
                if (iPoint3 != null && !polygon.Contains(iPoint3))
                {
                    polygon.Add(iPoint3);
                }
            }

            // The last line is intersected with the first to close the ring, since the loop above
            // only pairs index num with num + 1.
            ILine lastLine = IList[IList.Count - 1];
            ILine line6 = IList[0];
            IPoint iPoint4 = lastLine.IntersectsLine(line6, BuildingMath.Geometry.Type_of_Intersection.Line_Line_Extended);
            if (iPoint4 != null && !polygon.Contains(iPoint4))
            {
                polygon.Add(iPoint4);
            }

            // A polygon that fails IsLegal makes the method return null.
            if (!polygon.IsLegal())
            {
                return null;
            }

            return polygon;
        }

        /// <summary>
        /// Returns a flat list where entries 2k and 2k + 1 are the start and end samples of one
        /// range along m_beam over which the same component lies across on side sIDE. Ranges come
        /// from sampling getTotalIntersection at window ends and, where they disagree, locating the
        /// change point by narrowing.
        /// </summary>
        public static IList<IntersectionInfo> GetIntersectionList(
            Beam m_beam,
            SIDE sIDE,
            IList<SlabRegion> slabList,
            IList<ModelComponent> beamlist,
            Informer informer)
        {
            IList<IntersectionInfo> resultList = new List<IntersectionInfo>();

            // узнал границу
            double lineLen = m_beam.Length();

            // _tol2 is the nudge applied to sample positions and _step the window width. For a
            // beam of length 2500 the windows are [0, 1000], [1000.15, 2000] and [2000.15, 2500];
            // the next start 2500.15 is not below the capped end 2500, so the loop stops.
            double beg = 0, end;
            double _tol2 = 0.15;

            double _step = 1000;
            end = _step;
            int iterations = 1;

            if (end > lineLen)
            {
                end = lineLen;
            }

            //  получение списка записей таблиц
            // проходим по линии фиксированным шагом
            while (beg < end)
            {
                // есть ли совпадения во всей границе этого шага?
                bool f_stop = false;
                // f_stop is never set, so this loop ends only through a break: after the whole
                // remaining window matched, or when narrowing collapsed and moved beg.
                while (!f_stop)
                {
                    //  получить сумму всех найденных совпадений
                    //   может быть максимум 2 записи           
                    IntersectionInfo infoLow =
                        getTotalIntersection(m_beam, beg, slabList, beamlist, sIDE, informer);

                    IntersectionInfo infoHigh =
                        getTotalIntersection(m_beam, end, slabList, beamlist, sIDE, informer);

                    //  корректировка границ
                    // если были коллизии, нужно получше подогнать границы
                    if (!InfoEqual(infoLow, infoHigh))
                    {
                        // сдвигаем верхнюю границу.
                        end -= _tol2;
                        // получаем верхнюю границу еще раз
                        infoHigh = getTotalIntersection(m_beam, end, slabList, beamlist, sIDE, informer);
                        // получили опять разные значения, значит что-то пошло не так
                        if (!InfoEqual(infoLow, infoHigh))
                        {
                            end += _tol2;
                            //проверяем - можно ли добиться правильных значений при добавлении 0.15 метров в нижней границе
                            infoHigh = getTotalIntersection(m_beam, end, slabList, beamlist, sIDE, informer);

                            beg += _tol2;
                            infoLow = getTotalIntersection(m_beam, beg, slabList, beamlist, sIDE, informer);
                            // снова пошло что-то не так
                            if (!InfoEqual(infoLow, infoHigh))
                            {
                                end -= _tol2;
                                infoHigh = getTotalIntersection(m_beam, end, slabList, beamlist, sIDE, informer);

                                if (!InfoEqual(infoLow, infoHigh))
                                {
                                    beg -= _tol2;
                                    infoLow = getTotalIntersection(m_beam, beg, slabList, beamlist, sIDE, informer);
                                    end += _tol2;
                                    infoHigh = getTotalIntersection(m_beam, end, slabList, beamlist, sIDE, informer);
                                }
                            }
                        }
                    }

                    // если после всех сдвигов  пределы одинаковые, их надо склеить
                    //    или добавить пределы в конец списка
                    if (InfoEqual(infoLow, infoHigh))
                    {
                        bool f_done = false;
                        int count = resultList.Count;

                        // если это первый предел, добавляем его
                        if (count > 0)
                        {
                            IntersectionInfo lastElement = resultList[count - 1];
                            if (InfoEqual(lastElement, infoLow))
                            {
                                f_done = true;
                                resultList.RemoveAt(count - 1);
                                resultList.Add(infoHigh);
                            }
                        }

                        if (f_done)
                        {
                            break;
                        }

                        resultList.Add(infoLow);
                        resultList.Add(infoHigh);

                        break;
                    }

                    // если не удалось нацелиться
                    // итерационным образом коррекируем границу
                    bool iterative_done = false;
                    double _beg = beg;
                    double _end = end;
                    double prev_pos = 0;
                    double pos = 0;
                    double end_pos = 0;
                    IntersectionInfo local1 = new IntersectionInfo();
                    IntersectionInfo local2 = new IntersectionInfo();
                    IntersectionInfo target = new IntersectionInfo();

                    while (!iterative_done)
                    {
                        // смотрим какая - левая или правая часть 
                        // границы подходит
                        //   проверяем на значения сторон и середины
                        end_pos = (_beg + _end) / 2;
                        prev_pos = end_pos - _tol2;
                        local1 = getTotalIntersection(m_beam, prev_pos, slabList, beamlist, sIDE, informer);
                        pos = end_pos + _tol2;
                        local2 = getTotalIntersection(m_beam, pos, slabList, beamlist, sIDE, informer);

                        // то смотрим, выходим из цикла
                        iterative_done = InfoEqual(local1, infoLow) && !InfoEqual(local2, infoLow);
                        if (iterative_done)
                        {
                            target = local1;
                            break;
                        }

                        // иначе корректируем пределы проверки
                        if (InfoEqual(local1, infoLow))
                        {
                            _beg = prev_pos;
                        }
                        else
                        {
                            _end = prev_pos;
                        }

                        // Once the interval has collapsed without finding a change point, beg is
                        // pushed forward by 0.15 and the outer loop samples the window again from
                        // there.
                        if (_beg >= _end)
                        {
                            beg += _tol2;
                            break;
                        }

                    }

                    // если все же совпадение было найдено,
                    // то можно двинуться дальше,
                    //    а можно добавить к результату с последним предыдущим результатом 
                    if (iterative_done)
                    {
                        // скорректированное значение предыдущего диапазона 
                        //  может повторять начало диапазона, поэтому нужно объединить
                        bool f_local_done = false;
                        int index = resultList.Count;
                        if (index > 0)
                        {
                            IntersectionInfo lastElement = resultList[index - 1];
                            if (InfoEqual(lastElement, infoLow))
                            {
                                f_local_done = true;
                                resultList.RemoveAt(index - 1);

                                resultList.Add(target);
                            }
                        }

                        if (!f_local_done)
                        {
                            resultList.Add(infoLow);
                            resultList.Add(target);
                        }

                        beg = pos;
                    }
                }

                // коррекция
                iterations++;
                beg = end + _tol2;
                end = iterations * _step;
                if (end > lineLen)
                {
                    end = lineLen;
                }
            }

            IList<IntersectionInfo> newResult = new List<IntersectionInfo>();

            // Drops each start and end pair whose points, projected onto the beam line, lie 1 or
            // less apart, so very short ranges left by the nudging do not survive.
            for (int i = 0; i <= resultList.Count - 2; i += 2)
            {
                IntersectionInfo intersectionInfo1 = resultList[i];
                IntersectionInfo intersectionInfo2 = resultList[i + 1];

                IPoint testPoint1 = m_beam.Line.ProjectionOnLine(intersectionInfo1.point);
                IPoint testPoint2 = m_beam.Line.ProjectionOnLine(intersectionInfo2.point);
                if ((testPoint2.V - testPoint1.V).GetLength() <= 1)
                    continue;
                newResult.Add(intersectionInfo1);
                newResult.Add(intersectionInfo2);
            }

            return newResult;
        }

        /// <summary>
        /// Two samples match when their names are equal and any of these holds: both are "None",
        /// the first component is a Beam, or both components are lines with equal end nodes.
        /// Different slab edges of the same slab therefore count as different.
        /// </summary>
        private static bool InfoEqual(
            IntersectionInfo info_a,
            IntersectionInfo info_b)
        {
            if (info_a.component_name == info_b.component_name)
            {
                if (info_a.component_name == "None")
                {
                    return true;
                }

                if (info_a.component is Beam)
                {
                    return true;
                }

                Line line1 = info_a.component as Line;
                Line line2 = info_b.component as Line;
                return line1.SNode == line2.SNode && line1.ENode == line2.ENode;
            }

            return false;
        }

        /// <summary>
        /// Returns the area of the first slab that the Informer resolves, trying each region's left
        /// name before its right name. Position along the beam plays no part, and null means no
        /// region resolved a slab.
        /// </summary>
        private static Area extractAnArea(
            IList<SlabRegion> inList,
            Informer informer)
        {
            if (inList == null || inList.Count == 0)
            {
                return null;
            }

            foreach (SlabRegion item in inList)
            {
                object localSlab = informer.GetConstructionItem(item.slabLeft);
                if (localSlab != null)
                {
                    Slab local = localSlab as Slab;
                    return local.Area;
                }

                localSlab = informer.GetConstructionItem(item.slabRight);
                if (localSlab != null)
                {
                    Slab local = localSlab as Slab;
                    return local.Area;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the area of the first slab on the requested side whose area contains p closely
        /// enough. Any side other than LEFTSIDE uses the region's right slab; null means no such
        /// slab was found.
        /// </summary>
        private static Area _extractArea(
            IList<SlabRegion> inList,
            Informer informer,
            IPoint p,
            SIDE side)
        {
            if (inList == null || inList.Count == 0)
            {
                return null;
            }

            foreach (SlabRegion item in inList)
            {
                object localSlab = null;

                if (side == SIDE.LEFTSIDE)
                {
                    localSlab = informer.GetConstructionItem(item.slabLeft);
                }
                else
                {
                    localSlab = informer.GetConstructionItem(item.slabRight);
                }

                if (localSlab != null)
                {
                    Slab local = localSlab as Slab;
                    if (local.Area.containsPointClose(p))
                    {
                        {
                            return local.Area;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Samples one position xpos along the beam. It returns the nearer of the neighbouring-beam
        /// hit and the slab-edge hit on the probe line, or a "None" record at the beam point when
        /// there is no slab area there or neither hit exists.
        /// </summary>
        private static IntersectionInfo getTotalIntersection(
            Beam m_beam,
            double xpos,
            IList<SlabRegion> slabList,
            IList<ModelComponent> beamlist,
            SIDE side,
            Informer informer)
        {
            // The probe needs a slab area on this side at the beam point; without one the position
            // counts as facing nothing.
            IPoint atPoint = m_beam.Line.GetPointToDistanceAbsolute(xpos);
            Area area_beam = _extractArea(slabList, informer, atPoint, side);
            if (area_beam == null)
            {
                return new IntersectionInfo(null, "None", atPoint, 0);
            }

            ILine perp2Line = GetPerpLineAtDist(m_beam.Line, xpos, area_beam);

            IntersectionInfo whole_closestIntersectionInfo = new IntersectionInfo();
            IntersectionInfo whole_intersectionInfo = new IntersectionInfo();

            // When both hits exist, the beam hit wins unless it is farther by more than _tol. A
            // beam lying on the slab edge at equal distance is therefore reported as the beam.
            double _tol = 0.000_001;

            whole_closestIntersectionInfo = getClosestIntersection(m_beam, perp2Line, beamlist, side);
            whole_intersectionInfo = getIntersection(m_beam, xpos, slabList, perp2Line, side, informer);

            if (whole_closestIntersectionInfo.point != null && whole_intersectionInfo.point != null)
            {
                if (whole_closestIntersectionInfo.distance <= whole_intersectionInfo.distance + _tol)
                {
                    return whole_closestIntersectionInfo;
                }
                else
                {
                    return whole_intersectionInfo;
                }
            }
            else if (whole_closestIntersectionInfo.point != null)
            {
                return whole_closestIntersectionInfo;
            }
            else if (whole_intersectionInfo.point != null)
            {
                return whole_intersectionInfo;
            }

            return new IntersectionInfo(null, "None", atPoint, 0);
        }

        /// <summary>
        /// Finds the edge of the slab on the given side that the probe line crosses. The slab
        /// region is chosen by x, and the result carries the edge line, the slab name, the crossing
        /// point and its unsigned distance from the beam. A record with a null point and distance
        /// -1 means no slab or no suitable edge.
        /// </summary>
        private static IntersectionInfo getIntersection(
            Beam m_beam,
            double x,
            IList<SlabRegion> slabList,
            ILine perLine,
            SIDE side,
            Informer informer)
        {
            SlabRegion slabRegion = new SlabRegion();
            // Regions are tested as closed intervals [x, x + length], so at a shared border the
            // earlier region in the list wins. If none covers x, slabRegion stays the freshly
            // constructed value.
            foreach (var item in slabList)
            {
                if (x >= item.x && x <= item.x + item.length)
                {
                    slabRegion = item;
                    break;
                }
            }

            Slab currentSlab = null;

            if (side == SIDE.LEFTSIDE)
            {
                if (slabRegion.hasLeft)
                {
                    currentSlab = (Slab)informer.GetConstructionItem(slabRegion.slabLeft);
                }
            }
            else
            {
                if (slabRegion.hasRight)
                {
                    currentSlab = (Slab)informer.GetConstructionItem(slabRegion.slabRight);
                }
            }

            if (currentSlab == null)
            {
                return new IntersectionInfo(null, "", null, -1);
            }

            // Calculate intersection with the slab
            PolyLine<Line> polygon = (PolyLine<Line>)currentSlab.Area.Polygon;

            // slab_done and slabResult keep a fallback edge found through the on-line check below;
            // it is used only when no edge crossing lies clearly on the required side.
            bool slab_done = false;
            IntersectionInfo slabResult = new IntersectionInfo();

            foreach (Line line in polygon)
            {
                ILine grLeft = line;

                // Slab's side line doesn't parallel the perpendicular line

                if (Line.AreParallel(grLeft, perLine))
                {
                    continue;
                }

                // Intersection point

                IPoint point3 = grLeft.IntersectsLine(perLine, BuildingMath.Geometry.Type_of_Intersection.Segment_Line);
                if (point3 == null)
                {
                    continue;
                }

                double distBeam = 0;
                // A crossing clearly on the required side returns at once with its absolute
                // distance. A crossing on the other side is skipped.
                SIDE side3 = GetPointSide(m_beam.Line, point3, ref distBeam);
                if (side3 == side)
                {
                    return new IntersectionInfo(grLeft, currentSlab.Name, point3, System.Math.Abs(distBeam));
                }

                // The remaining case is a crossing exactly on the beam line, where the side check
                // cannot tell which side the edge belongs to.
                if (side3 != SIDE.UNDEFINED)
                {
                    continue;
                }

                // Re-probes 0.001 further along, with an area from any slab in slabList, to see on
                // which side the same edge continues.
                var area = extractAnArea(slabList, informer);

                ILine line_ = GetPerpLineAtDist(m_beam.Line, x + 0.001, area);

                IPoint testPoint = grLeft.IntersectsLine(line_, BuildingMath.Geometry.Type_of_Intersection.Segment_Line);
                double distBeam2 = 0;
                // If the re-probe misses the edge, testPoint is null and the side comes back
                // UNDEFINED, which is also accepted below.
                SIDE side2 = GetPointSide(m_beam.Line, testPoint, ref distBeam2);

                // if the extension point is on the required side 
                // then current edge is the one to count
                if (side2 == side || side2 == SIDE.UNDEFINED)
                {
                    // Each accepted on-line edge overwrites the previous one, so the last one in
                    // polygon order is returned when no direct hit exists.
                    slab_done = true;

                    slabResult = new IntersectionInfo(
                        grLeft,
                        currentSlab.Name,
                        point3,
                        System.Math.Abs(distBeam));
                }
            }

            if (slab_done)
            {
                return slabResult;
            }

            return new IntersectionInfo(null, "", null, -1);


        }

        /// <summary>
        /// Returns the beam from beamlist crossed by the probe line nearest to m_beam on side
        /// inSide, with its crossing point and unsigned distance. When none qualifies it returns a
        /// null component, an empty name, a null point and distance -1.
        /// </summary>
        private static IntersectionInfo getClosestIntersection(
            Beam m_beam,
            ILine perLine,
            IList<ModelComponent> beamlist,
            SIDE inSide)
        {
            double dist = -1;

            ModelComponent closestintersection = null;
            IPoint point_intersection = null;
            foreach (ModelComponent item in beamlist)
            {
                // Intersection checking
                Beam newBeam = item as Beam;

                // Each item is taken with as Beam and its Line used directly, so a non-Beam entry
                // in beamlist throws here; every item must be a Beam.
                IPoint point3 = newBeam.Line.IntersectsLine(perLine, BuildingMath.Geometry.Type_of_Intersection.Segment_Line);

                if (point3 == null)
                {
                    continue;
                }

                double distBeam = 0;
                SIDE sideOfPoint = GetPointSide(m_beam.Line, point3, ref distBeam);

                // Crossings on the opposite side are skipped. Crossings exactly on m_beam's line
                // are kept for the end-node check below.
                if (sideOfPoint != inSide && sideOfPoint != SIDE.UNDEFINED)
                {
                    continue;
                }

                // получаем точки и определяем их позиции 
                bool check_flag = false;
                if (sideOfPoint == inSide)
                {
                    check_flag = true;
                }

                // A crossing on the line counts only if at least one end of that beam lies on the
                // requested side, so a beam touching m_beam's line from the wrong side is ignored.
                if (sideOfPoint == SIDE.UNDEFINED)
                {
                    var sn = GetPointSide(m_beam.Line, newBeam.Line.SNode);
                    var en = GetPointSide(m_beam.Line, newBeam.Line.ENode);


                    if (sn == inSide || en == inSide)
                    {
                        check_flag = true;
                    }
                }

                if (!check_flag)
                {
                    continue;
                }

                // dist starts at the sentinel -1, so the first qualifying beam is always taken;
                // later ones replace it only when strictly closer.
                if (dist == -1 || System.Math.Abs(distBeam) < dist)
                {
                    dist = System.Math.Abs(distBeam);
                    closestintersection = newBeam;
                    point_intersection = point3;
                }
            }
            if (closestintersection != null)
                return new IntersectionInfo(closestintersection, closestintersection.Name, point_intersection, dist);
            else
                return new IntersectionInfo(closestintersection, "", point_intersection, dist);

        }

        /// <summary>
        /// Collects slab names from the regions without repeats, in first-seen order, taking the
        /// left name before the right one in each region. A name is taken only when its hasLeft or
        /// hasRight flag is set.
        /// </summary>
        public static IList<string> SlabRegionToSlabNameList(
            IList<SlabRegion> slabList)
        {
            List<string> slabNameList = new List<string>();
            foreach (SlabRegion item in slabList)
            {
                // формирование списка имен плит 
                // без повторений всех плит
                string slabName = item.slabLeft;
                if (item.hasLeft && !slabNameList.Contains(slabName))
                {
                    slabNameList.Add(slabName);
                }

                slabName = item.slabRight;
                if (item.hasRight && !slabNameList.Contains(slabName))
                {
                    slabNameList.Add(slabName);
                }
            }

            return slabNameList;
        }

        /// <summary>
        /// Turns the start and end pairs of an intersection list into detailed intervals with
        /// positions along the beam. Slab and empty ranges pass through as single intervals. Beam
        /// ranges are split at slab region borders with the slab name for the side, then contiguous
        /// pieces are merged and the outer ends snapped to the beam ends.
        /// </summary>
        public static IList<Detailed_IntersectionInfo> BreakListBySlabs(
            Beam m_beam,
            IList<IntersectionInfo> inlist,
            SIDE side,
            Informer informer,
            IList<SlabRegion> slabList)
        {
            // каждая загогулина списка добавляется отдельно
            Area area_beam = extractAnArea(slabList, informer);
            // step_2 is both the inward shift of a beam range's start and the stop tolerance near
            // its end, and 1.1 times it is the snap distance at the beam ends.
            double step_2 = 0.2;

            IList<Detailed_IntersectionInfo> resultList =
                new List<Detailed_IntersectionInfo>();

            for (int i = 0; i <= inlist.Count - 2; i = i + 2)
            {
                IntersectionInfo intersectionInfo1 = inlist[i];
                IntersectionInfo intersectionInfo2 = inlist[i + 1];

                // The first entry's name decides the kind of range; a range whose first component
                // is null, such as a "None" range, is kept as a single interval as well.
                ModelComponent finded_compoonent =
                    informer.GetConstructionItem(intersectionInfo1.component_name);

                // если это не пустота, А слой или пустый компонент
                // у которого нет имени
                if (finded_compoonent is Slab || intersectionInfo1.component == null)
                {
                    // Positions are stored as lengths from the beam's start node to the projected
                    // points, so they are distances along the beam line.
                    IPoint pnt_01 = m_beam.Line.ProjectionOnLine(intersectionInfo1.point);
                    BuildingMath.Math.Vector3D dist_01 = pnt_01.V - m_beam.Line.SNode.V;

                    IPoint pnt_02 = m_beam.Line.ProjectionOnLine(intersectionInfo2.point);
                    BuildingMath.Math.Vector3D dist_02 = pnt_02.V - m_beam.Line.SNode.V;

                    resultList.Add(new Detailed_IntersectionInfo(
                        intersectionInfo1.component,
                        intersectionInfo1.component_name,
                        intersectionInfo1.point,
                        intersectionInfo2.point,
                        dist_01.GetLength(),
                        dist_02.GetLength(),
                        intersectionInfo1.distance,
                        intersectionInfo2.distance)
                        );
                    continue;
                }

                // разбираем это компонент на сумму интервалов, которые последовательно
                // проходят по слоям без пересечений

                // двигаем пересечения во внутрь, чтобы избежать ошибок
                IPoint pnt_11 = m_beam.Line.ProjectionOnLine(intersectionInfo1.point);
                BuildingMath.Math.Vector3D dist_11_temp = pnt_11.V - m_beam.Line.SNode.V;
                double dist_11 = dist_11_temp.GetLength();

                // The start is moved 0.2 into the range so the region lookup does not land on a
                // border shared with the previous range. For a range starting at 1.0 the lookup
                // uses 1.2.
                dist_11 += step_2;

                IPoint pnt_22 = m_beam.Line.ProjectionOnLine(intersectionInfo2.point);
                BuildingMath.Math.Vector3D dist_22_temp = pnt_22.V - m_beam.Line.SNode.V;
                double dist_22 = dist_22_temp.GetLength();

                // In this branch the component is cast to Beam, so a non-slab range must carry a
                // Beam component.
                Beam rangeBeam = (Beam)intersectionInfo1.component;

                // ищем слой с этой координатой
                for (int j = 0; j < slabList.Count; j++)
                {
                    // Regions are tested as half-open intervals [x, x + length) here, so a start
                    // exactly on a border belongs to the later region.
                    var currSlab = slabList[j];

                    //     если начальная координата входит в слой - его можно брать за основу

                    if (dist_11 >= currSlab.x && dist_11 < currSlab.x + currSlab.length)
                    {
                        double currX = dist_11;
                        double nextX = 0;

                        //  если длина, которая будет разчитана больше
                        // чем остаток компонента, то нужно закончить обработку компонента

                        while (true)
                        {
                            // Each piece runs to the end of region j or to the end of the beam
                            // interval, whichever comes first. For example, with currX 1.2, a
                            // region from 0 to 3 and dist_22 2.5, nextX is 2.5.
                            nextX = System.Math.Min(slabList[j].x + slabList[j].length, dist_22);

                            currSlab = slabList[j];
                            // взял всегда слева

                            string slabName = currSlab.slabLeft;
                            //  определяем ребро

                            if (side == SIDE.RIGHTSIDE)
                                slabName = currSlab.slabRight;

                            // Global points at both piece ends are taken along the beam; the probe
                            // lines built from the same positions give the touch points on the
                            // range beam.
                            IPoint currPointBegin =
                                m_beam.Line.GetPointToDistanceAbsolute(currX);

                            IPoint currPointEnd =
                                m_beam.Line.GetPointToDistanceAbsolute(nextX);

                            // создаем перпендикуляр и получаем точку пересечения с балкой для каждого из полученных интервалов

                            double prdist1 = 0;
                            double prdist2 = 0;
                            ILine perLine1 = GetPerpLineAtDist(m_beam.Line, currX, area_beam);
                            ILine brangeLine =
                                rangeBeam.Line;
                            IPoint touchPoint1 =
                                brangeLine.IntersectsLine(perLine1,
                                    BuildingMath.Geometry.Type_of_Intersection.Segment_Line);
                            // Unlike the other records, prdist1 and prdist2 keep their sign, and
                            // stay 0 when the probe misses the range beam, because GetPointSide
                            // returns before writing on a null point.
                            GetPointSide(m_beam.Line, touchPoint1, ref prdist1);

                            ILine perLine2 = GetPerpLineAtDist(m_beam.Line, nextX, area_beam);
                            IPoint touchPoint2 =
                                brangeLine.IntersectsLine(perLine2,
                                    BuildingMath.Geometry.Type_of_Intersection.Segment_Line);
                            GetPointSide(m_beam.Line, touchPoint2, ref prdist2);

                            resultList.Add(new Detailed_IntersectionInfo(
                                    intersectionInfo1.component,
                                    slabName,
                                    touchPoint1,
                                    touchPoint2,
                                    currX,
                                    nextX,
                                    prdist1,
                                    prdist2)
                            );

                            // если разница между координатами слишком маленькая — обработка сломается на ребре,
                            // поэтому выход

                            double diff = System.Math.Abs(nextX - dist_22);
                            // Stops once the piece reaches within 0.2 of the range end. With
                            // dist_22 5.0 and regions [0, 3) and [3, 6), a start of 1.2 gives
                            // pieces [1.2, 3] and [3, 5], and the loop stops because 5 equals
                            // dist_22.
                            if (diff < step_2)
                            {
                                break;
                            }

                            // Moves to the next region only when this piece reached the current
                            // region's end; otherwise the next pass recomputes from the same
                            // region.
                            if (currSlab.length + currSlab.x <= nextX)
                            {
                                j++;
                            }

                            // если вышли за пределы списка-выход
                            if (j == slabList.Count)
                            {
                                // Running past the last region ends the range even if dist_22 was
                                // not reached.
                                break;
                            }

                            currX = nextX;
                        }

                        // Only the first region containing the start is used; the pieces already
                        // walk through any later regions.
                        break;
                    }
                }
            }

            // Joins neighbouring pieces with the same component and slab into single intervals,
            // such as two pieces of one slab split only by a region border.
            IList<Detailed_IntersectionInfo> resultList4 =
                MergeSameInfos(resultList);

            if (resultList4 != null && resultList4.Count > 0)
            {
                double length = m_beam.Length();

                // Snaps the first interval to the beam start when it begins within 0.22. This
                // covers the 0.2 inward shift, where a range from 0 gives x1 0.2, which then
                // becomes 0.
                if (resultList4[0].x1 <= 1.1 * step_2)
                {
                    Detailed_IntersectionInfo edited = new Detailed_IntersectionInfo(resultList4[0]);
                    edited.x1 = 0;
                    resultList4.RemoveAt(0);
                    resultList4.Insert(0, edited);
                }

                // Snaps the last interval's end to the beam length when within 0.22, mirroring the
                // start snap.
                if (System.Math.Abs(resultList4[resultList4.Count - 1].x2 - length) <= 1.1 * step_2)
                {
                    Detailed_IntersectionInfo edited = new Detailed_IntersectionInfo(resultList4[resultList4.Count - 1]);
                    edited.x2 = length;
                    resultList4.RemoveAt(resultList4.Count - 1);
                    resultList4.Add(edited);
                }
            }

            // Empty slab names are replaced by "None" with a null component. An edited copy is put
            // back at the same index, so order is kept.
            for (int i = 0; i < resultList4.Count; i++)
            {
                Detailed_IntersectionInfo currItem = resultList4[i];
                Detailed_IntersectionInfo editedItem = new Detailed_IntersectionInfo(resultList4[i]);

                if (currItem.slab_name == "")
                {
                    editedItem.slab_name = "None";
                    editedItem.component = null;
                    resultList4.RemoveAt(i);
                    resultList4.Insert(i, editedItem);
                }

            }

            return resultList4;
        }

        /// <summary>
        /// Walks the list once and folds each item into the last result when DetailedInfoContigous
        /// allows, taking over its end point, end distance and x2; an empty input gives an empty
        /// list. count always equals result.Count.
        /// </summary>
        private static IList<Detailed_IntersectionInfo> MergeSameInfos(IList<Detailed_IntersectionInfo> list)
        {
            IList<Detailed_IntersectionInfo> result = new List<Detailed_IntersectionInfo>();
            if (list.Count <= 0) return result;

            result.Add(list[0]);
            int count = 1;

            for (int i = 1; i < list.Count; i++)
            {
                Detailed_IntersectionInfo curr_item = list[i];

                // Only the last merged item is compared, so an item can join only its direct
                // predecessor, not an earlier entry.
                if (DetailedInfoContigous(result[count - 1], curr_item))
                {
                    Detailed_IntersectionInfo new_item = new Detailed_IntersectionInfo(result[count - 1]);
                    new_item.distance__2 = curr_item.distance__2;
                    new_item.point2 = curr_item.point2;
                    new_item.x2 = curr_item.x2;
                    result.RemoveAt(count - 1);
                    result.Add(new_item);
                }
                else
                {
                    result.Add(curr_item);
                    count++;
                }
            }

            return result;
        }

        /// <summary>
        /// Two intervals are contiguous when they share the component and slab name, the first's
        /// end distance equals the second's start distance exactly, and their x positions meet
        /// within the library's very low tolerance. Pieces split at one position, as in
        /// BreakListBySlabs, get both distances from probes built with the same inputs, which is
        /// what lets this exact comparison hold.
        /// </summary>
        static private bool DetailedInfoContigous(Detailed_IntersectionInfo info1, Detailed_IntersectionInfo info2)
        {
            double _tol_2 = BuildingMath.Geometry._Comparison_Len_Very_Low_Tolerance;

            if (info1.component == info2.component &&
                info1.slab_name == info2.slab_name && info1.distance__2 == info2.distance__1 &&
                System.Math.Abs(info1.x2 - info2.x1) < _tol_2)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
