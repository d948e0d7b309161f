using System;
using Global_Classes;
using System.Collections;

namespace EC4_Slab.Visitor
{
	/// <summary>
	/// Marks a component and all its children as needing an update.
	/// </summary>
	public class ClearNeedsUpdateVisitor : VisitorBase
	{
		private static Hashtable s_TypeHash;

		public ClearNeedsUpdateVisitor()
		{
		}

		/// <summary>
		/// Dispatch goes by the exact runtime class name, so subclasses and types not in the table
		/// are skipped silently, children included.
		/// </summary>
		public override void Visit(System.Object host)
		{
			// Make a hashtable from class names to constants so that we can use a switch below for good performance
			if (s_TypeHash == null)
			{
				// The table is built lazily in a static field without locking; two threads could
				// each build one, but they hold the same contents.
				Hashtable temp = new Hashtable(32, 0.5f);
				temp[ "Composite" ]			= 0;
				temp[ "Slab" ]				= 1;
				temp[ "Root" ]				= 2;
				temp[ "Segments" ]			= 3;
				temp[ "ConcentratedLoad" ]	= 4;
				temp[ "DistributedLoad" ]	= 5;
				temp[ "ConnectorRegion" ]	= 6;
				temp[ "MomentZ" ]			= 7;
				temp[ "SectionRegion" ]		= 8;
				temp[ "Segment" ]			= 9;
				temp[ "Shrinkage" ]			= 10;
				temp[ "Support" ]			= 11;
				temp[ "Temperature" ]		= 12;
				temp[ "TemporarySupport" ]	= 13;
				temp[ "Leaf" ]				= 14;

				s_TypeHash = temp;
			}

			int visitIntValue;
			object tempObject = s_TypeHash[ host.GetType().Name ];

			if (tempObject != null)
			{
				visitIntValue = (int)tempObject;
			}
			else
			{
				return;
			}

			
			{
				switch(visitIntValue)
				{
						// Composite, Slab, Root, and Segments case
					case 0:
					case 1:
					case 2:
					case 3:
					{
						// Perform the visit on myself
						Composite((Composite)host);
						break;
					}
					case 4:
					case 5:
					case 6:
					case 7:
					case 8:
					case 9:
					case 10:
					case 11:
					case 12:
					case 13:
						// Leaf case
					case 14:
					{
						Leaf((Leaf)host);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Marks this node and then recurses through Accept, so the whole subtree is marked.
		/// </summary>
		private void Composite(Composite host)
		{
			// Perform the visit on myself
			((Component)host).CONeedsUpdate = true;

			// Call Accept() on all my children
			for(int i=0; i<((Component)host).NumberOfChildren; ++i)
			{
				((Component)host)[i].Accept(this);
			}
		}
		private void Leaf(Leaf host)
		{
			((Component)host).CONeedsUpdate = true;
		}
	}
}
