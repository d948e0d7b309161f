using System;

namespace PassiveView.ApplicationManagement.Section
{
    /// <summary>
    /// Carries the bar diameter from which the reinforcement area of a layer is calculated.
    /// </summary>
    public class CalculateAsEventArgs : EventArgs
    {
        double phi;

        public CalculateAsEventArgs(double phi)
        {
            this.phi = phi;
        }

        public double Phi
        {
            get { return phi; }
        }
    }
}
