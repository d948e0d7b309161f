/*
 * Drives a reports-options view by offering three language choices, preparing a building workplane
 * and an eigen-model workplane when the view loads, and rendering report images when generation is
 * requested. Display names for the languages come from resources and are mapped back to culture
 * codes through a hashtable. Rendering clears the target directory, then for each filtered
 * building, level or mode it swaps the workplane geometry source, sets the camera and writes an
 * image. Afterwards it restores the default perspective view. The eigen model is created only in
 * the Loaded handler, so Loaded must fire before a generate request.
 */
using System.Collections;

using BasicOperations;

using BuildingApp;
using BuildingGrid;
using BuildingGrid.planes;
using BuildingKernel;
using BuildingMath;
using BuildingShell;
using BuildingStruct;

using PassiveView;
using PassiveView.Reports;
using PassiveView.Workplane;

using Orchestrator;

using System;
using System.Collections.Generic;
using System.IO;

using AnalysisManagement;

using System.Threading;

namespace PresentationLayer.Presenter.Printings
{
	public class ReportsPresenter : SupervisingController.IReportsOptionsPresenter
	{
		private Building m_building;
		private Construction m_con;
		private Resourcer m_res;

		private string m_culture = "en";

		private IEigenModel eigen_model;

		private IReportsOptionsVco m_vco;
		/// <summary>
		/// Maps culture code to localized display name; CultureFromStr searches it in reverse.
		/// </summary>
		private Hashtable m_hashStrings = new Hashtable ();

		public ReportsPresenter (IReportsOptionsVco vco, Construction con, Resourcer res, string initial_culture)
		{
			m_vco = vco;
			m_res = res;
			string gr = res.GetResourceString ("IDS_GR");
			string en = res.GetResourceString ("IDS_EN");
			string fr = res.GetResourceString ("IDS_FR");

			m_hashStrings.Add ("el", gr);
			m_hashStrings.Add ("en", en);
			m_hashStrings.Add ("fr", fr);

			List<string> ls = new List<string> ();
			ls.Add (gr);
			ls.Add (en);
			ls.Add (fr);
			// Must be one of "el", "en" or "fr", because m_vco_Loaded indexes m_hashStrings with
			// it and a missing key yields null, making ToString throw.
			m_culture = initial_culture;
			vco.CultureList = ls;

			((PassiveView.IModelVco)vco).Loaded += new EventHandler (m_vco_Loaded);
			vco.GenerateReports_Requested += new EventHandler (m_vco_GenerateReports_Requested);
			vco.Selected_Culture_Changed += new EventHandler (m_vco_Selected_Culture_Changed);

			m_con = con;
			m_building = m_con.ActiveBuilding;
		}

		private void m_vco_Selected_Culture_Changed (object sender, EventArgs e)
		{
			m_culture = CultureFromStr (m_vco.Selected_Culture);
		}

		/// <summary>
		/// Linear search over values; any unknown display string falls back to "en".
		/// </summary>
		private string CultureFromStr (string str)
		{
			foreach (string k in m_hashStrings.Keys) {
				if ((string)m_hashStrings [k] == str)
					return k;
			}
			return "en";
		}

		private void m_vco_GenerateReports_Requested (object sender, EventArgs e)
		{
			CreatePrintImages ();
		}

		private void m_vco_Loaded (object sender, EventArgs e)
		{
			m_vco.Selected_Culture = m_hashStrings [m_culture].ToString ();
			VisitorBase vb = VisitorFactory.GenerateLinearBuildingVisitor (m_vco.WorkPlane_bld);
			m_vco.WorkPlane_bld.InitializeWorkplane (m_building, vb, null);

			m_vco.WorkPlane_bld.MVP_DrawNames = false;

			_basicView (m_vco.WorkPlane_bld, m_building);


			// The eigen model is built from DirectoriesManager paths and kept in eigen_model,
			// which _create_eig reads later.
			eigen_model = new EigenModelFacade (
				DirectoriesManager.Instance.InstantDataFile,
				DirectoriesManager.Instance.T3L_FileFullPath,
				DirectoriesManager.Instance.AJFDir,
				DirectoriesManager.Instance.T3L_FileName);
			VisitorBase evb = VisitorFactory.GenerateEigenVisitor (m_vco.WorkPlane_eig);
			m_vco.WorkPlane_eig.InitializeWorkplane (eigen_model, evb, null);
			m_vco.WorkPlane_eig.MVP_DrawNames = false;
			eigen_model.Reset ();
			_basicView (m_vco.WorkPlane_eig, eigen_model);
		}

		private void CreatePrintImages ()
		{
			_create_bld ();
			_create_eig ();
		}

		private void _create_eig ()
		{
			try {
				// Removes images from a previous run; any failure, such as the directory not
				// existing, is ignored.
				System.IO.Directory.Delete (BuildingKernel.DirectoriesManager.Instance.GetReportsImagesDirEigenModes (), true);
			} catch (Exception) {

			}
			// Without current results no mode images are written, even though the old directory
			// was already deleted.
			if (!eigen_model.Results_are_current)
				return;

			int mode_count = eigen_model.ModeList.Count;

			for (int i = 0; i < mode_count; i++) {
				eigen_model.Mode = (eigen_model.ModeList) [i];
				m_vco.WorkPlane_eig.Refresh_Now ();
				// The file name uses the mode value plus one, so mode 0 is saved under index 1.
				m_vco.WorkPlane_eig.RenderToImage (BuildingKernel.DirectoriesManager.Instance.GetReportsImageEigenName ((eigen_model.ModeList) [i] + 1));
			}
			eigen_model.Reset ();
			_basicView (m_vco.WorkPlane_eig, eigen_model);
		}


		private void _create_bld ()
		{
			PlaneFilterManager pfm = new PlaneFilterManager (m_con);

			Building fb = null;

			try {
				System.IO.Directory.Delete (BuildingKernel.DirectoriesManager.Instance.GetReportsImagesDir (), true);
			} catch (Exception) {
			}


			Containment_Selector filter = Containment_Selector.All;

			// One overall perspective image of the whole building, skipped when it contains
			// nothing.
			if (!m_building.isEmpty (filter)) {
				_basicView (m_vco.WorkPlane_bld, m_building);
				m_vco.WorkPlane_bld.RenderToImage (BuildingKernel.DirectoriesManager.Instance.GetReportsImageName ());
			}
			// The same filter manager is rebuilt for each image; GetFilteredBuilding returns the
			// result of the latest Build call.
			pfm.Build (ELEMENTS_SELECTOR.Supports);
			fb = pfm.GetFilteredBuilding ();
			m_vco.WorkPlane_bld.SetNewGeometrySource (fb);
			if (!fb.isEmpty (filter)) {
				_prepareElevationView ();
				m_vco.WorkPlane_bld.RenderToImage (BuildingKernel.DirectoriesManager.Instance.GetReportsImageNameSupports ());
			}

			// For each building level, a throwaway grid is placed with its origin at (0, 0, z),
			// and its first Z plane is used as the cut plane for two images.
			List<double> levels = new List<double> (m_con.Informer.GetBuildingLevels ());
			double z;


			foreach (double zd in levels) {
				z = (double)zd;
				CartesianGridBuilder cartesianGridBuilder = new CartesianGridBuilder (
					"dummy",
					null /* Mediator */,
					1000,
					1000,
					1000,
					2, 2, 2,
					true);

				cartesianGridBuilder.BuildGrid (new Vector (0, 0, z));

				Plane pln = cartesianGridBuilder.GetGrid ().GetPlane (PLANE_TYPE.planZ, 0);
				pfm.Build (pln, ELEMENTS_SELECTOR.Beams);
				fb = pfm.GetFilteredBuilding ();
				m_vco.WorkPlane_bld.SetNewGeometrySource (fb);
				if (!fb.isEmpty (filter)) {
					_prepareElevationView ();
					// The flag passed to GetReportsImageName separates the beams-only image (true)
					// from the all-elements image (false) at the same level.
					m_vco.WorkPlane_bld.RenderToImage (BuildingKernel.DirectoriesManager.Instance.GetReportsImageName (z, true));
				}

				pfm.Build (pln, ELEMENTS_SELECTOR.All);
				fb = pfm.GetFilteredBuilding ();
				m_vco.WorkPlane_bld.SetNewGeometrySource (fb);
				if (!fb.isEmpty (filter)) {
					_prepareElevationView ();
					m_vco.WorkPlane_bld.RenderToImage (BuildingKernel.DirectoriesManager.Instance.GetReportsImageName (z, false));
				}
			}
			// Returns the workplane to the full building in the default camera so the view matches
			// what it showed before rendering.
			_basicView (m_vco.WorkPlane_bld, m_building);
		}

		/// <summary>
		/// Top parallel view at half zoom for plan-style images; the 100 ms sleep blocks the
		/// calling thread after Invalidate.
		/// </summary>
		private void _prepareElevationView ()
		{

			m_vco.WorkPlane_bld.Refresh_Now ();

			m_vco.WorkPlane_bld.MakeParallel ();
			m_vco.WorkPlane_bld.TopView ();
			m_vco.WorkPlane_bld.ZoomFctr (0.5);
			m_vco.WorkPlane_bld.Invalidate ();
			System.Threading.Thread.Sleep (100);
		}

		/// <summary>
		/// Default camera: perspective front view rotated 30 degrees about Y and zoomed by 0.9,
		/// used after load and after each rendering run.
		/// </summary>
		private void _basicView (IModelWorkplane plane, IVisitorHost host)
		{
			plane.SetNewGeometrySource (host);
			plane.Refresh_Now ();
			plane.MakePerspective ();
			plane.FrontView ();
			plane.Rotate (BuildingMath.Math.Vector3D.YAxis, 30);
			plane.ZoomFctr (0.9);
			plane.Invalidate ();
		}

		#region IReportsPresenter Members
		public IReportsOptionsVco View {
			get {
				return m_vco;
			}
		}


		public string Culture {
			get {
				return m_culture;
			}
		}

        #endregion
	}
}
