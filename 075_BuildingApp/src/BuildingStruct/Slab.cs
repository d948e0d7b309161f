/*
 * A surface element for a slab. It holds the slab type, roof-or-floor kind, roof type, two spans,
 * a mass rotation and a snap point. Its first child is a composite of three surface loading cases
 * in the order G, Q, Sn, each holding one distributed load. The XtraG, XtraQ and XtraSn properties
 * read and write those load intensities by fixed index. Each intensity is also mirrored in an
 * undo-aware field, and the fields' Changed events push values back to the loads. Deserialization
 * rebuilds the mirrors from the loading-case children.
 */
using System;
using System.Runtime.Serialization;
using BasicEnums;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;

namespace BuildingStruct
{
	[Serializable]
	public class Slab : SurfaceElement, ISnapContainer, ISerializable, IMaterialOwner
	{
		#region instance fields
		/// <summary>
		/// Undo-aware holders for enum settings. The properties cast Value back to the enum, so
		/// only values of the matching enum type may be stored.
		/// </summary>
		private FieldWithUndo m_RoofType;
		private FieldWithUndo m_SlabType;
		private FieldWithUndo m_Roof_Or_Floor;
		private double lx;
		private double ly;
		private double m_massRotation;
		/// <summary>
		/// Mirrors of the three load intensities that give load changes undo support. The Changed
		/// handlers keep them in step with the loads.
		/// </summary>
		private FieldWithUndo m_load_g, m_load_q, m_load_sn;
		#endregion
		#region properties
		public ROOF_TYPE RoofType {
			get
			{
				return (ROOF_TYPE)m_RoofType.Value;
			}
			set
			{
				m_RoofType.Value = value;
			}
		}
		public SLAB_TYPE SlabType {
			get
			{
				return (SLAB_TYPE)m_SlabType.Value;
			}
			set
			{
				m_SlabType.Value = value;
			}
		}
		public BasicEnums.ROOF_OR_FLOOR Roof_Or_Floor {
			get
			{
				return (BasicEnums.ROOF_OR_FLOOR)m_Roof_Or_Floor.Value;
			}
			set
			{
				m_Roof_Or_Floor.Value = value;
				// Only this setter raises CONeedsUpdate; the slab-type and roof-type setters do
				// not.
				CONeedsUpdate = true;
			}
		}

		public double Ly {
			get
			{
				return ly;
			}
			set
			{
				ly = value;
			}
		}

		public double Lx {
			get
			{
				return lx;
			}
			set
			{
				lx = value;
			}
		}

		public double MassRotation {
			get
			{
				return m_massRotation;
			}
			set
			{
				m_massRotation = value;
			}
		}
		#endregion

		public Slab(string sid,  string mat,  IArea _a, string name, MediatorBase med) : base(sid, mat, _a, name, med)
		{
			// The snap point starts as a default vector, so it still has a value if reading the
			// first polygon point below fails.
			sV = new Vector();

			m_SlabType = new FieldWithUndo(this);
			m_Roof_Or_Floor = new FieldWithUndo(this);
            m_RoofType = new FieldWithUndo(this);


            m_SlabType.Value = SLAB_TYPE.ST_T;
            m_Roof_Or_Floor.Value = BasicEnums.ROOF_OR_FLOOR.FLOOR;
            m_RoofType.Value = ROOF_TYPE.UNDEF;


            // obtine primul punct al poligonului
            try
			{
				// If the first element is not an IPoint, p is null and the next line throws. That
				// exception, or any failure to index the polygon, is swallowed and the snap point
				// stays at the default vector.
				IPoint p = _a.Polygon[0] as IPoint;
				sV = new Vector(p.X, p.Y, p.Z);
			}
			catch(Exception){}

			// initializez incarcarile
			Composite loads = new Composite("LoadsRoot", med);
			// LoadingCases reads m_Children[0], so this composite has to be the first child. All
			// load access indexes through it.
			Add(loads);
			addLoadingCases(loads);
			// This must follow addLoadingCases, because it reads the starting intensities (0)
			// through the Xtra properties.
			CreateLoadFieldsWithUndo();

			lx = ly = 0.0;
			m_massRotation = 0.0;
		}

		/// <summary>
		/// Builds the cases in the fixed order G, Q, Sn. That order defines indices 0, 1 and 2 used
		/// by the Xtra properties and SetupLoadsNames. Each name is a resource text, then "-", then
		/// the slab name, so resource text R and slab name S1 give "R-S1".
		/// </summary>
		private void addLoadingCases(Composite loads)
		{
            string nameG = Mediator.ResourcesAccess.GetResourceString("IDS_XtraG") + "-" + Name;
            string nameQ = Mediator.ResourcesAccess.GetResourceString("IDS_XtraQ") + "-" + Name;
            string nameSn = Mediator.ResourcesAccess.GetResourceString("IDS_XtraSn") + "-" + Name;
            
            string nameGLoad = Mediator.ResourcesAccess.GetResourceString("IDS_XtraGload") + "-" + Name;
            string nameQLoad = Mediator.ResourcesAccess.GetResourceString("IDS_XtraQload") + "-" + Name;
            string nameSnLoad = Mediator.ResourcesAccess.GetResourceString("IDS_XtraSnload") + "-" + Name;

            // se creeaza cazurile de incarcari
			SurfaceLoadingCase gcase = new SurfaceLoadingCase(nameG, Mediator);
			gcase.LoadType = LOAD_TYPE.G;
			gcase.Distributed.Add(new SurfaceDistributedLoad(nameGLoad, 0, Mediator));
			loads.Add(gcase);

			SurfaceLoadingCase qcase = new SurfaceLoadingCase(nameQ, Mediator);
			qcase.LoadType = LOAD_TYPE.Q;
			qcase.Distributed.Add(new SurfaceDistributedLoad(nameQLoad, 0, Mediator));
			loads.Add(qcase);

			SurfaceLoadingCase sncase = new SurfaceLoadingCase(nameSn, Mediator);
			sncase.LoadType = LOAD_TYPE.Sn;
			sncase.Distributed.Add(new SurfaceDistributedLoad(nameSnLoad, 0, Mediator));
			loads.Add(sncase);
		}

		/// <summary>
		/// Throws InvalidCastException if child 0 is not a Composite.
		/// </summary>
		public Composite LoadingCases
		{
			get
			{
				return (Composite)this.m_Children[0];
			}
		}

		/// <summary>
		/// Unlike the Xtra setters, this writes only the undo fields. The loads follow only through
		/// the Changed handlers, which copy a new value onto the load when it differs.
		/// </summary>
		public void SetLoadValuesUndoable(double g, double q, double sn)
		{
			// g
			m_load_g.SetNewValue(g);
			// q
			m_load_q.SetNewValue(q);
			// sn
			m_load_sn.SetNewValue(sn);
		}

		public double XtraG
		{
			get
			{
				// The as-casts give null, and then a NullReferenceException, if the children are
				// not laid out the way addLoadingCases built them.
				return ((this.LoadingCases[0] as SurfaceLoadingCase).Distributed[0] as SurfaceDistributedLoad).Intensity;
			}
			set
			{
				((this.LoadingCases[0] as SurfaceLoadingCase).Distributed[0] as SurfaceDistributedLoad).Intensity = value;
				// The load is written before its mirror, so when the mirror changes the Changed
				// handler finds the load already equal and does not write it again.
				m_load_g.Value = value;
			}
		}
		public double XtraQ
		{
			get
			{
				// Same pattern as XtraG, using case index 1 (Q).
				return ((this.LoadingCases[1] as SurfaceLoadingCase).Distributed[0] as SurfaceDistributedLoad).Intensity ;
			}
			set
			{
				((this.LoadingCases[1] as SurfaceLoadingCase).Distributed[0] as SurfaceDistributedLoad).Intensity = value;
				m_load_q.Value = value;
			}
		}
		public double XtraSn
		{
			get
			{
				// Same pattern as XtraG, using case index 2 (Sn).
				return ((this.LoadingCases[2] as SurfaceLoadingCase).Distributed[0] as SurfaceDistributedLoad).Intensity ;
			}
			set
			{
				((this.LoadingCases[2] as SurfaceLoadingCase).Distributed[0] as SurfaceDistributedLoad).Intensity = value;
				m_load_sn.Value = value;
			}
		}
        /// <summary>
        /// Movement
        /// </summary>
		public override bool Move(Vector v)
		{
			return base.Move(v);
		}

		/// <summary>
		/// Builds a new slab on a new Area made from the source area, with fresh zero loading
		/// cases, and then CopyData overwrites settings and intensities.
		/// </summary>
		public Slab(Slab inSlab) : this(inSlab.Section_ID, inSlab.Material_ID, new Area(inSlab._area), inSlab.Name, inSlab.Mediator)
		{
			CopyData(inSlab, this);
		}

		/// <summary>
		/// Copies through the public setters, so undo fields and the roof/floor update flag are set
		/// as for an edit. SnapPoint is not copied, so the new slab keeps the first point of its
		/// own area.
		/// </summary>
		protected static void CopyData(Slab inSlab, Slab destSlab)
		{
			destSlab.SlabType = inSlab.SlabType;
			destSlab.Roof_Or_Floor = inSlab.Roof_Or_Floor;
            destSlab.RoofType = inSlab.RoofType;
			destSlab.XtraG = inSlab.XtraG;
			destSlab.XtraQ = inSlab.XtraQ;
			destSlab.XtraSn = inSlab.XtraSn;
			destSlab.Lx = inSlab.Lx;
			destSlab.Ly = inSlab.Ly;
			destSlab.MassRotation = inSlab.MassRotation;
		}
        /// <summary>
        /// Clone
        /// </summary>
		public override Object Clone()
		{
			return new Slab(this);
		}

		#region ISnapContainer Members
		private Vector sV;
		public Vector SnapPoint
		{
			get
			{
				return sV;
			}
			set
			{
				sV = value;
				// Changing the snap point raises CONeedsUpdate.
				CONeedsUpdate = true;
			}
		}
		#endregion

		private void CreateLoadFieldsWithUndo()
		{
			// The values are assigned before the handlers are attached, so the first assignment
			// does not fire them. LoadingCases must already exist.
			m_load_g = new FieldWithUndo(this);
            m_load_q = new FieldWithUndo(this);
            m_load_sn = new FieldWithUndo(this);

			m_load_g.Value = XtraG;
			m_load_q.Value = XtraQ;
			m_load_sn.Value = XtraSn;

			m_load_g.Changed += new FieldWithUndoChangedEventHandler(m_load_g_Changed);
			m_load_q.Changed += new FieldWithUndoChangedEventHandler(m_load_q_Changed);
			m_load_sn.Changed += new FieldWithUndoChangedEventHandler(m_load_sn_Changed);
		}

		private void m_load_sn_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			// The second check ends the cycle: the setter writes the undo field again, but once
			// the load already equals the new value no further write happens. NewValue must be a
			// boxed double for the unboxing cast.
			if(e.OldValue!=e.NewValue && this.XtraSn != (double)e.NewValue)
				this.XtraSn = (double)e.NewValue;
		}

		private void m_load_q_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			if(e.OldValue!=e.NewValue && this.XtraQ != (double)e.NewValue)
				this.XtraQ = (double)e.NewValue;
		}

		private void m_load_g_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			if(e.OldValue!=e.NewValue && this.XtraG != (double)e.NewValue)
				this.XtraG = (double)e.NewValue;
		}

		#region ISerializable Members
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);

			// Version "1.1" adds m_massRotation over "1.0". The enums are stored boxed and read
			// back with their own enum types.
			info.AddValue("SlabVersion", "1.1");
			info.AddValue("SnapVector", sV);

			info.AddValue("m_SlabType", this.m_SlabType.Value);
			info.AddValue("m_Roof_Or_Floor", this.m_Roof_Or_Floor.Value);
			info.AddValue("lx", lx);
			info.AddValue("ly", ly);
            info.AddValue("m_RoofType", this.m_RoofType.Value);
			info.AddValue("m_massRotation", this.m_massRotation);

		}

		protected Slab(SerializationInfo info, StreamingContext context):base(info, context)
		{
			String sVersion = info.GetString("SlabVersion");
			sV = new Vector();

			m_SlabType = new FieldWithUndo(this);
			m_Roof_Or_Floor = new FieldWithUndo(this);
			m_RoofType = new FieldWithUndo(this);
			// Builds the load mirrors from the children restored by the base constructor, so this
			// must run after base(info, context).
			CreateLoadFieldsWithUndo();

			// Data at "1.0" or later carries every setting except mass rotation. For older data
			// the three enum undo fields are left unset.
			if(String.Compare(sVersion,"1.0")>=0)
			{
				sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
				
				this.m_SlabType.Value = (BasicEnums.SLAB_TYPE)info.GetValue("m_SlabType", typeof(BasicEnums.SLAB_TYPE));
				this.m_Roof_Or_Floor.Value = (BasicEnums.ROOF_OR_FLOOR)info.GetValue("m_Roof_Or_Floor", typeof(BasicEnums.ROOF_OR_FLOOR));
				lx = info.GetDouble("lx");
				ly = info.GetDouble("ly");
                this.m_RoofType.Value  = (BasicEnums.ROOF_TYPE)info.GetValue("m_RoofType", typeof(BasicEnums.ROOF_TYPE));
			}
			// A version strictly after "1.0", such as "1.1", means m_massRotation was written. For
			// "1.0" it is set to 0.
			if(String.Compare(sVersion,"1.0")>0)
			{
				m_massRotation = info.GetDouble("m_massRotation");
			}
			else
			{
				m_massRotation = 0.0;
			}
		}

		#endregion
		#region IMaterialOwner Members

		/// <summary>
		/// The slab has a single material. The setter reads only value[0] and throws on an empty
		/// array.
		/// </summary>
		public string[] MaterialList {
			get
			{
				string[] s = new String[1];
				s[0] = Material_ID;
				return s;
			}
			set
			{
				Material_ID =  value[0];
			}
		}

		#endregion

		/// <summary>
		/// Recomputes the same names as addLoadingCases from the current Name. It reaches each load
		/// through two nested indexers, so it relies on the child layout that addLoadingCases
		/// creates.
		/// </summary>
		internal void SetupLoadsNames()
		{
            string nameG = Mediator.ResourcesAccess.GetResourceString("IDS_XtraG") + "-" + Name;
            string nameQ = Mediator.ResourcesAccess.GetResourceString("IDS_XtraQ") + "-" + Name;
            string nameSn = Mediator.ResourcesAccess.GetResourceString("IDS_XtraSn") + "-" + Name;

			string nameGLoad = Mediator.ResourcesAccess.GetResourceString("IDS_XtraGload") + "-" + Name;
			string nameQLoad = Mediator.ResourcesAccess.GetResourceString("IDS_XtraQload") + "-" + Name;
			string nameSnLoad = Mediator.ResourcesAccess.GetResourceString("IDS_XtraSnload") + "-" + Name;

			this.LoadingCases[0].Name = nameG;
			this.LoadingCases[0][0][0].Name = nameGLoad;

			this.LoadingCases[1].Name = nameQ;
			this.LoadingCases[1][0][0].Name = nameQLoad;

			this.LoadingCases[2].Name = nameSn;
			this.LoadingCases[2][0][0].Name = nameSnLoad;
		}
	}	//fin clasa Slab
}
