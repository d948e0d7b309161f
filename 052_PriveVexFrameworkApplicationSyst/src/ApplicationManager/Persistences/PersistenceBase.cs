using PriveVex.Common;
using System.Data;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Persistences
{
	/// <summary>
	/// This class manages persistence of <see cref="SolutionBase"/> .
	/// </summary>
	/// 
	/// <remarks>
	/// <para>
	/// A <see cref="SolutionBase"/> and its projects are serialized to and deserialized from a DataTable.
	/// </para>
	/// </remarks>
	public abstract class PersistenceBase
	{
		#region	protected
		/// <summary>
		/// <see cref="ResourceBase"/>.
		/// </summary>
		protected ResourceBase      _resMgr;
		#endregion


		#region	Public

		/// <summary>
		/// Serializes a <see cref="SolutionBase"/> object to a sequence of data in a DataTable.
		/// </summary>
		/// <param name="solution">The solution that has to be serialized.</param>
		/// <param name="table">The datatable to use..</param>
		public virtual void Serialize(SolutionBase solution, DataTable table)
		{
		}

		/// <summary>
		/// DeSerializes a <see cref="SolutionBase"/> object from a sequence of data in a DataTable.
		/// </summary>
		/// <param name="solution">The <see cref="SolutionBase"/> instance.</param>
		/// <param name="table">The datatable to use..</param>
		public virtual void DeSerialize(SolutionBase solution, DataTable table)
		{
		}


		/// <summary>
		/// Serializes a project of a <see cref="SolutionBase"/> object to a sequence of data in a DataTable.
		/// </summary>
		/// <param name="solution">The solution</param>
		/// <param name="project">The project that has to be serialized</param>
		/// <param name="table">The datatable to use..</param>
		public virtual void Serialize(SolutionBase solution, ProjectBase project, DataTable table)
		{
		}


		/// <summary>
		/// DeSerializes a project of a <see cref="SolutionBase"/> object from a sequence of data in a DataTable.
		/// </summary>
		/// <param name="solution">The solution</param>
		/// <param name="project">The project that has to be deserialized</param>
		/// <param name="table">The datatable to use..</param>
		public virtual void DeSerialize(SolutionBase solution, ProjectBase project, DataTable table)
		{
		}
		#endregion

		#region	constructor, initialisation
		/// <summary>
		/// A default Constructor.
		/// </summary>
		/// <param name="resMgr">One instance of the resource class.</param>
		public PersistenceBase(ResourceBase resMgr)
		{
			// The null assignment is overwritten at once, so the field holds whatever was passed,
			// null included.
			this._resMgr = null;
			this._resMgr = resMgr;
		}
		#endregion		
	}
}
