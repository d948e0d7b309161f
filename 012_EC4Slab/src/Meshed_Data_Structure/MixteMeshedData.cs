/*
 * Holds a slab's meshed beam model and the binary-serialization format for it. MeshedData owns
 * arrays of node coordinates, members, sections, per-case loads and openings. Each Member holds
 * two Node objects, and GetSupportNode walks their support flags to turn a support's ordinal into
 * a node number. Every type writes a version string plus named values in GetObjectData and reads
 * them back in a special constructor. That constructor compares versions as text with
 * string.Compare, rejects newer ones and fills defaults for values older streams lack.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Global_Classes;

using EC4.BaseTypes;

namespace EC4_Slab.Meshed_Data_Structure
{
	[Serializable()]
	public class MeshedData : ISerializable
	{
		/// <summary>
		/// When true, the self-load displacement pass in KernelFacade writes its job with
		/// SLAB_REDISTRIBUTION instead of RunTag; GetReactions clears it on the stored model.
		/// </summary>
		public bool SelfLoadsComputation;
		/// <summary>
		/// Node coordinates built from the member array by the mesher; its length sets the node
		/// dimension of the displacement results.
		/// </summary>
		public double[] Nodes;
		public Member[] Members;
		public Section[] Sections;

		/// <summary>
		/// Jagged arrays with one inner array per outer index, built by the mesher's
		/// GenerateNew…Loads calls.
		/// </summary>
		public NewDistributedLoad[][] NewDistributedLoads;
		public NewConcentratedLoad[][] NewConcentratedLoads;

		/// <summary>
		/// Not set by the public constructor, so a freshly built model keeps the enum's default
		/// until assigned; it is serialized and becomes the job's run tag when SelfLoadsComputation
		/// is false.
		/// </summary>
		public RUN_TAG RunTag;

		public double MaxMemberLength;
		public double MinMemberLength;

		public Opening[] Construction_Phase_Openings_No_Provolo;
		public Opening[] Mixed_Phase_Openings_No_Provolo;
		public bool Crack_SLS_Check_Check_For_Crack;

		/// <summary>
		/// Keeps the given arrays by reference, so later changes to them show through in this
		/// model.
		/// </summary>
		public MeshedData(
			bool inSelfLoadsComputation,
			double[] inNodes,
			Member[] inMembers,
			Section[] inSections,
			NewDistributedLoad[][] inNewDistributedLoads,
			NewConcentratedLoad[][] inNewConcentratedLoads,
			Opening[] construction_Phase_Openings_No_Provolo,
			Opening[] mixed_Phase_Openings_No_Provolo,
			double max,
			double min, bool crack_SLS_Check_Check_For_Crack )
		{
			SelfLoadsComputation = inSelfLoadsComputation;
			Nodes = inNodes;
			Members = inMembers;
			Sections = inSections;

			NewDistributedLoads = inNewDistributedLoads;
			NewConcentratedLoads = inNewConcentratedLoads;

			MaxMemberLength = max;
			MinMemberLength = min;

			Construction_Phase_Openings_No_Provolo = construction_Phase_Openings_No_Provolo;
			Mixed_Phase_Openings_No_Provolo = mixed_Phase_Openings_No_Provolo;
			Crack_SLS_Check_Check_For_Crack = crack_SLS_Check_Check_For_Crack;
		}
		
		/// <summary>
		/// Returns the 1-based node number of the supNo-th supported node. It counts member start
		/// nodes in order, then the end node of the last member; 0 means not found, including for
		/// an empty member array. Example: three members with supports at the start of member 0 and
		/// the end of member 2. supNo 1 gives 1. For supNo 2, the count stays at 1 until i = 2,
		/// where the last-end test lifts supc to 2 and sets isLast, so no becomes 3 and then 4.
		/// </summary>
		public int GetSupportNode( int supNo )
		{
			int no = 0, supc = 0;
			bool isLast = false;

			// Boundaries.. may be the same node... have to cover all cases
			for( int i = 0; i < Members.Length; i++ )
			{
				if( Members[i].StartNode.HasSupport )
				{
					supc++;
				}
				// The last end node is counted only when this member's start node has not already
				// met supNo, so it cannot displace a match found there.
				if ( i == Members.Length - 1 && Members[i].EndNode.HasSupport && supc != supNo )
				{
					supc++; isLast = true;
				}

				// i is index.. no is actually number
				if( supc == supNo )
				{	no = i + 1;
					if( !isLast )
						{	break;
						}
					else
						{	no++;
							break;
						}
				}
			}
			return no;
		}

		#region Seralization & Deserialization

		protected MeshedData( SerializationInfo info, StreamingContext context )
		{
			// Versions are compared as text, not numbers: "1.2" or "1.10" sort after "1.1" and are
			// rejected, while "1.0" takes the default branch.
			string version = info.GetString("MeshedDataVersion");

			// Streams newer than the writer's "1.1" are rejected. Older "1.0" streams have no
			// openings or crack check: these then default to empty and to true.
			if ( string.Compare( version, "1.1" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			if( string.Compare( version, "1.1" ) >= 0 )
			{
				Construction_Phase_Openings_No_Provolo = (Opening[])info.GetValue( 
					"Construction_Phase_Openings_No_Provolo", typeof(Opening[]) );
				Mixed_Phase_Openings_No_Provolo = (Opening[])info.GetValue( 
					"Mixed_Phase_Openings_No_Provolo", typeof(Opening[]) );

				Crack_SLS_Check_Check_For_Crack = info.GetBoolean(
					"Crack_SLS_Check_Check_For_Crack" );
			}
			else
			{
				Construction_Phase_Openings_No_Provolo = new Opening[0];
				Mixed_Phase_Openings_No_Provolo = new Opening[0];
				
				Crack_SLS_Check_Check_For_Crack = true;	// default value
			}

			// A version sorting before "1.0" reads none of the core values, leaving the arrays
			// null, the numbers zero and RunTag at its default.
			if( string.Compare(version, "1.0") >= 0 )
			{
				SelfLoadsComputation = (bool)info.GetValue("SelfLoadsComputation", SelfLoadsComputation.GetType() );
				RunTag = (RUN_TAG)info.GetValue	( "RunTag",	RunTag.GetType() );

				Nodes = (double[])info.GetValue("Nodes", System.Type.GetType( "System.Double[]" ) );
				Members = (Member[])info.GetValue("Members", System.Type.GetType( "EC4_Slab.Meshed_Data_Structure.Member[]" ) );
				Sections = (Section[])info.GetValue("Sections", System.Type.GetType( "EC4_Slab.Meshed_Data_Structure.Section[]" ) );

				NewDistributedLoads = (NewDistributedLoad[][])info.GetValue(
					"NewDistributedLoads", typeof(NewDistributedLoad[][]) );
				NewConcentratedLoads = (NewConcentratedLoad[][])info.GetValue(
					"NewConcentratedLoads", typeof(NewConcentratedLoad[][]) );

				MaxMemberLength = info.GetDouble("MaxMemberLength");
				MinMemberLength = info.GetDouble("MinMemberLength");
			}
		}

		/// <summary>
		/// Writes "1.1", the newest version the constructor accepts; the write order is free
		/// because SerializationInfo entries are looked up by name.
		/// </summary>
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("MeshedDataVersion", "1.1");

			info.AddValue("SelfLoadsComputation", SelfLoadsComputation );

			info.AddValue("Nodes", Nodes );
			info.AddValue("Sections", Sections );

			info.AddValue("NewDistributedLoads", NewDistributedLoads );
			info.AddValue("NewConcentratedLoads", NewConcentratedLoads );

			info.AddValue("MaxMemberLength", MaxMemberLength );
			info.AddValue("MinMemberLength", MinMemberLength );

			info.AddValue("RunTag", RunTag );

			info.AddValue( "Construction_Phase_Openings_No_Provolo", Construction_Phase_Openings_No_Provolo );
			info.AddValue( "Mixed_Phase_Openings_No_Provolo", Mixed_Phase_Openings_No_Provolo );

			info.AddValue( "Crack_SLS_Check_Check_For_Crack", Crack_SLS_Check_Check_For_Crack );
			info.AddValue( "Members", Members );
		}

		#endregion
	}

	/// <summary>
	/// An interval from StartPosition to EndPosition with a side-support count and a section name;
	/// MeshedData keeps two arrays of these.
	/// </summary>
	[Serializable]
	public struct Opening : ISerializable
	{
		public bool IsContinuous;	// has a shape continous surrounding..
		public bool IsProvolo;	// for automatic works
		public double StartPosition;
		public double EndPosition;
		public NUMBER_OF_SIDE_SUPPORTS NumberOfSideSupports;
		public string Section_ID;

#region Seralization & Deserialization

		private Opening( SerializationInfo info, StreamingContext context )
		{
			// A stream with exactly five entries is the unversioned layout: the five data values
			// with no version or IsProvolo. Current writes have seven entries, and a versioned
			// stream without IsProvolo has six.
			if( info.MemberCount == 5 )
			{
				IsContinuous = info.GetBoolean("IsContinuous");

				StartPosition = info.GetDouble("StartPosition");
				EndPosition = info.GetDouble("EndPosition");

				NumberOfSideSupports = (NUMBER_OF_SIDE_SUPPORTS)info.GetValue( "NumberOfSideSupports", typeof(NUMBER_OF_SIDE_SUPPORTS) );

				Section_ID = info.GetString("Section_ID");

				// A struct constructor must assign every field before it returns, so IsProvolo
				// gets its default here before the early exit.
				IsProvolo = false;
				return ;
			}

			string version = info.GetString("OpeningVersion");

			if ( string.Compare( version, "1.1" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			if( string.Compare( version, "1.1" ) >= 0 )
			{
				IsProvolo = info.GetBoolean("IsProvolo");
			}
			else
			{
				IsProvolo = false;
			}

			IsContinuous = info.GetBoolean("IsContinuous");

			StartPosition = info.GetDouble("StartPosition");
			EndPosition = info.GetDouble("EndPosition");

			NumberOfSideSupports = (NUMBER_OF_SIDE_SUPPORTS)info.GetValue( "NumberOfSideSupports", typeof(NUMBER_OF_SIDE_SUPPORTS) );

			Section_ID = info.GetString("Section_ID");
		}
		
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("OpeningVersion", "1.1");

			info.AddValue("IsProvolo", IsProvolo );

			info.AddValue("IsContinuous", IsContinuous );

			info.AddValue("StartPosition", StartPosition );
			info.AddValue("EndPosition", EndPosition );

			info.AddValue("NumberOfSideSupports", NumberOfSideSupports );
			info.AddValue("Section_ID", Section_ID );


		}

#endregion
	}

	[Serializable]
	public class Member:ISerializable
	{
		public Node StartNode;
		public Node EndNode;
		// the finite element model index of the section..
		public int Section;

		/// <summary>
		/// Gives each member its own two nodes; members share a node only if one is assigned to
		/// both.
		/// </summary>
		public Member()
		{
			StartNode = new Node();
			EndNode = new Node();
		}

		public double Length
		{
            // This is a signed difference of coordinates, so a member whose end lies before its
            // start has a negative length. For example, coordinates 2.5 to 6.0 give 3.5.
            get{ return (EndNode.Coordinate - StartNode.Coordinate); }
		}

		#region Seralization & Deserialization

		protected Member( SerializationInfo info, StreamingContext context )
		{
			string version = info.GetString("MemberVersion");

			if ( string.Compare( version, "1.0" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			// Only "1.0" exists; a version sorting earlier reads nothing and leaves both nodes
			// null, unlike the public constructor.
			if( string.Compare( version, "1.0" ) >= 0 )
			{
				StartNode = (Node)info.GetValue( "StartNode", typeof(Node) );
				EndNode = (Node)info.GetValue( "EndNode", typeof(Node) );

				Section = info.GetInt32( "Section" );
			}
		}

		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("MemberVersion", "1.0");


			info.AddValue("StartNode", StartNode );
			info.AddValue("EndNode", EndNode );

			info.AddValue("Section", Section );
		}

		#endregion
	}

	/// <summary>
	/// A coordinate plus support restraint flags and per-node load lists; GetSupportNode reads
	/// HasSupport.
	/// </summary>
	[Serializable]
	public class Node:ISerializable
	{
		public double Coordinate;

		public bool HasSupport;

		public bool	Support_Dx, Support_Dy, Support_Rz;
		public double Support_ss;
		public string Support_Name;

		public bool HasConnectorRegionChange;
		
		public ArrayList ConcentratedLoads;
		public ArrayList ZMoments;

		public Node()
		{
			Coordinate = 0.0;
			HasSupport = false;

			Support_Dx = Support_Dy = Support_Rz = false;
			// 80.0 is also the value given to version "1.0" streams, which carry no Support_ss.
			Support_ss = 80.0;

			// new, default..	
			HasConnectorRegionChange = false;

			ConcentratedLoads = new ArrayList();
			ZMoments = new ArrayList();
		}

		#region Seralization & Deserialization

		private Node( SerializationInfo info, StreamingContext context )
		{
			// we want to keep compatibility.. so first read the version ! ! !
			string version = info.GetString("NodeVersion");

			// Accepts up to "2.0"; any version sorting after "1.0" and not after "2.0", such as
			// "1.5" or "2.0", reads Support_ss.
			if ( string.Compare( version, "2.0" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			// A version before "1.0" reads nothing, so both ArrayLists stay null, unlike the
			// parameterless constructor, which creates them empty.
			if( string.Compare( version, "1.0" ) >= 0 )
			{
				Coordinate = info.GetDouble("Coordinate");

				HasSupport = info.GetBoolean("HasSupport");

				Support_Dx = info.GetBoolean("Support_Dx");
				Support_Dy = info.GetBoolean("Support_Dy");
				Support_Rz = info.GetBoolean("Support_Rz");
				// 2+
				if( string.Compare( version, "1.0" ) > 0 )
				{
					Support_ss = info.GetDouble("Support_ss");
				}
				else
				{
					Support_ss = 80.0;
				}
				// 2+

				HasConnectorRegionChange = info.GetBoolean("HasConnectorRegionChange");

				ConcentratedLoads = (ArrayList)info.GetValue( "ConcentratedLoads", typeof(System.Collections.ArrayList) );
				ZMoments = (ArrayList)info.GetValue( "ZMoments", typeof(System.Collections.ArrayList) );
			}
		}


		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("NodeVersion", "2.0");
			
			info.AddValue("Coordinate", Coordinate );

			info.AddValue("HasSupport", HasSupport );

			info.AddValue("Support_Dx", Support_Dx );
			info.AddValue("Support_Dy", Support_Dy );
			info.AddValue("Support_Rz", Support_Rz );
			info.AddValue("Support_ss", Support_ss );

			info.AddValue("HasConnectorRegionChange", HasConnectorRegionChange );

			info.AddValue("ConcentratedLoads", ConcentratedLoads );
			info.AddValue("ZMoments", ZMoments );
		}

		#endregion
	}

	/// <summary>
	/// A load value tagged with its loading case; streams older than "1.1" lack IsAutomatic, and it
	/// is set to false for them.
	/// </summary>
	[Serializable]
	public struct CL : ISerializable
	{
		public int LoadingCase;
		public double Value;
		public bool IsAutomatic;

		#region Seralization & Deserialization

		private CL( SerializationInfo info, StreamingContext context )
		{
			string version = info.GetString("CLVersion");

			if ( string.Compare( version, "1.1" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			if( string.Compare( version, "1.1" ) >= 0 )
			{
				IsAutomatic = info.GetBoolean("IsAutomatic");
			}
			else
			{
				IsAutomatic = false;
			}

			LoadingCase = info.GetInt32("LoadingCase");
			Value = info.GetDouble("Value");
		}


		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("CLVersion", "1.1");

			info.AddValue("IsAutomatic", IsAutomatic );

			info.AddValue("LoadingCase", LoadingCase );
			info.AddValue("Value", Value );
		}

		#endregion
	}

	[Serializable]
	public struct MZ : ISerializable
	{
		public int LoadingCase;
		public double Value;

		#region Seralization & Deserialization

		/// <summary>
		/// Only "1.0" exists, so there is no version branching and every accepted stream must hold
		/// both values.
		/// </summary>
		private MZ( SerializationInfo info, StreamingContext context )
		{
			string version = info.GetString("MZVersion");

			if ( string.Compare( version, "1.0" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			LoadingCase = info.GetInt32("LoadingCase");
			Value = info.GetDouble("Value");
		}


		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("MZVersion", "1.0");

			info.AddValue("LoadingCase", LoadingCase );
			info.AddValue("Value", Value );
		}

		#endregion
	}

	[Serializable]
	public struct Section:ISerializable
	{
		public string Name;
		public double	b,	c,	n,	e,	a,	d,
						As1, As2, As3,
						e1, e2, e3,
						Shearing_Factor,
						A0, Y0, I0,
						A4, Y4, I4;

		#region Seralization & Deserialization

		private Section( SerializationInfo info, StreamingContext context )
		{	
			// we want to keep compatibility.. so first read the version ! ! !
			string version = info.GetString("SectionVersion");

			if ( string.Compare( version, "1.2" ) > 0 )
			{
				throw new Exception("Invalid file version!");
			}

			// Every value is read whatever the accepted version, so a 1.0 or 1.1 stream must hold
			// all of them; a missing name makes SerializationInfo throw SerializationException.
			Name = info.GetString("Name");
			d = info.GetDouble("d");
			c = info.GetDouble("c");
			n = info.GetDouble("n");

			e = info.GetDouble("e");

			a = info.GetDouble("a");
			b = info.GetDouble("b");

			As1 = info.GetDouble("As1");
			As2 = info.GetDouble("As2");
			As3 = info.GetDouble("As3");

			e1 = info.GetDouble("e1");
			e2 = info.GetDouble("e2");
			e3 = info.GetDouble("e3");

			Shearing_Factor = info.GetDouble("Shearing_Factor");

			A0 = info.GetDouble("A0");
			Y0 = info.GetDouble("Y0");
			I0 = info.GetDouble("I0");

			A4 = info.GetDouble("A4");
			Y4 = info.GetDouble("Y4");
			I4 = info.GetDouble("I4");
		}


		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// update also at the top of this function
			info.AddValue("SectionVersion", "1.2");

			info.AddValue("Name", Name);
			info.AddValue("b", b);
			info.AddValue("c", c);
			info.AddValue("n", n);
			info.AddValue("e", e);
			info.AddValue("a", a);
			info.AddValue("d", d);
			info.AddValue("As1", As1);
			info.AddValue("As2", As2);
			info.AddValue("As3", As3);
			info.AddValue("e1", e1);
			info.AddValue("e2", e2);
			info.AddValue("e3", e3);
			info.AddValue("Shearing_Factor", Shearing_Factor);

			info.AddValue("A0", A0);
			info.AddValue("Y0", Y0);
			info.AddValue("I0", I0);

			info.AddValue("A4", A4);
			info.AddValue("Y4", Y4);
			info.AddValue("I4", I4);
		}

		#endregion
	}
}
