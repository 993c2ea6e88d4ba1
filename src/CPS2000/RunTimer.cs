/*
 * Measures time for long runs with two independent start marks: processStartTime drives the
 * progress estimate and the total process time, while runStarttTime drives the elapsed-run
 * readings, and each mark is reset only by its own setter. The remaining methods format the
 * current clock, and Delay waits while keeping the Windows Forms message loop running.
 */
namespace CPS2000
{
    using System;

    using System.Windows.Forms;

    public class RunTimer
    {
        private long processStartTime;
        private long runStarttTime;

        public RunTimer()
        {
            // Stays zero until Set_Start_ProgressTime runs, so calling Calc_Process_Time or
            // GetTotalProcessTimeString earlier measures from tick zero.
            this.processStartTime = 0;
            this.runStarttTime = DateTime.Now.Ticks;
        }

        // Process Start point - Progress Calculation
        public void Set_Start_ProgressTime()
        {
            processStartTime = DateTime.Now.Ticks;
        }

        public void Set_Start_ElapseTime()
        {
            runStarttTime = DateTime.Now.Ticks;
        }

        public string Calc_Process_Time(int process, int tot)
        {
            string retval;
            // A zero count returns an empty string, which also keeps the division by process below
            // from running.
            if (process == 0) retval = "";
            else
            {

                long runTicks;
                double progress = (double)process * 100 / (double)tot;
                runTicks = DateTime.Now.Ticks - processStartTime;
                TimeSpan elapsedSpan = new TimeSpan(runTicks);
                // Projects the total linearly from the share done: 25 of 100 after 30 s gives a
                // 120 s total, so 91 s remain including the added second, and progress reads
                // 25.00%.
                TimeSpan remainSpan = new TimeSpan((runTicks * tot) / process) - elapsedSpan + TimeSpan.FromSeconds(1); //Add for last zero.
                // The start mark plus the projected total is shown as the estimated finish time of
                // day.
                DateTime leftDate = new DateTime((runTicks * tot) / process + processStartTime);
                retval = String.Format("[예상]: {0:G}", leftDate);
                retval += ", [진행]: " + elapsedSpan.ToString("dd\\.hh\\:mm\\:ss\\.f") + ", [여분]: " + remainSpan.ToString("dd\\.hh\\:mm\\:ss\\.f") + ",  " + progress.ToString("F2") + "%";
            }
            return retval;
        }
        public string GetTotalProcessTimeString()
        {
            TimeSpan totalSpan = new TimeSpan(DateTime.Now.Ticks - this.processStartTime);
            return totalSpan.ToString(@"hh\:mm\:ss\.fff");
        }
        public long GetStartTime()
        {
            return this.processStartTime;
        }

        public string GetElapsedTimeString()
        {
            TimeSpan totalSpan = new TimeSpan(DateTime.Now.Ticks - this.runStarttTime);
            // The whole run in seconds, so a 75.5 s run shows as "75.500s".
            return " " + totalSpan.TotalSeconds.ToString("00.000", System.Globalization.CultureInfo.InvariantCulture) + "s";
        }

        public TimeSpan GetElapsedTime()
        {
            return new TimeSpan(DateTime.Now.Ticks - this.runStarttTime);

        }
        public string GetCurrentTimeStringHangul()
        {
            return DateTime.Now.ToString(" HH시mm분ss초:fff ");
        }
        public string GetCurrentDateString()
        {
            return DateTime.Now.ToString("yyyy.MM.dd");
        }
        public string GetCurrentTimeString()
        {
            return DateTime.Now.ToString(@"HH\:mm\:ss\.fff");
        }
        public string GetCurrentTimeString(int sec)
        {
            // Clock time sec seconds ahead of now, so 90 gives the time a minute and a half from
            // now.
            TimeSpan lefttime = TimeSpan.FromSeconds(sec);
            return (DateTime.Now + lefttime).ToString(" HH:mm:ss.fff ");
        }
        public string GetCurrentDateTimeString()
        {
            return DateTime.Now.ToString("yyyyMMdd_HHmm_ss");
        }
        public DateTime Delay(int MS)
        {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            // Spins until the clock passes the deadline, calling DoEvents on each pass so the form
            // keeps responding; this keeps a core busy and lets other UI event handlers run in the
            // middle of the wait.
            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }
    }
}
