/*
 * Sounds the horn at times of day read from a file, one per line. setObjects supplies the horn and
 * log and calls Run, which arms a one-shot timer for the time at idx. Alarm logs, sounds the horn,
 * advances idx and calls Run again, so signals fire in sorted order. Times already past when
 * reached are skipped. TextualRepresentation marks each time as done, sounding or pending for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace Tidstagning
{
    class Procedure
    {
        private Relay horn;
        private ResultList log;
        private List<DateTime> signaler;
        private uint signalLength = 500;

        private Timer timer;
        private short idx = 0;

        public Procedure()
        {
            signaler = new List<DateTime>();
            
        }

        public void ReadFile(string file)
        {
            StreamReader reader = new StreamReader(file);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                addEntry(line);
            }
            reader.Dispose();
        }
        public void addEntry(string input) 
        {
            var trimmed = input.Trim();
            if (trimmed.Length > 0)
            {
                try {
                    // Unparseable lines go to the debug output and are skipped; sorting after each
                    // add keeps idx walking in time order.
                    signaler.Add(DateTime.Parse(trimmed));
                }
                catch {
                    Debug.WriteLine("Failed to parse: " + input);
                }
                signaler.Sort();
            }
                
        }

        public string TextualRepresentation()
        {
            string ret =  "";
            if (signaler.Count > 0)
            {
                foreach (DateTime time in signaler)
                {
                    // A time counts as done once signalLength has passed after it, and as sounding
                    // in between; with 500 ms, 10:00:00 shows o until 10:00:00.5.
                    if(DateTime.Now > time.AddMilliseconds( signalLength))
                    {
                        ret += "✔";
                    }
                    else if(DateTime.Now > time)
                    {
                        ret += "o ";
                    }
                    else
                    {
                        ret += "  ";
                    }
                    
                    ret += time.ToString() + "\r\n";
                }
            }
            return ret;
        }

        public void Clear()
        {
            signaler = new List<DateTime>();
            idx = 0;
            // Disposing the timer cancels a pending Alarm, and idx resets so the next Run starts
            // from the first time.
            if (timer != null) timer.Dispose();
        }

        public void setObjects(Relay horn_obj, ResultList log_obj)
        {
            horn = horn_obj;
            log = log_obj;
            Run();
        }
        public void adjustSignalLength(uint lengthMS)
        {
            signalLength = lengthMS;
        }
        public void Run()
        {
            
            if (signaler.Count > 0)
            {

                SetUpTimer(signaler[idx]);
            }
        }

        private void SetUpTimer(DateTime alertTime)
        {

            DateTime current = DateTime.Now;
            // Only time of day is compared, so the date is ignored; a signal at 10:05:00 seen at
            // 10:04:30 gives 30 s.
            TimeSpan timeToGo = alertTime.TimeOfDay - current.TimeOfDay;

            if (timeToGo < TimeSpan.Zero)
            {
                // At the last time next fails and no timer is armed. This also ends the chain
                // after the final Alarm, when Run reschedules the time that just sounded.
                if (!next())
                {
                    return;
                }
                Run();
                return;
            }

            log.Write("Næste signal: " + alertTime.ToString(@"HH\:mm\:ss") + " Om: " + timeToGo.ToString(@"hh\:mm\:ss"));
            timer = new Timer(x => {
                // Runs on a thread-pool thread; the zero period makes the timer fire once.
                Alarm();
            }, null, timeToGo, TimeSpan.Zero);

        }

        private void Alarm()
        {
            log.Write("HORN!");
            horn.Sound(signalLength);
            next();
            Run();
        }

        private bool next()
        {
            if (idx < signaler.Count - 1)
            {
                idx++;
                return true;
            }
            return false;
        }

    }
}
