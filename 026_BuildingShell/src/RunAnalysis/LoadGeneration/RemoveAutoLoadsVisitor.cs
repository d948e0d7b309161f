/*
 * Walks a model tree as a visitor and removes every loading case flagged Automatic from each node
 * that holds loading cases. A composite node is handled before its children are visited, and a
 * leaf is handled alone. When not undoable, the cases are deleted from the construction at once.
 * When undoable, nothing is deleted here: one DeleteCommand per case is collected in CommandArray.
 */
using System.Collections;

using BuildingKernel;
using BuildingApp;
using BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingMath.Math;
using BuildingGeometry;
using BuildingKernel.Database_Access;
using BasicOperations;
using BuildingShell.Classes.Elements;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    class RemoveAutoLoadsVisitor : InternalVisitor
    {
        ConstructionBase construction;
        bool undoable;
        /// <summary>
        /// Filled only in undoable mode and never cleared, so a visitor reused on several trees
        /// keeps adding to the same list.
        /// </summary>
        ArrayList commandArray = new ArrayList();

        public RemoveAutoLoadsVisitor(ConstructionBase con, bool undoable)
        {
            construction = con;
            this.undoable = undoable;
        }
        public override void Visit(object host)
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
        private void Composite(Composite host)
        {
            if (host is ILoadingCaseContainer)
            {
                RemoveAutoLoads(host as ILoadingCaseContainer);
            }
            for (int i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }
        }
        private void Leaf(Leaf host)
        {
            if (host is ILoadingCaseContainer)
            {
                RemoveAutoLoads(host as ILoadingCaseContainer);
            }
        }

        public ArrayList CommandArray
        {
            get { return commandArray; }
        }

        private void RemoveAutoLoads(ILoadingCaseContainer icontainer)
        {
            Composite lcases = icontainer.LoadingCases;
            for (int i = 0; i < lcases.NumberOfChildren; i++)
            {
                LoadingCase l1 = (LoadingCase)lcases[i];
                if (l1.Automatic)
                {
                    if (!undoable)
                    {
                        construction.DeleteElement(l1, false);
                        // Stepping i back keeps the loop from skipping the case that moves into
                        // slot i after the deletion.
                        i--;
                    }
                    else
                    {
                        BuildingApp.Command.DeleteCommand d = new BuildingApp.Command.DeleteCommand(construction, false, l1);
                        commandArray.Add(d);
                    }
                }
            }
        }
    }
}
