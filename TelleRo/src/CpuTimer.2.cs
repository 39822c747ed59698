/*
 * Measures elapsed time with the Windows high-resolution performance counter and offers a
 * busy-wait delay. Call Start, then Stop, then read PeriodTime, which uses the counts stored by
 * those calls.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace TelleRo
{
    public class CpuTimer
    {
        [DllImport("Kernel32.dll")]
        static extern /* BOOL */ bool QueryPerformanceCounter(
          out long lpPerformanceCount
        );

        [DllImport("Kernel32.dll")]
        static extern /* BOOL */ bool QueryPerformanceFrequency(
          out long lpFrequency
        );

        long m_nStartTime;
        long m_nEndTime;
        long m_nFreq;


        public CpuTimer()
        {
            m_nStartTime = 0;
            m_nEndTime = 0;
            // If the frequency cannot be read, construction fails with a Win32Exception.
            if (!QueryPerformanceFrequency(out m_nFreq))
            {
                throw new Win32Exception();
            }

        }

        public void Start()
        {
            QueryPerformanceCounter(out m_nStartTime);
        }

        public void Stop()
        {
            QueryPerformanceCounter(out m_nEndTime);
        }

        public double PeriodTime
        {
            get
            {
                // The result is in seconds: 3,000,000 ticks at 10,000,000 Hz gives 0.3.
                return (m_nEndTime - m_nStartTime) / (double)m_nFreq;
            }
        }

        /// <summary>
        /// Spins the CPU rather than yielding. It returns at once for zero or negative nMiniSec, or
        /// when the frequency cannot be read.
        /// </summary>
        public static void Sleep(long nMiniSec)
        {
            long nStartTime, nEndTime, nSecond, nFreq;

            if (!QueryPerformanceFrequency(out nFreq))
            {
                return;
            }

            QueryPerformanceCounter(out nStartTime);
            QueryPerformanceCounter(out nEndTime);

            // Elapsed milliseconds are truncated to whole numbers, so the loop ends after at least
            // nMiniSec full milliseconds.
            nSecond = (long)((double)(nEndTime - nStartTime) * 1000.0 / (double)nFreq);
            while (nMiniSec > nSecond)
            {
                QueryPerformanceCounter(out nEndTime);
                nSecond = (long)((double)(nEndTime - nStartTime) * 1000.0 / (double)nFreq);
            }
        }
    }
}
