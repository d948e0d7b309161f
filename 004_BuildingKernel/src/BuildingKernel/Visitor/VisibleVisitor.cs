/*
 * Sets Visible to true on every Composite and Leaf in the subtree, depth first. A composite hands
 * this visitor to each child through Accept. Hosts that are neither type are left unchanged.
 */
using System;

namespace BuildingKernel.Visitor
{
	/// <summary>
	/// Makes every component of the subtree visible again.
	/// </summary>
	public class VisibleVisitor : InternalVisitor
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
			host.Visible = true;
			for (int i = 0; i < host.NumberOfChildren; i++)
				host[i].Accept(this);
		}

		private void Leaf(Leaf host)
		{
			host.Visible = true;
		}
	}
}
