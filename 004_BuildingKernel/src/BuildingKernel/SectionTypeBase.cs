/*
 * Abstract base for section types, built on GlobalizedObject and holding an ID, a command handler
 * and a factory. Clone, DimEquals and CopyFrom all throw in the base, so a subclass must override
 * each one it is used through.
 */
using System;
using BuildingKernel.PropDescriptor;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for SectionTypeBase.
	/// </summary>
	public abstract class SectionTypeBase:GlobalizedObject, IUndoable, ICloneable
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

		public SectionTypeBase()
		{
			
		}
		public virtual object Clone()
		{
			throw new Exception("Forgot to implement Clone method");
		}
		public virtual bool DimEquals(object ob)
		{
			throw new Exception("Forgot to implement DimEquals");
		}
		public virtual void CopyFrom(object ob)
		{
			throw new Exception("Forgot to implement");
		}
	}
}
