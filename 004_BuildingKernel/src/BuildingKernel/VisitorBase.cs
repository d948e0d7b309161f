namespace BuildingKernel
{
	/// <summary>
	/// Base for operations applied to a model object. Visit takes the host as object, so
	/// implementations cast it themselves.
	/// </summary>
	public abstract class VisitorBase
	{
		public VisitorBase()
		{
		}
		/// <summary>
		/// Operation
		/// </summary>
		public abstract void Visit(object host);
	}

	/// <summary>
	/// Visitor which has no direct relation with the host and by its Visit method
	/// applies its job to the host, called: InternalVisitor as can simply be seen below: 
	/// </summary>
	public abstract class InternalVisitor:VisitorBase
	{ 
		protected InternalVisitor(){}
	}

	/// <summary>
	/// Virtual base class called: LoudVisitor
	/// </summary>
	public abstract class LoudVisitor:VisitorBase
	{
		protected LoudVisitor(){}
	}
}
