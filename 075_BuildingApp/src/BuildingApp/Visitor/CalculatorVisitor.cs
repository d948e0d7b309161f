namespace BuildingApp.Visitor
{
    using System.Linq;
    using BuildingKernel;
    using BuildingGeometry;
    
    /// <summary>
    /// Visitor to get different kind of values from a structural model
    /// initially the construction self weight
    /// </summary>
    public class CalculatorVisitor : BuildingKernel.InternalVisitor
    {
        /// <summary>
        /// Contains the numeric result for visitor calculations wich represents a sum of selected properties
        /// </summary>
        private double m_res;
        /// <summary>
        /// Property to manage the value for internal calculation
        /// </summary>
        public double Res { get { return m_res; } } 

        /// <summary>
        /// Called once per visited component; the results are summed into m_res.
        /// </summary>
        private BuildingApp._calculationFunction m_calculationFunction = null;
        /// <summary>
        /// Constructor for visitor
        /// </summary>
        /// <param name="calculationFunction"></param>
        public CalculatorVisitor(BuildingApp._calculationFunction calculationFunction)
        {
            m_calculationFunction = calculationFunction;
            m_res = 0;
        }

        public override void Visit(object host)
        {
            if (host is Composite) Composite((Composite)host);
            else if (host is Leaf) Leaf((Leaf)host);
        }

        private void Composite(Composite host)
        {
            // The composite itself is counted as well as each child, so the function should return
            // zero for containers whose value is already held by their children.
            m_res += m_calculationFunction(host);
            for (int i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }
        }
        private void Leaf(Leaf host)
        {
            m_res += m_calculationFunction(host);

        }

    }//CLASS
}
