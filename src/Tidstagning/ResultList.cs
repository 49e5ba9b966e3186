/*
 * Records a race's results in two files on the desktop: a readable text log, which is also echoed
 * to the main form's log, and a CSV of race number, sail number, finish time and code. WriteHeader
 * should come first, because it stores the race number that starts every CSV row. Close ends both
 * files.
 */
using System;
using System.IO;

namespace Tidstagning
{
    class ResultList
    {
        private StreamWriter filehandle;
        private StreamWriter filehandleCSV;
        private MainUI parentForm;
        private string racenumber;
        public ResultList(string filename, MainUI log_object)
        {
            // Each invalid file-name character becomes '_', so "Race 1/2" gives "Race 1_2".
            filename = MakeSafeFilename(filename, '_');
            // The Tidstagning folder on the desktop must already exist, or the StreamWriter
            // constructor throws.
            filehandle = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Tidstagning/" + filename + "_" + DateTime.Now.ToString(" dd-MM-yyyy HH-mm-ss") + ".txt");
            filehandleCSV = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Tidstagning/" + filename + "_" + DateTime.Now.ToString(" dd-MM-yyyy HH-mm-ss") + ".csv");
            parentForm = log_object;
        }
        private string MakeSafeFilename(string filename, char replaceChar)
        {
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(c, replaceChar);
            }
            return filename;
        }
        public void WriteHeader(string header)
        {
            // Kept for the CSV rows; if WriteHeader has not run, a null here joins as an empty
            // string and the rows start with an empty field.
            racenumber = header;
            Write("----------------------------");
            Write(header);
            Write("Løb startet den: " + System.DateTime.Now.ToString());
            Write("----------------------------");
            WriteCSV("RaceNo,SailNo,Finish,Code,");
        }
        public void WriteFooter()
        {
            Write("----------------------------");
            Write("Løb afsluttet den: " + System.DateTime.Now.ToString());
            Write("----------------------------");
        }
        public void WriteComplete(Entry Boat)
        {
            Write("Fuldført! - " + Boat.Name + " - " + Boat.Completed_Time.ToString());
            WriteCSV(racenumber + "," + Boat.SailNumber + ","+ Boat.Completed_Time.ToString("HH:mm:ss") +", ,");
        }
        public void WriteDNF(Entry Boat)
        {
            Write("Udgået! - " + Boat.Name + " - " + Boat.Completed_Time.ToString());
            // DNF rows use 00:00:00 as the finish time and DNF as the code, whereas finished rows
            // leave the code blank.
            WriteCSV(racenumber + "," + Boat.SailNumber + ",00:00:00,DNF,");
        }
        public void Write(string textstring)
        {
            filehandle.WriteLine(textstring);
            parentForm.LogAppend(textstring + "\r\n");
            // Flushing after each line keeps every logged result on disk even if Close is never
            // reached.
            filehandle.Flush();
        }
        public void WriteCSV(string textstring)
        {
            filehandleCSV.WriteLine(textstring);
            filehandleCSV.Flush();
        }
        public void Close()
        {
            filehandle.Close();
            filehandleCSV.Close();
        }
    }
}
