/*
 * Wraps a system performance counter and caches its reading, so frequent callers sample the
 * counter at most once per interval.
 */
using System;
using System.Diagnostics;



namespace FpgaBuildServer
{
    public class AutomaticPerformanceCounter : IDisposable
    {
        private PerformanceCounter PerfCounter;

        private double CounterValue;
        private DateTime CounterLastUpdate = DateTime.MinValue;

        private int Dt;
        public AutomaticPerformanceCounter(string a, string b, string c, int dt = 1000)
        {
            PerfCounter = new PerformanceCounter(a,b,c);
            Dt = dt;
        }

        public double GetValue()
        {
            DateTime now = DateTime.Now;
            // The first call always samples because the last update starts at DateTime.MinValue;
            // with dt = 1000, calls at 0 ms and 400 ms return the same value and a call at 1200 ms
            // takes a new one.
            if((now - CounterLastUpdate).TotalMilliseconds > Dt)
            {
                CounterValue = PerfCounter.NextValue();
                CounterLastUpdate = now;
            }
            return CounterValue;
        }

        #region IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            PerfCounter.Dispose();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
