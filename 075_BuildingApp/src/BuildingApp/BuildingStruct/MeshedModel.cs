/*
 * A node collection that also holds line members joining pairs of nodes. AddMember puts missing
 * endpoints into the collection before adding the line. The members are kept in step with node
 * changes: Remove drops lines touching the removed node, the indexer setter moves lines onto a
 * replacement node, and setting NodeList clears all lines. Serialization writes each node under
 * "Node" plus its index, then writes the member list as one value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BuildingBasicStructuralElements;
using BuildingGeometry;

namespace BuildingApp.BuildingStruct
{
	[Serializable]
	public class MeshedModel : NodeCollection, ISerializable
	{
		#region Fields (1) 

		private IList<Line> _members;

		#endregion Fields 

		#region Constructors (2) 

		public MeshedModel()
		{
			_members = new List<Line>();
		}

		protected MeshedModel(SerializationInfo info, StreamingContext context)
		{
			string version = info.GetString("MeshedModelVersion");
			// Versions below "1.0" restore nothing, and _members stays null.
			if (String.Compare(version, "1.0") >= 0)
			{
				int nc = info.GetInt32("Count");
				for (int i = 0; i <= nc - 1; i++)
				{
					Node np = (Node)info.GetValue("Node" + i, typeof(Node));
					Add(np);
				}
				_members = (List<Line>)info.GetValue("_members", typeof(List<Line>));
			}
		}

		#endregion Constructors 

		#region Methods (6) 

		// Public Methods (6) 

		public bool AddMember(Node sNode, Node eNode)
		{
			// The Contains checks keep an endpoint from entering the collection twice. The same
			// pair can still be added as a second member, and the method always returns true.
			if (!Contains(sNode))
				Add(sNode);
			if (!Contains(eNode))
				Add(eNode);
			_members.Add(new Line(sNode, eNode));
			return true;
		}

		public void ClearMembers()
		{
			_members.Clear();
		}
		public override bool Remove(Node point)
		{
			var result = base.Remove(point);
			if (result)
			{
				// The loop runs backwards so that RemoveAt does not shift entries still to be
				// checked. Endpoints are matched by their V value, not by reference, and lines are
				// removed only if the node itself was removed.
				for (int i = _members.Count - 1; i >= 0; i--)
				{
					var item = _members[i];
					if (item.SNode.V == point.V || item.ENode.V == point.V)
						_members.RemoveAt(i);
				}
			}
			return result;
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("MeshedModelVersion", "1.0");
			info.AddValue("Count", Count);
			for (int i = 0; i < Count; i++)
			{
				info.AddValue("Node" + i, this[i]);
			}
			info.AddValue("_members", (List<Line>)(_members));
		}

		public void Reset()
		{
			ClearMembers();
			NodeList.Clear();
		}

		public void CreateAutoMembers()
		{
			ClearMembers();
			for (int i = 0; i <= base.Count-2; i++)
			{
			    AddMember(this[i], this[i+1]);   
			}
		}

		#endregion Methods 

		#region Properties (4) 

		// Public Properties (4) 

		public override IList<Node> NodeList
		{
			get { return base.NodeList;}
			set  
			{
				base.NodeList = value;
				// The old members point at nodes of the replaced list, so they are dropped.
				_members.Clear();
			}
		}

		/// <summary>
		/// checks the model is a line or not.
		/// </summary>
		public bool IsLinearModel
		{
			get
			{
				// A single node counts as linear even with no members. Otherwise there must be at
				// least one member, and every member must be parallel to the first.
				if (Count == 1) return true;
				if (_members == null || _members.Count < 1) return false;
				Line l0 = _members[0];
				for (int i = 1; i < _members.Count; i++)
				{
					Line l1 = _members[i];
					if(!Line.AreParallel(l0, l1))
						return false;
				}
				return true;

			}
	}

		public override Node this[int i]
		{
			get { return base[i]; }
			set
			{
				// The previous node is read before it is overwritten, so members can be redirected
				// to the replacement. The casts to object force a reference comparison, so only
				// lines holding that exact instance are changed.
				Node p = this[i];
				base[i] = value;
				if (p != null)
				{
					if (p != this[i])
					{
						foreach (var member in _members)
						{
							if ((object)member.SNode == (object)p)
								member.SNode = this[i];
							if ((object)member.ENode == (object)p)
								member.ENode = this[i];
						}
					}
				}
			}
		}
        public IList<Line> Members
		{
			get { return _members; }
			set { _members = value; }
		}
		#endregion Properties 
	}
}
