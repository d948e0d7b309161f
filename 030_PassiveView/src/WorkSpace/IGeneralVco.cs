namespace PassiveView.WorkSpace {
    /// <summary>
    /// The general data view as a whole: one view that serves the project, seismic, fire, default
    /// names and concrete design presenters.
    /// </summary>
    public interface IGeneralVco : IGeneralInfoVco, IQuakeVco, IFireDataVco, IDefaultNamesVco, IConcreteDesignDataVco {
    }
}
