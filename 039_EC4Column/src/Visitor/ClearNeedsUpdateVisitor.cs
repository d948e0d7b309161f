using	Global_Classes;

using	EC4_Column.Construction_Data_Structure;
using	EC4_Column.Construction_Data_Structure.Composite_Children;
using	EC4_Column.Construction_Data_Structure.Section;

namespace EC4_Column.Visitor
{
	/// <summary>
	/// Clears model update flags by setting CONeedsUpdate on leaf items only; the dispatch matches
	/// the exact runtime class name.
	/// </summary>
	public class ClearNeedsUpdateVisitor : VisitorBase
	{
		public ClearNeedsUpdateVisitor()
		{
		}

		public override void Visit(object host)
		{
			switch  (host.GetType().Name)
			{
				// Composites, columns and the root are skipped, so their children are not visited
				// and the Composite method is never reached from Visit.
				case    "Composite"	:
				case    "Column"	:
				case    "Root"	    :
					break;

				case    "Leaf"		:	Leaf((Leaf)host);
					break;
			}			
		}

		private void Composite(Composite host)
		{	
			host.CONeedsUpdate = true;

			for(int i = 0; i < host.NumberOfChildren; i++)
			{
				host[i].Accept(this);
			}
		}

		private void Leaf(Leaf host)
		{
			host.CONeedsUpdate = true;
		}
	}
}
