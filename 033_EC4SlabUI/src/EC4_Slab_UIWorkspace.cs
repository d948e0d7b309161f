/*
 * Builds the slab application for this workspace, with the workspace itself as the only observer
 * and a new command handler.
 */
using EC4_Slab.EC4SlabApp;
using EC4_UI;
using Global_Classes;

namespace EC4_Slab_UI
{
	public class EC4_Slab_UIWorkspace : EC4_UIWorkspaceBase
	{
		public EC4_Slab_UIWorkspace(string id) : base(id)  { }

		public override ApplicationBase GetApp()
		{
			IObserver[] observers = new IObserver[]{ this };
			var handler = new CommandHandler(150);
			return new EC4SlabApplication(observers, handler);
		}
	}
}
