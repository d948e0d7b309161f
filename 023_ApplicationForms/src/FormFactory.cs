namespace ApplicationForms
{
    /// <summary>
    ///  Create forms and form interface
    /// </summary>
    public static class FormFactory
    {
        /// <summary>
        /// Callers get the reaction view through the interface, so they never depend on the
        /// concrete XtraForm.
        /// </summary>
        public static IReactionUtilityView GenerateReactionView()
        {
            return new XtraFormReactionDeliverManagement();
        }
    }
}
