/*
 * A serializable composite load case with seven fixed child groups, an undoable load type and
 * application phase, and two plain flags. Both constructors create the FieldWithUndo objects and
 * attach a handler to the phase field's Changed event, which passes the case to the mediator.
 * SetLoadTypeAndPhase sets the type and derives the phase from it. Serialization writes version
 * "1.0" with the four values, and the reading constructor rejects any later version.
 */
using System;
using System.Runtime.Serialization;
using Global_Classes;
using EC4.BaseTypes;

namespace EC4_Slab.Construction_Data_Structure.Composite_Children
{
	[Serializable()]
	public class LoadingCase : Composite, ISerializable, System.ICloneable
	{
		/// <summary>
		/// Undoable fields whose Value is stored untyped and cast in the properties.
		/// </summary>
		private FieldWithUndo m_LoadType;
		private FieldWithUndo m_LoadApplicationPhase;
		private bool m_IsSelfWeights;
		private bool m_IsMirror;

		/// <summary>
		/// The setters assign Value directly, while SetLoadTypeAndPhase and SetLoadApplicationPhase
		/// call SetNewValue.
		/// </summary>
		public LOAD_TYPE LoadType
		{
			get { return (LOAD_TYPE) m_LoadType.Value; }
			set { m_LoadType.Value = value; }
		}

		public LOAD_APPLICATION_PHASE LoadApplicationPhase
		{
			get { return (LOAD_APPLICATION_PHASE) m_LoadApplicationPhase.Value; }
			set {m_LoadApplicationPhase.Value = value; }
		}
		public bool IsMirror
		{
			get {return m_IsMirror;}
			set {m_IsMirror = value;}
		}
		public bool IsSelfWeights
		{
			get {return m_IsSelfWeights;}
			set {m_IsSelfWeights = value;}
		}
		/// <summary>
		/// S sets after-concrete; Q, Qser, T, A, W and E set before-concrete; G and any other type
		/// keep the current phase. For example, a case with the after-concrete phase set to Q
		/// becomes before-concrete.
		/// </summary>
		public void SetLoadTypeAndPhase (LOAD_TYPE val)
		{
			// Read before the type changes, so G and unmatched types write back the phase
			// unchanged.
			LOAD_APPLICATION_PHASE phase = (LOAD_APPLICATION_PHASE) m_LoadApplicationPhase.Value;
			m_LoadType.SetNewValue (val);
			if (val == LOAD_TYPE.G)
			{
				
			}
			else if (val == LOAD_TYPE.Q)
			{
				phase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}
			else if (val == LOAD_TYPE.Qser)
			{
				phase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}
			else if (val == LOAD_TYPE.S)
			{
				phase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			}
			else if (val == LOAD_TYPE.T)
			{
				phase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}

			else if (val == LOAD_TYPE.A)
			{
				phase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}
			else if (val == LOAD_TYPE.W)
			{
				phase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}
			else if (val == LOAD_TYPE.E)
			{
				phase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}
			m_LoadApplicationPhase.SetNewValue (phase);
		}

		public void SetLoadApplicationPhase (LOAD_APPLICATION_PHASE val)
		{
			m_LoadApplicationPhase.SetNewValue (val);
		}

		/// <summary>
		/// Child indices 0 to 6 follow the order in which the first constructor adds the groups.
		/// </summary>
		public Global_Classes.Composite Concentrated
		{
			get {return (Global_Classes.Composite) m_Children[0];}
		}

		public Global_Classes.Composite Distributed
		{
			get {return (Global_Classes.Composite) m_Children[1];}
		}

		public Global_Classes.Composite MomentZ
		{
			get {return (Global_Classes.Composite) m_Children[2];}
		}

		public Global_Classes.Composite Shrinkage
		{
			get {return (Global_Classes.Composite) m_Children[3];}
		}

		public Global_Classes.Composite Temperature
		{
			get {return (Global_Classes.Composite) m_Children[4];}
		}
		public Global_Classes.Composite TransLinear
		{
			get {return (Global_Classes.Composite) m_Children[5];}
		}
		public Global_Classes.Composite LongLinear
		{
			get {return (Global_Classes.Composite) m_Children[6];}
		}

		/// <summary>
		/// Only phase changes reach the mediator; the type field has no handler here.
		/// </summary>
		private void m_LoadApplicationPhase_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
			r_Mediator.HandleChange(this);
		}

		public LoadingCase (string name, Vector position, Global_Classes.MediatorBase inMediator)
			: base (name, position, inMediator)
		{
   			// The add order fixes the indices used by the group properties above.
   			this.Add (new Global_Classes.Composite( "Concentrated", new Vector(0.0d, 0.0d, 0.0d), inMediator));
    		this.Add (new Global_Classes.Composite( "Distributed", new Vector(0.0d,0.0d,0.0d), inMediator));
   			this.Add (new Global_Classes.Composite( "Moment Z", new Vector(0.0d,0.0d,0.0d), inMediator));
   			this.Add (new Global_Classes.Composite( "Shrinkage", new Vector(0.0d,0.0d,0.0d), inMediator));
   			this.Add (new Global_Classes.Composite( "Temperature", new Vector(0.0d,0.0d,0.0d), inMediator));
   			this.Add (new Global_Classes.Composite( "TransLinear", new Vector(0.0d,0.0d,0.0d), inMediator));
   			this.Add (new Global_Classes.Composite( "LongLinear", new Vector(0.0d,0.0d,0.0d), inMediator));

			m_LoadType = new FieldWithUndo (this);
			m_LoadApplicationPhase = new FieldWithUndo (this);
			m_LoadApplicationPhase.Changed += new FieldWithUndoChangedEventHandler (m_LoadApplicationPhase_Changed);

			m_IsMirror = false;
			// Defaults: type G, phase after concrete application, both flags false.
			m_LoadType.Value = LOAD_TYPE.G;
			m_LoadApplicationPhase.Value = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			m_IsSelfWeights = false;
		}
		
		/// <summary>
		/// Copy constructor: new undo fields holding the source's values with their own handler;
		/// the children come from the base copy constructor.
		/// </summary>
		public LoadingCase (LoadingCase inLC) : base (inLC)
		{			
			m_LoadType = new FieldWithUndo (this);
			m_LoadApplicationPhase = new FieldWithUndo (this);
			m_LoadApplicationPhase.Changed += new FieldWithUndoChangedEventHandler (m_LoadApplicationPhase_Changed);
			
			m_IsMirror = inLC.m_IsMirror;
			m_LoadType.Value = inLC.m_LoadType.Value;
			m_LoadApplicationPhase.Value = inLC.m_LoadApplicationPhase.Value;
			m_IsSelfWeights = inLC.m_IsSelfWeights;
		}

		#region storage
		protected LoadingCase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			string version = info.GetString ("LoadingCaseVersion");
			// String order decides: a version sorting after "1.0" throws, "1.0" reads all four
			// values, and a smaller one leaves them unread.
			if (string.Compare (version, "1.0") > 0)	
			{
				throw new System.Exception ("Invalid file version!");
			}
			m_LoadType = new FieldWithUndo (this);
			m_LoadApplicationPhase = new FieldWithUndo (this);
			
			if (string.Compare (version, "1.0") >= 0)
			{
				m_IsMirror = info.GetBoolean("m_IsMirror");
				m_LoadType.Value = (LOAD_TYPE) info.GetValue ("m_LoadType", typeof(LOAD_TYPE));
				m_LoadApplicationPhase.Value = (LOAD_APPLICATION_PHASE) info.GetValue ("m_LoadApplicationPhase", typeof (LOAD_APPLICATION_PHASE));
				m_IsSelfWeights = info.GetBoolean("m_IsSelfWeights");
			}
			// The handler is attached only after the values are loaded.
			m_LoadApplicationPhase.Changed += new FieldWithUndoChangedEventHandler (m_LoadApplicationPhase_Changed);
		}		
		
		public override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			// Keys must match those read by the serialization constructor.
			info.AddValue ("LoadingCaseVersion", "1.0");
			info.AddValue ("m_IsMirror", m_IsMirror);
			info.AddValue ("m_LoadType", m_LoadType.Value);
			info.AddValue ("m_LoadApplicationPhase", m_LoadApplicationPhase.Value);
			info.AddValue ("m_IsSelfWeights", m_IsSelfWeights);
		}


		#endregion
		/// <summary>
		/// Clones through the copy constructor.
		/// </summary>
		public override object Clone()
		{
			return new LoadingCase (this);
		}
	}
}
