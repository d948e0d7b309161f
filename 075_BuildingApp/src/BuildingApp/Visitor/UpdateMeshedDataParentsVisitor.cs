/*
 * Walks a composite building tree and renames one parent name in the meshed node data. Each
 * Composite or Leaf that implements IMeshedModelContainer has every node's Parents entries equal
 * to oldName overwritten with newName. Composites handle their own mesh first and then pass the
 * visitor to each child through Accept. Hosts of any other type are skipped.
 */
using System.Collections.Generic;
using BuildingKernel;
using BuildingApp.BuildingStruct;

namespace BuildingApp.Visitor
{
    public class UpdateMeshedDataParentsVisitor : InternalVisitor
    {
        string m_oldName = "";
        string m_newName = "";
        public UpdateMeshedDataParentsVisitor(string oldName, string newName)
        {
            m_oldName = oldName;
            m_newName = newName;
        }

        public override void Visit(object host)
        {
            if (host is Composite)
            {
                Composite((Composite)host);
                return;
            }
            if (host is Leaf)
            {
                this.Leaf((Leaf)host);
                return;
            }
        }

        private void Composite(Composite host)
        {

            if (host is IMeshedModelContainer)
            {
                UpdateMeshedData((host as IMeshedModelContainer).MeshedData);                
            }
            

            for (int i = 0; i < host.NumberOfChildren; i++)
            {
                // Recursion goes through Accept, so each child comes back to Visit and is sorted
                // again as Composite or Leaf.
                host[i].Accept(this);
            }
        }
        
        private void UpdateMeshedData(MeshedModel meshedModel)
        {
            foreach (BuildingBasicStructuralElements.Node node in meshedModel.NodeList)
            {
                IList<string> parents = node.Parents;
                for (int i = 0; i < parents.Count; i++)
                {
                    // Uses ordinal, case-sensitive matching, so "Wall1" does not match "wall1".
                    // Every matching entry is replaced, including duplicates.
                    if (parents[i] == m_oldName)
                    {
                        // Writes through the list returned by Parents rather than building a new
                        // list.
                        parents[i] = m_newName;
                    }
                }
            }
        }

        private void Leaf(Leaf host)
        {

            if (host is IMeshedModelContainer)
            {
                UpdateMeshedData((host as IMeshedModelContainer).MeshedData);
            }
        }
    }
}
