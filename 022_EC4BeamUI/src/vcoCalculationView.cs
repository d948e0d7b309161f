/*
 * Drives the beam calculation view: the radio choices for automatic combinations and mirror
 * loading cases are kept as strings, compared with the adapter's yes values, written to the active
 * beam, committed, and used to enable or disable the related controls. Calculate reads the run
 * flags from r_Beam and hands them to CallCalculation, which starts the application's calculation
 * and reports each start failure at once. The kernel's end result arrives later through pFinished,
 * which is subscribed in OnViewCompleted and removed in UnRegisterEventHandlers. Load initialises
 * the adapter and then applies the mirror choice before the combination choice.
 */
using System;
using System.Windows.Forms;
using EC4_Beam;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.EC4BeamApp;
using EC4_Beam_UI.Views.Adapters;
using EC4.BaseTypes;
using EC4_UI.Events;
using EC4_UI.Views;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Windows.Forms;
using Global_Classes;

namespace EC4_Beam_UI {

  /// <summary>
  /// Calculation view
  /// </summary>
  public class vcoCalculationView : vcoBeamViewBase {
    public Beam Beam {
      // The active sub-root is cast on every access, so a sub-root that is not a Beam throws an
      // InvalidCastException.
      get { return (Beam)r_App.Document.Construction.ActiveSubRoot; }
    }

    public event EventHandler GenerateFireCombinationsChanged;
    public event EventHandler SelectedAutomaticCombinationsOrNotChanged;

    /// <summary>
    /// Chosen if Automatic Combinations will be generated
    /// </summary>
    public string SelectedAutomaticCombinationsOrNot {
      get { return m_SelectedAutomaticCombinationsOrNot; }
      set {
        m_SelectedAutomaticCombinationsOrNot = value;

        // Plain string equality with the adapter's combYes; any other value, null included, turns
        // replacement of combinations off.
        if (m_SelectedAutomaticCombinationsOrNot == m_CalculationDataAdapter.combYes) {
          Beam.SetReplaceCombinations(true);
        } else {
          Beam.SetReplaceCombinations(false);
        }
        // SetFireRadio must run after the field above is set, because it reads that field to
        // decide whether fire combinations stay allowed.
        SetFireRadio();
        Beam.CommandHandler.Commit();
      }
    }
    private string m_SelectedAutomaticCombinationsOrNot;

    /// <summary>
    /// Chosen if Mirror Loading Cases will be generated
    /// </summary>
    public string SelectedMirrorLoadingCasesOrNot {
      get { return m_SelectedMirrorLoadingCasesOrNot; }
      set {
        m_SelectedMirrorLoadingCasesOrNot = value;

        if (m_SelectedMirrorLoadingCasesOrNot == m_CalculationDataAdapter.mirrorYes) {
          // Choosing mirrors forces the combination field to combYes directly, not through its
          // setter, so the beam's combination flag is not changed at this point.
          m_SelectedAutomaticCombinationsOrNot = m_CalculationDataAdapter.combYes;
          Beam.SetReplaceMirrors(true);
        } else {
          Beam.SetReplaceMirrors(false);
        }

        if (m_SelectedMirrorLoadingCasesOrNot == m_CalculationDataAdapter.mirrorYes) {
          // The combinations radio stays locked while mirrors are on, since the combination choice
          // has just been fixed to yes.
          ViewState("rdGenerateCombinationsOrNot").Disabled = true;
        }
        else {
          ViewState("rdGenerateCombinationsOrNot").Disabled = false;
        }

        SetFireRadio();
        Beam.CommandHandler.Commit();
      }
    }
    private string m_SelectedMirrorLoadingCasesOrNot;

    /// <summary>
    /// Chosen if Fire Combinations will be generated
    /// </summary>
    public bool GenerateFireCombinations {
      get {
        return m_GenerateFireCombinations;
      }
      set {
        // Setting this raises no event; only SetFireRadio raises GenerateFireCombinationsChanged.
        // The value is passed to r_App.Calculate in CallCalculation.
        m_GenerateFireCombinations = value;
      }
    }
    private bool m_GenerateFireCombinations;

    public CalculationDataAdapter CalculationDataAdapter {
      get {
        return m_CalculationDataAdapter;
      }
    }
    private CalculationDataAdapter m_CalculationDataAdapter;

    public System.Data.DataTable CalculationCrackedOrNot {
      get { return m_CalculationDataAdapter.CrackedOrNot; }
    }

    public System.Data.DataTable CalculationRedistributeOrNot {
      get { return m_CalculationDataAdapter.RedistributeOrNot; }
    }

    public System.Data.DataTable CalculationAutomaticCombinationsOrNot {
      get { return m_CalculationDataAdapter.AutomaticCombinationsOrNot; }
    }

    public System.Data.DataTable CalculationMirrorLoadingCasesOrNot {
      get { return m_CalculationDataAdapter.MirrorLoadingCasesOrNot; }
    }

    public vcoCalculationView() {
      m_CalculationDataAdapter = new CalculationDataAdapter(r_App);
      m_GenerateFireCombinations = false;
    }

    /// <summary>
    /// Fire combinations are allowed only when automatic combinations are on; otherwise the flag is
    /// cleared, listeners are told, and the checkbox is disabled.
    /// </summary>
    void SetFireRadio() {
      if (m_SelectedAutomaticCombinationsOrNot == m_CalculationDataAdapter.combYes) {
        ViewState("chkFireCombinations").Disabled = false;
      } else {
        m_GenerateFireCombinations = false;
        if(GenerateFireCombinationsChanged != null)
          GenerateFireCombinationsChanged(this, EventArgs.Empty);
        ViewState("chkFireCombinations").Disabled = true;
      }
    }

    void pFinished(object sender, KernelFinishedEventArgs e) {
      // The kernel ends on a worker thread: the outcome is reported on the main view's, posted
      // there twice so that it comes after the busy dialog that SetCalculating posted.
      Form mainView = ViewManager().GetMainView();
      if (mainView.InvokeRequired) {
        mainView.BeginInvoke(new MethodInvoker(delegate { mainView.BeginInvoke(new KernelFinished(pFinished), new object[] { sender, e }); }));
        return;
      }
      CALCULATION_END_RESULTS result = e.Results;
      // The calculating state ends before the outcome is shown, whether the run succeeded or
      // failed.
      SetCalculatingFinished(null);
      if (result == CALCULATION_END_RESULTS.SUCCEEDED) {
        // Only a successful run saves the document before the completion message.
        r_workspace.SaveDocument();
        r_workspace.ShowDockWindow();
        PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(PriveVex.Common.Messenger.SeverityType.Task, "", "", "", Res.GetString("MSG_CALCULATION_COMPLETED_SUCCESSFULLY")));
        MessageBox.Show(Res.GetString("MSG_CALCULATION_COMPLETED_SUCCESSFULLY"),Res.GetString("MSG_CALCULATION_COMPLETED_SUCCESSFULLY"),MessageBoxButtons.OK,MessageBoxIcon.Information);
      } else {
        // Results other than the two listed keep an empty text in the task list entry.
        string support = "";
        switch (result) {
          case CALCULATION_END_RESULTS.KERNEL_EXECUTION_CRASHED:
            support = Res.GetString("MSG_KERNEL_EXECUTION_CRASHED");
            break;
          case CALCULATION_END_RESULTS.KERNEL_RETURNED_FALSE:
            support = Res.GetString("MSG_KERNEL_RETURNED_FALSE");
            break;
        }
        r_workspace.ShowDockWindow();
        PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(PriveVex.Common.Messenger.SeverityType.Task, "", "", support, "Kernel error"));
        MessageBox.Show(Res.GetString("MSG_CALCULATION_FAILED"),Res.GetString("MSG_CALCULATION_FAILED"),MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    void pUpdateProgressBar(object sender, ProgressEventArgs e) {
    }

    public void Calculate() {
      CallCalculation(r_Beam.ReplaceCombinations, r_Beam.ReplaceMirrors, r_Beam.RunTag, true, r_Beam.UseShearingFactor);
    }

    private void CallCalculation(bool ReplaceCombinations, bool ReplaceMirrors, RUN_TAG runTag, bool CheckCombination, bool useShearingFactor)
    {
      ValidityCheckerResults vcResults;

      // Silent is set only for the duration of the Calculate call, then set back to false.
      r_App.Document.Construction.Mediator.Silent = true;
      CALCULATION_START_RESULTS result = r_App.Calculate(ReplaceCombinations, ReplaceMirrors, runTag, CheckCombination, useShearingFactor, out vcResults,GenerateFireCombinations);
      r_App.Document.Construction.Mediator.Silent = false;
      // These three start results mean no calculation was started; each is mapped to its resource
      // text and posted to the task list.
      if (result == CALCULATION_START_RESULTS.THERE_IS_NO_ACTIVE_BEAM
        || result == CALCULATION_START_RESULTS.FAILED_SETTING_UP_WATCHER
        || result == CALCULATION_START_RESULTS.MESHING_REACTION_GENERATION_FAILED) {
        string detailedMessage = "";
        switch (result) {
          case CALCULATION_START_RESULTS.THERE_IS_NO_ACTIVE_BEAM:
            detailedMessage = Res.GetString("MSG_THERE_IS_NO_ACTIVE_BEAM");
            break;
          case CALCULATION_START_RESULTS.FAILED_SETTING_UP_WATCHER:
            detailedMessage = Res.GetString("MSG_FAILED_SETTING_UP_WATCHER");
            break;
          case CALCULATION_START_RESULTS.MESHING_REACTION_GENERATION_FAILED:
            detailedMessage = Res.GetString("MSG_MESHING_REACTION_GENERATION_FAILED");
            break;
        }
        r_workspace.ShowDockWindow();
        PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(PriveVex.Common.Messenger.SeverityType.Task, "", "", detailedMessage, Res.GetString("MSG_CALCULATION_ERROR_OCCURED")));
      } else if (result == CALCULATION_START_RESULTS.INVALID_CONSTRUCTION) {
        // The validity results filled by Calculate are published before the warning box is shown.
        PublishConstructionErrors(ref vcResults);
        r_workspace.ShowDockWindow();
        MessageBox.Show(Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS"), Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      } else if (result == CALCULATION_START_RESULTS.SHRINKAGE_LOADS_NEED_ZEROING_IN_COMBINATIONS) {
        //show the message box
        DialogResult notification = MessageBox.Show(Res.GetString("MSG_SHRINKAGE_NOTIFICATION"), Res.GetString("MSG_ALTER_CONSTRUCTION"),
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (notification == DialogResult.Yes)
          r_App.SetAllShrinkageLoadsToZeroInSLSCombinations();
        else {
          //INFO Deleting the shrinkage case from SLS combinations will be done anyway, but the previous SLS combinations
          //might be not valid for ULS or SOS combinations.
        }
        // The calculation is started again whatever the answer was, with replacement of
        // combinations and mirrors turned off and the combination check disabled.
        CallCalculation(false, false, runTag, false, useShearingFactor);
      } else {
        // Every remaining start result enters the calculating state; the outcome is delivered
        // later through pFinished.
        SetCalculating();
      }
    }

    public override void Load() {
      base.Load();
      // InUndo is set before Init, so the adapter's setup can take the undo state into account.
      m_CalculationDataAdapter.InUndo = inUndo;
      m_CalculationDataAdapter.Init();

      // MirrorLoads background
      if(Beam.BeamTempSupports.NumberOfChildren == 0)
      {
        // A beam with no temporary supports cannot use mirror loading cases, so the flag is
        // cleared and the radio disabled.
        Beam.ReplaceMirrors = false;
        this.ViewState("rdGenerateMirrorsOrNot").Disabled = true;
      }
      if (Beam.ReplaceMirrors)
      {
          SelectedMirrorLoadingCasesOrNot = m_CalculationDataAdapter.mirrorYes;
      }
      else
      {
          SelectedMirrorLoadingCasesOrNot = m_CalculationDataAdapter.mirrorNo;
      }
      // SLS combinations background
      if (Beam.ReplaceCombinations)
      {
          SelectedAutomaticCombinationsOrNot = m_CalculationDataAdapter.combYes;
      }
      else
      {
          SelectedAutomaticCombinationsOrNot = m_CalculationDataAdapter.combNo;
      }
      // The change event is raised only when inUndo is set, after both choices have been applied.
      if (inUndo)
        SelectedAutomaticCombinationsOrNotChanged(this, EventArgs.Empty);
    }


    protected override void EditVMCalls() {
    }

    public override void OnViewCompleted(ViewCompletedEventArgs e) {
      base.OnViewCompleted(e);
      // Each OnViewCompleted adds one pFinished handler, which stays until UnRegisterEventHandlers
      // removes it.
      r_App.KernelFacade.CalculationHandler.Finished += new KernelFinished(pFinished);
      r_workspace.UpdateOGL(EC4_UI.APP.BEAM);
    }

    protected override void UnRegisterEventHandlers() {
      base.UnRegisterEventHandlers();
      // A new delegate instance still removes the handler, because delegate equality compares the
      // target and the method.
      r_App.KernelFacade.CalculationHandler.Finished -= new KernelFinished(pFinished);
    }
  }
}
