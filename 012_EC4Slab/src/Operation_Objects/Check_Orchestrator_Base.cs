using System;
using EC4.BaseTypes;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Mixte_Kernel_Results_Reader;

namespace EC4_Slab.Operation_Objects
{
	/// <summary>
	/// Base class for all slab checkers.
	/// </summary>
	public abstract class Check_Orchestrator_Base
	{
		protected Construction r_Construction;
		protected EC4_Slab.EC4SlabApp.EC4SlabApplication r_App;

		/// <summary>
		/// Resource manager getter.
		/// </summary>
		protected EC4.BaseTypes.Resourcer RM
		{
			get
			{
				return r_App.Document.Construction.Mediator.Resources;
			}
		}
		protected ResultsReader Res
		{
			get
			{
				return r_App.KernelFacade.Results;
			}
		}

		public Check_Orchestrator_Base(EC4SlabApplication app)
		{
			r_Construction = (Construction)app.Document.Construction;
			r_App = app;
		}

		/// <summary>
		/// Gets the section type of a member by index.
		/// </summary>
		/// <param name="MemberIndex"></param>
		/// <returns></returns>
		protected SectionType GetSectionType(int MemberIndex)
		{
			// The meshed section index resolves to a name, and the name is then looked up in the
			// construction's sections; the two collections must agree on names.
			Member member = r_Construction.ActiveSlab.MeshedModel.Members[MemberIndex];
			string sectionName = r_Construction.ActiveSlab.MeshedModel.Sections[member.Section].Name;
			return (SectionType)r_Construction.Sections[sectionName];
		}

		/// <summary>
		/// Checks if points representing position on x axis, are the same considering tolerence.
		/// Tolerence = element size / 2
		/// </summary>
		/// <param name="startSmallPosition"></param>
		/// <param name="endSmallPosition"></param>
		/// <param name="startBigPosition"></param>
		/// <param name="endBigPosition"></param>
		/// <returns></returns>
		protected bool CheckIfEnclosedTol(double startSmallPosition, double endSmallPosition, double startBigPosition, double endBigPosition)
		{
			bool startSecond = false, endSecond = false;

			// The tolerance is half the shortest member, so positions that fall within one mesh
			// element of each other are treated as equal.
			if (Math.Abs(startSmallPosition - startBigPosition) < r_Construction.ActiveSlab.MeshedModel.MinMemberLength / 2.0 ||
					startBigPosition + r_Construction.ActiveSlab.MeshedModel.MinMemberLength / 2.0 < startSmallPosition)
			{
				startSecond = true;
			}
			if (Math.Abs(endSmallPosition - endBigPosition) < r_Construction.ActiveSlab.MeshedModel.MinMemberLength / 2.0 ||
					endBigPosition - r_Construction.ActiveSlab.MeshedModel.MinMemberLength / 2.0 > endSmallPosition)
			{
				endSecond = true;
			}

			if (startSecond)
			{
				if (endSecond)
				{
					return true;
				}
			}

			return false;
		}
	}
}
