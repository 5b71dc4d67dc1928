/*
 * Samples total processor time every 100 ms on a WPF dispatcher timer and keeps the average of
 * each block of ten samples. The static constructor creates the counter and starts the timer. Each
 * tick adds one reading. The two getters only read the last finished average, which stays 0 until
 * the first ten ticks have run, about one second after first use.
 */
using System;
using System.Diagnostics;
using System.Windows.Threading;

namespace Dorrerix.Utils
{
    public static class CpuInfo
    {
        private static readonly PerformanceCounter TheCpuCounter;
        private static DispatcherTimer sampleTimer;
        private static float nextValue;
        private static float sum;
        private static int cnt;
        static CpuInfo()
        {
            TheCpuCounter = new PerformanceCounter {CategoryName = "Processor", CounterName = "% Processor Time", InstanceName = "_Total"};
            sampleTimer = new DispatcherTimer(DispatcherPriority.Normal) { Interval = new TimeSpan(0, 0, 0, 0, 100)};
            sampleTimer.Tick += SampleTimerTick;
            sampleTimer.Start();
        }

        private static void SampleTimerTick(object sender, EventArgs e)
        {
            // Readings build up in sum until the tenth tick. They are only read through the
            // dispatcher, so the timer must run on a thread that pumps messages.
            sum += TheCpuCounter.NextValue();
            cnt++;
            if (cnt == 10)
            {
                // Ten readings that add up to 235 give an average of 23.5. Resetting cnt and sum
                // starts a new block that does not overlap the last.
                nextValue = (float)(sum / 10.0);
                cnt = 0;
                sum = 0.0f;
            }
        }
        public static string GetCpuLoadInPercentString()
        {
            // F1 keeps one decimal, so 23.456 gives "23.5%". The decimal separator follows the
            // current culture.
            return string.Format("{0:F1}%",nextValue);

        }

        public static double GetCpuLoadInPercent()
        {
            return nextValue;
        }
    }
}
