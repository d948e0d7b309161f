/*
 * Presenter for a snap-point dialog. It shows a model component in a workplane, lets the user pick
 * a line or type a point in global or user coordinates, and writes the result into the component's
 * SnapPoint when the component implements ISnapContainer. A user coordinate system is derived from
 * the component's geometry and can be replaced from the view. Values pass between view and model
 * through CCS_Number fields, which convert between external (display-unit) and internal values.
 * ShowModel rebuilds the workplane visitor and pushes the coordinates back to the view, while
 * observer notifications about the component trigger redraws or close the dialog.
 */
#region Using directives

using System;

using PassiveView;
using SupervisingController;
using SupervisingController.Snap;

using BuildingKernel;
using BuildingShell;
using BuildingStruct;
using BuildingApp;

using BasicOperations;
using Orchestrator;
using BuildingGeometry;

using BuildingMath;
using BuildingMath.Math;

using PassiveView.Workplane;

using BuildingBasicStructuralElements;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

#endregion

namespace PresentationLayer.Presenter
{
	public class SnapPresenter : ISnapPresenter, IModelPresenter, IObserver
	{
		#region CONSTRUCTOR
		public SnapPresenter(PassiveView.Snap.ISnapVco inform, ModelComponent inData)
		{
			// InitUnits must run first, because InitCoordinateSystem writes into x1..angleX, and
			// those need their unit kinds set.
			InitUnits();
			m_ModelComponent = inData;
			m_view = inform;
			// The workplane selection handler is attached here, not in InitViewBindings, and is
			// detached in the destructor.
			InitViewer();
			InitCoordinateSystem();
			InitViewBindings();
		}
		#endregion

		
		#region private members

		#region units
		/// <summary>
		/// Global coordinates of the end node of the line shown by ShowCoords.
		/// </summary>
		CCS_Number xg, yg, zg;
		/// <summary>
		/// Coordinates of that line's start node, shown as the local snap for linear elements.
		/// </summary>
		CCS_Number xl, yl, zl;
		/// <summary>
		/// Snap point typed by the user in the user coordinate system.
		/// </summary>
		CCS_Number xu, yu, zu;
		/// <summary>
		/// Snap point typed by the user in global coordinates.
		/// </summary>
		CCS_Number xug, yug, zug;

		/// <summary>
		/// Origin of the user coordinate system. x2..z2 hold its direction and angleX holds its
		/// rotation, kept so that the view receives them in display units.
		/// </summary>
		CCS_Number x1, y1, z1;
		CCS_Number x2, y2, z2;
		CCS_Number angleX;

		#endregion

		PassiveView.Snap.ISnapVco m_view;
		
		#region flags

		/// <summary>
		/// While true, NotifyModified returns at once.
		/// </summary>
		bool notified_by_me;
		#endregion

		#region reference variables
		ModelComponent m_ModelComponent;
		/// <summary>
		/// User coordinate system in internal units. It is handed to the snap visitor and used to
		/// map user-frame input to global coordinates.
		/// </summary>
		Coordinate_System coordinate_system;

		#endregion
		#endregion

		#region CLASS INTERFACE SECTION
		public object Source
		{
			get { return m_ModelComponent; }
		}

		public IModelVco View
		{
			get { return m_view; }
		}

		#endregion

		#region bindings
		void InitViewBindings()
		{
			m_view.Asked_CoordSystem_Change += new EventHandler(m_view_Asked_CoordSystem_Change);
			m_view.Asked_userSnap_Change += new EventHandler(m_view_Asked_userSnap_Change);
			m_view.Asked_userSnapGlobal_Change += new EventHandler(m_view_Asked_userSnapGlobal_Change);
			m_view.userData_Changed += new EventHandler(m_view_userData_Changed);
			((IModelVco)m_view).Loaded += new EventHandler(m_view_Loaded);
			// Besides unsubscribing, this raises the presenter's own Disposed event.
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.Re_Activated += new EventHandler(m_view_Activated);
			m_view.Refresh_Asked += new EventHandler(m_view_Refresh_Asked);
		}

		void m_view_Refresh_Asked(object sender, EventArgs e)
		{
			// An explicit refresh also resets the camera to an isometric, zoom-fit view.
			// Reactivation below only redraws and keeps the current camera.
			ShowModel(true);
		}

		void m_view_Activated(object sender, EventArgs e)
		{
			ShowModel(false);
		}

		void m_view_Disposed(object sender, EventArgs e)
		{
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
			if (Disposed != null)
				Disposed(this, new EventArgs());
		}

		void m_view_Loaded(object sender, EventArgs e)
		{
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
			ShowModel(true);
		}

		void m_view_userData_Changed(object sender, EventArgs e)
		{
			Vector vl = m_view.userSnap;
			Vector vg = m_view.userSnapGlobal;
			// Only stores both vectors. The snap point changes only when an Asked_userSnap or
			// Asked_userSnapGlobal event arrives.
			this.ChangeUserData(vl.X, vl.Y, vl.Z, vg.X, vg.Y, vg.Z);
		}

		void m_view_Asked_userSnapGlobal_Change(object sender, EventArgs e)
		{
			Vector vg = m_view.userSnapGlobal;
			this.RequestChangeSnapPoint_GlobalCoordinateSystem(vg.X, vg.Y, vg.Z);
		}

		void m_view_Asked_userSnap_Change(object sender, EventArgs e)
		{
			Vector v = m_view.userSnap;
			this.RequestChangeSnapPoint_UserCoordinateSystem(v.X, v.Y, v.Z);
		}

		void m_view_Asked_CoordSystem_Change(object sender, EventArgs e)
		{
			this.RequestChangeUserCoordinateSystem(m_view.CoordSystem);
		}
		#endregion

		private void InitCoordinateSystem()
		{
			// A linear element gives a frame at its start node, along its line, with its rotation
			// angle. A bracing with exactly two elements gives a frame at the first element's
			// start node, pointing toward the second's start node, with no rotation. Anything else
			// uses the global axes.
			if (m_ModelComponent is LinearElement)
			{
				LinearElement element = m_ModelComponent as LinearElement;
				coordinate_system = new Coordinate_System(element.Line.SNode.V, element.Line.Direction, element.RotationAngle);
			}
			else if (m_ModelComponent is Bracing)
			{
				Bracing br = m_ModelComponent as Bracing;

				if (br.BracingElements.NumberOfChildren != 2)
					coordinate_system = new Coordinate_System(Vector3D.Zero, Vector3D.XAxis, 0);
				else
				{ 
					BracingElement be1 = br.BracingElements[0] as BracingElement;
					BracingElement be2 = br.BracingElements[1] as BracingElement;

					coordinate_system = new Coordinate_System(be1.Line.SNode.V,
															(be2.Line.SNode.V - be1.Line.SNode.V),
															0);
				}
			}
			else
				coordinate_system = new Coordinate_System(Vector3D.Zero, Vector3D.XAxis, 0);

			// Loading the values as internal and reading them back as external hands the view the
			// frame in display units.
			x1.InternalValue = coordinate_system.Origin.X;
			y1.InternalValue = coordinate_system.Origin.Y;
			z1.InternalValue = coordinate_system.Origin.Z;
			x2.InternalValue = coordinate_system.Direction.X;
			y2.InternalValue = coordinate_system.Direction.Y;
			z2.InternalValue = coordinate_system.Direction.Z;
			angleX.InternalValue = coordinate_system.RotationX;

			Coordinate_System c = new Coordinate_System(new Vector3D(x1.ExternalValue, y1.ExternalValue, z1.ExternalValue),
														new Vector3D(x2.ExternalValue, y2.ExternalValue, z2.ExternalValue),
														angleX.ExternalValue);

			this.m_view.CoordSystem = c;

		}

		#region destructor
		~SnapPresenter()
		{
			// Detaches the selection handler attached in InitViewer.
			IModelWorkplane mvp = ((IModelWorkplaneContainer)m_view).WorkPlane;

			if (mvp != null)
				mvp.OnSelectionChanged -= new OnSelectionChangedHandler(mvp_OnSelectionChanged);

		}
		#endregion

		#region other private methods



		/// <summary>
		/// Every coordinate uses the LENGTH unit kind and only the rotation uses ANGLE, so
		/// unit changes and rounding follow those kinds.
		/// </summary>
		void InitUnits()
		{
			xg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			yg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			zg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			xu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			yu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			zu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			xug = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			yug = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			zug = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			xl = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			yl = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			zl = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			x1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			y1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			z1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			x2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			y2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			z2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			angleX = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
		}

		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			// Only the displayed coordinates of the current selection are recomputed in the new
			// unit. The visitor and geometry are not rebuilt.
			IModelWorkplane wp = ((IModelWorkplaneContainer)m_view).WorkPlane;
			if (wp != null)
				ShowCoords(wp.GetSelectedItem());
		}

		
		void InitViewer ()
		{
			IModelWorkplane mvp = ((IModelWorkplaneContainer)m_view).WorkPlane;

			if (mvp != null)
			{
				// Select mode with names hidden, so clicks pick items and raise
				// OnSelectionChanged.
				mvp.InitializeWorkplane(null, null, null);
				mvp.MVP_DrawNames = false;
				mvp.MVP_Mode = MVP_MODE.MODE_SELECT;
				mvp.OnSelectionChanged += new OnSelectionChangedHandler(mvp_OnSelectionChanged);
			}
		}
		

		
		bool RequestChangeSnapPoint_GlobalCoordinateSystem (double x, double y, double z)
		{
			// Components without a snap point reject the request, and the view is left unchanged.
			if (!(m_ModelComponent is ISnapContainer))
				return false;

			// Change it TO USER unit
			xug.ExternalValue = x;
			// The typed value is in display units, and reading InternalValue below converts it to
			// model units.
			yug.ExternalValue = y;
			zug.ExternalValue = z;

			// APPLY
			double cx = xug.InternalValue,
				cy = yug.InternalValue,
				cz = zug.InternalValue;
			
			setSnap(new Vector(cx, cy, cz));

			// send new pos to visualization
			ShowModel(false);

			return true;
		}

		void setSnap(Vector vector)
		{
			if (!(m_ModelComponent is ISnapContainer))
				return;
			ISnapContainer sc = m_ModelComponent as ISnapContainer;

			// PERFORM THE CHANGE
			sc.SnapPoint = vector;
			notified_by_me = true;

			notified_by_me = false;
		}

		bool RequestChangeSnapPoint_UserCoordinateSystem(double x, double y, double z)
		{
			if (!(m_ModelComponent is ISnapContainer))
				return false;

			// Change it TO USER unit
			xu.ExternalValue = x;
			yu.ExternalValue = y;
			zu.ExternalValue = z;

			// APPLY
			double cx = xu.InternalValue,
				cy = yu.InternalValue,
				cz = zu.InternalValue;

			// TRANSFORM TO GLOBAL
			Vector3D point2 = coordinate_system.Origin + coordinate_system.Direction;
			// A line from the origin to origin+direction carries the frame's axis. For example,
			// origin (1,0,0) and direction (0,1,0) give a line from (1,0,0) to (1,1,0), and
			// MoveToGlobal then applies that axis and RotationX to the user point.
			Node s = new Node(coordinate_system.Origin.X, coordinate_system.Origin.Y, coordinate_system.Origin.Z);
			Node e = new Node(point2.X, point2.Y, point2.Z);
			Line l = new Line(s, e);

			Vector3D global_vector = l.MoveToGlobal(new Vector3D(cx, cy, cz), coordinate_system.RotationX);

			setSnap((Vector)global_vector);

			// send new pos to visualization
			ShowModel(false);

			return true;
		}

		void ShowModel(bool change_v)
		{
			IModelWorkplane mvp = ((IModelWorkplaneContainer)m_view).WorkPlane;
			
			if (mvp != null)
			{
				// The visitor gets the user frame, but it is applied only when the component is a
				// linear element.
				mvp.SetNewGeometrySource(m_ModelComponent);
				VisitorBase visitor = VisitorFactory.GenerateSnapVisitor(mvp);
				((visitor as ICoordinateSystemContainer)).CoordinateSystem = coordinate_system;
				((visitor as ICoordinateSystemContainer)).UseCoordinateSystem = this._ContainsLocalData;
				mvp.ModelVisitor = visitor;
				mvp.Refresh_Now();
				mvp.GetSelectedItem();
				mvp.RescaleModel();
				m_view.ContainsLocalData = this._ContainsLocalData;
				// Linear elements show local data and do not allow a typed user snap. Other
				// components do the reverse.
				m_view.AllowsUserSnap = !this._ContainsLocalData;
				ShowCoords(mvp.GetSelectedItem());
				// Only loading and an explicit refresh pass true, and only then is the camera
				// reset.
				if (change_v)
				{
					mvp.IsoView();
					mvp.ZoomFit();
				}
			}

			// A null component leaves an empty name in the view.
			if (m_ModelComponent != null)
			{
				m_view.ElementName = m_ModelComponent.Name;
			}
			else
			{
				m_view.ElementName = "";
			}
		}

		void mvp_OnSelectionChanged(object obj, MVP_SelectionChangedEventArgs args)
		{
			if (!(m_ModelComponent is ISnapContainer))
				return;

			// Only the first selected item counts, and only when it is a Line. Its end node
			// becomes the snap point.
			if (args.selectedItems.Count == 0) return;

			if (! (args.selectedItems[0] is Line) )
				return;

			Line l = args.selectedItems[0] as Line;
			Point p = l.ENode as Point;

			setSnap(new Vector(p.V.X, p.V.Y, p.V.Z));

			ShowCoords(args.selectedItems[0]);
		}

		void ShowCoords (object something)
		{
			if (something is Line)
			{
				Line l = something as Line;
				Point ns = l.SNode as Point;
				Point ne = l.ENode as Point;

				xg.InternalValue = ne.X; yg.InternalValue = ne.Y; zg.InternalValue = ne.Z;
				xl.InternalValue = ns.X; yl.InternalValue = ns.Y; zl.InternalValue = ns.Z;

				// The coordinates are rounded to the number of digits configured for the LENGTH
				// unit.
				int digits = CCS_UNITS.U_Format (DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

				// Values are rounded to the digit count configured for the LENGTH unit. For
				// example, with 3 digits, 1.23456 is shown as 1.235.
				m_view.globalSnap = new Vector(Math.Round(xg.ExternalValue, digits), Math.Round(yg.ExternalValue, digits), Math.Round(zg.ExternalValue, digits));
				// For non-linear components, localSnap is not updated here and keeps its previous
				// value.
				if (_ContainsLocalData)
					m_view.localSnap = new Vector(Math.Round(xl.ExternalValue, digits), Math.Round(yl.ExternalValue, digits), Math.Round(zl.ExternalValue, digits));
				
				m_view.ElementName = m_ModelComponent.Name;
				Coordinate_System c = new Coordinate_System(new Vector3D(x1.ExternalValue, y1.ExternalValue, z1.ExternalValue),
															new Vector3D(x2.ExternalValue, y2.ExternalValue, z2.ExternalValue),
															angleX.ExternalValue);

				// Refreshes the frame and the typed user values in the view, so they follow a unit
				// change.
				this.m_view.CoordSystem = c;

				m_view.userSnap = new Vector(xu.ExternalValue, yu.ExternalValue, zu.ExternalValue);
				m_view.userSnapGlobal = new Vector(xug.ExternalValue, yug.ExternalValue, zug.ExternalValue);
			}
			else
			{
				// Any selection other than a Line clears all four displayed vectors.
				m_view.globalSnap = new Vector();
				m_view.localSnap = new Vector();
				m_view.userSnap = new Vector();
				m_view.userSnapGlobal = new Vector();
			}
		}
		#endregion

		bool _ContainsLocalData { 
			get { return m_ModelComponent is LinearElement; }
		}

		bool RequestChangeUserCoordinateSystem(Coordinate_System system)
		{
			// The view supplies the frame in display units. It is converted to internal units
			// before it replaces coordinate_system.
			x1.ExternalValue = system.Origin.X;
			y1.ExternalValue = system.Origin.Y;
			z1.ExternalValue = system.Origin.Z;
			x2.ExternalValue = system.Direction.X;
			y2.ExternalValue = system.Direction.Y;
			z2.ExternalValue = system.Direction.Z;
			angleX.ExternalValue = system.RotationX;

			Coordinate_System c = new Coordinate_System(new Vector3D(x1.InternalValue, y1.InternalValue, z1.InternalValue),
														new Vector3D(x2.InternalValue, y2.InternalValue, z2.InternalValue),
														angleX.InternalValue);

			this.coordinate_system = c;

			ShowModel(false);
			return true;
		}

		void ChangeUserData(double xl, double yl, double zl, double xg, double yg, double zg)
		{
			// Stores the typed values in display units. They are converted only when a snap change
			// is requested.
			xu.ExternalValue = xl;
			yu.ExternalValue = yl;
			zu.ExternalValue = zl;
			xug.ExternalValue = xg;
			yug.ExternalValue = yg;
			zug.ExternalValue = zg;
		}

		#region IObserver Members

		public void NotifyAdded(object component)
		{
		}

		public void NotifyRemoved(object component)
		{
			// Removal of the shown component closes the dialog.
			if (component == m_ModelComponent)
				NotifyOpen();
		}

		public void NotifyModified(object obj)
		{
			if (notified_by_me == true)
				return;

			if (obj == m_ModelComponent)
			{
				ShowModel(false);
				return;
			}

			// A change to the section that the component references also redraws the model.
			if (obj is SectionTypeBase && m_ModelComponent != null && m_ModelComponent is ISectionOwner
				&& (obj as SectionTypeBase).ID == (m_ModelComponent as ISectionOwner).Section_ID)
			{
				ShowModel(false);
			}

		}

		public void NotifyMove(object component)
		{
			// Recomputing the frame from the moved geometry replaces any user coordinate system
			// set from the view.
			if (component == m_ModelComponent)
			{
				InitCoordinateSystem();
				ShowModel(false);
			}
		}

		public void NotifySelected(object selected, bool redraw)
		{
		}

		public void NotifyOpen()
		{
			m_view.Close();
		}

		public void NotifyRename(string oldName, string newName, Type typeOfObject)
		{
			// Applies only when the component already carries the new name.
			if ((m_ModelComponent != null) && (newName == m_ModelComponent.Name))
				m_view.ElementName = newName;
		}

		#endregion

		public event EventHandler Disposed;

		public void NotifyClose()
		{
			m_view.Close();

		}

	}
}
