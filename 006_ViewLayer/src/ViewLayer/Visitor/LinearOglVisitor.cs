/*
 * Walks a building tree and draws each beam, column, strip foundation and bracing as line segments
 * in an MViewProf view. Visit picks a handler by the host's runtime type name, and composites call
 * Accept on each child so that control comes back to Visit. For every linear element, a Block is
 * either built from its sorted nodes or cloned from the object cached on the element under this
 * visitor's ToString key. The Block goes into the view's Blocks, a selectable BlockReference with
 * a reset Transformation goes into Entities, and MVP_IdTable maps that reference to its element.
 */
using System;
using PassiveView.Results;
using BuildingKernel;

using BuildingStruct;
using MVP_Ogl;
using devDept.Eyeshot;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Standard;

namespace ViewLayer.Visitor
{
    public class LinearOglVisitor : ColorVisitor
    {         
        MViewProf m_MVP;
        public LinearOglVisitor(IDisplacementsBuildingPlane inmvp)
        {
            // Only an MViewProf can be bound, because the handlers need its Blocks, Entities and
            // MVP_IdTable; any other implementation throws at once.
            if (!(inmvp is MViewProf)) throw new Exception("Cannot bind visitor to control");
            m_MVP = inmvp as MViewProf;
        }
        public override void Visit(object host)
        {
            // The match is on the exact class name, so a subclass with a name not listed here is
            // skipped silently, and the listed names that only break (ShearWall, Deck and the
            // others) draw nothing.
            switch (host.GetType().Name)
            {
                case "Building":
                    Building(host as Building);
                    break;
                case "Root":
                case "SegmentsContainer":
                case "Composite":
                    Composite(host as Composite);
                    break;
                case "SteelBeam":
                case "CompositeBeam":
                    Beam(host as Beam);
                    break;
                case "ConcreteBeam":
                    ConcreteBeam(host as ConcreteBeam);
                    break;
                case "BaseElement":
                case "ShearWall":
                case "Deck":
                case "CompositeSlab":
                case "Support":
                    break;
                case "StripFoundation":
                    StripFoundation(host as StripFoundation);
                    break;
                case "Bracing":
                    Bracing(host as Bracing);
                    break;
                case "ConcreteColumn":
                case "SteelColumn":
                    Column(host as Column);
                    break;
                case "Leaf":
                    Leaf(host as Leaf);
                    break;
            }
        }
        private void Beam(Beam beam)
        {
            LinearElementRevised(beam);
        }
        private void Bracing(Bracing elem)
        {
            // The per-visitor tables must be initialized before VisitorContextObjects and
            // HashCONeedsUpdate are indexed with this visitor's key.
            elem.InitializeTables(this);
            Block b;
            object ob = elem.VisitorContextObjects[this.ToString()];
            // A new Block is built when nothing is cached yet or the element flags its cached
            // object as stale; otherwise the cached Block is reused.
            if ((ob == null) || ((bool)elem.HashCONeedsUpdate[this.ToString()]))
            {
                b = new Block(elem.Name);
                int beqn = elem.BracingElements.NumberOfChildren;
                for (int i = 0; i < beqn; ++i)
                {
                    BracingElement beli = (BracingElement)elem.BracingElements[i];
                    AddLinesToBlock(beli, b);
                }//for each BracingElements i
                // The fresh Block goes to UpdateCO together with the previous cached object, so
                // that a later visit can take the clone branch.
                elem.UpdateCO(ob, b, this);
            }
            else
            {
                // Each pass clones the cached Block, so the Block added to the view is a new
                // object rather than the cached one.
                b = BlockClone(ob);
            }
            ((System.Collections.ArrayList)m_MVP.Blocks).Add(b);
            Transformation tr = new Transformation();
            tr.Reset();
            // The reference finds its block by the element's Name, and the reset transformation
            // leaves the lines at the coordinates they were built with.
            BlockReference br1 = new BlockReference(tr, elem.Name);
            br1.Selectable = true;
            ((System.Collections.ArrayList)m_MVP.Entities).Add(br1);

            // Links the drawn reference to its model element.
            m_MVP.MVP_IdTable.Add(br1, elem);

        }//Bracing
        private void ConcreteBeam(ConcreteBeam elem)
        {
            LinearElementRevised(elem);
        }
        private void StripFoundation(StripFoundation elem)
        {
            LinearElementRevised(elem); 
        }
        private void LinearElementRevised(LinearElement elem)
        {
            elem.InitializeTables(this);
            Block b;
            object ob = elem.VisitorContextObjects[this.ToString()];
            if ((ob == null) || ((bool)elem.HashCONeedsUpdate[this.ToString()]))
            {
                b = new Block(elem.Name);
                AddLinesToBlock(elem, b);
                elem.UpdateCO(ob, b, this);
            }
            else
            {
                b = BlockClone(ob);
            }
            ((System.Collections.ArrayList)m_MVP.Blocks).Add(b);
            Transformation tr = new Transformation();
            tr.Reset();
            BlockReference br1 = new BlockReference(tr, elem.Name);
            br1.Selectable = true;
            ((System.Collections.ArrayList)m_MVP.Entities).Add(br1);

            m_MVP.MVP_IdTable.Add(br1, elem);
        }
        private void AddLinesToBlock(LinearElement elem, Block b)
        {
            // Nodes are sorted first so that each segment joins neighbouring nodes; for example, 3
            // nodes give 2 lines (0–1 and 1–2), while 0 or 1 node adds no lines.
            elem.Line.SortNodes();
            int pieces = elem.Line.Count;
            for (int i = 0; i < pieces - 1; ++i)
            {
                Line l = new Line(elem.Line[i].X, elem.Line[i].Y, elem.Line[i].Z,
                    elem.Line[i + 1].X, elem.Line[i + 1].Y, elem.Line[i + 1].Z,
                    m_Color);
                l.LineWeight = 5;
                b.Entities.Add(l);
            }//for each pieces
        }
        private Block BlockClone(object ob)
        {
            // The cached object is assumed to be a Block; any other type makes the cast throw.
            Block bloc = (Block)ob;
            Block b = new Block(bloc.Name);
            foreach (Entity item in bloc.Entities)
            {
                Entity entVertex = (Entity)item.Clone();
                // LineWeight is set again on each clone, so the weight of 5 given to new lines
                // carries over to cached redraws.
                entVertex.LineWeight = item.LineWeight;
                b.Entities.Add(entVertex);
            }
            return b; ;
        }
        private Block FindBlock(string name)
        {
            foreach (Block b in (System.Collections.ArrayList)m_MVP.Blocks)
            {
                if (b.Name == name) return b;
            }
            return null;
        }
        protected void Column(Column column)
        {
            LinearElementRevised(column);
        }               
        private void Building(Building building)
        {
            Composite(building);
        }
        private void Composite(Composite host)
        {
            int i;
            // Children are visited in index order through Accept, which sends each one back into
            // Visit.
            for (i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }//for each child
        }
        private void Leaf(Leaf host)
        {
        }
    }
}
