using System;

namespace BuildingKernel.Visitor
{
	/// <summary>
	/// Marks every visitor context object of the whole subtree as needing an update, so that the
	/// views build them again (after a change of colours, for example).
	/// </summary>
	public class ClearNeedsUpdateVisitor : InternalVisitor
	{
		public override void Visit(System.Object host)
		{
			if (host is Composite)
				this.Composite((Composite)host);
			else if (host is Leaf)
				this.Leaf((Leaf)host);
		}

		private void Composite(Composite host)
		{
			host.CONeedsUpdate = true;
			for (int i = 0; i < host.NumberOfChildren; i++)
				host[i].Accept(this);
		}

		private void Leaf(Leaf host)
		{
			host.CONeedsUpdate = true;
		}
	}
}
