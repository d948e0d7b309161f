using System;
using System.Collections;
using System.Collections.Generic;

using BuildingMath.Math;

namespace PassiveView.Workplane {
	/// <summary>
	/// Selection entry handed from presenter to view; a struct, so copies carry their own flags and
	/// changing one copy leaves the others unchanged.
	/// </summary>
	public struct MVPData {
		public uint id;
		public bool containsSnapPoint;
		public String description;
		public Vector3D snapPoint;
        public bool isRemovable;

		public MVPData(uint id, bool hasSnap, String description, Vector3D snapP, bool isRemovable) {
			this.id = id;
			this.containsSnapPoint = hasSnap;
			this.description = description;
			this.snapPoint = snapP;
            this.isRemovable = isRemovable;
		}
		
		/// <summary>
		/// Gets the value of the property containsSnapPoint which indicates whether the represented
		/// element can be moved or not
		/// </summary>
		public bool IsMovable() {
			return this.containsSnapPoint;
		}

        /// <summary>
        /// Removability is stored separately from movability, so an element can be removable but
        /// not movable, or the reverse.
        /// </summary>
        public bool IsRemovable() {
            return this.isRemovable;
        }
    }
	
	/// <summary>
	/// Argument of displaying a new line
	/// </summary>
	public class MVP_DrawLineChangedEventArgs : EventArgs {
		public BuildingMath.Vector start;
		public BuildingMath.Vector end;

		public MVP_DrawLineChangedEventArgs(BuildingMath.Vector sV, BuildingMath.Vector eV) {this.start=sV; this.end=eV;}
	}

	/// <summary>
	/// Argument of displaying a new node
	/// </summary>
	public class MVP_DrawNodeChangedEventArgs : EventArgs {
		public BuildingMath.Vector point;

		public MVP_DrawNodeChangedEventArgs(BuildingMath.Vector point) {
			this.point = point;
		}
	}
	
	/// <summary>
	/// Argument of changing the displayed source geometry
	/// </summary>
	public class MVP_GeometrySourceChangedEventArgs : EventArgs {
		public bool changeview;
		public MVP_GeometrySourceChangedEventArgs(bool changeview) {
			this.changeview=changeview;
		}
	}

	/// <summary>
	/// Argument of changing the selection
	/// </summary>
	public class MVP_SelectionChangedEventArgs : EventArgs {
		/// <summary>
		/// Untyped list; consumers must cast each item, and the list is held by reference, so later
		/// changes by the sender are seen here.
		/// </summary>
		public ArrayList selectedItems;

		public MVP_SelectionChangedEventArgs(ArrayList selItems) {this.selectedItems=selItems;}

	}
	
	/// <summary>
	/// Argument of a request for the current pointlist
	/// </summary>
	public class MVP_PointListRequestEventArgs : EventArgs {
		/// <summary>
		/// The list is stored by reference, so a handler can fill it and the requester reads the
		/// points back after the event is raised.
		/// </summary>
		public IList<BuildingMath.Vector> pointList;
		public MVP_PointListRequestEventArgs(IList<BuildingMath.Vector> plist) { 
			this.pointList=plist;
		}
	}	
	
	/// <summary>
	/// Argument of RequestLine:
	///
	/// A line is requested by the presentation view and loaded by the presentation model
	/// </summary>
	public class MVP_LineRequestEventArgs : EventArgs {
		public BuildingMath.Vector startVector;
		public BuildingMath.Vector endVector;
		public MVP_LineRequestEventArgs(BuildingMath.Vector start, BuildingMath.Vector end) {
			this.startVector=start;this.endVector=end;
		}
	}	
	
	/// <summary>
	/// Argument of RequestPoint:
	///
	/// A point is requested by the presentation view and loaded by the presentation model.
	/// </summary>
	public class MVP_PointRequestEventArgs : EventArgs {
		public BuildingMath.Vector vector;
		public MVP_PointRequestEventArgs(BuildingMath.Vector point) {
			this.vector=point;
		}
	}
	
	/// <summary>
	/// Argument of requesting an element extension:
	///
	/// An element is requested to be extended with a line by the presentation view and loaded by the presentation model.
	/// </summary>
	public class MVP_ExtendElementRequestEventArgs : MVP_LineRequestEventArgs {
		/// <summary>
		/// Held as object, so the handler has to check the runtime type before using it.
		/// </summary>
		public object element;
		public MVP_ExtendElementRequestEventArgs(BuildingMath.Vector start, BuildingMath.Vector end, object element) : base(start,end) {
			this.element=element;
		}
	}
	
	/// <summary>
	/// Argument of requesting an element extension or joinery if this extension is a move:
	///
	/// A greater movedvector is requested to be extended with a line by the presentation view. The presentation model processes this request and gets 
	/// the elements that are connected to the origin of the line via the association raster. These elements are analysed
	/// to sort the elements into this movedvector, coincidental elements and non-connected elements and a new extendedMove Line is created if other elements are
	/// left connected to the origin or it is cancelled if the selected elements make up the whole association raster component.
	///
	/// </summary>
	public class MVP_ExtendedMoveRequestEventArgs : MVP_LineRequestEventArgs {
		/// <summary>
		/// Kept by reference; the presenter sorts these elements into moved, coincidental and
		/// non-connected ones, so order and contents may matter to it.
		/// </summary>
		public ArrayList elements;
		public MVP_ExtendedMoveRequestEventArgs(BuildingMath.Vector start, BuildingMath.Vector end, ArrayList elements) : base (start,end) {
			this.elements=elements;
		}
	}
	
	/// <summary>
	/// Argument of requesting to move an element:
	///
	/// An absolutely positioned line with a specified start and end is requested to be moved as element with the given vector of movement
	/// </summary>
	public class MVP_MoveElementRequestEventArgs : EventArgs {
		public object element;
		public BuildingMath.Vector vector;
		/// <summary>
		/// Untyped view reference passed through to the handler along with the moved element and
		/// movement vector.
		/// </summary>
		public object view;
		public MVP_MoveElementRequestEventArgs(BuildingMath.Vector vec,object element, object view) {
			this.element=element;
			this.vector=vec;
			this.view=view;
		}
	}
	
	/// <summary>
	/// Argument of requesting to remove an element:
	/// 
	/// A previously added element in a lower view is removed after a call.
	/// 
	/// </summary>
	public class MVP_RemoveElementRequestEventArgs : EventArgs {
		public object element;
		public MVP_RemoveElementRequestEventArgs(object element) {
			this.element=element;
		}
	}
	
	/// <summary>
	/// Argument of Autocad has been updated Event:
	/// 
	/// Contains a list for each coordinate of the updated path.
	/// 
	/// The lists are used to update the control representation (passive view). 
	/// </summary>
	public class MVP_AutocadUpdatedEventArgs : EventArgs {
		/// <summary>
		/// The three lists are read as parallel coordinates of one path: index i in each gives one
		/// point, so they should have the same length. Each defaults to null until the constructor
		/// assigns it.
		/// </summary>
		public IList<double> x_list = null;
		public IList<double> y_list = null;
		public IList<double> z_list = null;
		
		public MVP_AutocadUpdatedEventArgs(IList<double> x, IList<double> y, IList<double> z){
			x_list = x;
			y_list = y;
			z_list = z;
		}
	}
	
	public class ShowHideElementsChangedArgs : EventArgs {
		/// <summary>
		/// Selects which element type the show flag applies to; the whole type is toggled, not
		/// single elements.
		/// </summary>
		public ELEMENT_TYPE type;
		public bool show;
		public ShowHideElementsChangedArgs(ELEMENT_TYPE type, bool show) {
			this.show = show;
			this.type = type;
		}
	}
	
	public class IsMirrorChangedArgs : EventArgs {
		public bool isMirror;
		public IsMirrorChangedArgs(bool ismirror) {
			this.isMirror = ismirror;
		}
	}

	public class ShowHideChangedArgs : EventArgs {
		public bool show;
		public ShowHideChangedArgs(bool show) {
			this.show = show;
		}
	}

    public class DWG_Args : EventArgs {
        public string file;
        /// <summary>
        /// When set, the import also builds a grid from the loaded drawing.
        /// </summary>
        public bool create_grid;

        public DWG_Args(string file, bool create_grid) {
            this.file = file;
            this.create_grid = create_grid;
        }
    }

    public class DWG_Save_Args : EventArgs {
        public string file;
        /// <summary>
        /// Name of the layer the exported geometry is written to in the DWG file.
        /// </summary>
        public string layer;
        public DWG_Save_Args(string file, string layer) {
            this.file = file;
            this.layer = layer;
        }
    }
}
