namespace ElleDor
{
	/// <summary>
	/// The camera set-ups of OGLPanel.setView. PERSPECTIVE is first: a panel or a saved
	/// OGLPanelState that was never given a view starts with the perspective camera (0,25,25).
	/// </summary>
	public enum VIEWPORT_TYPE
	{
		PERSPECTIVE,
		TOP_ORTHO,
		LEFT_ORTHO,
		FRONT_ORTHO
	}
}
