/*
 * Walks a building tree and resets member-design run data by calling InitializeRunData on every
 * composite or leaf that implements IMDInfo_Container.
 */
using System;
using BuildingApp.BuildingStruct.Creature.RunInfo;

namespace BuildingApp.Visitor
{
	public class ClearMDDataVisitor:BuildingKernel.InternalVisitor
	{
		public ClearMDDataVisitor()
		{
			
		}
		public override void Visit(Object host)
		{
			// A host that is neither a Composite nor a Leaf is ignored.
			if (host is BuildingKernel.Composite)
				Composite((BuildingKernel.Composite)host);
			else if (host is BuildingKernel.Leaf)
				Leaf((BuildingKernel.Leaf)host);
		}
		void Composite(BuildingKernel.Composite host)
		{
			// A composite is reset before its children, and the children are then visited in index
			// order.
			if (host is IMDInfo_Container)
				(host as IMDInfo_Container).InitializeRunData();


			for (int i = 0; i < host.NumberOfChildren; i++)
				host[i].Accept(this);

		}

		void Leaf(BuildingKernel.Leaf host)
		{
			if (host is IMDInfo_Container)
				(host as IMDInfo_Container).InitializeRunData();

		}

	}
}
