/*
 * Declares a visitor that adds no behaviour of its own: it passes its workplane, and optionally a
 * section table, straight to the MVPOglVisitor base and exposes the result as an
 * INormalDisplayVisitor.
 */
using System.Linq;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingKernel;
using MVPVisitors.mvpVisitor;
using PassiveView;

using BuildingApp;
using PassiveView.Workplane;
using ViewLayer.Visitor;

namespace MVPVisitors.mvpVisitor
{
	/// <summary>
	/// Visitor for geometry
	/// Create geometry from host
	/// send it to view
	/// </summary>
    public class NormalDisplayVisitor : MVPOglVisitor, INormalDisplayVisitor
	{
        #region Constructors.

        /// <summary>
        /// Uses the base constructor that takes no section table.
        /// </summary>
        public NormalDisplayVisitor(IModelWorkplane inmvp)
            :base(inmvp)
        {
        }

        /// <summary>
        /// The Hashtable is passed to the base unchanged, so its expected keys and values are set
        /// by the base class.
        /// </summary>
        public NormalDisplayVisitor(IModelWorkplane inmvp, System.Collections.Hashtable SectionHashTable)
            : base(inmvp, SectionHashTable)
        { }
        #endregion  //Constructors.

  	}
}
