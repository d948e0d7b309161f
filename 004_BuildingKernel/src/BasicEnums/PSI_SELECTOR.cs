namespace BasicEnums
{
    ///<summary>
    ///PSI Selection
    /// </summary>
    public enum PSI_SELECTOR
    {
        /// <summary>
        /// The numeric values 0 to 2 match the digit in each name.
        /// </summary>
        Psi0 = 0,
        Psi1 = 1,
        Psi2 = 2,
    }
}
