namespace PresentationLayer.Presenter.Materials
{
    using System;
    using System.Collections;
    using System.Linq;

    using PassiveView.ApplicationManagement.Material;

    /// <summary>
    /// Summary description for MaterialReinforcementPresenter.
    /// </summary>
    public class MaterialReinforcementPresenter : MaterialPresenterBase, SupervisingController.ApplicationManagement.Material.IMaterialReinforcementPresenter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialReinforcementPresenter"/> &#160; class.
        /// </summary>
        /// <param name="inView">The in view.</param>
        /// <param name="inData">The in data.</param>
        public MaterialReinforcementPresenter(IMaterialVCO inView, BuildingStruct.Material.MaterialReinforcement inData)
            : base(inView, inData)
        {
            // Grades are loaded once, when the presenter is built, so grades added to the database
            // later are not offered until a new presenter is created.
            ArrayList gl = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();
            // The list is set on the view through its reinforcement interface; if the view passed
            // in does not implement that interface, this cast yields null and the assignment
            // fails.
            myView.grade_List = this.ArrayToList(gl);
        }

        /// <summary>
        /// Initializes the event - viewbindings, by adding a method to a particular UI element on the view.
        /// </summary>
        protected override void InitViewBindings()
        {
            base.InitViewBindings();

            // The base bindings are wired first so that these handlers are added on top of them
            // rather than in place of them.
            myView.grade_Changed += new System.EventHandler(this.myView_RequestChange_grade);
            myView.esu_Changed += new System.EventHandler(this.myView_esu_Changed);
        }
        
        /// <summary>
        /// Redirection to actual method used to handle the update to the esu material property.
        /// </summary>
        /// <param name="sender">object on which this is called from</param>
        /// <param name="e">Args</param>
        private void myView_esu_Changed(object sender, EventArgs e)
        {
            // Unlike the grade handler, this does not refresh the view; the entered modulus is
            // kept as typed.
            this.mySource.Esu = this.myView.esu;
        }

        /// <summary>
        /// Redirection to actual method used to handle the update to the material property grade.
        /// </summary>
        /// <param name="sender">object on which this is called from</param>
        /// <param name="e">Args</param>
        private void myView_RequestChange_grade(object sender, EventArgs e)
        {
            mySource.Grade = myView.grade;
            // The whole model is shown again after a grade change, so any value the material
            // derives from its grade reaches the screen.
            ShowModel();
        }

        /// <summary>
        /// Gets my view.
        /// </summary>
        /// <value>My view.</value>
        private IMaterialReinforcementVCO myView { get { return m_view as IMaterialReinforcementVCO; } }
        /// <summary>
        /// Gets my source.
        /// </summary>
        /// <value>My source.</value>
        private BuildingStruct.Material.MaterialReinforcement mySource { get { return Source as BuildingStruct.Material.MaterialReinforcement; } }

        /// <summary>
        /// Shows the reinforcement model information.
        /// </summary>
        protected override void ShowModel()
        {
            base.ShowModel();
            // Grade is written before modulus, and each write may raise the view's own change
            // events back into this presenter.
            myView.grade = mySource.Grade;
            myView.esu = mySource.Esu;
        }

        /// <summary>
        /// Initializes the units.
        /// </summary>
        protected override void InitUnits()
        {
            base.InitUnits(); 
        }

    }
}
