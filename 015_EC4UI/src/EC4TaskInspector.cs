/*
 * Guards moves between UI tasks and builds the rows of a project tree table. EC4TaskInspector
 * reacts to a proposed task change. It reaches the beam and slab applications through the main
 * workspace and cancels the change when the needed member, children or calculation results are
 * absent, or when the user will not save a new project before a calculation. ProjectViewerHelper
 * fills the Project table of a dsProject with six group rows and one child row per beam, slab,
 * column and section type. Its captions come from the beam document's resources and are loaded
 * once in the constructor; Refresh clears the table and rebuilds it.
 */
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;
using EC4.BaseTypes;
using EC4_App;
using EC4_UI;
using EC4_UI_Common;
using System;
using System.Collections;
using System.Text;

namespace EC4_UI
{
	/// <summary>
	/// All of the gating happens in TaskChanging; TaskChanged has an empty body, so nothing happens
	/// after a switch is done.
	/// </summary>
	public class EC4TaskInspector : ITaskInspector
	{
		public EC4TaskInspector()
		{
			
			
			m_tasks = new ArrayList();
			m_tasks.Add("tskHomeView");
		}
		
		private ArrayList m_tasks;
		
		public void TaskChanged(TaskChangedEventArgs args)
		{
		}
		
		/// <summary>
		/// Called before the current task is changed.
		/// Check to see if we should prevent the task from becoming active.
		/// </summary>
		public void TaskChanging(TaskChangingEventArgs args)
		{
			// The main workspace is cast to the composite workspace so the beam and slab
			// applications can be reached; any other workspace type makes the cast throw
			// InvalidCastException.
			EC4_Composite_UI_Workspace ws = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
			EC4CompositeApplication apps = ws.App;
			string task = args.ProposedTaskName;
			// Task names that no case matches leave args.Cancel unchanged, so the switch to them
			// goes ahead.
			switch (task)
			{
				case "tskBeamGlobalData" :
					{
						// Beam Global Data
						EC4_Beam.Construction_Data_Structure.Composite_Children.Beam currentBeam;
						// Editing global beam data needs an active beam; a null ActiveSubRoot
						// casts to null and cancels the change.
						currentBeam = (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) (apps.BeamApp.Document.Construction.ActiveSubRoot);
						if (currentBeam == null)
						{
							args.Cancel = true;
							return;
						}
						break;
					}
				case "tskBeamCalculation" :
				case "tskSlabCalculation" :
					{
						// Beam Calculation
						
						// Slab Calculation
						if (apps.WorkingFileName == "")
						{
							// A calculation needs a file name, so an unnamed project must first be
							// saved under a .cmp path the user picks here.
							System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
							
							// The filter is one localized description joined to the *.cmp pattern,
							// so it has a single entry and FilterIndex 1 selects it.
							saveFileDialog.Filter = apps.BeamApp.Document.Construction.Mediator.Resources.GetString("FILE_DIALOG_COMPOSITE_TYPE_STRING") + "|*.cmp";
							saveFileDialog.FilterIndex = 1;
							saveFileDialog.RestoreDirectory = true;
							
							if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								// After the save succeeds, the main window title becomes the
								// localized application name, " - ", and the chosen path.
								ws.SaveNewFile(saveFileDialog.FileName);
								
								((System.Windows.Forms.Form) TaskManager.MainView).Text = apps.BeamApp.Document.Construction.Mediator.Resources.GetString("MSG_APP_NAME") + " - " + saveFileDialog.FileName;
								saveFileDialog.Dispose();
								break;
							}
							else
							{
								// We'll cancel the destination task change
								args.Cancel = true;
								// Dismissing the dialog cancels the task change, so a calculation
								// task never opens on an unnamed project; the dialog is disposed
								// on both branches.
								saveFileDialog.Dispose();
								return;
							}
						}
						break;
					}
				case "tskBeamResults" :
				case "tskBeamChecks" :
					{
						// Beam Results
						
						// Beam Detail Checks
						if ((apps.BeamApp.Document.Construction.Root).NumberOfChildren == 0)
						{
							// Beam results and checks are refused when the beam document root has
							// no children.
							args.Cancel = true;
							return;
						}
						// Even with beams present, the change is cancelled when CheckForResults
						// reports nothing for the active beam.
						if (!apps.CheckForResults((EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) (apps.BeamApp.Document.Construction.ActiveSubRoot)))
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
							return;
						}
						break;
					}
				case "tskBeamMultipleReports" :
					{
						// Beam Multiple Reports
						if ((apps.BeamApp.Document.Construction.Root).NumberOfChildren == 0)
						{
							args.Cancel = true;
							return;
						}
						// Multiple reports open when any beam has results. The loop checks every
						// child without stopping early; with three beams where only the second has
						// results, anyResults ends true and the change proceeds.
						bool anyResults = false;
						for (int i = 0; i < (apps.BeamApp.Document.Construction.Root).NumberOfChildren; i++)
						{
							if (apps.CheckForResults((EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) (apps.BeamApp.Document.Construction.Root)[i]))
							{
								anyResults = true;
							}
						}
						
						if (!anyResults)
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
							return;
						}
						break;
					}
				case "tskBeamReports" :
					{
						// Beam Reports
						EC4_Beam.Construction_Data_Structure.Composite_Children.Beam currentBeam;
						// A single beam report needs both an active beam and results for it,
						// checked in that order.
						currentBeam = (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) (apps.BeamApp.Document.Construction.ActiveSubRoot);
						if (currentBeam == null)
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
							return;
						}
						if (!apps.CheckForResults(currentBeam))
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
							return;
						}
						break;
					}
				case "tskSlabGlobalData" :
					{
						// slab Global Data
						EC4_Slab.Construction_Data_Structure.Composite_Children.Slab currentSlab;
						// Editing global slab data needs an active slab, the same rule as for
						// beams.
						currentSlab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) (apps.SlabApp.Document.Construction.ActiveSubRoot);
						if (currentSlab == null)
						{
							args.Cancel = true;
							return;
						}
						break;
					}
				case "tskSlabResults" :
				case "tskSlabChecks" :
				case "tskSlabReports" :
					{
						// slab Results
						
						// slab Detail Checks
						EC4_Slab.Construction_Data_Structure.Composite_Children.Slab currentSlab;
						// Slab results, checks and reports share one guard: an active slab that
						// has results.
						currentSlab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) (apps.SlabApp.Document.Construction.ActiveSubRoot);
						if (currentSlab == null)
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
							return;
						}
						if (!apps.CheckForResults(currentSlab))
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
							return;
						}
						break;
					}
				case "tskSlabMultipleReports" :
					{
						
						//slab Multiple Reports
						
						if ((apps.SlabApp.Document.Construction.Root).NumberOfChildren == 0)
						{
							args.Cancel = true;
							return;
						}
						// The same any-results rule as for beams, over the slab root. After the
						// cancel, control breaks out of the switch instead of returning, which has
						// the same effect because nothing follows the switch.
						bool anyResults = false;
						for (int i = 0; i < (apps.SlabApp.Document.Construction.Root).NumberOfChildren; i++)
						{
							if (apps.CheckForResults((EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) (apps.SlabApp.Document.Construction.Root)[i]))
							{
								anyResults = true;
							}
						}
						
						if (!anyResults)
						{
							// We'll cancel the destination task change to the results view
							args.Cancel = true;
						}
						break;
					}
			}
		}
	}
	
	/// <summary>
	/// Turns the beam, slab and column documents into flat rows of a dsProject Project table. The
	/// first row argument is a key, and a child row puts its group's caption in the second column.
	/// </summary>
	public class ProjectViewerHelper
	{
		
		/// <summary>
		/// The dataset whose Project table is cleared and refilled on each Refresh.
		/// </summary>
		private EC4_UI_Common.dsProject m_viewer;
		
		/// <summary>
		/// RM reads the resources through m_workspace, so m_workspace must be assigned before any
		/// caption is loaded; the constructor does this first.
		/// </summary>
		private EC4.BaseTypes.Resourcer RM
		{
			get
			{
				return m_workspace.App.BeamApp.Document.Construction.Mediator.Resources;
			}
		}
		
		String nameslab;
		String namebeam;
		String namecolumn;
		String nameBeams;
		String nameSlabs;
		String nameColumns;
		
		String nameBeamStypes;
		String nameSlabStypes;
		String nameColumnStypes;
		
		String nameBeamStype;
		String nameSlabStype;
		String nameColumnStype;
		/// <summary>
		/// The workspace whose beam, slab and column applications supply every row; Refresh reads
		/// these documents through this field.
		/// </summary>
		EC4_Composite_UI_Workspace m_workspace;
		
		
		
		public ProjectViewerHelper(EC4_UI_Common.dsProject ds, EC4_Composite_UI_Workspace workspace)
		{
			m_workspace = workspace;
			
			// Keys ending in "S:" give group captions, which serve as group keys and parent
			// values; the singular keys prefix the child row keys.
			namebeam = RM.GetString("NAME_BEAM");
			nameBeams = RM.GetString("NAME_BEAMS:");
			nameslab = RM.GetString("NAME_SLAB");
			nameSlabs = RM.GetString("NAME_SLABS:");
			namecolumn = RM.GetString("NAME_COLUMN");
			nameColumns = RM.GetString("NAME_COLUMNS:");
			nameBeamStypes = RM.GetString("NAME_BEAM_SECTION_TYPES:");
			nameSlabStypes = RM.GetString("NAME_SLAB_SECTION_TYPES:");
			nameColumnStypes = RM.GetString("NAME_COLUMN_SECTION_TYPES:");
			nameBeamStype = RM.GetString("NAME_BEAM_SECTION_TYPE:");
			nameSlabStype = RM.GetString("NAME_SLAB_SECTION_TYPE:");
			nameColumnStype = RM.GetString("NAME_COLUMN_SECTION_TYPE:");
			
			
			m_viewer = ds;
			// The table is filled as soon as the helper is built, so a new instance shows the
			// current documents.
			Refresh(workspace);
		}
		
		private void Clear()
		{
			m_viewer.Project.Clear();
		}
		public void Refresh(EC4_Composite_UI_Workspace ws)
		{
			
			Clear();
			if (m_viewer == null)
				return ;
			// Group rows repeat their caption in the key, display and last columns and leave the
			// second column empty, which puts them at the top level.
			m_viewer.Project.AddProjectRow(nameBeams, "", nameBeams, nameBeams, "", "", 0, "icon_for_beam_16", nameBeams);
			m_viewer.Project.AddProjectRow(nameSlabs, "", nameSlabs, nameSlabs, "", "", 0, "icon_for_slab_16", nameSlabs);
			m_viewer.Project.AddProjectRow(nameColumns, "", nameColumns, nameColumns, "", "", 0, "icon_for_slab_16", nameColumns);
			
			m_viewer.Project.AddProjectRow(nameBeamStypes, "", nameBeamStypes, nameBeamStypes, "", "", 0, "icon_for_beam_section_type_16", nameBeamStypes);
			m_viewer.Project.AddProjectRow(nameSlabStypes, "", nameSlabStypes, nameSlabStypes, "", "", 0, "icon_for_slab_section_type_16", nameSlabStypes);
			m_viewer.Project.AddProjectRow(nameColumnStypes, "", nameColumnStypes, nameColumnStypes, "", "", 0, "icon_for_beam_section_type_16", nameColumnStypes);
			
			
			// One row per root child of each document, in child order. Each child is cast to the
			// member type of its application.
			for (int i = 0; i < (m_workspace.App.BeamApp.Document.Construction.Root).NumberOfChildren; i++)
			{
				AddBeam(((EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) (m_workspace.App.BeamApp.Document.Construction.Root)[i]), ws);
			}
			
			for (int i = 0; i < (m_workspace.App.SlabApp.Document.Construction.Root).NumberOfChildren; i++)
			{
				AddSlab(((EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) (m_workspace.App.SlabApp.Document.Construction.Root)[i]), ws);
			}
			
			for (int i = 0; i < (m_workspace.App.ColumnApp.Document.Construction.Root).NumberOfChildren; i++)
			{
				AddColumn(((EC4_Column.Construction_Data_Structure.Composite_Children.Column) (m_workspace.App.ColumnApp.Document.Construction.Root)[i]), ws);
			}
			
			
			// Section types come from each document's Sections dictionary, so their row order
			// follows the dictionary's enumeration.
			foreach ( DictionaryEntry sectionEntry in m_workspace.App.BeamApp.Document.Construction.Sections)
			{
				AddBeamSectionType(((Global_Classes.SectionTypeBase) (sectionEntry.Value)), ws);
			}
			
			foreach ( DictionaryEntry sectionEntry in m_workspace.App.SlabApp.Document.Construction.Sections)
			{
				AddSlabSectionType(((Global_Classes.SectionTypeBase) (sectionEntry.Value)), ws);
			}
			
			foreach ( DictionaryEntry sectionEntry in m_workspace.App.ColumnApp.Document.Construction.Sections)
			{
				AddColumnSectionType(((Global_Classes.SectionTypeBase) (sectionEntry.Value)), ws);
			}
			
		}
		
		public void AddBeam(EC4_Beam.Construction_Data_Structure.Composite_Children.Beam b, EC4_Composite_UI_Workspace ws)
		{
			
			// The child key is the singular caption, "//", and the component name; a caption
			// "Beam" with the name "B1" gives "Beam//B1". The second argument, nameBeams, ties the
			// row to the beams group.
			m_viewer.Project.AddProjectRow(namebeam + "//" + ((Global_Classes.Component) b).Name, nameBeams, ((Global_Classes.Component) b).Name, ((Global_Classes.Component) b).Name, "", "", 0, "icon_for_beam_16", namebeam);
		}
		
		public void AddSlab(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab s, EC4_Composite_UI_Workspace ws)
		{
			
			m_viewer.Project.AddProjectRow(nameslab + "//" + ((Global_Classes.Component) s).Name, nameSlabs, ((Global_Classes.Component) s).Name, ((Global_Classes.Component) s).Name, "", "", 0, "icon_for_slab_16", nameslab);
		}
		public void AddColumn(EC4_Column.Construction_Data_Structure.Composite_Children.Column c, EC4_Composite_UI_Workspace ws)
		{
			
			m_viewer.Project.AddProjectRow(namecolumn + "//" + ((Global_Classes.Component) c).Name, nameColumns, ((Global_Classes.Component) c).Name, ((Global_Classes.Component) c).Name, "", "", 0, "icon_for_beam_16", namecolumn);
		}
		
		public void AddBeamSectionType(Global_Classes.SectionTypeBase s, EC4_Composite_UI_Workspace ws)
		{
			
			// Section type rows use the section ID where member rows use Name, with the same
			// caption + "//" key pattern.
			m_viewer.Project.AddProjectRow(nameBeamStype + "//" + s.ID, nameBeamStypes, s.ID, s.ID, "", "", 0, "icon_for_beam_section_type_16", nameBeamStype);
		}
		public void AddSlabSectionType(Global_Classes.SectionTypeBase s, EC4_Composite_UI_Workspace ws)
		{
			
			m_viewer.Project.AddProjectRow(nameSlabStype + "//" + s.ID, nameSlabStypes, s.ID, s.ID, "", "", 0, "icon_for_slab_section_type_16", nameSlabStype);
		}
		public void AddColumnSectionType(Global_Classes.SectionTypeBase s, EC4_Composite_UI_Workspace ws)
		{
			
			m_viewer.Project.AddProjectRow(nameColumnStype + "//" + s.ID, nameColumnStypes, s.ID, s.ID, "", "", 0, "icon_for_beam_section_type_16", nameColumnStype);
		}
	}
}
