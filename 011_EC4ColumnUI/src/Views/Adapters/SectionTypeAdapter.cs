/*
 * Backs a section-type editor by wrapping one SectionType in seven profile helpers: four for the
 * column section shape and three for the steel profile, all built with the same section and
 * application. The constructor also loads preview bitmaps from the Images folder under the startup
 * directory and fills a one-column table with localized section names. When any helper raises
 * SectionTypeChanged, the adapter writes the helpers matching the section's SteelType and Type
 * back into it, commits, notifies the mediator and raises its own event, unless InUndo is set.
 * GetValuesFromSectionType does the reverse, loading those same two helpers from the section.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;

using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4_Column_Application.Construction_Mediator;
using EC4_Column.EC4ColumnApp;

using EC4_UI.Events;

namespace EC4_Column_UI.Views.Adapters
{
    public class SectionTypeAdapter
    {
	#region delegate variables
	/// <summary>
	/// Backing delegate for SectionTypeIDChanged; it is raised only at the end of
	/// GetValuesFromSectionType, and only while InUndo is true.
	/// </summary>
	private EventHandler m_SectionTypeIDChanged;

	public event EventHandler SectionTypeIDChanged
	{
	    add { m_SectionTypeIDChanged += value; }
	    remove { m_SectionTypeIDChanged -= value; }
	}

	/// <summary>
	/// Backing delegate for SectionTypeChanged; Notify raises it after the mediator call and passes
	/// the edited section's ID.
	/// </summary>
	private SectionTypeChangedEventHandler m_SectionTypeChanged;

	public event SectionTypeChangedEventHandler SectionTypeChanged
	{
	    add { m_SectionTypeChanged += value; }
	    remove { m_SectionTypeChanged -= value; }
	}
	#endregion

	private EC4_Column.EC4ColumnApp.EC4ColumnApplication r_ColumnApp;
	/// <summary>
	/// Resolved again on every read through the document's mediator, so r_ColumnApp must be
	/// assigned first; the constructor sets it before reading any names.
	/// </summary>
	private EC4.BaseTypes.Resourcer Res
	{
	    get
	    {
		return r_ColumnApp.Document.Construction.Mediator.Resources;
	    }
	}

	/// <summary>
	/// The section every helper reads from and writes to; Init replaces it, but the helpers only
	/// see the new one through their own Init calls.
	/// </summary>
	private SectionType r_SectionTypeToEdit;
	/// <summary>
	/// Display names read from resources in the constructor; PopulateTables copies them into
	/// SectionsList, so changing them later does not update the table.
	/// </summary>
	public string enclosed_I_Section;
	public string partially_Enclosed_I_Section;
	public string rectangular_Section;
	public string round_Section;

	/// <summary>
	/// One "Name" column that is also the primary key, so two equal resource names would make
	/// Rows.Add throw a ConstraintException during construction.
	/// </summary>
	private DataTable m_SectionsList;
	public DataTable SectionsList
	{
	    get { return m_SectionsList; }
	}

	private string m_SelectedSection;
	public string SelectedSection
	{
	    get { return m_SelectedSection; }
	    set { m_SelectedSection = value; }
	}

	private Image m_Partially_Enclosed_I_SectionPic;
	public Image Partially_Enclosed_I_SectionPic
	{
	    get { return m_Partially_Enclosed_I_SectionPic; }
	}

	private Image m_Enclosed_I_SectionPic;
	public Image Enclosed_I_SectionPic
	{
	    get { return m_Enclosed_I_SectionPic; }
	}

	private Image m_Rectangular_SectionPic;
	public Image Rectangular_SectionPic
	{
	    get { return m_Rectangular_SectionPic; }
	}

	private Image m_Round_SectionPic;
	public Image Round_SectionPic
	{
	    get { return m_Round_SectionPic; }
	}

	private Image m_Enclosed_I_Section_64_Legend;
	public Image Enclosed_I_Section_64_Legend
	{
	    get { return m_Enclosed_I_Section_64_Legend; }
	}

	private Image m_Partially_Enclosed_I_Section_64_Legend;
	public Image Partially_Enclosed_I_Section_64_Legend
	{
	    get { return m_Partially_Enclosed_I_Section_64_Legend; }
	}

	/// <summary>
	/// The getter reads the ID straight from the section, but the setter goes through the
	/// application's RenameSectionType, so a later read returns whatever that call left as the ID.
	/// </summary>
	public string SectionTypeID
	{
	    get { return r_SectionTypeToEdit.ID; }
	    set { r_ColumnApp.RenameSectionType(r_SectionTypeToEdit, value); }
	}

	/// <summary>
	/// While true, NotifyChange does nothing, so helper change events raised while values are being
	/// reloaded are not written back or committed; GetValuesFromSectionType also raises
	/// SectionTypeIDChanged in this mode.
	/// </summary>
	private bool m_InUndo;
	public bool InUndo
	{
	    get { return m_InUndo; }
	    set { m_InUndo = value; }
	}

	#region Section Helper properties
	private I_Enclosed_Column_Profile_Helper m_I_Enclosed_Column_Profile_Helper;
	public I_Enclosed_Column_Profile_Helper I_Enclosed_Column_Profile_Helper
	{
	    get { return m_I_Enclosed_Column_Profile_Helper; }
	}

	private I_Partially_Enclosed_Column_Profile_Helper m_I_Partially_Enclosed_Column_Profile_Helper;
	public I_Partially_Enclosed_Column_Profile_Helper I_Partially_Enclosed_Column_Profile_Helper
	{
	    get { return m_I_Partially_Enclosed_Column_Profile_Helper; }
	}

	private Rectangular_Column_Profile_Helper m_Rectangular_Column_Profile_Helper;
	public Rectangular_Column_Profile_Helper Rectangular_Column_Profile_Helper
	{
	    get { return m_Rectangular_Column_Profile_Helper; }
	}

	private Round_Column_Profile_Helper m_Round_Column_Profile_Helper;
	public Round_Column_Profile_Helper Round_Column_Profile_Helper
	{
	    get { return m_Round_Column_Profile_Helper; }
	}

	private I_Steel_Profile_Helper m_I_Steel_Profile_Helper;
	public I_Steel_Profile_Helper I_Steel_Profile_Helper
	{
	    get { return m_I_Steel_Profile_Helper; }
	}

	private Rectangular_Steel_Profile_Helper m_Rectangular_Steel_Profile_Helper;
	public Rectangular_Steel_Profile_Helper Rectangular_Steel_Profile_Helper
	{
	    get { return m_Rectangular_Steel_Profile_Helper; }
	}

	private Round_Steel_Profile_Helper m_Round_Steel_Profile_Helper;
	public Round_Steel_Profile_Helper Round_Steel_Profile_Helper
	{
	    get { return m_Round_Steel_Profile_Helper; }
	}
	#endregion

	public SectionTypeAdapter(SectionType sType, EC4ColumnApplication ColumnApp)
	{
	    this.r_ColumnApp = ColumnApp;
	    
	    r_SectionTypeToEdit = sType;
	    m_I_Enclosed_Column_Profile_Helper = new I_Enclosed_Column_Profile_Helper(sType, ColumnApp);
	    m_I_Partially_Enclosed_Column_Profile_Helper = new I_Partially_Enclosed_Column_Profile_Helper(sType, ColumnApp);
	    m_Rectangular_Column_Profile_Helper = new Rectangular_Column_Profile_Helper(sType, ColumnApp);
	    m_Round_Column_Profile_Helper = new Round_Column_Profile_Helper(sType, ColumnApp);

	    m_I_Steel_Profile_Helper = new I_Steel_Profile_Helper(sType, ColumnApp);
	    m_Rectangular_Steel_Profile_Helper = new Rectangular_Steel_Profile_Helper(sType, ColumnApp);
	    m_Round_Steel_Profile_Helper = new Round_Steel_Profile_Helper(sType, ColumnApp);

	    // All seven helpers share one handler, and that handler ignores the sender. A change in
	    // any helper therefore writes back the helpers chosen by the section's current SteelType
	    // and Type, which need not include the helper that raised it.
	    m_I_Enclosed_Column_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);
	    m_I_Partially_Enclosed_Column_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);
	    m_Rectangular_Column_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);
	    m_Round_Column_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);

	    m_I_Steel_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);
	    m_Rectangular_Steel_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);
	    m_Round_Steel_Profile_Helper.SectionTypeChanged += new SectionTypeChangedEventHandler(Column_Profile_Helper_SectionTypeChanged);

	    // Each image is read from disk at construction, so a missing file makes the Bitmap
	    // constructor throw and no adapter is created.
	    m_Partially_Enclosed_I_SectionPic = new Bitmap(System.IO.Path.Combine(ColumnApp.StartupDirectory, "Images", "Partially_Enclosed_I_Section.bmp"));
	    m_Enclosed_I_SectionPic = new Bitmap(System.IO.Path.Combine(ColumnApp.StartupDirectory, "Images", "Enclosed_I_Section.bmp"));
	    m_Rectangular_SectionPic = new Bitmap(System.IO.Path.Combine(ColumnApp.StartupDirectory, "Images", "Rectangular_Section.bmp"));
	    m_Round_SectionPic = new Bitmap(System.IO.Path.Combine(ColumnApp.StartupDirectory, "Images", "Round_Section.bmp"));


	    m_Enclosed_I_Section_64_Legend = new Bitmap(System.IO.Path.Combine(ColumnApp.StartupDirectory, "Images", "Enclosed_I_Section_64_Legend.bmp"));
	    m_Partially_Enclosed_I_Section_64_Legend = new Bitmap(System.IO.Path.Combine(ColumnApp.StartupDirectory, "Images", "Part_Enclosed_I_Section_64_Legend.bmp"));

	    // Must run before PopulateTables, because the table rows copy these strings; Res works
	    // here only because r_ColumnApp was set at the top of the constructor.
	    partially_Enclosed_I_Section = Res.GetString("NAME_PARTIALLY_ENCLOSED");
	    enclosed_I_Section = Res.GetString("NAME_ENCLOSED");
	    rectangular_Section = Res.GetString("NAME_RECTANGULAR");
	    round_Section = Res.GetString("NAME_ROUND");

	    m_SectionsList = new DataTable();
	    PopulateTables();

	    m_InUndo = false;
	}

	/// <summary>
	/// Forwards to all seven helpers, whatever the section's current type, so inactive helpers also
	/// stay in step with the units.
	/// </summary>
	public void UnitsChanged()
	{
	    m_I_Enclosed_Column_Profile_Helper.UnitsChanged();
	    m_I_Partially_Enclosed_Column_Profile_Helper.UnitsChanged();
	    m_Rectangular_Column_Profile_Helper.UnitsChanged();
	    m_Round_Column_Profile_Helper.UnitsChanged();

	    m_I_Steel_Profile_Helper.UnitsChanged();
	    m_Rectangular_Steel_Profile_Helper.UnitsChanged();
	    m_Round_Steel_Profile_Helper.UnitsChanged();
	}

	/// <summary>
	/// Retargets the adapter and its helpers to another section without rebuilding them. Event
	/// subscriptions, images, the name table and SelectedSection are kept as they were.
	/// </summary>
	public void Init(SectionType sType, EC4ColumnApplication ColumnApp)
	{
	    this.r_ColumnApp = ColumnApp;

	    r_SectionTypeToEdit = sType;
	    m_I_Enclosed_Column_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);
	    m_I_Partially_Enclosed_Column_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);
	    m_Rectangular_Column_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);
	    m_Round_Column_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);

	    m_I_Steel_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);
	    m_Rectangular_Steel_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);
	    m_Round_Steel_Profile_Helper.Init(r_SectionTypeToEdit, r_ColumnApp);
	
	}

	/// <summary>
	/// Runs for every helper change. It writes back through SetVariablesToSectionType, which
	/// commits, and then calls Notify; when InUndo is set, both steps are skipped.
	/// </summary>
	private void NotifyChange()
	{
	    if (!m_InUndo)
	    {
		SetVariablesToSectionType();

		Notify();
	    }
	}

	/// <summary>
	/// The mediator is told first and the adapter's own listeners second. The cast throws if the
	/// document's mediator is not an EC4_Column_Mediator.
	/// </summary>
	public void Notify()
	{
	    EC4_Column_Mediator mediator = (EC4_Column_Mediator)r_ColumnApp.Document.Construction.Mediator;
	    mediator.NotifySectionTypeChange();

	    if (m_SectionTypeChanged != null)
		m_SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));
	}

	/// <summary>
	/// Called once, from the constructor. Calling it again would try to add a second "Name" column
	/// and would fail.
	/// </summary>
	private void PopulateTables()
	{
	    m_SectionsList.Columns.Add("Name");
	    m_SectionsList.PrimaryKey = new DataColumn[] { m_SectionsList.Columns[0] };
	    m_SectionsList.Rows.Add(new object[] { enclosed_I_Section });
	    m_SectionsList.Rows.Add(new object[] { partially_Enclosed_I_Section });
	    m_SectionsList.Rows.Add(new object[] { rectangular_Section });
	    m_SectionsList.Rows.Add(new object[] { round_Section });

	    // Example: with the four names added in order, row 0 holds enclosed_I_Section, and that
	    // becomes the initial selection.
	    m_SelectedSection = (string)m_SectionsList.Rows[0][0];
	}

	/// <summary>
	/// Loads the steel-profile helper first and the column-shape helper second. A SteelType or Type
	/// outside the listed cases leaves that half unloaded, and no error is raised.
	/// </summary>
	public void GetValuesFromSectionType()
	{
	    switch (r_SectionTypeToEdit.SteelType)
	    {
		case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
		    {
			m_I_Steel_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
		    {
			m_Rectangular_Steel_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
		    {
			m_Round_Steel_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
	    }

	    switch (r_SectionTypeToEdit.Type)
	    {
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED:
		    {
			m_I_Enclosed_Column_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
		    {
			m_I_Partially_Enclosed_Column_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.RECTANGULAR:
		    {
			m_Rectangular_Column_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.ROUND:
		    {
			m_Round_Column_Profile_Helper.GetValuesFromSectionType();

			break;
		    }
	    }

	    // Only while undoing does the ID event fire, since an undo may have restored a different
	    // ID that listeners must redisplay.
	    if (InUndo)
	    {
		if (m_SectionTypeIDChanged != null)
		    m_SectionTypeIDChanged(this, EventArgs.Empty);
	    }
	}

	/// <summary>
	/// Uses the same two switches as GetValuesFromSectionType, so only the active steel and column
	/// helpers write their values into the section.
	/// </summary>
	public void SetVariablesToSectionType()
	{
	    switch (r_SectionTypeToEdit.SteelType)
	    {
		case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
		    {
			m_I_Steel_Profile_Helper.SetVariablesToSectionType();
			break;
		    }
		case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
		    {
			m_Rectangular_Steel_Profile_Helper.SetVariablesToSectionType();
			break;
		    }
		case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
		    {
			m_Round_Steel_Profile_Helper.SetVariablesToSectionType();
			break;
		    }
	    }

	    switch (r_SectionTypeToEdit.Type)
	    {
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED:
		    {
			m_I_Enclosed_Column_Profile_Helper.SetVariablesToSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
		    {
			m_I_Partially_Enclosed_Column_Profile_Helper.SetVariablesToSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.RECTANGULAR:
		    {
			m_Rectangular_Column_Profile_Helper.SetVariablesToSectionType();

			break;
		    }
		case EC4.BaseTypes.COLUMN_SECTION_TYPE.ROUND:
		    {
			m_Round_Column_Profile_Helper.SetVariablesToSectionType();

			break;
		    }
	    }

	    // The commit runs once, after both helpers have written, even when neither switch matched
	    // a case.
	    r_SectionTypeToEdit.CommandHandler.Commit();
	}

	/// <summary>
	/// Both arguments are ignored; every helper event is handled the same way.
	/// </summary>
	private void Column_Profile_Helper_SectionTypeChanged(object sender, SectionTypeChangedEventArgs e)
	{
	    NotifyChange();
	}
}
}
