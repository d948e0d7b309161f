/*
 * Models an analysis loading case as a load type plus an ordered list of loads. The loads form a
 * small class tree: temperature, concentrated force or moment at one position, and distributed
 * between two positions. Each load carries a beam name, a direction and a Load_Anal_Type. The case
 * implements only the non-generic IEnumerable, so foreach hands out objects that must be cast to
 * AnalLoad.
 */
using System;
using System.Collections.Generic;
using BasicOperations;
using LOAD_TYPE = BasicEnums.LOAD_TYPE;
using System.Collections;

namespace BuildingShell.RunAnalysis
{
    class AnalLoadingCase : IEnumerable
    {
        private LOAD_TYPE lcType;
        public LOAD_TYPE LcType
        {
            get { return lcType; }
            set { lcType = value; }
        }

        /// <summary>
        /// Gives a short text code for each listed LOAD_TYPE and an empty string for any other
        /// value.
        /// </summary>
        public String LcTypeStr
        {
            get
            {
                switch (lcType)
                {
                    case LOAD_TYPE.G: return "G";
                    case LOAD_TYPE.Q: return "Q";
                    case LOAD_TYPE.Wx: return "Wx";
                    case LOAD_TYPE.Wy: return "Wy";
                    case LOAD_TYPE.Sn: return "Sn";
                    case LOAD_TYPE.T: return "T";
                    default: return ""; 
                }
            }
        }

        public AnalLoadingCase( LOAD_TYPE ltype )
        {
            lcType = ltype;
            _loadList = new List<AnalLoad>();
        }

        /// <summary>
        /// Created in the constructor, so it is never null for a constructed case.
        /// </summary>
        private IList<AnalLoad> _loadList;

        #region IContainer Members

        /// <summary>
        /// Always returns true; duplicate and null loads are stored as given.
        /// </summary>
        public Boolean Add(AnalLoad load)
        {
            _loadList.Add(load);
            return true;
        }

        /// <summary>
        /// Returns true even when the load was not in the list and nothing was removed.
        /// </summary>
        public bool Remove(AnalLoad load)
        {
            _loadList.Remove(load);
            return true;
        }

        public bool Contains(AnalLoad load)
        {
            return _loadList.Contains(load);
        }

        public int Count
        {
            get { return _loadList.Count; }
        }

        /// <summary>
        /// An index outside 0..Count-1 gives null on get and is silently ignored on set, rather
        /// than throwing.
        /// </summary>
        public AnalLoad this[int i]
        {
            get
            {
                if (i >= 0 && i < this.Count)
                    return _loadList[i];
                return null;
            }
            set
            {
                if (i >= 0 && i < this.Count)
                    _loadList[i] = value;
            }
        }

        /// <summary>
        /// Iterates the underlying List, so adding or removing loads during a foreach makes the
        /// List enumerator throw.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (AnalLoad load in _loadList)            
                yield return load;            
        }

        #endregion
    }

    class AnalLoad
    {
        Load_Anal_Type type;
        public Load_Anal_Type Type
        {
            get { return type; }
            set { type = value; }
        }

        String beam;
        DIRECTION direction;

        /// <summary>
        /// Takes direction before beam name, while every subclass constructor takes the beam name
        /// first.
        /// </summary>
        public AnalLoad(DIRECTION dir, String beam, Load_Anal_Type typ)
        {
            direction = dir;
            this.beam = beam;

            this.type = typ;
        }


        public DIRECTION Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        public String Beam
        {
            get { return beam; }
            set { beam = value; }
        }
    }

    /// <summary>
    /// The base direction is always fixed to X, whatever the caller intends.
    /// </summary>
    class AnalTemperature : AnalLoad
    {
        Double intensity;

        public AnalTemperature(String beam, Double tmp, Load_Anal_Type typ ) :
            base(DIRECTION.X, beam, typ )
        {
            this.intensity = tmp;
        }

        public Double Intensity
        {
            get { return intensity; }
            set { intensity = value; }
        }
    }    

    /// <summary>
    /// Stores one intensity and one position X along the beam. The force and moment subclasses add
    /// no data and differ only by their type.
    /// </summary>
    class AnalConcentrated : AnalLoad
    {
        Double intensity;
        Double x;

        public AnalConcentrated(String beam, DIRECTION dir, Double intensity, Double x, Load_Anal_Type typ) :
            base(dir, beam, typ)
        {
            this.intensity = intensity;
            this.x = x;
        }

        public Double Intensity
        {
            get { return intensity; }
            set { intensity = value; }
        }

        public Double X
        {
            get { return x; }
            set { x = value; }
        }
    }

    class AnalConcentratedMoment : AnalConcentrated
    {
        public AnalConcentratedMoment(String beam, DIRECTION dir, Double intensity, Double x, Load_Anal_Type typ) :
            base(beam, dir, intensity, x, typ)
        {}
    }

    class AnalConcentratedForce : AnalConcentrated
    {
        public AnalConcentratedForce(String beam, DIRECTION dir, Double intensity, Double x, Load_Anal_Type typ) :
            base(beam, dir, intensity, x, typ)
        {}
    }

    class AnalDistributed : AnalLoad
    {
        Double p1;
        Double p2;

        Double x1;
        Double x2;

        public Double X2
        {
            get { return x2; }
            set { x2 = value; }
        }

        public Double X1
        {
            get { return x1; }
            set { x1 = value; }
        }

        public Double P2
        {
            get { return p2; }
            set { p2 = value; }
        }

        public Double P1
        {
            get { return p1; }
            set { p1 = value; }
        }

        /// <summary>
        /// Takes the two intensities before the two positions (p1, p2, x1, x2), which is easy to
        /// swap by mistake at call sites.
        /// </summary>
        public AnalDistributed(String beam, DIRECTION dir, Double p1, Double p2, Double x1, Double x2, Load_Anal_Type typ) :
            base(dir, beam, typ)
        {
            this.x1 = x1;
            this.x2 = x2;
            this.p1 = p1;
            this.p2 = p2;
        }
    }
}
