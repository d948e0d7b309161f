namespace Global_Classes
{
	/// <summary>
	/// Summary description for AddCommandBase.
	/// </summary>
	public class AddCommandBase : CommandBase
	{
		protected ConstructionBase r_Construction;
		protected Component r_Added;

		private bool m_Redraw;

		/// <summary>
		/// Passing null for added makes Execute create a new element; otherwise the given one is
		/// re-added under its parent.
		/// </summary>
		public AddCommandBase(ConstructionBase rConstruction, Component added, bool redraw)
		{
			r_Construction = rConstruction;
			r_Added = added;
			m_Redraw = redraw;
		}

		public override bool Execute()
		{
			ExecuteDependenciesBefore();

			// Construction reference must be valid - it has to because it
			// is linked through the Mediator_Construction
			// which calls this.
			
			// This holds if we want to add a new object
			if(r_Added == null)
				r_Added = r_Construction.AddElement(null, m_Redraw);
			else
			{
				// The parent is selected first so AddElement places the element under it.
				r_Construction.Select(r_Added.Parent, m_Redraw);
				r_Construction.AddElement(r_Added, m_Redraw);
			}

			ExecuteDependenciesAfter();

			return true;
		}
		
		public override bool UnExecute()
		{
			// This backtrack only if there is something to backtrack with
			if(r_Added != null )
			{
				UnExecuteDependenciesBefore();

				r_Construction.Select(r_Added, m_Redraw);
				// Passed by ref, so DeleteElement may replace the reference; the parent is read
				// from it afterwards.
				r_Construction.DeleteElement(ref r_Added);
				r_Construction.Mediator.NotifyRemove();
				// Restores the selection to the parent of the removed element.
				r_Construction.Select(r_Added.Parent, m_Redraw);

				UnExecuteDependenciesAfter();

				return true;
			}
			else
				return false;
		}
	}
}
