namespace ElleDor
{
	/// <summary>
	/// What a left-button drag does on OGLPanel (set from the designer toolbars). NONE is first:
	/// with it only the Control/Alt gestures move the camera.
	/// </summary>
	public enum OGL_MOUSE_MODE
	{
		NONE,
		ORBIT_HORIZONTALLY,
		ORBIT_VERTICALLY,
		ZOOM,
		PAN
	}
}
