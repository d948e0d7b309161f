namespace BasicOperations
{
	/// <summary>
	/// Shape of a new concrete section: rectangular, T-shaped or circular.
	/// </summary>
	public enum ConcreteSectionType
	{
		ORTHOGONIC,
		TAU,
		CIRC
	}
}
