/*
 * Gives access to the design results for one concrete column. The constructor asks the handler
 * whether the results are current. Only then does it read the output XML into a dataset and build
 * the info provider and drawable design object. Otherwise both stay null, so the shear and bending
 * queries return false and Get_Res_Data returns null. ResultsAreCurrent asks the handler again on
 * each read but does not reload the data.
 */
using BuildingStruct;
using BuildingShell;
using ConcreteDesigner.ConcreteColumn;

namespace BuildingShell.RunAnalysis.ConcreteDesign.CC
{
  // The Facade to access CC results
  public class CC_Res_Facade
  {
    ICC_DesignCalculationHandler handler;
    ConcreteColumn column;
    ConcreteColumnDesignInfoProvider provider;
    CC_Design_Object m_design_object;
    bool m_curr;

    public Analysis.InstantResultsFacade Fac
    {
      // Passes the facade on to the handler, which the setter treats as a CC_Design_Model.
      set { (handler as CC_Design_Model).Fac = value; }
    }

    public CC_Res_Facade(ConcreteColumn col, ICC_DesignCalculationHandler handler)
    {
      column = col;
      this.handler = handler;
      m_curr = (handler as ICC_DesignCalculationHandler).ResultsAreCurrent(column, true);
      if (m_curr)
      {
        string outputname = (handler as ICC_DesignCalculationHandler).GetOutputFileName(column);
        dsConcreteColumnDesignOutput dataset = new dsConcreteColumnDesignOutput();
        dataset.ReadXml(outputname);
        provider = new ConcreteColumnDesignInfoProvider(dataset);
        m_design_object = new CC_Design_Object(column);
        // Assigning VerificationResults also clears the design object's cached visitor context
        // objects.
        m_design_object.VerificationResults = provider.Full_Verifications;
      }
    }

    public bool ResultsAreCurrent
    {
      get
      {
        m_curr = (handler as ICC_DesignCalculationHandler).ResultsAreCurrent(column, true);
        return m_curr;
      }
    }

    public bool GetResult_Shear()
    {
      // A null provider means the results were not current when this facade was built.
      if (provider == null) return false;
      return provider.GetResult_Shear();
    }

    public bool GetResult_Bending()
    {
      if (provider == null) return false;
      return provider.GetResult_Bending();
    }

    public CC_Design_Object Get_Res_Data()
    {
      return m_design_object;
    }
  }
}
