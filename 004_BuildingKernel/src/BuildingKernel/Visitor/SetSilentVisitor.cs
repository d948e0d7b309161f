/*
 * Recursively sets one Silent value, given at construction or through Silent, on a Composite and
 * Leaf tree. A composite sets its own flag first, then has each child accept this same visitor, so
 * the whole subtree ends up with that value.
 */
using System;

namespace BuildingKernel.Visitor
{
	public class SetSilentVisitor : InternalVisitor
	{
        private bool m_silent = true;

        /// <summary>
        /// Constructor
        /// </summary>
		public SetSilentVisitor(bool isSilent)
		{
			m_silent = isSilent;
		}

        public bool Silent { 
            get { return m_silent; } 
            set { m_silent = value; } 
        }

        public override void Visit(System.Object host)
        {
            // Hosts that are neither Composite nor Leaf are left unchanged.
            if (host is Composite)
                this.Composite((Composite)host);
            else if (host is Leaf)
                this.Leaf((Leaf)host);
        }
        
        private void Composite(Composite host)
        {
            host.Silent = m_silent;
            for (int i = 0; i < host.NumberOfChildren; i++)
                host[i].Accept(this);
        }

        private void Leaf(Leaf host)
        {
            host.Silent = m_silent;
        }
            
	}
}
