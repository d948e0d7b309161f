/*
 * Moves one node of a component from v_prev to v_new as an undoable command. The constructor
 * snapshots what undo needs: the snap point, a copy of a slab's or ground part's area, a composite
 * slab's direction, and the X position of each temporary support. Execute rebuilds a beam's line
 * or a polygon area with the node swapped, then calls the base. UnExecute swaps the vectors back
 * for beams, writes the saved snapshot back, restores the snap point, and then calls the base. The
 * snapshot is taken only once, at construction.
 */
using System.Collections.Generic;

using BuildingKernel;
using BuildingMath;
using BuildingStruct;

using GeomTransformations;

using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingApp.BuildingStruct.Creature.Foundation;


namespace BuildingApp.Command
{
	public class ComponentNodeChangeCommand : ComponentNodeChangeCommandBase
    {
        private Vector snapVector;
        private Vector direction;
        /// <summary>
        /// Filled for both Slab and GroundPart from Area.MakeArea of the area before any change;
        /// undo assigns it back directly.
        /// </summary>
        private Area slabArea;

        /// <summary>
        /// X position of each temporary support, in child order. Undo writes them back by index, so
        /// the support count must not drop between construction and undo.
        /// </summary>
        List<double> tmp_sups;

        public ComponentNodeChangeCommand(ConstructionBase rConstruction, 
                                          Vector v_prev, 
                                          Vector v_new)
           : base(rConstruction, v_prev , v_new)
        {
            if (r_Component is ISnapContainer)
            {
                snapVector = ((ISnapContainer) r_Component).SnapPoint;
            }


            if (r_Component is Slab)
            {
                this.slabArea  = Area.MakeArea(((Slab)r_Component).Area);
            }

            if (r_Component is GroundPart)
            { 
                this.slabArea = Area.MakeArea(((GroundPart)r_Component).Area );
            } 


            // A composite slab's direction is also saved, and undo restores it alongside the area.
            if (r_Component is CompositeSlab)
            {
                CompositeSlab cs = r_Component as CompositeSlab;

                direction = cs.Direction;

                tmp_sups = new List<double>();

                for (int i = 0; i < cs.TemporarySupports.NumberOfChildren; i++)
                {
                    tmp_sups.Add(((TemporarySupport)cs.TemporarySupports[i]).Position.X);
                }
            }

            if (r_Component is CompositeBeam)
            {
                CompositeBeam cb = r_Component as CompositeBeam;

                tmp_sups = new List<double>();

                for (int i = 0; i < cb.TemporarySupports.NumberOfChildren; i++)
                {
                    tmp_sups.Add(((TemporarySupport)cb.TemporarySupports[i]).Position.X);
                }

            }
        }

		/// <summary>
		/// Only the first matching branch runs. Any other component type goes straight to
		/// base.Execute.
		/// </summary>
		public override bool Execute()
        {
			// Beam
            if (r_Component is Beam)
                replaceToBeam(r_Component as Beam, r_VectorPrev, r_VectorNew , true);

			// Slab
			else if (r_Component is Slab)
				executeSlab(r_Component as Slab, r_VectorPrev, r_VectorNew);

            else if (r_Component is GroundPart )
                executeGP(r_Component as GroundPart, r_VectorPrev, r_VectorNew);


            return base.Execute();
        }

		/// <summary>
		/// For beams, the same replace routine is called with the vectors swapped and executing set
		/// to false, so the supports are also restored.
		/// </summary>
		public override bool UnExecute()
        {
			// Beam
            if (r_Component is Beam)
                replaceToBeam(r_Component as Beam, r_VectorNew, r_VectorPrev , false);

			// Slab
			else if (r_Component is Slab)
				unExecuteSlab(r_Component as Slab);

            else if( r_Component is GroundPart)
                unExecuteGP (r_Component as GroundPart);

			// The snap point is restored for every ISnapContainer, whatever branch ran above.
			if (r_Component is ISnapContainer)
			{
				restoreSnap(r_Component as ISnapContainer);
			}

			return base.UnExecute();
		}

        private void unExecuteSlab(Slab slab)
        {
            slab._area = slabArea;

            if (slab is CompositeSlab)
            {
                ((CompositeSlab)slab).Direction = direction;

                CompositeSlab cs = slab as CompositeSlab;

                for (int i = 0; i < cs.TemporarySupports.NumberOfChildren; i++)
                {
                    ((TemporarySupport)cs.TemporarySupports[i]).Position.X = tmp_sups[i];
                }
            }
        }

        private void unExecuteGP(GroundPart slab)
        {
            slab._area = slabArea;
        }

		private void restoreSnap(ISnapContainer snp)
		{
			snp.SnapPoint = snapVector;
		}

		/// <summary>
		/// Edits a copy of the area. If the old point is not a vertex, or the new polygon is not
		/// legal, the slab keeps its old area and no error is raised; base.Execute still runs
		/// afterwards.
		/// </summary>
		private void executeSlab(Slab slab, Vector v_old, Vector v_new)
		{
			Node pOld = Transformer.Vector_2_Node(v_old);
			Node pNew = Transformer.Vector_2_Node(v_new);
                
			Area area = Area.MakeArea(slab.Area);

			if (!area.ReplacePoint(pOld, pNew))
				return;

			if (!area.Polygon.IsLegal())
				return;

			slab._area = area;
		}

        /// <summary>
        /// Same steps as executeSlab, applied to a GroundPart.
        /// </summary>
        private void executeGP(GroundPart slab, Vector v_old, Vector v_new)
        {
            Node pOld = Transformer.Vector_2_Node(v_old);
            Node pNew = Transformer.Vector_2_Node(v_new);

            Area area = Area.MakeArea(slab.Area );

            if (!area.ReplacePoint (pOld , pNew))
                return;

            if (!area.Polygon.IsLegal())
                return;

            slab._area = area;
        }

		/// <summary>
		/// Copies both end nodes into a new NodeLine and replaces whichever end matches nodeOld.
		/// For example, with a line from (0,0,0) to (5,0,0) and nodeOld (5,0,0), the start does not
		/// match, so the end becomes nodeNew. Contains is checked first, so the else branch is
		/// reached only when the end is the match.
		/// </summary>
		private void replaceToBeam(Beam beam, Vector v_old, Vector v_new, bool executing)
		{
			Node nodeOld = Transformer.Vector_2_Node(v_old);
			Node nodeNew = Transformer.Vector_2_Node(v_new);

			if (!beam.Line.Contains(nodeOld))
				return;

			NodeLine nl = new NodeLine(new Node(beam.Line.SNode), new Node(beam.Line.ENode));

			if (nl.SNode.V == nodeOld.V) nl.SNode = nodeNew;
			else nl.ENode = nodeNew;

			beam.Line = nl;

			// During Execute only the line changes. The saved support positions are written back
			// on undo only.
			if (executing)
				return;

			if (beam is CompositeBeam)
			{
				CompositeBeam cs = beam as CompositeBeam;

				for (int i = 0; i < cs.TemporarySupports.NumberOfChildren; i++)
				{
					((TemporarySupport)cs.TemporarySupports[i]).Position.X = tmp_sups[i];
				}
			}
		}
    }
}
