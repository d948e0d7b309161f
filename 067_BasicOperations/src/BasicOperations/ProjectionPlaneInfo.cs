namespace BasicOperations
{
	/// <summary>
	/// ProjectionPlaneInfo is a struct which contains information about the name of a 
	/// grid plane, its level and its projection.
	/// </summary>
	public struct ProjectionPlaneInfo
	{
		/// <summary>
		/// Public fields on a value type; a default instance has a null grid name and level 0.
		/// </summary>
		public string              gridName;
		public int                 level;
		public GRIDPLANE_PROJECTION projection;

		public ProjectionPlaneInfo(string gridName, int level, GRIDPLANE_PROJECTION projection) 
		{
			this.gridName = gridName;
			this.level = level;
			this.projection = projection;
		}
	}
}
