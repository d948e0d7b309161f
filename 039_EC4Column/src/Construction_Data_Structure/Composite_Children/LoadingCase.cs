/*
 * Holds one load case as a composite child: six arrays of moment and force components plus one
 * scalar, N_G_Ed_thru_N_Ed, each kept in a FieldWithUndo owned by this object. Every constructor,
 * including the deserializing one, calls CreateFieldsWithUndo first and fills the wrappers after
 * that, because every property reads and writes through them. The property setters assign Value
 * directly, while the Set methods go through SetNewValue. GetObjectData writes version 1.1, and
 * the deserializing constructor also accepts earlier streams that store the scalar under other
 * keys.
 */
using System;
using System.Text;
using Global_Classes;

using System.Runtime.Serialization;

namespace EC4_Column.Construction_Data_Structure.Composite_Children
{
    [Serializable]
    public class LoadingCase : Composite, ISerializable
    {
        /// <summary>
        /// Each backing field is a wrapper, and its property casts the wrapper's object Value back
        /// to the property's type, so a Value of any other type makes the getter throw.
        /// </summary>
        private FieldWithUndo m_Mx;
        public double[] Mx
        {
            get { return (double[])m_Mx.Value; }
            set { m_Mx.Value = value; }
        }

        private FieldWithUndo m_My;
        public double[] My
        {
            get { return (double[])m_My.Value; }
            set { m_My.Value = value; }
        }

        private FieldWithUndo m_Mz;
        public double[] Mz
        {
            get { return (double[])m_Mz.Value; }
            set { m_Mz.Value = value; }
        }

        private FieldWithUndo m_Fx;
        public double[] Fx
        {
            get { return (double[])m_Fx.Value; }
            set { m_Fx.Value = value; }
        }

        private FieldWithUndo m_Fy;
        public double[] Fy
        {
            get { return (double[])m_Fy.Value; }
            set { m_Fy.Value = value; }
        }

        private FieldWithUndo m_Fz;
        public double[] Fz
        {
            get { return (double[])m_Fz.Value; }
            set { m_Fz.Value = value; }
        }

        /// <summary>
        /// The wrapper holds a boxed double and the getter unboxes it, so the value must be stored
        /// as a double and not as another numeric type.
        /// </summary>
        private FieldWithUndo m_N_G_Ed_thru_N_Ed;
        public double N_G_Ed_thru_N_Ed
        {
            get { return (double)m_N_G_Ed_thru_N_Ed.Value; }
            set { m_N_G_Ed_thru_N_Ed.Value = value; }
        }

        /// <summary>
        /// Sets the length of each component array in a new load case: 10 gives slots 0 to 9, all
        /// starting at 0.0.
        /// </summary>
        private int ROW_LENGTH = 10;


        /// <summary>
        /// Creates a fresh load case in which the six arrays are new ROW_LENGTH-long arrays of
        /// zeros and the scalar is 0.0.
        /// </summary>
        public LoadingCase(string name, Vector position, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            CreateFieldsWithUndo();
            m_Mx.Value = new double[this.ROW_LENGTH];
            m_My.Value = new double[this.ROW_LENGTH];
            m_Mz.Value = new double[this.ROW_LENGTH];
            m_Fx.Value = new double[this.ROW_LENGTH];
            m_Fy.Value = new double[this.ROW_LENGTH];
            m_Fz.Value = new double[this.ROW_LENGTH];
            m_N_G_Ed_thru_N_Ed.Value = 0.0;
        }


        /// <summary>
        /// Copy constructor used by Clone: it first builds this object's own wrappers, then gives
        /// each one the source wrapper's current Value.
        /// </summary>
        public LoadingCase(LoadingCase inLC)
            : base(inLC)
        {
            CreateFieldsWithUndo();
            m_Mx.Value = inLC.m_Mx.Value;
            m_My.Value = inLC.m_My.Value;
            m_Mz.Value = inLC.m_Mz.Value;
            m_Fx.Value = inLC.m_Fx.Value;
            m_Fy.Value = inLC.m_Fy.Value;
            m_Fz.Value = inLC.m_Fz.Value;
            m_N_G_Ed_thru_N_Ed.Value = inLC.m_N_G_Ed_thru_N_Ed.Value;
        }

        #region CREATE FIELDS
        /// <summary>
        /// Must run before any Value is touched, because the wrappers are null until this point;
        /// each wrapper gets this object as its owner.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            this.m_Mx = new FieldWithUndo(this);
            this.m_My = new FieldWithUndo(this);
            this.m_Mz = new FieldWithUndo(this);
            this.m_Fx = new FieldWithUndo(this);
            this.m_Fy = new FieldWithUndo(this);
            this.m_Fz = new FieldWithUndo(this);
            this.m_N_G_Ed_thru_N_Ed = new FieldWithUndo(this);
        }
        #endregion

        #region SETTERS
        /// <summary>
        /// Unlike the property setters, these methods pass the value to the wrapper's SetNewValue
        /// instead of assigning Value.
        /// </summary>
        public void SetMx(double[] array)
        {
            this.m_Mx.SetNewValue(array);
        }
        public void SetMy(double[] array)
        {
            this.m_My.SetNewValue(array);
        }
        public void SetMz(double[] array)
        {
            this.m_Mz.SetNewValue(array);
        }
        public void SetFx(double[] array)
        {
            this.m_Fx.SetNewValue(array);
        }
        public void SetFy(double[] array)
        {
            this.m_Fy.SetNewValue(array);
        }
        public void SetFz(double[] array)
        {
            this.m_Fz.SetNewValue(array);
        }
        public void Set_N_G_Ed_thru_N_Ed(double val)
        {
            this.m_N_G_Ed_thru_N_Ed.SetNewValue(val);
        }
        #endregion

        #region SERIALIZATION
        /// <summary>
        /// Restores a load case from a stream after the base class has read its own part. A
        /// LoadingCaseVersion that sorts after 1.1 throws; for example "1.2" compares greater than
        /// "1.1" and is rejected, while "1.0" passes.
        /// </summary>
        protected LoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("LoadingCaseVersion");
            if (string.Compare(version, "1.1") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            // The six arrays are stored under the same keys in every accepted version.
            this.m_Mx.Value = (double[])info.GetValue("m_Mx", typeof(double[]));
            this.m_My.Value = (double[])info.GetValue("m_My", typeof(double[]));
            this.m_Mz.Value = (double[])info.GetValue("m_Mz", typeof(double[]));
            this.m_Fx.Value = (double[])info.GetValue("m_Fx", typeof(double[]));
            this.m_Fy.Value = (double[])info.GetValue("m_Fy", typeof(double[]));
            this.m_Fz.Value = (double[])info.GetValue("m_Fz", typeof(double[]));
            // Streams of version 1.1, which include every stream GetObjectData writes, hold the
            // scalar under m_N_G_Ed_thru_N_Ed. Older streams are tried under two other keys in
            // turn, and if GetDouble throws for both, the value falls back to 0.0.
            if (string.Compare(version, "1.1") >= 0)
            {
                this.m_N_G_Ed_thru_N_Ed.Value = info.GetDouble("m_N_G_Ed_thru_N_Ed");
            }
            else 
            {
                try
                {
                    this.m_N_G_Ed_thru_N_Ed.Value = info.GetDouble("m_Ν_G_Ed_thru_Ν_Ed");
                }
                catch (Exception) 
                {
                    try
                    {
                        this.m_N_G_Ed_thru_N_Ed.Value = info.GetDouble("m_I_G_Ed_thru_I_Ed");
                    }
                    catch (Exception)
                    {
                        this.m_N_G_Ed_thru_N_Ed.Value = 0.0;
                    }
                }
            }

        }

        /// <summary>
        /// Writes the base data first and then this class's keys, always stamping version 1.1 so
        /// that reading takes the first branch for the scalar.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("LoadingCaseVersion", "1.1");
            info.AddValue("m_Mx", m_Mx.Value);
            info.AddValue("m_My", m_My.Value);
            info.AddValue("m_Mz", m_Mz.Value);
            info.AddValue("m_Fx", m_Fx.Value);
            info.AddValue("m_Fy", m_Fy.Value);
            info.AddValue("m_Fz", m_Fz.Value);
            info.AddValue("m_N_G_Ed_thru_N_Ed", m_N_G_Ed_thru_N_Ed.Value);
        }
        #endregion


        /// <summary>
        /// Returns a new LoadingCase built by the copy constructor, typed as object, so callers
        /// cast it back.
        /// </summary>
        public override object Clone()
        {
            return new LoadingCase(this);
        }
    }
}
