namespace BuildingKernel
{
	/// <summary>
    /// Τhis interface should be implemented by classes whish are willing to "accept"
    /// a visitor. Accept should be implemented in a classic way by accepting the visitor
    /// in the most obscure class e.g. 
    /// 
    ///        public void Accept(object visitor)
    ///        {
    ///            ((ElementVisitor)visitor).Element(this);
    ///        }
    ///
	/// </summary>
	public interface IVisitorHost
	{
        /// <summary>
        /// The visitor is typed as object, so each Accept must cast it to the visitor type it
        /// expects, as in the example above.
        /// </summary>
        void Accept(object visitor);
    }
}
