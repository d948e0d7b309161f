/*
 * Keeps a building project's descriptive metadata (project name, description, engineer, date), a
 * document version string and the culture in effect when the document was created. The four
 * metadata values live in FieldWithUndo instances, and the public properties read and write
 * through them. The date is stored as a string, and the DateTime property converts it on each
 * access. GetObjectData writes every value under a fixed key with version "6.0". The
 * deserialization constructor rejects newer versions, reads the same keys back, and falls back to
 * "en" for the culture when the file predates 6.0.
 */
namespace BuildingApp
{
  using System;
  using System.Runtime.Serialization;
  
  using BasicOperations;
  using BuildingGrid;
  using BuildingKernel;

  /// <summary>
  /// Persistence goes through the ISerializable constructor and GetObjectData below, which must
  /// agree on every key name.
  /// </summary>
  [Serializable()]
  public class BuildingDocument : DocumentBase, ISerializable {

    // File version history:
    // - Version 6.0: SteelProfileRod added, previous SteelProfileRod is now SteelProfileLRedondo [begin]
    // - Version 5.0: EndReleaseRigid added [end]
    // - Version 5.0: ConcreteProfile added [end]
    // - Version 4.0: Name string added to the SteelProfileRolled class
    // - Version 3.0: Steel Connections added [end]
    // - Version 2.0: Steel profiles are modified from PointList to metaprofiles

    FieldWithUndo m_Project_Name;
    FieldWithUndo m_Project_Description;
    FieldWithUndo m_Engineer_Name;
    FieldWithUndo m_Date;

    /// <summary>
    /// Stays empty until a constructor sets it: "6.0" for a new document, or whatever string was
    /// stored in a loaded file. Doc_File_Version reads it.
    /// </summary>
    string m_doc_version = "";
    // File version emum values:
    // - VER_BEFORE_2 = 0,
    // - VER_BEFORE_3 = 1,
    // - VER_BEFORE_4 = 2,
    // - VER_BEFORE_5 = 3,
    // - VER_BEFORE_6 = 4,
    // - VER_CURR = 5

    // Constructor

    public BuildingDocument(FactoryBase f)
      : base(f) {

        // All four fields are owned by Construction.Root, and later property assignments go
        // through their Value.
        m_Project_Name = new FieldWithUndo(Construction.Root);
       m_Project_Description = new FieldWithUndo(Construction.Root);
       m_Engineer_Name = new FieldWithUndo(Construction.Root);
       m_Date = new FieldWithUndo(Construction.Root);
       
       m_Project_Name.Value = "";
       m_Project_Description.Value = "";
       m_Engineer_Name.Value = "";
       // The date starts as DateConverter.InitDate's string form, the same form that
       // FromInnerStringToDate parses in the DateTime getter.
       DateConverter dateConv = new DateConverter();
       m_Date.Value = dateConv.InitDate();
       // A new document is stamped with the current version, so Doc_File_Version returns VER_CURR
       // for it.
       m_doc_version = "6.0";
       // Captures the configured culture once at creation. Because it is saved with the document,
       // a later load restores this culture rather than reading the configuration again.
       m_document_onCreate_culture =     ConfigurationAdapter.Culture;
       
    }
    #region Properties

    public string Project_Name {get{return (string)m_Project_Name.Value;} set{m_Project_Name.Value = value;}}
    public string Project_Description {get{return (string)m_Project_Description.Value;} set{m_Project_Description.Value = value;}}
    public string Engineer_Name {get{return (string)m_Engineer_Name.Value;} set{m_Engineer_Name.Value = value;}}
    public string Date { get { return (string)m_Date.Value; } set { m_Date.Value = value; } }
    /// <summary>
    /// Each get or set creates a fresh DateConverter. The setter goes through Date, so the
    /// converted string lands in m_Date.
    /// </summary>
    public DateTime DateTime {
        get {
          DateConverter convert = new DateConverter();
      return convert.FromInnerStringToDate(Date);
        }
        set {
          DateConverter convert = new DateConverter();
      Date = convert.FromDateToInnerString(value);
    }
        
    }
    /// <summary>
    /// Checks thresholds in ascending order, and the first match wins. For example, "4.5" is not
    /// below "2.0", "3.0" or "4.0" but is below "5.0", giving VER_BEFORE_5. An empty string sorts
    /// below "2.0" and gives VER_BEFORE_2.
    /// </summary>
    internal BLD_DOC_VER_ENUM Doc_File_Version {
      get {
        if (String.Compare(m_doc_version, "2.0") < 0)
          return BLD_DOC_VER_ENUM.VER_BEFORE_2;
        if (String.Compare(m_doc_version, "3.0") < 0)
          return BLD_DOC_VER_ENUM.VER_BEFORE_3;
        if (String.Compare(m_doc_version, "4.0") < 0)
          return BLD_DOC_VER_ENUM.VER_BEFORE_4;
        if (String.Compare(m_doc_version, "5.0") < 0)
          return BLD_DOC_VER_ENUM.VER_BEFORE_5;
        if (String.Compare(m_doc_version, "6.0") < 0)
          return BLD_DOC_VER_ENUM.VER_BEFORE_6;
        
        return BLD_DOC_VER_ENUM.VER_CURR;
       }
    }
    
    /// <summary>
    /// The initializer's "en" is replaced by the configured culture in the public constructor and
    /// by the stored or fallback value when loading.
    /// </summary>
    private string m_document_onCreate_culture = "en";

    internal string Document_OnCreate_Culture {
      get { return m_document_onCreate_culture; }
      set { m_document_onCreate_culture = value; }
    }

    #endregion

    #region Serialization Interface Methods

    /// <summary>
    /// Constructor needed for deserialization of objects
    /// </summary>
    protected BuildingDocument(SerializationInfo info, StreamingContext context)
      : base(info, context) {

      // The version is read before anything else so that a file newer than "6.0" (e.g. "6.1")
      // throws before any field is touched.
      string strVersion = info.GetString("BuildingDocumentVersion");
      m_doc_version = strVersion;
      if (String.Compare(strVersion, "6.0") > 0) {
          throw (new Exception("Invalid file version!"));
      }

      #region 1.0 Read Stuff
      
        // The public constructor does not run on deserialization, so the undo fields must be
        // created here before values are assigned.
        m_Project_Name = new FieldWithUndo(Construction.Root);
        m_Project_Description = new FieldWithUndo(Construction.Root);
        m_Engineer_Name = new FieldWithUndo(Construction.Root);
        m_Date = new FieldWithUndo(Construction.Root);
        
        m_Project_Name.Value = info.GetString ("m_Project_Name");
        m_Project_Description.Value = info.GetString("m_Project_Description");
        m_Engineer_Name.Value = info.GetString("m_Engineer_Name");
        m_Date.Value = info.GetString("m_Date");
        #endregion
      
       #region Version Stuff

      // Only files written at 6.0 or later carry the culture key, so it is read only then. Older
      // files get "en".
      if (String.Compare(strVersion, "6.0") >= 0)
      {
        m_document_onCreate_culture =  info.GetString("m_document_onCreate_culture"); 
      }
      else
        m_document_onCreate_culture = "en";
       #endregion
    }
    

    /// <summary>
    /// Serializing current object
    /// </summary>
    public override void GetObjectData(
      SerializationInfo info, StreamingContext context) {
        // this serializes common stuff (from the base class)
      base.GetObjectData(info, context);

        // this serializes stuff particular to this class
      info.AddValue("BuildingDocumentVersion", "6.0");

      // These key names must match the GetString calls in the deserialization constructor. The
      // date is written in its stored string form.
      info.AddValue("m_Project_Name",m_Project_Name.Value);
      info.AddValue("m_Project_Description", m_Project_Description.Value);
      info.AddValue("m_Engineer_Name", m_Engineer_Name.Value);
      info.AddValue("m_Date", m_Date.Value);
      info.AddValue("m_document_onCreate_culture", m_document_onCreate_culture);
    }
    #endregion


    #region Methods for Mediators
    /// <summary>
    /// The body is empty, so a mediator calling it leaves the document unchanged.
    /// </summary>
    internal void DoBeforePublish() {
    }
    #endregion
  }
}
