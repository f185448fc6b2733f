using System.Globalization;

namespace torneTec.Veos.Libraries.SimulationCore.Timers
{
    /// <summary>
    /// A point of simulated time, in seconds.
    /// </summary>
    public struct SimulationTime
    {
        public SimulationTime(double seconds)
        {
            Seconds = seconds;
        }

        public double Seconds { get; }

        public override string ToString() => Seconds.ToString("0.000######", CultureInfo.InvariantCulture) + " s";
    }
}
