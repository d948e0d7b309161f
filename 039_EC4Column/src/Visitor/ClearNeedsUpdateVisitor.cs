using	Global_Classes;

using	EC4_Column.Construction_Data_Structure;
using	EC4_Column.Construction_Data_Structure.Composite_Children;
using	EC4_Column.Construction_Data_Structure.Section;

namespace EC4_Column.Visitor
{
	/// <summary>
	/// Marks the model for a rebuild of its drawing by setting CONeedsUpdate on composites and leaf
	/// items; the dispatch matches the exact runtime class name.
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
				// Composites, columns and the root are marked and their children are visited.
				case    "Composite"	:
				case    "Column"	:
				case    "Root"	    :	Composite((Composite)host);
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
