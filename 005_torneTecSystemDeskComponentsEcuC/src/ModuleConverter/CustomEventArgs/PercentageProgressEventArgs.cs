/*
 * Event data that holds one progress percentage as a double, stored exactly as given with no range
 * check.
 */
using System;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs
{
    internal class PercentageProgressEventArgs : EventArgs
    {
        public double Percentage { get; }

        public PercentageProgressEventArgs(double percentage)
        {
            Percentage = percentage;
        }
    }
}
