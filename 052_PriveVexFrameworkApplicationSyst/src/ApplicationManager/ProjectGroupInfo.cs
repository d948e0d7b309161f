using Microsoft.VisualBasic.CompilerServices;
using PriveVex.Common;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	/// <summary>
	/// This is a utility class used by the 
	/// <see cref="SolutionBase.AddProjectGroup(ProjectGroupInfo)"/> method
	/// </summary>
	/// <remarks>
	/// This makes it easy to pass three values into that method.
	/// </remarks>
	public class ProjectGroupInfo
	{
		#region fields
		#region private member variables
		private string m_name;
		private string m_desc;
		private string m_key;
		#endregion
		#endregion

		#region constructor
		/// <summary>
		/// Default Constructor.
		/// </summary>
		/// <param name="name">name of the project group</param>
		/// <param name="desc">description of the project group</param>
		public ProjectGroupInfo(string name, string desc)
		{
			// m_key stays null until Key is set, unlike ProjectInfo, which starts it empty.
			this.m_name = name;
			this.m_desc = desc;
		}
		#endregion

		#region properties
		/// <summary>
		/// the "key" for a new <see cref="ProjectGroupBase"/>
		/// </summary>
		public string Key
		{
			get
			{
				return this.m_key;
			}
			set
			{
				// Setting an equal value is a no-op; StrCmp treats null and an empty string as
				// equal, so a null key stays null when set to empty.
				if (StringType.StrCmp(this.m_key, value, false) == 0)
				{
					return;
				}

				this.m_key = value;
			}
		}


		/// <summary>
		/// the name for this <see cref="ProjectGroupBase"/>
		/// </summary>
		public string Name
		{
			get
			{
				return this.m_name;
			}
			set
			{
				if (StringType.StrCmp(this.m_name, value, false) == 0)
				{
					return;
				}

				this.m_name = value;
			}
		}


		/// <summary>
		/// the description for this <see cref="ProjectGroupBase"/>
		/// </summary>
		public string Description
		{
			get
			{
				return this.m_desc;
			}
			set
			{
				if (StringType.StrCmp(this.m_desc, value, false) == 0)
				{
					return;
				}

				this.m_desc = value;
			}
		}
		#endregion
	}
}
