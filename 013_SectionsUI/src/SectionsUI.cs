/*
 * Fills WinForms controls from section data: a list view of attribute rows coloured by unit, a
 * tree of catalogs and their sections, and an Eyeshot viewport showing one section extruded into a
 * 3D mesh. Make3DSection gets the outer and inner outlines from a ProfileFactory and turns each
 * into an entity array through MakeEntityFromPointList before building the face. The methods are
 * static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using VELRANEX.SectionsDBAccess;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using devDept.Eyeshot;


namespace SectionsUI
{
	public static class SectionsUI
	{
		// ------------- SectionsUI -----------------------


        public static void FillInListView(ListView lv, SectionData s, string name_localized)
        {
            // Repainting is held off while the rows are rebuilt, and the old items are cleared so
            // that repeated calls don't append.
            lv.BeginUpdate();
            lv.Items.Clear();
            for (int i = 0; i < s.GetValuesCount(); i++)
            {
                string att_name = s.GetAttributeName(i);
                // The "Name" label is swapped for the localized caption before the filter, so an
                // empty caption hides that row too.
                if (att_name == "Name") att_name = name_localized;
                if (att_name != string.Empty && att_name != "ID")
                {
                    ListViewItem li = lv.Items.Add(att_name);
                    string units = s.GetUnitsFor(i);
                    // For example, a format of F2 gives "{0:F2}", so 12.345 is shown as 12.35.
                    string format = "{0:" + s.GetFormatFor(i) + "}";
                    
                    string text = string.Format(format, s.GetValueFor(i));
                    li.SubItems.Add(text);
                    li.SubItems.Add(units);
                    Color c = System.Drawing.Color.LightCyan;
                    // Units with no case here keep the light cyan background.
                    switch (units)
                    {
                        case "mm":
                            c = Color.LightYellow;
                            break;
                        case "cm2":
                        case "cm4":
                            c = Color.Thistle;
                            break;
                        case "cm3":
                            c = Color.Beige;
                            break;
                        case "cm6":
                            c = Color.Coral;
                            break;
                    }
                    li.BackColor = c;
                }
            }
            lv.EndUpdate();
        }
		public static devDept.Eyeshot.Standard.Entity[] MakeEntityFromPointList(List<System.Drawing.PointF> l)
		{
			// An empty list yields null, which Make3DSection checks for the outer outline.
			if (l.Count > 0)
			{
				// The path is created with one vertex slot per point, so each index below is
				// filled.
				devDept.Eyeshot.Standard.LinearPath lp = new devDept.Eyeshot.Standard.LinearPath(l.Count, System.Drawing.Color.Black);
				for (int i = 0; i < l.Count; i++)
				{
					lp.Vertices[i] = new devDept.Eyeshot.Point3D(l[i]);
				}

				return new devDept.Eyeshot.Standard.Entity[] { lp };
			}
			else return null;
		}

		public static void Make3DSection(devDept.Eyeshot.ViewportStandard vpView, SectionData s)
		{
			// The viewport is cleared and its view reset first, so earlier sections don't stay in
			// the scene.
			vpView.Entities.Clear();
			vpView.ResetRotation();
			vpView.ResetZoom();
			vpView.ResetPan();

			vpView.Rotate(new devDept.Eyeshot.Geometry.Vector3D(1, 1, 0), 10.0);
			ProfileFactory pf = new ProfileFactory();
			// GetProfilePoints is called before the outer and inner lists are read.
			pf.GetProfilePoints(s);

			List<System.Drawing.PointF> outer = pf.GetOuterPoints();
			List<System.Drawing.PointF> inner = pf.GetInnerPoints();

			devDept.Eyeshot.Standard.Mesh m = new devDept.Eyeshot.Standard.Mesh(Color.FromArgb(128, System.Drawing.Color.Cyan));

			devDept.Eyeshot.Standard.Entity[] delist = MakeEntityFromPointList(inner);
			devDept.Eyeshot.Standard.Entity[] enlist = MakeEntityFromPointList(outer);

			// A mesh is built only when there is an outer outline, and the inner list may be null
			// for a section without a hole.
			if (enlist != null)
			{
				m.MakeFace(enlist, delist,
					devDept.Eyeshot.Geometry.Vector3D.zAxis, 0.1);
				m.FlipNormal();
				m.Extrude(1000.0);
				// The rotations are applied in this order because rotations about different axes
				// give a different result when reordered.
				m.RotateX(90.0);
				m.RotateZ(-90.0);
				m.RotateX(90.0);
				vpView.Entities.Add(m);
				vpView.EdgeColor = System.Drawing.Color.Black;
			}

			// The model is rescaled even when no mesh was added.
			vpView.RescaleModel();
			vpView.Invalidate();
			vpView.SideView();
			vpView.Rotate(new devDept.Eyeshot.Geometry.Vector3D(0, 0, 1), 90.0);
		}

		public static void FillTreeView(TreeView tvTree, VELRANEX.SectionsDBAccess.SectionsDBAccess sa, string selcat, string selsect)
		{
			tvTree.Nodes.Clear();
			string[] cat_names = sa.GetCatalogNames();
			int group_counter = 0;
			foreach (string cat in cat_names)
			{
				TreeNode tn = tvTree.Nodes.Add(cat);
				// Groups with no case here keep the node's default image index.
				switch (sa.GetCatalogGroup(cat))
				{
					case "I":
						tn.SelectedImageIndex = tn.ImageIndex = 0;
						break;
					case "H":
						tn.SelectedImageIndex = tn.ImageIndex = 1;
						break;
					case "RHS":
						tn.SelectedImageIndex = tn.ImageIndex = 2;
						break;
					case "SHS":
						tn.SelectedImageIndex = tn.ImageIndex = 3;
						break;
					case "CHS":
						tn.SelectedImageIndex = tn.ImageIndex = 4;
						break;
				}
				string[] sect_names = sa.GetCatalogSectionNames(cat);
				group_counter++;
				// Catalog n is tagged n*1000 and its k-th section, counting from zero, n*1000+k+1,
				// so the third section of the second catalog is tagged 2003.
				tn.Tag = group_counter * 1000;
				if (sect_names != null)
				{
					int sect_counter = 0;
					foreach (string sect in sect_names)
					{
						TreeNode ts = tn.Nodes.Add(sect);
						ts.ImageIndex = ts.SelectedImageIndex
							= tn.ImageIndex;
						ts.Tag = group_counter * 1000 + sect_counter + 1;
						sect_counter++;
						// When the catalog and section both match, the node is selected and its
						// parent is expanded so it shows.
						if (cat == selcat && sect == selsect)
						{
							tvTree.SelectedNode = ts;
							ts.EnsureVisible();
						}
					}
				}
			}
		}
	}

}
