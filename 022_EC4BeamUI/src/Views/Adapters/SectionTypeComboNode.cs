/*
 * Wraps a single name string, set by the constructor and readable or replaceable through Name
 * afterwards.
 */
namespace EC4_Beam_UI.Views.Adapters
{
	/// <summary>
	/// Summary description for SectionTypeComboNode.
	/// </summary>
	public class SectionTypeComboNode
	{
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}
		private string m_Name;

		public SectionTypeComboNode(string name)
		{
			m_Name = name;
		}
	}
}
