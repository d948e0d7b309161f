/*
 * Converts loads along a beam element into equivalent forces at its two end nodes. Distributed
 * linear loads are reduced to one resultant force at the load's centroid, and concentrated forces
 * or moments are used as given. Either one then goes through getForce_EdgeEquivalentResult or
 * getMoment_EdgeEquivalentResult, which split it between the start and end nodes of the line.
 * Overloads that take a plain length build a line along X from the origin, so every position x is
 * measured from the start node.
 */
using System;
using BuildingGeometry;

namespace Tool_EdgeReactionCalculation
{
    // — Структура результатов —
    public struct EdgeEquivalentForceResult
    {
        /// <summary>
        /// Force and moment components acting at node p; a default-constructed value has all of
        /// them at zero.
        /// </summary>
        public double Fx, Fy, Fz, Mx, My, Mz;
        public IPoint p;

        public EdgeEquivalentForceResult(double fx, double fy, double fz, double mx, double my, double mz, IPoint point)
        {
            Fx = fx; Fy = fy; Fz = fz;
            Mx = mx; My = my; Mz = mz;
            p = point;
        }

        public EdgeEquivalentForceResult(double fx, double fy, double fz, IPoint point)
        {
            Fx = fx; Fy = fy; Fz = fz;
            Mx = 0; My = 0; Mz = 0;
            p = point;
        }

        /// <summary>
        /// Adds component by component and keeps the point of the left operand, so both operands
        /// should refer to the same node.
        /// </summary>
        public static EdgeEquivalentForceResult operator +(EdgeEquivalentForceResult a, EdgeEquivalentForceResult b)
        {
            return new EdgeEquivalentForceResult
            {
                Fx = a.Fx + b.Fx,
                Fy = a.Fy + b.Fy,
                Fz = a.Fz + b.Fz,
                Mx = a.Mx + b.Mx,
                My = a.My + b.My,
                Mz = a.Mz + b.Mz,
                p = a.p
            };
        }

        public static EdgeEquivalentForceResult operator *(double a, EdgeEquivalentForceResult b)
        {
            return new EdgeEquivalentForceResult
            {
                Fx = a * b.Fx,
                Fy = a * b.Fy,
                Fz = a * b.Fz,
                p = b.p
            };
        }
    }

    /// <summary>
    /// Used as the force direction for force loads and as the moment axis for moment loads.
    /// </summary>
    public enum DIR_ENUM { X = 0, Y = 1, Z = 2 }

    public enum CONC_TYPE { FORCE = 0, MOMENT = 1 }

    // — Основной класс расчёта эквивалентных сил —
    public static class EdgeEquivalentForceGenerator
    {
        // Для создания Line конструктором Line(IPoint start, IPoint end)
        // используем BuildingGeometry.Point как реализацию IPoint

        /// <summary>
        /// Распределённая нагрузка по линии с координатами x1, x2,
        /// p1 — значение в точке x1, p2 — значение в точке x2.
        /// Возвращает эквивалентные силы на концах элемента.
        /// </summary>
        public static BeamEdgeEquivalentForces GetDistributedForce_EdgeEquivalentResult(
            double length, double x_1, double x_2, double p1, double p2, DIR_ENUM dir)
        {
            // Because the line runs from the origin along X, line.Length() equals length and x_1,
            // x_2 are distances from the start node.
            ILine line = new Line(new Point(0, 0, 0), new Point(length, 0, 0));
            return GetDistributedForce_EdgeEquivalentResult(line, x_1, x_2, p1, p2, dir);
        }

        public static BeamEdgeEquivalentForces GetDistributedForce_EdgeEquivalentResult(
            ILine line, double x_1, double x_2, double p1, double p2, DIR_ENUM dir)
        {
            double A = x_1;
            double B = x_2;
            double P1 = p1;
            double P2 = p2;

            // A load that is zero at both ends returns an all-zero result whose node points are
            // left unset.
            if (P1 == 0 && P2 == 0)
                return new BeamEdgeEquivalentForces();

            // The trapezoid formula divides by P1 + P2, so the case P2 = -P1 is handled separately
            // below.
            if (P1 + P2 != 0)
            {
                // Трапециевидная нагрузка
                double S1 = (B - A) * (P1 + P2) / 2;
                // Resultant S1 is the area under the load and X1 is its centroid. Example: A=0,
                // B=6, P1=2, P2=4 gives S1=18 and X1=6*10/6/3=3.333.
                double X1 = (B - A) * (P1 + 2 * P2) / (P1 + P2) / 3 + A;
                return getForce_EdgeEquivalentResult(line, S1, X1, dir);
            }
            else
            {
                // Две зеркальные треугольные
                double X10 = A;
                // A linear load that goes from P1 to -P1 is zero at the midpoint, so it is split
                // exactly into two triangles that meet there.
                double X20 = A + (B - A) / 2;
                double S10 = (X20 - X10) * (P1 + 0) / 2;
                // The first triangle peaks at X10, so its centroid is one third of the way in.
                // Example: A=0, B=6, P1=3 gives S10=4.5 and X1=1.
                double X1 = (X20 - X10) * (P1 + 2 * 0) / (P1 + 0) / 3 + X10;

                BeamEdgeEquivalentForces res0 = getForce_EdgeEquivalentResult(line, S10, X1, dir);

                double X11 = X20;
                double X21 = B;
                double S11 = (X21 - X11) * (0 + p2) / 2;
                // The second triangle peaks at B, so its centroid is two thirds of the way in.
                // With p2=-3 this gives S11=-4.5 and X2=5.
                double X2 = (X21 - X11) * (0 + 2 * p2) / (0 + p2) / 3 + X11;

                BeamEdgeEquivalentForces res1 = getForce_EdgeEquivalentResult(line, S11, X2, dir);

                return new BeamEdgeEquivalentForces
                {
                    startRes = res0.startRes + res1.startRes,
                    endRes = res0.endRes + res1.endRes
                };
            }
        }

        /// <summary>
        /// Сосредоточенная нагрузка (силовая или моментная), координата x от начала элемента.
        /// </summary>
        public static BeamEdgeEquivalentForces GetConcentrated_EdgeEquivalentResult(
            double length, double x, double p, DIR_ENUM dir, CONC_TYPE concType)
        {
            Line line = new Line(new Point(0, 0, 0), new Point(length, 0, 0));
            return GetConcentrated_EdgeEquivalentResult(line, x, p, dir, concType);
        }

        public static BeamEdgeEquivalentForces GetConcentrated_EdgeEquivalentResult(
            ILine line, double x, double p, DIR_ENUM dir, CONC_TYPE concType)
        {
            // Any concType other than FORCE is treated as a moment.
            if (concType == CONC_TYPE.FORCE)
                return getForce_EdgeEquivalentResult(line, p, x, dir);
            else
                return getMoment_EdgeEquivalentResult(line, p, x, dir);
        }

        /// <summary>
        /// Температурная нагрузка — не создает эквивалентных сил.
        /// </summary>
        public static BeamEdgeEquivalentForces GetTemperature_EdgeEquivalentResult(ILine line, double value)
        {
            // Always throws, so temperature loads must not be routed through this method.
            throw new Exception("temperature loads do not produce equivalent forces !!!");
        }

        // — Вспомогательные методы —

        private static BeamEdgeEquivalentForces getForce_EdgeEquivalentResult(ILine line, double p, double x, DIR_ENUM dir)
        {
            double L = line.Length();
            // Lever rule: the end nearer the load takes more of it, and s + e = p. Example: L=6,
            // p=18, x=3.333 gives s=8 and e=10. With L=0 the results are infinite or NaN.
            double s = p * (L - x) / L;
            double e = p * x / L;

            BeamEdgeEquivalentForces res;
            res = new BeamEdgeEquivalentForces();
            // The end results take their nodes from the line, which anchors the later addition of
            // results.
            res.startRes.p = line.SNode;
            res.endRes.p = line.ENode;

            switch (dir)
            {
                case DIR_ENUM.X:
                    res.startRes.Fx = s;
                    res.endRes.Fx = e;
                    break;
                case DIR_ENUM.Y:
                    res.startRes.Fy = s;
                    res.endRes.Fy = e;
                    break;
                case DIR_ENUM.Z:
                    res.startRes.Fz = s;
                    res.endRes.Fz = e;
                    break;
            }
            return res;
        }

        private static BeamEdgeEquivalentForces getMoment_EdgeEquivalentResult(ILine line, double p, double x, DIR_ENUM dir)
        {
            double L = line.Length();
            // A moment is replaced by an equal couple of opposite end forces, p/L apart over L,
            // whatever x is. Example: p=12, L=6 gives -2 at the start and +2 at the end.
            double s = -p / L;
            double e = p / L;

            BeamEdgeEquivalentForces res;
            res = new BeamEdgeEquivalentForces();
            res.startRes.p = line.SNode;
            res.endRes.p = line.ENode;

            switch (dir)
            {
                case DIR_ENUM.X:
                    // A moment about the element axis cannot be turned into a couple of end forces
                    // here.
                    throw new Exception("no Mx allowed");
                case DIR_ENUM.Y:
                    // A moment about Y becomes Z forces; a moment about Z, below, becomes Y
                    // forces.
                    res.startRes.Fz = s;
                    res.endRes.Fz = e;
                    break;
                case DIR_ENUM.Z:
                    res.startRes.Fy = s;
                    res.endRes.Fy = e;
                    break;
            }
            return res;
        }
    }

    // — Результат для элемента стержня: два EdgeEquivalentForceResult —

    public struct BeamEdgeEquivalentForces
    {
        /// <summary>
        /// Equivalent loads at the line's SNode (startRes) and ENode (endRes).
        /// </summary>
        public EdgeEquivalentForceResult startRes;
        public EdgeEquivalentForceResult endRes;
    }
}
