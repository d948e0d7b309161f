namespace PriveVex.Polis.FilerManager
{
	/// <summary>
	/// What the filer browses: the program's files (ProgExt, with their info files ProgInfoExt)
	/// in the area AreaPath.
	/// </summary>
	public class FilerInfo
	{
		public string Title;
		public string ConfigId;
		public string ProgExt;
		public string ProgKey;
		public string ProjectName;
		public string AreaPath;
		public string ProjectItemName;
		public string ProgInfoExt;
		public string IniFiler;
		public string ExtDelIni;
	}
}
