/*
 * Abstract base for materials that holds a command handler and a factory, both overridable;
 * subclasses must supply ID, and the base Clone throws unless a subclass overrides it.
 */
using System;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for MaterialBase.
	/// </summary>
	public abstract class MaterialBase:IUndoable, ICloneable
	{
		public abstract String ID{get;set;}

		protected CommandHandler r_Handler;
		public virtual CommandHandler CommandHandler
		{
			get{return r_Handler;}
			set{r_Handler = value;}
		}

		protected FactoryBase r_Factory;
		public virtual FactoryBase Factory
		{
			get{return r_Factory;}
			set{r_Factory=value;}
		}

		public MaterialBase()
		{
			
		}
		public virtual object Clone()
		{
			throw new Exception("Forgot to implement Clone method");
		}
	}
}
