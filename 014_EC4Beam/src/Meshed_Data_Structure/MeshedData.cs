using System;
using System.Text;
using Global_Classes;

using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EC4;
using EC4.BaseTypes;

namespace EC4_Beam.Meshed_Data_Structure
{
    /// <summary>Class that represents the Meshed data</summary>
    [Serializable()]
    public class MeshedData : ISerializable
    {
        /// <summary>Nodes</summary>
        public double[] Nodes;
        /// <summary>Members</summary>
        public Member[] Members;
        /// <summary>Sections</summary>
        public Section[] Sections;
        /// <summary>Panels</summary>
        public Panel[] Panels;
        /// <summary>Tag for results</summary>
        public RUN_TAG RunTag;
        /// <summary>Max member length</summary>
        public double MaxMemberLength;
        /// <summary>Min member length</summary>
        public double MinMemberLength;
        /// <summary>Construction phase openings</summary>
        public Opening[] Construction_Phase_Openings_No_Provolo;
        /// <summary>Mixed phase openings</summary>
        public Opening[] Mixed_Phase_Openings_No_Provolo;

        /// <summary>
        /// If the SLS crack check is done
        /// </summary>
        public bool Crack_SLS_Check_Check_For_Crack;

        /// <summary>
        /// Constructor that initializes the object
        /// </summary>
        /// <param name="inNodes">Meshed Nodes</param>
        /// <param name="inMembers">Meshed Members</param>
        /// <param name="inSections">Meshed Sections</param>
        /// <param name="inPanels">Meshed Panels</param>
        /// <param name="construction_Phase_Openings_No_Provolo">
        /// New improved construction openings
        /// </param>
        /// <param name="mixed_Phase_Openings_No_Provolo">
        /// New improved mixed openings
        /// </param>
        /// <param name="max">Max member length</param>
        /// <param name="min">Min member length</param>
        /// <param name="crack_SLS_Check_Check_For_Crack">Option if the SLS crack check is done</param>
        public MeshedData(double[] inNodes, Member[] inMembers, Section[] inSections, Panel[] inPanels, Opening[]
            construction_Phase_Openings_No_Provolo, Opening[] mixed_Phase_Openings_No_Provolo, double max, double min, bool crack_SLS_Check_Check_For_Crack)
        {
            Nodes = inNodes;
            Members = inMembers;
            Sections = inSections;
            Panels = inPanels;
            MaxMemberLength = max;
            MinMemberLength = min;
            this.Construction_Phase_Openings_No_Provolo = construction_Phase_Openings_No_Provolo;
            this.Mixed_Phase_Openings_No_Provolo = mixed_Phase_Openings_No_Provolo;
            this.Crack_SLS_Check_Check_For_Crack = crack_SLS_Check_Check_For_Crack;
        }

        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        protected MeshedData(SerializationInfo info, StreamingContext context)
        {
            // Version strings are compared ordinally as text, so "1.10" sorts below "1.2".
            // Anything above "1.1" is rejected.
            string Version = info.GetString("MeshedDataVersion");
            if (String.Compare(Version, "1.1") > 0)
            {
                #region If wrong version, give exception
                throw new Exception("Invalid file version!");
                #endregion
            }
            else if (String.Compare(Version, "1.1") >= 0)
            {
                #region Read current version, in that order, be sure not to change order

                // These fields exist only from version 1.1 on. Older files get empty opening
                // arrays and the crack check set to true.
                this.Construction_Phase_Openings_No_Provolo = (Opening[])info.GetValue("Construction_Phase_Openings_No_Provolo", typeof(Opening[]));
                this.Mixed_Phase_Openings_No_Provolo = (Opening[])info.GetValue("Mixed_Phase_Openings_No_Provolo", typeof(Opening[]));
                this.Crack_SLS_Check_Check_For_Crack = info.GetBoolean("Crack_SLS_Check_Check_For_Crack");

                #endregion
            }
            else
            {
                #region Read legacy versions, in that order

                Construction_Phase_Openings_No_Provolo = new Opening[0];
                Mixed_Phase_Openings_No_Provolo = new Opening[0];

                this.Crack_SLS_Check_Check_For_Crack = true;
                
                #endregion
            }

            // The base fields are present in every version from 1.0 on. A version below "1.0"
            // leaves them at their defaults.
            if (String.Compare(Version, "1.0") >= 0)
            {
                #region Read legacy versions, in that order

                RunTag = (RUN_TAG)info.GetValue("RunTag", RunTag.GetType());
                Nodes = (double[])info.GetValue("Nodes", System.Type.GetType("System.Double[]"));
                Members = (Member[])info.GetValue("Members", System.Type.GetType("EC4_Beam.Meshed_Data_Structure.Member[]"));
                Sections = (Section[])info.GetValue("Sections", System.Type.GetType("EC4_Beam.Meshed_Data_Structure.Section[]"));
                Panels = (Panel[])info.GetValue("Panels", System.Type.GetType("EC4_Beam.Meshed_Data_Structure.Panel[]"));
                MaxMemberLength = info.GetDouble("MaxMemberLength");
                MinMemberLength = info.GetDouble("MinMemberLength");

                #endregion
            }
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Raise this version and add a branch in the deserialization constructor whenever
            // fields are added.
            info.AddValue("MeshedDataVersion", "1.1");
            info.AddValue("Nodes", Nodes);
            info.AddValue("Members", Members);
            info.AddValue("Sections", Sections);
            info.AddValue("Panels", Panels);
            info.AddValue("MaxMemberLength", MaxMemberLength);
            info.AddValue("MinMemberLength", MinMemberLength);
            info.AddValue("RunTag", RunTag);
            info.AddValue("Construction_Phase_Openings_No_Provolo", Construction_Phase_Openings_No_Provolo);
            info.AddValue("Mixed_Phase_Openings_No_Provolo", Mixed_Phase_Openings_No_Provolo);
            info.AddValue("Crack_SLS_Check_Check_For_Crack", Crack_SLS_Check_Check_For_Crack);
        }
        #endregion
    }

    /// <summary>
    /// Containing data for an opening (either continuous or local at a panel)
    /// </summary>
    [Serializable()]
    public struct Opening : ISerializable
    {
        /// <summary>
        /// If the opening is continuous
        /// </summary>
        public bool IsContinuous;

        /// <summary>
        /// Is it provolo?
        /// </summary>
        public bool IsProvolo;

        /// <summary>
        /// The start position, device reference: 0
        /// position of meshed member edge no 1
        /// (the local left side of the meshed member)
        /// </summary>
        public double StartPosition;

        /// <summary>
        /// The end position, device reference: 0
        /// position of meshed member edge no 1
        /// (the local left side of the meshed member)
        /// </summary>
        public double EndPosition;

        /// <summary>
        /// Number of side supports for the opening
        /// </summary>
        public NUMBER_OF_SIDE_SUPPORTS NumberOfSideSupports;
        /// <summary>
        /// Section of the opening, if it has section ID
        /// </summary>
        public string Section_ID;

        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        private Opening(SerializationInfo info, StreamingContext context)
        {
            // Legacy openings were saved with exactly five entries and no version string. Adding
            // or removing a written field breaks this detection.
            if (info.MemberCount == 5)
            {
                #region Read legacy

                this.IsContinuous = info.GetBoolean("IsContinuous");
                this.StartPosition = info.GetDouble("StartPosition");
                this.EndPosition = info.GetDouble("EndPosition");
                this.NumberOfSideSupports = (NUMBER_OF_SIDE_SUPPORTS)info.GetValue("NumberOfSideSupports",
                    typeof(NUMBER_OF_SIDE_SUPPORTS));
                this.Section_ID = info.GetString("Section_ID");

                // IsProvolo did not exist in legacy data, so it defaults to false.
                this.IsProvolo = false;

                #endregion
            }
            else
            {
                string Version = info.GetString("OpeningVersion");
                if (String.Compare(Version, "1.1") > 0)
                {
                    #region If wrong version, give exception

                    throw new Exception("Invalid file version!");

                    #endregion
                }
                else if (String.Compare(Version, "1.1") >= 0)
                {
                    #region Current version
                    this.IsProvolo = info.GetBoolean("IsProvolo");
                    #endregion
                }
                else
                {
                    #region No version means old old
                    this.IsProvolo = false;
                    #endregion
                }

                this.IsContinuous = info.GetBoolean("IsContinuous");
                this.StartPosition = info.GetDouble("StartPosition");
                this.EndPosition = info.GetDouble("EndPosition");
                this.NumberOfSideSupports = (NUMBER_OF_SIDE_SUPPORTS)info.GetValue("NumberOfSideSupports",
                    typeof(NUMBER_OF_SIDE_SUPPORTS));
                this.Section_ID = info.GetString("Section_ID");
            }
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Seven entries are written, so current data never matches the five-entry legacy
            // check.
            info.AddValue("OpeningVersion", "1.1");
            info.AddValue("IsProvolo", this.IsProvolo);
            info.AddValue("IsContinuous", this.IsContinuous);
            info.AddValue("StartPosition", this.StartPosition);
            info.AddValue("EndPosition", this.EndPosition);
            info.AddValue("NumberOfSideSupports", this.NumberOfSideSupports);
            info.AddValue("Section_ID", this.Section_ID);
        }
        #endregion
    }

    /// <summary>
    /// Has information for a panel, serialized to the kernel
    /// </summary>
    [Serializable()]
    public class Panel : ISerializable
    {
        /// <summary>
        /// Start node
        /// </summary>
        public int StartNode;

        /// <summary>
        /// End node
        /// </summary>
        public int EndNode;

        /// <summary>
        /// If the panel has a start rib
        /// </summary>
        public bool HasStartRib;

        /// <summary>
        /// If the panel has an end rib
        /// </summary>
        public bool HasEndRib;

        /// <summary>
        /// Constructor giving all data
        /// </summary>
        /// <param name="insn">Meshed start node</param>
        /// <param name="inen">Meshed end node</param>
        /// <param name="hsr">Has start rib?</param>
        /// <param name="her">Has end rib?</param>
        public Panel(int insn, int inen, bool hsr, bool her)
        {
            StartNode = insn;
            EndNode = inen;
            HasStartRib = hsr;
            HasEndRib = her;
        }

        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        private Panel(SerializationInfo info, StreamingContext context)
        {
            // Only version "1.0" is read. Lower versions leave every field at its default.
            string Version = info.GetString("PanelVersion");
            if (String.Compare(Version, "1.0") > 0)
            {
                #region If wrong version, give exception

                throw new Exception("Invalid file version!");

                #endregion
            }
            else if (String.Compare(Version, "1.0") >= 0)
            {
                #region Read 1.0

                this.StartNode = info.GetInt32("StartNode");
                this.EndNode = info.GetInt32("EndNode");

                this.HasStartRib = info.GetBoolean("HasStartRib");
                this.HasEndRib = info.GetBoolean("HasEndRib");

                #endregion
            }
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("PanelVersion", "1.0");
            info.AddValue("StartNode", this.StartNode);
            info.AddValue("EndNode", this.EndNode);
            info.AddValue("HasStartRib", this.HasStartRib);
            info.AddValue("HasEndRib", this.HasEndRib);
        }
        #endregion
    }

    /// <summary>Meshed member</summary>
    [Serializable()]
    public class Member : ISerializable
    {
        /// <summary>Start node</summary>
        public Node StartNode;
        /// <summary>End node</summary>
        public Node EndNode;
        /// <summary>The section ID</summary>
        public int Section;
        /// <summary>Default constructor</summary>
        public Member() 
        {
            this.StartNode = new Node();
            this.EndNode = new Node();
        }
        /// <summary>Length of the member</summary>
        public double Length
        {
            // Assumes EndNode lies at a higher coordinate than StartNode; otherwise the length is
            // negative.
            get { return this.EndNode.Coordinate - this.StartNode.Coordinate; }
        }

        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        protected Member(SerializationInfo info, StreamingContext context)
        {
            string Version = info.GetString("MemberVersion");
            if (String.Compare(Version, "1.0") > 0)
            {
                #region If wrong version, give exception
                throw new Exception("Invalid file version!");
                #endregion
            }
            else if (String.Compare(Version, "1.0") >= 0)
            {
                #region Read legacy versions, in that order

                // Start and end nodes are separate objects. Nodes shared between members are not
                // merged by this constructor.
                StartNode = (Node)info.GetValue("StartNode", System.Type.GetType("EC4_Beam.Meshed_Data_Structure.Node"));
                EndNode = (Node)info.GetValue("EndNode", System.Type.GetType("EC4_Beam.Meshed_Data_Structure.Node"));
                Section = info.GetInt32("Section");

                #endregion
            }
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MemberVersion", "1.0");
            info.AddValue("StartNode", StartNode);
            info.AddValue("EndNode", EndNode);
            info.AddValue("Section", this.Section);
        }
        #endregion
    }

    /// <summary>Meshed node</summary>
    [Serializable()]
    public class Node : ISerializable
    {
        /// <summary>
        /// Coordinate in X axis
        /// </summary>
        public double Coordinate;

        /// <summary>
        /// If it has support
        /// </summary>
        public bool HasSupport;
        /// <summary>
        /// Support on X axis
        /// </summary>
        public bool Support_Dx;
        /// <summary>
        /// Support in Y axis
        /// </summary>
        public bool Support_Dy;
        /// <summary>
        /// Support rotation around Z axis
        /// </summary>
        public bool Support_Rz;

        /// <summary>
        /// Support name
        /// </summary>
        public string Support_Name;

        /// <summary>
        /// If it has connector region change
        /// </summary>
        public bool HasConnectorRegionChange;
        /// <summary>
        /// The vertical loads, CL structure
        /// </summary>
        public ArrayList ConcentratedLoads;
        /// <summary>
        /// The moment around Z axis, MZ structure
        /// </summary>
        public ArrayList ZMoments;
        /// <summary>
        /// Default constructor
        /// </summary>
        public Node()
        {
            this.Coordinate = 0;

            this.HasSupport = false;

            this.Support_Dx = false;
            this.Support_Dy = false;
            this.Support_Rz = false;

            this.HasConnectorRegionChange = false;

            // The lists start empty so callers can add to them without a null check. The contents
            // are expected to be CL and MZ entries.
            this.ConcentratedLoads = new ArrayList();
            this.ZMoments = new ArrayList();
        }


        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        private Node(SerializationInfo info, StreamingContext context)
        {
            // Support_Name is not serialized, so it is lost after a save and reload.
            string Version = info.GetString("NodeVersion");
            if (String.Compare(Version, "1.0") > 0)
            {
                #region If wrong version, give exception

                throw new Exception("Invalid file version!");

                #endregion
            }
            else if (String.Compare(Version, "1.0") >= 0)
            {
                #region Read 1.0

                Coordinate = info.GetDouble("Coordinate");

                HasSupport = info.GetBoolean("HasSupport");
                Support_Dx = info.GetBoolean("Support_Dx");
                Support_Dy = info.GetBoolean("Support_Dy");
                Support_Rz = info.GetBoolean("Support_Rz");

                HasConnectorRegionChange = info.GetBoolean("HasConnectorRegionChange");
                
                ConcentratedLoads = (ArrayList)info.GetValue("ConcentratedLoads", System.Type.GetType("System.Collections.ArrayList"));
                ZMoments = (ArrayList)info.GetValue("ZMoments", System.Type.GetType("System.Collections.ArrayList"));
				

                #endregion
            }
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("NodeVersion", "1.0");

            info.AddValue("Coordinate", Coordinate);

            info.AddValue("HasSupport", HasSupport);
            info.AddValue("Support_Dx", Support_Dx);
            info.AddValue("Support_Dy", Support_Dy);
            info.AddValue("Support_Rz", Support_Rz);

            info.AddValue("HasConnectorRegionChange", HasConnectorRegionChange);
            info.AddValue("ConcentratedLoads", ConcentratedLoads);
            info.AddValue("ZMoments", ZMoments);
        }
        #endregion
    }

    #region Nodal utility structures

    /// <summary>Concentrated load</summary>
    [Serializable()]
    public struct CL : ISerializable
    {
        /// <summary>The loading case</summary>
        public int LoadingCase;
        /// <summary>The value</summary>
        public double Value;

        /// <summary>
        /// If it is automatic
        /// </summary>
        public bool IsAutomatic;

        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        private CL(SerializationInfo info, StreamingContext context)
        {
            string Version = info.GetString("CLVersion");
            if (String.Compare(Version, "1.1") > 0)
            {
                #region If wrong version, give exception
                throw new Exception("Invalid file version!");
                #endregion
            }
            else if (String.Compare(Version, "1.1") >= 0)
            {

                #region Current version

                // IsAutomatic was added in version 1.1. Older records read it as false.
                IsAutomatic = info.GetBoolean("IsAutomatic");

                #endregion
            }
            else
            {
                #region No version: older version

                this.IsAutomatic = false;

                #endregion
            }

            LoadingCase = info.GetInt32("LoadingCase");
            Value = info.GetDouble("Value");
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void  GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("CLVersion", "1.1");
            info.AddValue("IsAutomatic", IsAutomatic);
            info.AddValue("LoadingCase", LoadingCase);
            info.AddValue("Value", Value);
        }
        #endregion
    }

    /// <summary>Concentrated moment</summary>
    [Serializable()]
    public struct MZ : ISerializable
    {
        /// <summary>The loading case</summary>
        public int LoadingCase;
        /// <summary>The value</summary>
        public double Value;

        #region Constructors for serialization

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        private MZ(SerializationInfo info, StreamingContext context)
        {
            string Version = info.GetString("MZVersion");
            // Versions below "1.0" or missing a version are still read, since only newer versions
            // are rejected.
            if (String.Compare(Version, "1.0") > 0)
            {
                #region If wrong version, give exception
                throw new Exception("Invalid file version!");
                #endregion
            }

            LoadingCase = info.GetInt32("LoadingCase");
            Value = info.GetDouble("Value");
        }

        /// <summary>
        /// Serialization function
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MZVersion", "1.0");
            info.AddValue("LoadingCase", LoadingCase);
            info.AddValue("Value", Value);
        }
        #endregion
    }
    #endregion
}
