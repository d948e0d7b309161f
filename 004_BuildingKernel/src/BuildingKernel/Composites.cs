using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;

using BuildingMath;

namespace BuildingKernel
{
	/// <summary> 
	/// The Composite class is responsible for implementing a ModelComponent tree structure.
	/// This class acts as a tree node.
	/// Adapted from "Design Patterns" [GofF].
	/// </summary>
	/// 
	[Serializable] public class Composite :  ModelComponent, ISerializable, ICloneable
	{
		/// <summary>
		/// A list of the children of this tree node.
		/// </summary>
		
		protected ArrayList m_Children;

		private ModelComponent r_ActiveChild;
		/// <summary>
		/// Gets or sets the active child of this node.
		/// </summary>
		public override ModelComponent SelectedChild
		{  get {  return r_ActiveChild; }
			set {  r_ActiveChild = value; }
		}

		/// <summary>
		/// visitor pattern
		/// </summary>
		/// <param name="visitor"></param>
		public override void Accept (object visitor) 
		{ 
			base.Accept( visitor );
		}

		/// <summary>
		/// Deletes all children of this node.
		/// </summary>
		public void DeleteAll()
		{
			m_Children.Clear();
		}

		/// <summary> 
		/// The constructor of Composite.
		/// </summary>
		/// <param name="name">The name of the composite.</param>
		public Composite(string name, MediatorBase inMediator) : base(name,inMediator)
		{
			m_Children = new ArrayList();
			r_ActiveChild = null;
		}

		/// <summary>
		/// The copy constructor.
		/// This method creates a new dynamic instance of the given Composite.
		/// (Uses recursive calls to construct sub-trees.)
		/// </summary>
		/// <param name="inC">The composite to copy.</param>
		public Composite(Composite inC) : base(inC)
		{
			m_Children = new ArrayList();
			foreach(ModelComponent comp in inC.m_Children)
			{
				// Every child is cloned and re-parented to the new node, so the copy shares no
				// child objects with the source and editing one tree never touches the other.
				ModelComponent m = (ModelComponent) comp.Clone();
				m.Parent = this;
				m_Children.Add(m);
			}
			
			// The active child of the source is not carried over; the copy selects its first
			// child, or null when it has none.
			if (m_Children.Count > 0)
				r_ActiveChild = (ModelComponent) m_Children[0];
			else
				r_ActiveChild = null;
		}

		/// <summary> 
		/// Adds a component to the composite as a child and sets it as the active child of this tree node.
		/// </summary>
		/// <param name="c">The component to add.</param>
		public override void Add(ModelComponent c)
		{
			m_Children.Add(c);
			r_ActiveChild = c;
			c.Parent = this;
		}

		/// <summary>
		/// Unlike Add, the child's Parent is left as it was, so walking up from this child may lead
		/// somewhere other than this node.
		/// </summary>
		public void AddOneWay(ModelComponent c)
		{
			m_Children.Add(c);
			r_ActiveChild = c;
		}

		/// <summary> 
		/// Removes a component from this tree node.
		/// </summary>
		/// <param name="c">The component to remove.</param>
		public override void Remove(ModelComponent c)
		{
			m_Children.Remove(c);
			// The active child is cleared even when c was not the selected child or was not in the
			// list at all.
			r_ActiveChild = null;
		}
		

		/// <summary>
		/// Gets a child at the location given by an index.
		/// </summary>
		public override ModelComponent this[int index]  
		{
			get 
			{
				return (ModelComponent)m_Children[index];
			}
		}
		

		/// <summary>
		/// Gets the number of children of this tree node.
		/// </summary>
		public override int NumberOfChildren
		{
			get
			{
				return m_Children.Count;
			}
		}
		

		/// <summary>
		/// Gets the position in the list of children of a certain child.
		/// </summary>
		public override int GetPositionInList(ModelComponent c)
		{
			// Matching is by Name, not by reference, so the first child sharing c's name wins;
			// with no match the result is 0, which cannot be told apart from a match at position
			// 0.
			int pos = 0;
			
			for (int i = 0; i<m_Children.Count; i++ )
				if (  ((ModelComponent)m_Children[i]).Name == c.Name )
				{
					pos = i;
					break;
				}

			return pos;
	
		}
		#region Serialization

		/// <summary>
		/// The constructor called on deserialization.
		/// </summary>
		protected Composite (SerializationInfo info, StreamingContext context) : base(info,context)
		{
			// Verify the serialization version. this is necessary to assure backward compatibility.

			string Version = info.GetString("CompositeVersion");
			
			// String.Compare is culture-sensitive and not a numeric comparison, so a stored "1.0"
			// passes both checks; a stored version that sorts after "1.0" is refused with an
			// exception.
			if ( String.Compare(Version,"1.0") > 0 ) // Current version is newer than serialized version -> Error.
				throw new Exception("Invalid file version!");				

			// Below "1.0" no children are read, so m_Children stays null and later child access on
			// this node will throw.
			if ( String.Compare(Version,"1.0") >= 0) //1.0 
			{
				m_Children = (ArrayList)info.GetValue("m_Children", typeof(ArrayList));	

				// After loading, the first child becomes the active child, the same as in the copy
				// constructor; with no children the active child stays null.
				if ( m_Children.Count!=0 )
					r_ActiveChild = (ModelComponent) m_Children[0];
			}
	
		}


		/// <summary>
		/// Called on serialization.
		/// </summary>
		public override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
			
			info.AddValue("CompositeVersion", "1.0");
			
			info.AddValue("m_Children", m_Children);
		}
		#endregion
		
		/// <summary>
		/// Clones this tree node.
		/// </summary>
		/// <returns>The dynamic cast-free clone.</returns>
		public override object Clone()
		{
			return new Composite(this);
		}

		/// <summary>
		/// Moves all children of this tree node.
		/// </summary>
		public override bool Move(Vector v)
		{
			// The node itself is moved first, then every child is moved by the same vector, so the
			// whole subtree shifts together.
			base.Move(v);

			foreach (object c in m_Children)
				((ModelComponent)c).Move(v);

			return true;
		}


	
		public  IEnumerable<ModelComponent> FindChildLike (string p)
		{
			foreach (ModelComponent c in m_Children)
			{
				// A child whose name matches is returned without searching its own children, so
				// matches below a matching composite are skipped. The search is lazy and runs only
				// while the result is enumerated.
				if (c.Name.Contains(p))
					yield return c;
				
				else if (c is Composite)
					foreach (ModelComponent x in (c as Composite).FindChildLike(p)) 
						yield return x;	

			}
		}

		/// <summary>
		/// Returns the child of this tree node with a certain name. 
		/// </summary>
		/// <param name="p">The name of the child.</param>
		/// <returns>The child with the given name.</returns>
		public ModelComponent FindChild(string p)
		{
			foreach (ModelComponent c in m_Children)
			{
				// Depth-first search in list order; the first name match wins even if deeper or
				// later nodes share the name.
				if (c.Name == p)
					return c; 
				
				if (c is Composite)
				{
					ModelComponent x =(c as Composite).FindChild(p);
					
					if (x != null)
						return x;
				}
			}
			
			// if it is not a child of this, return null
			return null;
		}
		

		/// <summary>
		/// Returns the parent of the child of this tree node with a certain name. 
		/// </summary>
		/// <param name="p">The name of the child.</param>
		/// <returns>The parent of the child with the given name.</returns>
		public ModelComponent FindChildParent(string p)
		{
			foreach (ModelComponent c in m_Children)
			{
				// Returns the node that directly holds the match, which may be this node or a
				// deeper composite.
				if (c.Name == p)
					return this; 
				
				if (c is Composite)
				{
					ModelComponent x = (c as Composite).FindChildParent(p);
					
					if (x != null)
						return x;
				}
			}

			// if it is not a child of this, return null
			return null;
		}
		
		/// <summary>
		/// Free iterator
		/// </summary>
		/// <returns></returns>
		public IEnumerable<ModelComponent> GetChildren()
		{
			// Yields from the live list, so adding or removing children while enumerating makes
			// ArrayList throw on the next step.
			foreach(ModelComponent c in m_Children)
			{
				yield return c;
			}
		}
	}
	//*************************************************

	[Serializable] public abstract class Leaf :  ModelComponent, ISerializable, ICloneable
	{
		/// <summary>
		/// returns null, since a Leaf has no child
		/// </summary>
		public override ModelComponent SelectedChild
		{
			// A leaf never has children, so selection always reads null and any assignment is
			// ignored.
			get { return null; }
			set { }

		}

		/// <summary>
		/// returns null, since a Leaf has no child
		/// <param name="index">not significant parameter</param>
		/// </summary>
		public override ModelComponent this[int index]
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// returns 0, cause a Leaf has no child
		/// </summary>
		public override int NumberOfChildren
		{
			get
			{
				return 0;
			}
		}

		public Leaf(string name, MediatorBase inMediator) : base(name,inMediator)
		{
		}

		public Leaf(Leaf inL) : base (inL)
		{
		}

		/// <summary>
		/// Don't do anything
		/// </summary>
		public override void Add(ModelComponent c) 
		{}

		public override void Remove (ModelComponent c) 
		{}

		/// <summary>
		/// -1 is not an index. it means that the component is not in the list 
		/// (because this is a childless node).
		/// </summary>
		public override int GetPositionInList(ModelComponent c)
		{
			// -1 marks that nothing can be found in a childless node; callers must check for it
			// before using the result as an index.
			return -1;
		}

		#region Serialization

		//deserialization
		protected Leaf(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			// Verify the serialization version.
			// this is necessary to assure backward compatibility.

			string Version = info.GetString("LeafVersion");
			
			// Same string comparison rule as in Composite: newer versions are refused, and version
			// 1.0 stores no leaf-specific data.
			if ( String.Compare(Version,"1.0") > 0 ) // Current version is newer than
													// serialized version -> Error.
				throw new Exception("Invalid file version!");				

			if ( String.Compare(Version,"1.0") == 0) //1.0 
			{
				//nothing to stuff to deserialize....
			}	
		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			
			base.GetObjectData(info,context);
			
			info.AddValue("LeafVersion", "1.0");
		
		}
#endregion
	}
	//*************************************************

	[Serializable] public class Root : Composite, IContextVisitorHost, IVisitorHost, ISerializable, ICloneable
	{
		public Root(string name, MediatorBase inMediator) : base(name,inMediator)
		{}

		public Root(Root r) : base(r)
		{}


		protected Root(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			// Verify the serialization version. this is necessary to assure backward compatibility.

			string Version = info.GetString("RootVersion");
			
			// The base constructor has already loaded the composite part before this root version
			// is checked.
			if ( String.Compare(Version,"1.0") > 0 ) // Current version is newer than serialized version -> Error.
				throw new Exception("Invalid file version!");				

			if ( String.Compare(Version,"1.0") == 0) //1.0 
			{
				//THERE IS NOTHING TO DESERIALIZE...
			}		
		}

		public override void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
			
			info.AddValue("RootVersion", "1.0");
		}


		/// <summary>
		/// Clones this Root node.
		/// </summary>
		/// <returns>The dynamic cast-free clone.</returns>
		public override object Clone()
		{
			// Overridden so a cloned root stays a Root instead of becoming a plain Composite.
			return new Root(this);
		}
	}






}
