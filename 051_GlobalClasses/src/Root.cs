/*
 * Marks the top node of the component tree as a Composite with no extra data of its own. Cloning
 * goes through the copy constructor, which deep-clones the children through Composite's copy
 * constructor and sets their parent to the new root.
 */
using System;

namespace Global_Classes
{
	#region Root
	/// <summary>
	/// Summary description for Root.
	/// </summary>
	[Serializable]
	public class Root : Composite
	{
		public Root(string name, Vector position, Global_Classes.MediatorBase inMediator) :
			base(name, position, inMediator)
		{
		}

		public Root(Root r) : base((Composite)r)
		{
		}

		#region Serialization
		protected Root(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
			// A RootVersion ordering after "1.0" throws; "1.0" adds nothing beyond the composite
			// data.
			string serclassversion = info.GetString("RootVersion");
			if(String.Compare(serclassversion, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}

			if (String.Compare(serclassversion, "1.0") >= 0)
			{

			}
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			// Stored values in this version
			base.GetObjectData(info, context);

			info.AddValue("RootVersion", "1.0");
		}
		#endregion

		public override object Clone()
		{
			Root r = new Root(this);

			return r;
		}

	}
	#endregion //root
}
