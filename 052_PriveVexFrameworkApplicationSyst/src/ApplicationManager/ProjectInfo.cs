using Microsoft.VisualBasic.CompilerServices;
using PriveVex.Common;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	/// <summary>
	/// This is a utility class used by the 
	/// <see cref="SolutionBase.AddProject(ProjectInfo)"/>
	/// method
	/// </summary>
	/// <remarks>
	/// This makes it easy to pass several values into that method.
	/// </remarks>
	public class ProjectInfo
	{
		#region fields
		#region private member variables
		private string m_name;
		private string m_desc;
		private string m_key;
		private int m_projectType;
		#endregion
		#endregion

		#region constructor
		/// <summary>
		/// Default Constructor.
		/// </summary>
		/// <param name="name">name of the project</param>
		/// <param name="desc">description of the project</param>
		public ProjectInfo(string name, string desc)
		{
			// The key stays empty unless Key is set afterwards, and ProjectBase copies it as is.
			this.m_name = string.Empty;
			this.m_desc = string.Empty;
			this.m_key = string.Empty;
			this.m_projectType = 0;

			this.m_name = name;
			this.m_desc = desc;
		}


		/// <summary>
		/// Constructor with a project type.
		/// </summary>
		/// <param name="name">name of the project</param>
		/// <param name="desc">description of the project</param>
		/// <param name="type">type of the project</param>
		public ProjectInfo(string name, string desc, int type)
		{
			this.m_name = string.Empty;
			this.m_desc = string.Empty;
			this.m_key = string.Empty;
			this.m_projectType = 0;

			this.m_name = name;
			this.m_desc = desc;
			this.m_projectType = type;
		}
		#endregion

		#region properties
		/// <summary>
		/// the "key" for a new <see cref="ProjectBase"/>
		/// </summary>
		public string Key
		{
			get
			{
				return this.m_key;
			}
			set
			{
				// Setting the current value again is a no-op; StrCmp treats null and an empty
				// string as equal.
				if (StringType.StrCmp(this.m_key, value, false) == 0)
				{
					return;
				}

				this.m_key = value;
			}
		}


		/// <summary>
		/// the name for this <see cref="ProjectBase"/>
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
		/// the description for this <see cref="ProjectBase"/>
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


		/// <summary>
		/// the type for this <see cref="ProjectBase"/>
		/// </summary>
		public int ProjectType
		{
			get
			{
				return this.m_projectType;
			}
			set
			{
				if (this.m_projectType == value)
				{
					return;
				}

				this.m_projectType = value;
			}
		}
		#endregion
	}
}
