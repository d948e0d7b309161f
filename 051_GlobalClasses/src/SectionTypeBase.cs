/*
 * Abstract base for sections and grid lines. It supplies the command handler and factory required
 * by IUndoable as settable virtual properties backed by protected fields. ID is left to
 * subclasses, and Clone has a default that returns null.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Global_Classes
{
	/// <summary>
	/// Base class for all profiles.
	/// </summary>
	public abstract class SectionTypeBase : System.ICloneable, IUndoable
	{
		#region Member_Variables
		protected CommandHandler r_Handler;
		protected FactoryBase r_Factory;
		#endregion

		#region Public_Properties
		/// <summary>
		/// Sets and gets the id of the section or grid line
		/// </summary>
		public abstract string ID { get; set; }

		/// <summary>
		/// Returns the command handler of the object associated with this grid line
		/// </summary>
		public virtual CommandHandler CommandHandler
		{ get{ return r_Handler;} set{ r_Handler = value;} }

		/// <summary>
		/// Returns the factory of the object associated with this grid line
		/// </summary>
		public virtual FactoryBase Factory
		{ get{ return r_Factory;} set{ r_Factory = value;} }
		#endregion

		#region Constructors
		public SectionTypeBase() 
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns null unless a subclass overrides it, so cloning through the base gives no copy.
		/// </summary>
		public virtual object Clone ()
		{
			return null;
		}
		#endregion

	}
}
