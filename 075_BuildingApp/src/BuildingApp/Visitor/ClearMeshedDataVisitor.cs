/*
 * Walks a composite tree depth-first and resets the meshed data of every composite or leaf that
 * implements IMeshedModelContainer; hosts of any other kind are skipped.
 */
using BuildingMath;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingGrid;
using BuildingKernel;

namespace BuildingApp.Visitor
{
	public class ClearMeshedDataVisitor : InternalVisitor
	{
		public ClearMeshedDataVisitor()
		{
		}
		override public void Visit(object host)
		{
			if (host is Composite)
			{
				Composite((Composite)host);
			}
			else if (host is Leaf)
			{
				Leaf((Leaf)host);
			}
		}

		/// <summary>
		/// Composite visited
		/// </summary>
		private void Composite (Composite host)
		{
            // A composite's own data is reset before its children are visited, and each child
            // dispatches back into this visitor through Accept.
            if (host is IMeshedModelContainer)
            {
                ((IMeshedModelContainer)host).MeshedData.Reset();
            }

			for (int i=0;i<host.NumberOfChildren;i++)
			{
				host[i].Accept(this);
			}
		}

		/// <summary>
		/// Leaf visited
		/// </summary>
		private void Leaf (Leaf host)
		{
            if (host is IMeshedModelContainer)
            {
                ((IMeshedModelContainer)host).MeshedData.Reset();
            }
		}
	}
}
