/*
 * Exposes four formatting properties whose getters always return fixed values (null, zero or
 * Color.Empty) and whose setters all discard their argument.
 */
namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Summary description for ClassInfo.
	/// </summary>
	public class ClassInfo
	{
		public ClassInfo()
		{
		}

		public string FormatString
		{
			get {return null;}
			set {}
		}
		public string PostFix
		{
			get {return null;}
			set {}
		}
		public float Divider
		{
			get {return 0.0f;}
			set {}
		}
		public System.Drawing.Color BackColor
		{
			get {return System.Drawing.Color.Empty;}
			set {}
		}
	}
}
