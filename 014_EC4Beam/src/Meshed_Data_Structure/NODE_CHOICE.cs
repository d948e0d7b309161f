/*
 * Names a left or right choice, with NONE for neither.
 */
namespace EC4_Beam.Meshed_Data_Structure 
{
	internal enum NODE_CHOICE
	{
		LEFT = 0x0,
		RIGHT,
		NONE
	}

}
