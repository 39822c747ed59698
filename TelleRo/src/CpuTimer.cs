/*
 * Measures elapsed time with the Windows high-resolution performance counter and offers a
 * busy-wait delay built on it. An instance caches the counter frequency at construction; Start and
 * Stop record raw counts, and PeriodTime divides their difference by that frequency.
 */
namespace TelleRo
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class CpuTimer
    {
        private long m_nStartTime;
        private long m_nEndTime;
        private long m_nFreq;

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        public CpuTimer()
        {
            m_nStartTime = 0;
            m_nEndTime = 0;

            if (!QueryPerformanceFrequency(out m_nFreq))
                throw new Win32Exception();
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
            // The result is in seconds: with a frequency of 10,000,000 and 25,000,000 counts
            // between Start and Stop, it gives 2.5.
            get { return (double)(m_nEndTime - m_nStartTime) / m_nFreq; }
        }

        public static void Sleep(long nMiniSec)
        {
            long m_nStart, m_nEnd, t, m_nFreq;
            if (!QueryPerformanceFrequency(out m_nFreq))
                return;

            QueryPerformanceCounter(out m_nStart);
            QueryPerformanceCounter(out m_nEnd);
            t = (long)((m_nEnd - m_nStart) * 1000.0 / m_nFreq);

            // Spins without yielding; t is truncated to whole milliseconds, so 4999 counts at
            // 1,000,000 per second reads as 4 and the loop continues.
            while (nMiniSec > t)
            {
                QueryPerformanceCounter(out m_nEnd);
                t = (long)((m_nEnd - m_nStart) * 1000.0 / m_nFreq);
            }
        }
    }
}
