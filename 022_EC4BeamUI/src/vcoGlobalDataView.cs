/*
 * Presents nine gamma values, an altitude, and building type, roof type and zone choices from the
 * shared construction to data-bound views, and writes each change straight back. The constructor
 * locates the workspace and application, loads the zone map image and fills three one-column
 * lookup tables with display strings from resources. Once Load has subscribed to workspace
 * notifications, OnBindViewCompleted copies the construction's values into private fields, turns
 * enum values into display strings and raises the change events so bound controls refresh. Each
 * setter pushes its value to the construction, commits it through the command handler and then
 * raises its own event. Open, undo, redo and unit changes all lead back to OnBindViewCompleted.
 */
using System;
using System.ComponentModel;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.Framework.ViewProcess;
using System.Windows.Forms;
using System.Data;
using EC4_Beam.Construction_Data_Structure;
using PriveVex.UIToolkit.UICommon;
using System.Drawing;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;

namespace EC4_Beam_UI
{
	/// <summary>
	/// Serves as the binding source for the view: getters read only cached fields, so a value
	/// changed elsewhere in the construction is seen here only after OnBindViewCompleted runs
	/// again.
	/// </summary>
	public class vcoGlobalDataView : ViewContextObjectBase
	{
		#region Public Events
			
			/// <summary>
			/// Each event is raised by its setter after the commit. All of them except
			/// Selected_ZoneChanged are also raised in bulk from OnBindViewCompleted.
			/// </summary>
			public event EventHandler Gamma_m0Changed;
			public event EventHandler Gamma_m1Changed;
			public event EventHandler Gamma_sChanged;
			public event EventHandler Gamma_cChanged;
			public event EventHandler Gamma_vChanged;
			public event EventHandler Gamma_fire_vChanged;
			public event EventHandler Gamma_fire_steelChanged;
			public event EventHandler Gamma_fire_concreteChanged;
			public event EventHandler Gamma_fire_reinfChanged;
			public event EventHandler Selected_Building_TypeChanged;
			public event EventHandler Selected_Roof_TypeChanged;
			public event EventHandler Selected_ZoneChanged;
			public event EventHandler AltitudeChanged;
		
		#endregion

		#region Fields
			/// <summary>An instance of the UnitStringHelper class, which is used to store and access strings representing an Internal unit and a set External unit</summary>
			protected Global_Classes.UnitStringHelper m_UnitStringHelper;
			
			/// <summary>Pointer to the EC4_Beam_UIWorkspace object stored as an EC4_Beam_UIWorkspace type to allow for this object to access properties and
			/// methods supplied by this object</summary>
			private EC4_Beam_UIWorkspace r_workspace; 
			
			/// <summary>Pointer to the EC4_Beam_UIWorkspace object's member variable which stores the application used in this DLL.</summary>
			private EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp;
			
			
			/// <summary>
			/// Display strings read from resources in PopulateControls. They are both the rows
			/// shown in the lookup tables and the keys used to map a selection back to an enum, so
			/// two resources with the same text would always resolve to the first matching branch.
			/// </summary>
			private String NAME_BUILDING_TYPE_A1;
			private String NAME_BUILDING_TYPE_A2;
			private String NAME_BUILDING_TYPE_A3;
			private String NAME_BUILDING_TYPE_B;
			private String NAME_BUILDING_TYPE_C1;
			private String NAME_BUILDING_TYPE_C2;
			private String NAME_BUILDING_TYPE_C3;
			private String NAME_BUILDING_TYPE_C4;
			private String NAME_BUILDING_TYPE_C5;
			private String NAME_BUILDING_TYPE_D1;
			private String NAME_BUILDING_TYPE_D2;
			private String NAME_BUILDING_TYPE_E;
			private String NAME_BUILDING_TYPE_F;
			private String NAME_BUILDING_TYPE_G;
			private String NAME_ROOF_TYPE_H;
			private String NAME_ROOF_TYPE_I;
			private String NAME_ZONE_1;
			private String NAME_ZONE_3;
			private String NAME_ZONE_4;

			/// <summary>
			/// Cached copies of the construction's values, refreshed by OnBindViewCompleted and
			/// overwritten by the matching setters.
			/// </summary>
			private	double m_Gamma_m0;
			private	double m_Gamma_m1;	
			private	double m_Gamma_c;
			private	double m_Gamma_s;
			private	double m_Gamma_v;
			private	double m_Gamma_fire_v;
			private	double m_Gamma_fire_steel;
			private	double m_Gamma_fire_concrete;
			private	double m_Gamma_fire_reinf;
			/// <summary>
			/// Holds the altitude in two forms: the internal value as stored by the construction,
			/// and the external value that the view reads and writes.
			/// </summary>
			private Global_Classes.CCS_Number m_Altitude ;
			/// <summary>
			/// Each list is a DataTable with a single "code" column holding display strings. The
			/// matching m_Selected_* field holds one of those strings, not an enum.
			/// </summary>
			private DataTable m_BuildingTypesList;
			private string m_Selected_Building_Type;
			private DataTable m_RoofTypesList;
			private string m_Selected_Roof_Type;
			private DataTable m_ZonesList;
			private string m_Selected_Zone ;
			/// <summary>
			/// Built in the constructor from Images\ZoneMap.bmp under the startup directory.
			/// </summary>
			private System.Drawing.Image m_ZoneMapPic;

		#endregion
		
		#region Properties

			// Properties can be used by the binding definitions in <viewname>.view.xml
			public Global_Classes.UnitStringHelper UnitStringHelper 
			{ 
				get{ return m_UnitStringHelper; }
			}

			/// <summary>
			/// Resolved through the current document on every access, so r_BeamApp must be set
			/// before the first call; PopulateControls depends on this.
			/// </summary>
			private EC4.BaseTypes.Resourcer Res
			{
				get
				{
					return r_BeamApp.Document.Construction.Mediator.Resources;
				}
			}

			/// <summary>
			/// Casts the document's construction to the concrete Construction type, which provides
			/// the setters and enum properties used below.
			/// </summary>
			private Construction Construction
			{
				get { return (Construction)r_BeamApp.Document.Construction; }
			}

			/// <summary>
			/// The setter updates the cache first, then the construction, then commits, and only
			/// after that raises the event. A handler that reads the property or the construction
			/// therefore already sees the new value; setting 1.1 leaves both m_Gamma_m0 and the
			/// construction at 1.1 before Gamma_m0Changed fires.
			/// </summary>
			public double Gamma_m0 
			{ 
				get
				{
					return m_Gamma_m0;
				}
				set
				{
					this.m_Gamma_m0 = value ;
					this.Construction.Set_gamma_m0( value );
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_m0Changed != null )
					{
						Gamma_m0Changed( this, EventArgs.Empty );
					}
				}
			}

			/// <summary>
			/// Uses the same store, write, commit and notify order as Gamma_m0, as do the other
			/// gamma setters below.
			/// </summary>
			public double Gamma_m1 
			{ 
				get
				{
					return m_Gamma_m1;
				}
				set
				{
					this.m_Gamma_m1 = value ;
					this.Construction.Set_gamma_m1( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_m1Changed != null )
					{
						Gamma_m1Changed( this, EventArgs.Empty );
					}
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
					this.m_Gamma_c = value ;
					this.Construction.Set_gamma_c( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_cChanged != null )
					{
						Gamma_cChanged( this, EventArgs.Empty );
					}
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
					this.m_Gamma_s = value ;
					this.Construction.Set_gamma_s( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_sChanged != null )
					{
						Gamma_sChanged( this, EventArgs.Empty );
					}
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
					this.m_Gamma_v = value ;
					this.Construction.Set_gamma_v( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_vChanged != null )
					{
						Gamma_vChanged( this, EventArgs.Empty );
					}
				}
			}
			public double Gamma_fire_v 
			{ 
				get
				{
					return m_Gamma_fire_v;
				}
				set
				{
					this.m_Gamma_fire_v = value ;
					this.Construction.Set_gamma_fire_v( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_fire_vChanged != null )
					{
						Gamma_fire_vChanged( this, EventArgs.Empty );
					}
				}
			}

			public double Gamma_fire_steel 
			{ 
				get
				{
					return m_Gamma_fire_steel;
				}
				set
				{
					this.m_Gamma_fire_steel = value ;
					this.Construction.Set_gamma_fire_steel( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_fire_steelChanged != null )
					{
						Gamma_fire_steelChanged( this, EventArgs.Empty );
					}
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
					this.m_Gamma_fire_concrete = value ;
					this.Construction.Set_gamma_fire_concrete( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_fire_concreteChanged != null )
					{
						Gamma_fire_concreteChanged( this, EventArgs.Empty );
					}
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
					this.m_Gamma_fire_reinf = value ;
					this.Construction.Set_gamma_fire_reinf( value );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.Gamma_fire_reinfChanged != null )
					{
						Gamma_fire_reinfChanged( this, EventArgs.Empty );
					}
				}
			}

			/// <summary>
			/// The getter and setter work in the external unit. The setter passes the internal
			/// equivalent from m_Altitude to the construction, so what is stored does not depend on
			/// the unit the user currently sees.
			/// </summary>
			public double Altitude 
			{ 
				get
				{
					return m_Altitude.ExternalValue ;
				}
				set
				{
					m_Altitude.ExternalValue = value ;
					this.Construction.SetAltitude( m_Altitude.InternalValue );	
					this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
					if(this.AltitudeChanged != null )
					{
						AltitudeChanged( this, EventArgs.Empty );
					}
				}
			}

			public DataTable BuildingTypesList
			{ 
				get
				{
					return m_BuildingTypesList;
				}
			}

			/// <summary>
			/// The setter stores the raw string and lets SetBuildingType translate and commit it. A
			/// string that matches no resource name stays in the field while the construction keeps
			/// its previous type.
			/// </summary>
			public string Selected_Building_Type
			{ 
				get
				{
					return m_Selected_Building_Type ;
				}
				set
				{
					m_Selected_Building_Type = value ;
					SetBuildingType();
					if(this.Selected_Building_TypeChanged != null )
					{
						Selected_Building_TypeChanged( this, EventArgs.Empty );
					}
				}
			}

			public DataTable RoofTypesList
			{ 
				get
				{
					return m_RoofTypesList;
				}
			}

			/// <summary>
			/// A string that matches neither roof name changes nothing in the construction,
			/// although SetRoofType still commits.
			/// </summary>
			public string Selected_Roof_Type
			{ 
				get
				{
					return m_Selected_Roof_Type ;
				}
				set
				{
					m_Selected_Roof_Type = value ;
					SetRoofType();
					if(this.Selected_Roof_TypeChanged != null )
					{
						Selected_Roof_TypeChanged( this, EventArgs.Empty );
					}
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
			/// Delegates to SetZone in the same way; an unmatched string leaves the construction's
			/// zone unchanged.
			/// </summary>
			public string Selected_Zone
			{ 
				get
				{
					return m_Selected_Zone ;
				}
				set
				{
					m_Selected_Zone = value ;
					SetZone();
					if(this.Selected_ZoneChanged != null )
					{
						Selected_ZoneChanged( this, EventArgs.Empty );
					}
				}
			}
			
			/// <summary>
			/// Returns the rescaled map prepared in the constructor; it is never reloaded
			/// afterwards.
			/// </summary>
			public System.Drawing.Image ZoneMapPic 
			{ 
				get
				{
					return m_ZoneMapPic; 
				}
			}

		#endregion

		#region Constructors  
		
		/// <summary>
		/// The workspace must already be registered under "EC4_Beam_UI" with its App set, because
		/// the image path and every resource lookup depend on r_BeamApp. That is why those lookups
		/// come after the casts.
		/// </summary>
		public vcoGlobalDataView()
		{ 
			// Initialize pointer to the EC4_BEAM_UIWorkspace object
			this.r_workspace = (EC4_Beam_UIWorkspace)ApplicationManager.MyApplication.GetWorkspace("EC4_Beam_UI");
			r_BeamApp = (EC4_Beam.EC4BeamApp.EC4BeamApplication)r_workspace.App;
			this.m_BuildingTypesList = new DataTable();
			this.m_RoofTypesList = new DataTable();
			this.m_ZonesList = new DataTable();

			this.m_Altitude = new Global_Classes.CCS_Number( Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH );

			// Reads the bitmap from disk, then the second line builds a 600 by 467 copy from it.
			// Only the resized copy stays referenced by m_ZoneMapPic.
			this.m_ZoneMapPic = new System.Drawing.Bitmap(r_BeamApp.StartupDirectory + "\\Images\\ZoneMap.bmp");		
			this.m_ZoneMapPic = new System.Drawing.Bitmap(m_ZoneMapPic , 600 , 467);
		
			this.m_UnitStringHelper = new Global_Classes.UnitStringHelper();

			this.PopulateControls();
			
		}
		
		/// <summary>
		/// Must run only once per instance: a second call would add another column named "code" to
		/// each table, which DataTable rejects with a DuplicateNameException.
		/// </summary>
		private void PopulateControls()
		{
			this.NAME_BUILDING_TYPE_A1 = this.Res.GetString( "NAME_BUILDING_TYPE_A1" );
			this.NAME_BUILDING_TYPE_A2 = this.Res.GetString( "NAME_BUILDING_TYPE_A2" );
			this.NAME_BUILDING_TYPE_A3 = this.Res.GetString( "NAME_BUILDING_TYPE_A3" );
			this.NAME_BUILDING_TYPE_B = this.Res.GetString( "NAME_BUILDING_TYPE_B" );
			this.NAME_BUILDING_TYPE_C1 = this.Res.GetString( "NAME_BUILDING_TYPE_C1" );
			this.NAME_BUILDING_TYPE_C2 = this.Res.GetString( "NAME_BUILDING_TYPE_C2" );
			this.NAME_BUILDING_TYPE_C3 = this.Res.GetString( "NAME_BUILDING_TYPE_C3" );
			this.NAME_BUILDING_TYPE_C4 = this.Res.GetString( "NAME_BUILDING_TYPE_C4" );
			this.NAME_BUILDING_TYPE_C5 = this.Res.GetString( "NAME_BUILDING_TYPE_C5" );
			this.NAME_BUILDING_TYPE_D1 = this.Res.GetString( "NAME_BUILDING_TYPE_D1" );
			this.NAME_BUILDING_TYPE_D2 = this.Res.GetString( "NAME_BUILDING_TYPE_D2" );
			this.NAME_BUILDING_TYPE_E = this.Res.GetString( "NAME_BUILDING_TYPE_E" );
			this.NAME_BUILDING_TYPE_F = this.Res.GetString( "NAME_BUILDING_TYPE_F" );
			this.NAME_BUILDING_TYPE_G = this.Res.GetString( "NAME_BUILDING_TYPE_G" );

			// The order in which rows are added here is the order in which the choices appear in
			// any bound list.
			this.m_BuildingTypesList.Columns.Add( "code" );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_A1} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_A2} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_A3} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_B} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_C1} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_C2} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_C3} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_C4} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_C5} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_D1} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_D2} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_E} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_F} );
			m_BuildingTypesList.Rows.Add( new object[1] {this.NAME_BUILDING_TYPE_G} );
			
			this.NAME_ROOF_TYPE_H = this.Res.GetString( "NAME_ROOF_TYPE_H" );
			this.NAME_ROOF_TYPE_I = this.Res.GetString( "NAME_ROOF_TYPE_I" );

			this.m_RoofTypesList.Columns.Add( "code" );
			m_RoofTypesList.Rows.Add( new object[1] {this.NAME_ROOF_TYPE_H} );
			m_RoofTypesList.Rows.Add( new object[1] {this.NAME_ROOF_TYPE_I} );

			this.NAME_ZONE_1 = this.Res.GetString( "NAME_ZONE_1" );
			this.NAME_ZONE_3 = this.Res.GetString( "NAME_ZONE_3" );
			this.NAME_ZONE_4 = this.Res.GetString( "NAME_ZONE_4" );
			this.m_ZonesList.Columns.Add( "code" );
			m_ZonesList.Rows.Add( new object[1] {this.NAME_ZONE_1} );
			m_ZonesList.Rows.Add( new object[1] {this.NAME_ZONE_3} );
			m_ZonesList.Rows.Add( new object[1] {this.NAME_ZONE_4} );
		}
		
		/// <summary>
		/// Translates the construction's building type into its display string. It writes the field
		/// directly, not the property, so nothing is written back, committed or raised. An enum
		/// value outside the fourteen listed keeps the previous selection.
		/// </summary>
		private void GetBuildingType()
		{
			if(this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.A1 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_A1;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.A2 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_A2;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.A3 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_A3;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.B )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_B;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.C1 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_C1;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.C2 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_C2;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.C3 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_C3;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.C4 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_C4;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.C5 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_C5;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.D1 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_D1;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.D2 )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_D2;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.E )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_E;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.F )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_F;
			}
			else if( this.Construction.BuildingType == EC4.BaseTypes.BUILDING_TYPE.G )
			{
				this.m_Selected_Building_Type = this.NAME_BUILDING_TYPE_G;
			}
		}

		/// <summary>
		/// Same enum-to-string mapping for the roof type, again through the field so no commit
		/// follows.
		/// </summary>
		private void GetRoofType()
		{
			if( this.Construction.RoofType == EC4.BaseTypes.ROOF_TYPE.H )
			{
				this.m_Selected_Roof_Type = this.NAME_ROOF_TYPE_H;
			}
			else if(this.Construction.RoofType == EC4.BaseTypes.ROOF_TYPE.I )
			{
				this.m_Selected_Roof_Type = this.NAME_ROOF_TYPE_I;
			}
		}

		/// <summary>
		/// Maps the construction's zone to its display string, covering only ZONE_1, ZONE_3 and
		/// ZONE_4 as loaded in PopulateControls.
		/// </summary>
		private void GetZone()
		{
			if(this.Construction.Zone == EC4.BaseTypes.ZONE.ZONE_1)
			{
				this.m_Selected_Zone = this.NAME_ZONE_1;
			}
			else if(this.Construction.Zone == EC4.BaseTypes.ZONE.ZONE_3)
			{
				this.m_Selected_Zone = this.NAME_ZONE_3;
			}
			else if(this.Construction.Zone == EC4.BaseTypes.ZONE.ZONE_4)
			{
				this.m_Selected_Zone = this.NAME_ZONE_4;
			}
		}

		/// <summary>
		/// Starts from the construction's current type, so an unmatched string writes back the same
		/// type instead of a default. The comparisons use string equality on the resource text; for
		/// example, a selection equal to the loaded NAME_BUILDING_TYPE_C2 text sets
		/// BUILDING_TYPE.C2 and then commits.
		/// </summary>
		private void SetBuildingType()
		{
			EC4.BaseTypes.BUILDING_TYPE building_type = this.Construction.BuildingType ;
			if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_A1 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.A1 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_A2 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.A2 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_A3 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.A3 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_B )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.B ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_C1 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.C1 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_C2 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.C2 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_C3 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.C3 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_C4 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.C4 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_C5 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.C5 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_D1 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.D1 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_D2 )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.D2 ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_E )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.E ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_F )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.F ;
			}
			else if( this.m_Selected_Building_Type == this.NAME_BUILDING_TYPE_G )
			{
				building_type = EC4.BaseTypes.BUILDING_TYPE.G ;
			}

			this.Construction.SetBuildingType( building_type );
			this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
		}

		/// <summary>
		/// Unlike SetBuildingType, this calls SetRoofType only when a name matches. The commit
		/// below still runs in every case.
		/// </summary>
		private void SetRoofType()
		{
			if( this.m_Selected_Roof_Type == this.NAME_ROOF_TYPE_H )
			{
				this.Construction.SetRoofType( EC4.BaseTypes.ROOF_TYPE.H );
			}
			else if( this.m_Selected_Roof_Type == this.NAME_ROOF_TYPE_I )
			{
				this.Construction.SetRoofType( EC4.BaseTypes.ROOF_TYPE.I );
			}
			this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
		}

		/// <summary>
		/// Follows the same pattern as SetRoofType for the three zones; the commit runs even when
		/// no zone matches.
		/// </summary>
		private void SetZone()
		{
			if(this.m_Selected_Zone == this.NAME_ZONE_1 )
			{
				this.Construction.SetZone( EC4.BaseTypes.ZONE.ZONE_1 );
			}
			else if(this.m_Selected_Zone == this.NAME_ZONE_3 )
			{
				this.Construction.SetZone( EC4.BaseTypes.ZONE.ZONE_3 );
			}
			else if(this.m_Selected_Zone == this.NAME_ZONE_4 )
			{
				this.Construction.SetZone( EC4.BaseTypes.ZONE.ZONE_4 );
			}
			this.r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
		}

		#endregion

		/// <summary>
		/// Subscribes to the four workspace notifications. OnViewClosing removes them again, and
		/// OnViewPageChanged removes only the open notification.
		/// </summary>
		public override void Load()
		{
			this.r_workspace.NotifyOpenCalled	+= new EventHandler(r_workspace_NotifyOpenCalled);
			r_workspace.NotifyUndoCalled		+= new EventHandler(pNotifyUndoCalled);
			r_workspace.NotifyRedoCalled		+= new EventHandler(pNotifyRedoCalled);
			r_workspace.UnitsChangedCalled		+= new EventHandler(pUnitsChangedCalled);
		}

		/// <summary>
		/// Opening a document replaces the construction, so every cached value is reloaded from it.
		/// </summary>
		private void r_workspace_NotifyOpenCalled(object sender, EventArgs e)
		{
			this.OnBindViewCompleted();
		}

		/// <summary>
		/// After an undo the construction holds earlier values. This reloads the cache, asks the
		/// view manager to rebind the controls, and reopens the two data sources for editing.
		/// </summary>
		protected virtual void pNotifyUndoCalled(object sender, EventArgs e)
		{
			this.OnBindViewCompleted();
			this.ViewManager().Rebind();
			this.EditVMCalls();
		}

		protected void pNotifyRedoCalled(object sender, EventArgs e)
		{
			this.OnBindViewCompleted();
			this.ViewManager().Rebind();
			this.EditVMCalls();
		}

		/// <summary>
		/// The unit strings are updated first so that the rebind that follows shows labels for the
		/// new unit. The altitude reload inside OnBindViewCompleted then presents the stored
		/// internal value in that unit.
		/// </summary>
		protected void pUnitsChangedCalled(object sender, EventArgs e)
		{
			this.m_UnitStringHelper.UpdateStrings();
			this.OnBindViewCompleted();
			this.ViewManager().Rebind();
			this.EditVMCalls();
		}

		/// <summary>
		/// Each removal creates a new delegate, but C# delegates compare equal when their target
		/// and method match, so the handlers added in Load are removed.
		/// </summary>
		protected override void OnViewClosing(object sender, CancelEventArgs e)
		{
			base.OnViewClosing( sender, e );
			this.r_workspace.NotifyOpenCalled	-= new EventHandler(r_workspace_NotifyOpenCalled);
			r_workspace.NotifyUndoCalled		-= new EventHandler(pNotifyUndoCalled);
			r_workspace.NotifyRedoCalled		-= new EventHandler(pNotifyRedoCalled);
			r_workspace.UnitsChangedCalled		-= new EventHandler(pUnitsChangedCalled);
		}

		/// <summary>
		/// Only the open notification is dropped when the page changes. Undo, redo and unit
		/// handlers stay attached until the view closes.
		/// </summary>
		protected override void OnViewPageChanged(object sender, ViewEventArgs e )
		{
			base.OnViewPageChanged(sender, e);
			this.r_workspace.NotifyOpenCalled	-= new EventHandler( r_workspace_NotifyOpenCalled );
		}


		/// <summary>
		/// Looks up the workspace and application again before reading, so the construction used is
		/// the current document's even if it was replaced after construction.
		/// </summary>
		public override void OnBindViewCompleted()
		{
			this.r_workspace = (EC4_Beam_UIWorkspace)ApplicationManager.MyApplication.GetWorkspace("EC4_Beam_UI");
			r_BeamApp = (EC4_Beam.EC4BeamApp.EC4BeamApplication)r_workspace.App;
			this.m_Gamma_m0 = this.Construction.gamma_m0 ;
			this.m_Gamma_m1 = this.Construction.gamma_m1 ;
			this.m_Gamma_c = this.Construction.gamma_c ;
			this.m_Gamma_s = this.Construction.gamma_s ;
			this.m_Gamma_v = this.Construction.gamma_v ;
			this.m_Gamma_fire_v = this.Construction.gamma_fire_v ;
			this.m_Gamma_fire_steel = this.Construction.gamma_fire_steel ;
			this.m_Gamma_fire_concrete = this.Construction.gamma_fire_concrete ;
			this.m_Gamma_fire_reinf = this.Construction.gamma_fire_reinf ;
			// Setting the internal value is what the Altitude getter later returns in the external
			// unit.
			this.m_Altitude.InternalValue = this.Construction.Altitude ;

			// These helpers fill the selection fields directly, so loading a document does not
			// trigger write-back commits.
			this.GetBuildingType();
			this.GetRoofType();
			this.GetZone();

			// Each delegate is invoked directly without a null check, so every one of these events
			// must already have a subscriber when this method runs. Selected_ZoneChanged is not
			// among them.
			this.Gamma_m0Changed( this , EventArgs.Empty );
			this.Gamma_m1Changed( this , EventArgs.Empty );
			this.Gamma_sChanged( this , EventArgs.Empty );
			this.Gamma_cChanged( this , EventArgs.Empty );
			this.Gamma_vChanged( this , EventArgs.Empty );
			this.Gamma_fire_vChanged( this , EventArgs.Empty );
			this.Gamma_fire_steelChanged( this , EventArgs.Empty );
			this.Gamma_fire_concreteChanged( this , EventArgs.Empty );
			this.Gamma_fire_reinfChanged( this , EventArgs.Empty );
			this.Selected_Building_TypeChanged( this , EventArgs.Empty );
			this.Selected_Roof_TypeChanged( this , EventArgs.Empty );
			this.AltitudeChanged( this , EventArgs.Empty );

			this.EditVMCalls();			
		}

		/// <summary>
		/// Opens the "dsBuildingTypeInfo" and "dsRoofTypeInfo" data sources for editing. It runs at
		/// the end of every refresh path so they are editable again after a rebind.
		/// </summary>
		private void EditVMCalls()
		{
			this.EditViewManager( "dsBuildingTypeInfo" );
			this.EditViewManager( "dsRoofTypeInfo" );
		}
		
		public override bool ApplyFilter()
		{
			// This method isused to determine whether this view manager is the correct one for the bindings
			// of a given view.
			
			return true;
		}
		
		/// <summary>
		/// Left empty: position changes need no handling because each property setter commits its
		/// own change.
		/// </summary>
		protected override void OnPositionChanged( object sender, EditViewNewRowEventArgs args )
		{
		}

		/// <summary>
		/// Left empty: values come from the construction in OnBindViewCompleted, not from a key.
		/// </summary>
		public override void Load( object key )
		{
		}

		/// <summary>
		/// Left empty: every setter already commits its change through the command handler, so
		/// there is nothing left to save.
		/// </summary>
		public override void Save()
		{
		}
	}
}
