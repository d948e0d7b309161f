/*
 * Walks a building's composite tree and strips out loads the user added, while automatic loading
 * cases stay untouched. Visit dispatches composites and leaves. Composites clear their own loads
 * and then pass the visitor to each child, so the whole subtree is covered. In direct mode,
 * loading cases are deleted at once and slab extra loads are zeroed. In undoable mode, slab values
 * go through SetLoadValuesUndoable and each deletion becomes a DeleteCommand collected in
 * CommandArray.
 */
using BuildingKernel;
using BuildingApp;
using BuildingApp.Command;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingStruct;
using BuildingGeometry;
using BuildingShell.Classes;
using BuildingShell.Selection;
using System.Collections;


namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// visitor permettant de retirer les cas charges ajoutés par l'utilisateur. A des fins de clean.
    /// </summary>
    class RemoveUserLoadsVisitor : InternalVisitor
    {
        ConstructionBase construction;
        bool undoable;

        /// <summary>
        /// The visitor only creates these DeleteCommand objects and adds them here. Nothing in this
        /// class executes them.
        /// </summary>
        ArrayList commandArray = new ArrayList();

        // init.
        public RemoveUserLoadsVisitor(ConstructionBase con, bool undoable)
        {
            construction = con;
            this.undoable = undoable;
        }

        // override
        public override void Visit(object host)
        {
            // Hosts that are neither Composite nor Leaf are ignored.
            if (host is Composite)
                Composite(host as Composite);
            else if (host is Leaf)
                Leaf(host as Leaf);
        }

        // comp
        private void Composite(Composite host)
        {
            // A host that is a loading case container is not also checked as a Slab.
            if (host is ILoadingCaseContainer)
                RemoveLoads(host as ILoadingCaseContainer);
			else if (host is Slab )
				RemoveLoads(host as Slab) ;

            // Recursion into the children happens after the host's own loads are handled.
            for (int i = 0; i < host.NumberOfChildren; i++)
                host[i].Accept(this);
        }

        // leaf
        private void Leaf(Leaf host)
        {
            if (host is ILoadingCaseContainer)
                RemoveLoads(host as ILoadingCaseContainer);
        }

        // retourne la liste des commandes exécutées.
        public ArrayList CommandArray
        {
            get { return commandArray; }
        }

        /// <summary>
        /// supprime les charges éventuelles appliquées à une dalle
        /// </summary>
        /// <param name="slab">dalle</param>
        private void RemoveLoads(Slab slab)
        {
            if ( ! undoable )
            {
                // XtraG, XtraQ and XtraSn are all set to zero.
                slab.XtraG = slab.XtraQ = slab.XtraSn = 0;
            }
            else
                slab.SetLoadValuesUndoable( 0, 0, 0 );
        }

        /// <summary>
        /// supprime les charges éventuelles appliquées à l'élément linéaire
        /// </summary>
        /// <param name="icontainer">linéaire</param>
        private void RemoveLoads(ILoadingCaseContainer icontainer)
        {
            Composite casecomposite = icontainer.LoadingCases;

            for (int i = 0; i < casecomposite.NumberOfChildren; i++)
            {
                LoadingCase lcase = (LoadingCase)casecomposite[i];
                // Cases whose Automatic flag is false are the user-added ones.
                if (lcase.Automatic == false)
                {
                    if (undoable == false)
                    {
                        construction.DeleteElement(lcase, false);                        
                        // Deleting removes the case from the collection, so the index steps back
                        // to revisit the element that moved into this slot.
                        i--;
                    }
                    else
                    {
                        // In undoable mode nothing is removed yet, so the loop continues without
                        // adjusting the index.
                        DeleteCommand delMeldevo = new DeleteCommand(construction, false, lcase);
                        commandArray.Add(delMeldevo);
                    }
                }
            }
        }
    }
}
