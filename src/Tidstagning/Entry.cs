/*
 * Holds one boat of the race, its name and its sail number. Both Complete and DNF stamp the
 * current local time into Completed_Time.
 */
using System;

namespace Tidstagning
{
    class Entry
    {
        public string Name { get; set; }
        public string SailNumber { get; set; }
        public DateTime Completed_Time { get; set; }

        public Entry(string name, string sailnumber)
        {
            Name = name;
            SailNumber = sailnumber;
        }

        public void Complete()
        {
            Completed_Time = DateTime.Now;
        }

        public void DNF()
        {
            Completed_Time = DateTime.Now;
        }
    }
}
