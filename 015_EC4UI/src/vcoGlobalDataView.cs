/*
 * Keeps one set of global design values (partial safety factors, deformation limit factors,
 * altitude, building type, roof type and zone) and pushes each edit into the beam, slab and column
 * constructions held by the composite application. Getters return cached fields, and
 * OnBindViewCompleted refills those caches, mostly from the beam construction. It runs again on
 * open, undo, redo and unit changes through handlers subscribed in Load. Each setter writes its
 * cache, calls the matching setter on the constructions that carry that value, then commits
 * through the application's command handler. Building type, roof type and zone travel as localized
 * display strings, and the Get and Set methods translate between those strings and enum values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;

using PriveVex;
using PriveVex.Framework;
using PriveVex.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Framework.ViewProcess;
using PriveVex.Framework.ApplicationSystem;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;

using EC4;
using EC4.BaseTypes;
using EC4_Beam;
using EC4_Slab;
using EC4_App;
using EC4_Column;

namespace EC4_UI
{
    public class vcoGlobalDataView : ViewContextObjectBase
    {
        #region -  Field & Property Declarations -
        //************************************************************0
		
        public event EventHandler Gamma_m0Changed;

		/// <summary>
		/// Created near the end of the constructor and refreshed by pUnitsChangedCalled through
		/// UpdateStrings before the view is rebound.
		/// </summary>
		protected Global_Classes.UnitStringHelper m_UnitStringHelper;
		public Global_Classes.UnitStringHelper UnitStringHelper
		{
			get 
			{
				return m_UnitStringHelper; 
			}
		}

        /// <summary>
        /// Both references are first set in the constructor and set again at the start of
        /// OnBindViewCompleted from the main workspace; Res and every construction property read
        /// through r_App.
        /// </summary>
        private EC4_Composite_UI_Workspace r_workspace;
        private EC4CompositeApplication r_App;
        /// <summary>
        /// Resource strings come from the beam application's construction mediator; the constructor
        /// assigns r_App before PopulateControls runs, and reversing that order would dereference a
        /// null r_App.
        /// </summary>
        private EC4.BaseTypes.Resourcer Res
        {
            get
            {
                return
                    // Begin Global Classes
                r_App.BeamApp.Document.Construction.Mediator.Resources;
                    // End Global Classes
            }
        }

        /// <summary>
        /// Evaluated on every access rather than stored, so it follows whatever document r_App
        /// holds; the explicit cast throws InvalidCastException if the construction is a non-null
        /// object of another type. The slab and column properties below work the same way.
        /// </summary>
        private EC4_Beam.Construction_Data_Structure.Construction BeamConstruction
        {
            get
            {
                return

                (EC4_Beam.Construction_Data_Structure.Construction)
                r_App.BeamApp.Document.Construction;

            }
        }

        private EC4_Slab.Construction_Data_Structure.Construction SlabConstruction
        {
            get
            {
                return

                (EC4_Slab.Construction_Data_Structure.Construction)
                r_App.SlabApp.Document.Construction;

            }
        }

        private EC4_Column.Construction_Data_Structure.Construction ColumnConstruction
        {
            get
            {
                return

                (EC4_Column.Construction_Data_Structure.Construction)
                r_App.ColumnApp.Document.Construction;

            }
        }


        /// <summary>
        /// Cached values returned by the getters; they change only through the setters or through
        /// OnBindViewCompleted, which reloads them from the beam construction.
        /// </summary>
        private double m_Gamma_m0;
        private double m_Gamma_m1;
        private double m_Gamma_c;
        private double m_Gamma_s;
        private double m_Gamma_v;

        private double m_Gamma_fire_steel;
        private double m_Gamma_fire_concrete;
        private double m_Gamma_fire_reinf;

        /// <summary>
        /// The floor and roof factors are cached from the beam construction; the two
        /// construction-stage factors come from the slab construction, the only one they are
        /// written to.
        /// </summary>
        private double m_DefLim_floor_dmax;
        private double m_DefLim_floor_d2;
        private double m_DefLim_roof_dmax;
        private double m_DefLim_roof_d2;
        private double m_DefLim_constr_dmax;
        private double m_DefLim_constr_d2;

        public double DefLim_floor_dmax
        {
            get
            {
                return m_DefLim_floor_dmax;
            }

            // Floor and roof deformation factors go to the beam and slab only, and the column
            // construction is not given them. Commit is called once, after both constructions have
            // been updated.
            set
            {
                m_DefLim_floor_dmax = value;
                BeamConstruction.Set_deformation_dmax_factor_floor(value);
                SlabConstruction.Set_deformation_dmax_factor_floor(value);
                r_App.CommandHandler.Commit();
            }
        }

        public double DefLim_floor_d2
        {
            get
            {
                return m_DefLim_floor_d2;
            }

            set
            {
                m_DefLim_floor_d2 = value;
                BeamConstruction.Set_deformation_d2_factor_floor(value);
                SlabConstruction.Set_deformation_d2_factor_floor(value);
                r_App.CommandHandler.Commit();
            }
        }

        public double DefLim_roof_dmax
        {
            get
            {
                return m_DefLim_roof_dmax;
            }

            set
            {
                m_DefLim_roof_dmax = value;
                BeamConstruction.Set_deformation_dmax_factor_roof(value);
                SlabConstruction.Set_deformation_dmax_factor_roof(value);
                r_App.CommandHandler.Commit();
            }
        }

        public double DefLim_roof_d2
        {
            get
            {
                return m_DefLim_roof_d2;
            }

            set
            {
                m_DefLim_roof_d2 = value;
                BeamConstruction.Set_deformation_d2_factor_roof(value);
                SlabConstruction.Set_deformation_d2_factor_roof(value);
                r_App.CommandHandler.Commit();
            }
        }

        public double DefLim_constr_dmax
        {
            get
            {
                return m_DefLim_constr_dmax;
            }

            // Construction-stage limits are written to the slab construction alone and are read
            // back from it in OnBindViewCompleted.
            set
            {
                m_DefLim_constr_dmax = value;
                SlabConstruction.Set_deformation_dmax_factor_CONSTR(value);
                r_App.CommandHandler.Commit();
            }
        }

        public double DefLim_constr_d2
        {
            get
            {
                return m_DefLim_constr_d2;
            }

            set
            {
                m_DefLim_constr_d2 = value;
                SlabConstruction.Set_deformation_d2_factor_CONSTR(value);
                r_App.CommandHandler.Commit();
            }
        }

        public double Gamma_m0
        {
            get
            {
                return m_Gamma_m0;
            }

            // Material factors are copied to all three constructions before a single Commit. If
            // one of the Set_ calls throws, the cache already holds the new value, while the
            // remaining constructions and the commit are skipped.
            set
            {
                m_Gamma_m0 = value;
                BeamConstruction.Set_gamma_m0(value);
                SlabConstruction.Set_gamma_m0(value);
                ColumnConstruction.Set_gamma_m0(value);
                r_App.CommandHandler.Commit();
            }
            
        }

        public double Gamma_m1
        {
            get
            {
                return m_Gamma_m1;
            }

            set
            {
                // Same sequence as Gamma_m0: cache, then beam, slab and column, then one Commit.
                m_Gamma_m1 = value;
                BeamConstruction.Set_gamma_m1(value);
                SlabConstruction.Set_gamma_m1(value);
                ColumnConstruction.Set_gamma_m1(value);
                r_App.CommandHandler.Commit();
            }

        }

        public double Gamma_c
        {
            get
            {
                return m_Gamma_c;
            }

            set
            {
                m_Gamma_c = value;
                BeamConstruction.Set_gamma_c(value);
                SlabConstruction.Set_gamma_c(value);
                ColumnConstruction.Set_gamma_c(value);
                r_App.CommandHandler.Commit();
            }

        }

        public double Gamma_s
        {
            get
            {
                return m_Gamma_s;
            }

            set
            {
                m_Gamma_s = value;
                BeamConstruction.Set_gamma_s(value);
                SlabConstruction.Set_gamma_s(value);
                ColumnConstruction.Set_gamma_s(value);
                r_App.CommandHandler.Commit();
            }

        }

        public double Gamma_v
        {
            get
            {
                return m_Gamma_v;
            }

            set
            {
                m_Gamma_v = value;
                BeamConstruction.Set_gamma_v(value);
                SlabConstruction.Set_gamma_v(value);
                ColumnConstruction.Set_gamma_v(value);
                r_App.CommandHandler.Commit();
            }

        }

        public double Gamma_fire_steel
        {
            get
            {
                return m_Gamma_fire_steel;
            }

            // The three fire factors go to the beam construction only; slab and column keep
            // whatever they hold, and OnBindViewCompleted reads these factors back from the beam.
            set
            {
                m_Gamma_fire_steel = value;
                BeamConstruction.Set_gamma_fire_steel(value);
                r_App.CommandHandler.Commit();
            }
            
        }

        public double Gamma_fire_concrete
        {
            get
            {
                return m_Gamma_fire_concrete;
            }

            set
            {
                m_Gamma_fire_concrete = value;
                BeamConstruction.Set_gamma_fire_concrete(value);
                r_App.CommandHandler.Commit();
            }

        }

        public double Gamma_fire_reinf
        {
            get
            {
                return m_Gamma_fire_reinf;
            }

            set
            {
                m_Gamma_fire_reinf = value;
                BeamConstruction.Set_gamma_fire_reinf(value);
                r_App.CommandHandler.Commit();
            }

        }


        /// <summary>
        /// Holds the altitude as a length quantity with an internal and an external value. The
        /// public property works with the external value, while the constructions receive and
        /// supply the internal one.
        /// </summary>
        private Global_Classes.CCS_Number m_Altitude;

        public double Altitude
        {
            get
            {
                return m_Altitude.ExternalValue;
            }

            // InternalValue is read only after ExternalValue has been assigned, so all three
            // constructions receive the internal form of the value just entered.
            // OnBindViewCompleted goes the other way, assigning InternalValue from the beam.
            set
            {
                m_Altitude.ExternalValue = value;
                BeamConstruction.SetAltitude(m_Altitude.InternalValue);
                SlabConstruction.SetAltitude(m_Altitude.InternalValue);
                ColumnConstruction.SetAltitude(m_Altitude.InternalValue);
                r_App.CommandHandler.Commit();
            }

        }

        // Begin Data UI Changes
        //********************************************************************
        private string NAME_BUILDING_TYPE_A1;
        private string NAME_BUILDING_TYPE_A2;
        private string NAME_BUILDING_TYPE_A3;
        private string NAME_BUILDING_TYPE_B;
        private string NAME_BUILDING_TYPE_C1;
        private string NAME_BUILDING_TYPE_C2;
        private string NAME_BUILDING_TYPE_C3;
        private string NAME_BUILDING_TYPE_C4;
        private string NAME_BUILDING_TYPE_C5;
        private string NAME_BUILDING_TYPE_D1;
        private string NAME_BUILDING_TYPE_D2;
        private string NAME_BUILDING_TYPE_E;
        private string NAME_BUILDING_TYPE_F;
        private string NAME_BUILDING_TYPE_G;

        /// <summary>
        /// These strings, like the building names above, are both displayed and used as lookup
        /// keys. The Get methods map an enum value to one of them, and the Set methods compare the
        /// selection against them with string equality.
        /// </summary>
        private string NAME_ROOF_TYPE_H;
        private string NAME_ROOF_TYPE_I;

        private string NAME_ZONE_1;
        private string NAME_ZONE_3;
        private string NAME_ZONE_4;

        /// <summary>
        /// Each list is a one-column table named code whose rows are the localized names.
        /// PopulateControls fills them once during construction, and nothing here clears them.
        /// </summary>
        private DataTable m_BuildingTypesList;
        /// <summary>
        /// The Get methods write these fields directly, which bypasses the setters and their
        /// commits; only the public setters push a choice into the constructions.
        /// </summary>
        private string m_Selected_Building_Type;
        private DataTable m_RoofTypesList;
        private string m_Selected_Roof_Type;
        private DataTable m_ZonesList;
        private string m_Selected_Zone;

        /// <summary>
        /// Set once in the constructor; for cultures other than el and el-GR it holds a 1x1 bitmap
        /// instead of the map.
        /// </summary>
        private Image m_ZoneMapPic;

        public string Selected_Building_Type
        {
            get
            {
                return m_Selected_Building_Type;
            }
            // The field must be assigned before SetBuildingType, which reads
            // m_Selected_Building_Type rather than taking a parameter; swapping the two lines
            // would write the old selection.
            set
            {
                m_Selected_Building_Type = value;
                SetBuildingType();
            }
        }

        /// <summary>
        /// Roof type is stored in beam, slab and column. It is read back from the beam in
        /// GetRoofType, so the beam's value is what the screen shows.
        /// </summary>
        public string Selected_Roof_Type
        {
            get
            {
                return m_Selected_Roof_Type;
            }
            set
            {
                m_Selected_Roof_Type = value;
                SetRoofType();
            }
        }

        public string Selected_Zone
        {
            get
            {
                return m_Selected_Zone;
            }
            // Same order rule as the building type: the field first, then SetZone, which reads it.
            set
            {
                m_Selected_Zone = value;
                SetZone();
            }
        }


        /// <summary>
        /// Returns the same table instance on every call, so a change one caller makes to it is
        /// seen by every other caller.
        /// </summary>
        public DataTable BuildingTypesList
        {
            get
            {
                return m_BuildingTypesList;
            }
        }

        public DataTable RoofTypesList
        {
            get
            {
                return m_RoofTypesList;
            }
        }

        public DataTable ZonesList
        {
            get
            {
                return m_ZonesList;
            }
        }

        /// <summary>
        /// Returns the bitmap instance created in the constructor, which is 1x1 for cultures other
        /// than el and el-GR.
        /// </summary>
        public Image ZoneMapPic
        {
            get
            {
                return m_ZoneMapPic;
            }
        }


        //********************************************************************
        // End Data UI Changes
        #endregion -  Field & Property Declarations -

        #region -  Constructors & Destructors  -
        //************************************************************
        public vcoGlobalDataView()
        //************************************************************
        {
            // The main workspace must be the composite UI workspace, or the cast throws; r_App has
            // to be set here before anything touches Res or the construction properties.
            r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
            r_App = r_workspace.App;

            #region  Data UI Changes
            // Begin Data UI Changes
            //********************************************************************
            m_BuildingTypesList = new DataTable();
            m_RoofTypesList = new DataTable();
            m_ZonesList = new DataTable();

            // Must exist before OnBindViewCompleted runs, since that method assigns its
            // InternalValue without creating it.
            m_Altitude = new Global_Classes.CCS_Number(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            // Loads the map from Images under the startup directory; the Bitmap constructor throws
            // if the file is missing or is not a readable image, and that aborts construction of
            // the view object.
            m_ZoneMapPic = new Bitmap(System.IO.Path.Combine(r_App.StartupDirectory, "Images", "ZoneMap.bmp"));
            // Bitmap(Image, int, int) draws a scaled copy at 600 by 467 pixels, replacing the
            // reference to the loaded original.
            m_ZoneMapPic = new Bitmap(m_ZoneMapPic, 600, 467);
            string culture = MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name;
            // Only culture names exactly equal to el or el-GR keep the full map. Any other name,
            // for example en-GB, takes the default branch, and the map becomes a 1x1 bitmap scaled
            // from the 600 by 467 one.
            switch (culture)
            {
                case "el":
                case "el-GR":
                    break;
                default:
                    m_ZoneMapPic = new Bitmap(m_ZoneMapPic, 1, 1);
                    break;
            }

            //********************************************************************
            // End Data UI Changes
            #endregion

            m_UnitStringHelper = new Global_Classes.UnitStringHelper();

            // Runs last, so r_App (and with it Res) is already set and the three tables exist when
            // their columns and rows are added.
            PopulateControls();
        }
        //--------------------------------------------
        //--------------------------------------------


        #region  Data UI Changes
        // Begin Data UI Changes
        //********************************************************************
        private void PopulateControls()
        {
            // Names are read from resources once; a change of culture after construction reaches
            // neither these fields nor the tables.
            NAME_BUILDING_TYPE_A1 = Res.GetString("NAME_BUILDING_TYPE_A1");
            NAME_BUILDING_TYPE_A2 = Res.GetString("NAME_BUILDING_TYPE_A2");
            NAME_BUILDING_TYPE_A3 = Res.GetString("NAME_BUILDING_TYPE_A3");
            NAME_BUILDING_TYPE_B = Res.GetString("NAME_BUILDING_TYPE_B");
            NAME_BUILDING_TYPE_C1 = Res.GetString("NAME_BUILDING_TYPE_C1");
            NAME_BUILDING_TYPE_C2 = Res.GetString("NAME_BUILDING_TYPE_C2");
            NAME_BUILDING_TYPE_C3 = Res.GetString("NAME_BUILDING_TYPE_C3");
            NAME_BUILDING_TYPE_C4 = Res.GetString("NAME_BUILDING_TYPE_C4");
            NAME_BUILDING_TYPE_C5 = Res.GetString("NAME_BUILDING_TYPE_C5");
            NAME_BUILDING_TYPE_D1 = Res.GetString("NAME_BUILDING_TYPE_D1");
            NAME_BUILDING_TYPE_D2 = Res.GetString("NAME_BUILDING_TYPE_D2");
            NAME_BUILDING_TYPE_E = Res.GetString("NAME_BUILDING_TYPE_E");
            NAME_BUILDING_TYPE_F = Res.GetString("NAME_BUILDING_TYPE_F");
            NAME_BUILDING_TYPE_G = Res.GetString("NAME_BUILDING_TYPE_G");

            // Row order here is the table's order: A1, A2, A3, B, C1 to C5, D1, D2, E, F, G.
            m_BuildingTypesList.Columns.Add("code");
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_A1 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_A2 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_A3 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_B });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_C1 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_C2 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_C3 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_C4 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_C5 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_D1 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_D2 });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_E });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_F });
            m_BuildingTypesList.Rows.Add(new Object[] { NAME_BUILDING_TYPE_G });

            NAME_ROOF_TYPE_H = Res.GetString("NAME_ROOF_TYPE_H");
            NAME_ROOF_TYPE_I = Res.GetString("NAME_ROOF_TYPE_I");

            m_RoofTypesList.Columns.Add("code");
            m_RoofTypesList.Rows.Add(new Object[] { NAME_ROOF_TYPE_H });
            m_RoofTypesList.Rows.Add(new Object[] { NAME_ROOF_TYPE_I });

            // Only zones 1, 3 and 4 are offered; GetZone and SetZone handle the same three.
            NAME_ZONE_1 = Res.GetString("NAME_ZONE_1");
            NAME_ZONE_3 = Res.GetString("NAME_ZONE_3");
            NAME_ZONE_4 = Res.GetString("NAME_ZONE_4");

            m_ZonesList.Columns.Add("code");
            m_ZonesList.Rows.Add(new Object[] { NAME_ZONE_1 });
            m_ZonesList.Rows.Add(new Object[] { NAME_ZONE_3 });
            m_ZonesList.Rows.Add(new Object[] { NAME_ZONE_4 });
        }

        /// <summary>
        /// Walks the chain in order and stops at the first enum match, so BUILDING_TYPE.D1 on the
        /// beam sets the field to the resource text of NAME_BUILDING_TYPE_D1. A beam value that
        /// matches none of the fourteen branches leaves m_Selected_Building_Type as it was.
        /// </summary>
        private void GetBuildingType()
        {
            if (BeamConstruction.BuildingType == BUILDING_TYPE.A1)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_A1;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.A2)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_A2;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.A3)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_A3;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.B)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_B;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.C1)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C1;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.C2)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C2;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.C3)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C3;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.C4)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C4;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.C5)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C5;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.D1)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_D1;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.D2)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_D2;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.E)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_E;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.F)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_F;
            }
            else if (BeamConstruction.BuildingType == BUILDING_TYPE.G)
            {
                m_Selected_Building_Type = NAME_BUILDING_TYPE_G;
            }
        }

        private void GetRoofType()
        {
            if (BeamConstruction.RoofType == ROOF_TYPE.H)
            {
                m_Selected_Roof_Type = NAME_ROOF_TYPE_H;
            }
            else if (BeamConstruction.RoofType == ROOF_TYPE.I)
            {
                m_Selected_Roof_Type = NAME_ROOF_TYPE_I;
            }
        }

        /// <summary>
        /// Same pattern for the zone: ZONE_1, ZONE_3 and ZONE_4 map to their names, and anything
        /// else keeps the old field value.
        /// </summary>
        private void GetZone()
        {
            if (BeamConstruction.Zone == ZONE.ZONE_1)
            {
                m_Selected_Zone = NAME_ZONE_1;
            }
            else if (BeamConstruction.Zone == ZONE.ZONE_3)
            {
                m_Selected_Zone = NAME_ZONE_3;
            }
            else if (BeamConstruction.Zone == ZONE.ZONE_4)
            {
                m_Selected_Zone = NAME_ZONE_4;
            }
        }

        /// <summary>
        /// Starts from the beam's current type, so a string matching no name writes the existing
        /// value back instead of a default; the writes and the commit happen in either case. If two
        /// resource names were equal, the earlier branch would win, for example A1 over A2.
        /// </summary>
        private void SetBuildingType()
        {
            BUILDING_TYPE building_type = BeamConstruction.BuildingType;

            if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A1)
            {
                building_type = BUILDING_TYPE.A1;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A2)
            {
                building_type = BUILDING_TYPE.A2;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A3)
            {
                building_type = BUILDING_TYPE.A3;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_B)
            {
                building_type = BUILDING_TYPE.B;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C1)
            {
                building_type = BUILDING_TYPE.C1;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C2)
            {
                building_type = BUILDING_TYPE.C2;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C3)
            {
                building_type = BUILDING_TYPE.C3;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C4)
            {
                building_type = BUILDING_TYPE.C4;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C5)
            {
                building_type = BUILDING_TYPE.C5;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_D1)
            {
                building_type = BUILDING_TYPE.D1;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_D2)
            {
                building_type = BUILDING_TYPE.D2;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_E)
            {
                building_type = BUILDING_TYPE.E;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_F)
            {
                building_type = BUILDING_TYPE.F;
            }
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_G)
            {
                building_type = BUILDING_TYPE.G;
            }

            // The beam is written first, then the slab and the column, then one Commit;
            // GetBuildingType later reads only the beam's value.
            BeamConstruction.SetBuildingType(building_type);
            SlabConstruction.SetBuildingType(building_type);
            ColumnConstruction.SetBuildingType(building_type);
            r_App.CommandHandler.Commit();
        }

        /// <summary>
        /// The roof type is written to the beam, slab and column constructions.
        /// </summary>
        private void SetRoofType()
        {
            // Same fallback as SetBuildingType: an unmatched selection keeps the beam's roof type.
            ROOF_TYPE roof_type = BeamConstruction.RoofType;

            if (m_Selected_Roof_Type == NAME_ROOF_TYPE_H)
            {
                roof_type = ROOF_TYPE.H;
            }
            else if (m_Selected_Roof_Type == NAME_ROOF_TYPE_I)
            {
                roof_type = ROOF_TYPE.I;
            }

            BeamConstruction.SetRoofType(roof_type);
            SlabConstruction.SetRoofType(roof_type);
            ColumnConstruction.SetRoofType(roof_type);
            r_App.CommandHandler.Commit();
        }

        /// <summary>
        /// Translates the selected zone name to ZONE, falling back to the beam's current zone, then
        /// writes it to all three constructions and commits once.
        /// </summary>
        private void SetZone()
        {
            ZONE zone = BeamConstruction.Zone;

            if (m_Selected_Zone == NAME_ZONE_1)
            {
                zone = ZONE.ZONE_1;
            }
            else if (m_Selected_Zone == NAME_ZONE_3)
            {
                zone = ZONE.ZONE_3;
            }
            else if (m_Selected_Zone == NAME_ZONE_4)
            {
                zone = ZONE.ZONE_4;
            }

            BeamConstruction.SetZone(zone);
            SlabConstruction.SetZone(zone);
            ColumnConstruction.SetZone(zone);
            r_App.CommandHandler.Commit();
        }
        //********************************************************************
        // End Data UI Changes

        #endregion

        private void r_workspace_NotifyOpenCalled(object sender, EventArgs e)
        {
            // An open reloads every cached value from the constructions that r_App currently
            // points to.
            OnBindViewCompleted();
        }

        #endregion -  Constructors & Destructors  -

        #region -  Methods  -
        //************************************************************
        public override void Load()
        //************************************************************
        {
            // The four subscriptions made here are removed in OnViewClosing; the open handler is
            // also removed earlier, in OnViewPageChanged.
            r_workspace.NotifyOpenCalled +=new EventHandler(r_workspace_NotifyOpenCalled);

            r_workspace.NotifyUndoCalled += new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled += new EventHandler(pNotifyRedoCalled);

            r_workspace.UnitsChangedCalled += new EventHandler(pUnitsChangedCalled);
        }




        #region -  Event Handlers  -

        /// <summary>
        /// OnBindViewCompleted runs before Rebind, so the properties already hold the model's
        /// restored values when the view manager rebinds. EditVMCalls then runs again, after
        /// OnBindViewCompleted has already called it once.
        /// </summary>
        protected virtual void pNotifyUndoCalled(object sender, System.EventArgs e)
        {
            OnBindViewCompleted();
            base.ViewManager().Rebind();
            EditVMCalls();
        }

        #region - Data UI Change -
        /// <summary>
        /// Identical sequence to the undo handler.
        /// </summary>
        protected void pNotifyRedoCalled(object sender, System.EventArgs e)
        {
            OnBindViewCompleted();
            base.ViewManager().Rebind();
            EditVMCalls();
        }
        #endregion

        protected void pUnitsChangedCalled(object sender, System.EventArgs e)
        {
			// Unit strings are updated before the caches reload and the rebind, so both are
			// current when Rebind runs.
			m_UnitStringHelper.UpdateStrings();

			OnBindViewCompleted();
            base.ViewManager().Rebind();
            EditVMCalls();
        }

        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);

            // Removing with a new EventHandler works because delegates compare equal when they
            // wrap the same method on the same target, so these lines detach what Load attached.
            // Removing a handler that is no longer attached, as the open handler may be after
            // OnViewPageChanged, does nothing.
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);

            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
            r_workspace.UnitsChangedCalled -= new EventHandler(pUnitsChangedCalled);
        }

        protected override void OnViewPageChanged(object sender, ViewEventArgs e)
        {
            // Only the open handler is dropped here; the undo, redo and unit handlers stay
            // attached until OnViewClosing.
            base.OnViewPageChanged(sender, e);
            //The reason for unsubscribing is that we do not need to use the OnOpen Method 
            //for the registration of the Construction
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
        }

        #endregion

        #region  Beam ViewManager Calls
        //************************************************************
        public override void OnBindViewCompleted()
        //************************************************************
        {
            // Re-reads the workspace and app instead of relying on the constructor's values, so
            // the construction properties resolve against what the main workspace holds now.
            r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
            r_App = r_workspace.App;

            // Backing fields are written directly, so no setter runs and nothing is committed
            // while loading. Every value comes from the beam except the construction-stage
            // factors, which come from the slab.
            m_Gamma_m0 = BeamConstruction.gamma_m0;
            m_Gamma_m1 = BeamConstruction.gamma_m1;
            m_Gamma_c = BeamConstruction.gamma_c;
            m_Gamma_s = BeamConstruction.gamma_s;
            m_Gamma_v = BeamConstruction.gamma_v;
            m_Gamma_fire_steel = BeamConstruction.gamma_fire_steel;
            m_Gamma_fire_concrete = BeamConstruction.gamma_fire_concrete;
            m_Gamma_fire_reinf = BeamConstruction.gamma_fire_reinf;
            m_DefLim_floor_dmax = BeamConstruction.deformation_dmax_factor_floor;
            m_DefLim_floor_d2 = BeamConstruction.deformation_d2_factor_floor;
            m_DefLim_roof_dmax = BeamConstruction.deformation_dmax_factor_roof;
            m_DefLim_roof_d2 = BeamConstruction.deformation_d2_factor_roof;
            m_DefLim_constr_dmax = SlabConstruction.deformation_dmax_factor_CONSTR;
            m_DefLim_constr_d2 = SlabConstruction.deformation_d2_factor_CONSTR;

            // The beam's altitude goes in as InternalValue, and the Altitude getter reads it back
            // as ExternalValue.
            m_Altitude.InternalValue = BeamConstruction.Altitude;

            #region  Data UI Changes
            // Begin Data UI Changes
            //********************************************************************
            GetBuildingType();
            // Roof type and zone, like the building type just before them, are read from the beam
            // only.
            GetRoofType();
            GetZone();
            //********************************************************************
            // End Data UI Changes
            #endregion

            Gamma_m0Changed(this, EventArgs.Empty);

            EditVMCalls();
        }

        /// <summary>
        /// Calls EditViewManager for two data source names. It runs at the end of
        /// OnBindViewCompleted and again after each Rebind in the undo, redo and unit handlers.
        /// </summary>
        private void EditVMCalls()
        {
            base.EditViewManager("dsBuildingTypeInfo");
            base.EditViewManager("dsRoofTypeInfo");
        }

        //----------------------------

        //************************************************************
        public override bool ApplyFilter()
        //************************************************************
        {
            return true;
        }
        //----------------------------

        //************************************************************    
        protected override void OnPositionChanged(object sender, PriveVex.Framework.ViewProcess.EditViewNewRowEventArgs args)
        //************************************************************    
        {

        }

        //----------------------------

        public override void Load(object key)
        {

        }

        /// <summary>
        /// Values reach the constructions through the property setters and their Commit calls;
        /// Save, like Load(object key) and OnPositionChanged, has an empty body.
        /// </summary>
        public override void Save()
        {

        }

        #endregion

        #endregion -  Methods  -
    }
}
