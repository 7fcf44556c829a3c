/*
 * Starts the Python script named in CubeStandin as a separate process on the fixed Port and
 * gathers every line it prints, so tests can see what it received from the program and what it
 * answered. The constructor waits for the script's ready line. Zeilen, Empfangen and Gesendet read
 * the gathered lines by their prefix, and Dispose ends the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace cubekontroller_tests
{
    //Startet den Cube-Stand-in (stubs/cube_standin.py) mit frischem EEPROM und liest mit, was er empfängt und sendet
    public class CubeStandin : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        Process prozess;
        List<string> ausgabe = new List<string>();

        public CubeStandin()
        {
            string skript = Path.Combine(Path.GetDirectoryName(typeof(CubeStandin).Assembly.Location), "../../../../stubs/cube_standin.py");
            // -u keeps Python's output unbuffered, so each line reaches OutputDataReceived as soon
            // as it is printed.
            ProcessStartInfo start = new ProcessStartInfo("python3", "-u \"" + Path.GetFullPath(skript) + "\" " + Port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            prozess = Process.Start(start);
            // The handler runs on a thread-pool thread while tests read the list, so both sides
            // take the lock; a null Data marks the end of the stream.
            prozess.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
            {
                if (e.Data != null)
                {
                    lock (ausgabe) ausgabe.Add(e.Data);
                }
            };
            prozess.BeginOutputReadLine();
            // Polls up to 100 times at 50 ms, about 5 s in all; if the ready line never comes, the
            // loop just ends without failing.
            for (int i = 0; i < 100 && Zeilen("Cube-Stand-in bereit").Count == 0; i++)
            {
                Thread.Sleep(50);
            }
        }

        //SIGTERM: der Stand-in entfernt seinen Port-Link selbst
        public void Dispose()
        {
            if (!prozess.HasExited)
            {
                // kill without a signal option sends SIGTERM; the second WaitForExit also covers a
                // process that had already ended by itself.
                Process.Start("kill", prozess.Id.ToString()).WaitForExit();
            }
            prozess.WaitForExit();
        }

        //Ausgabezeilen, die mit 'anfang' beginnen, ohne diesen Anfang
        public List<string> Zeilen(string anfang)
        {
            List<string> zeilen = new List<string>();
            // Matches are copied under the lock, so callers get a snapshot that later lines do not
            // change.
            lock (ausgabe)
            {
                foreach (string zeile in ausgabe)
                {
                    if (zeile.StartsWith(anfang))
                    {
                        zeilen.Add(zeile.Substring(anfang.Length));
                    }
                }
            }
            return zeilen;
        }

        //Vom Programm empfangene Zeilen
        public List<string> Empfangen
        {
            get { return Zeilen("<- "); }
        }

        //An das Programm gesendete Zeilen
        public List<string> Gesendet
        {
            get { return Zeilen("-> "); }
        }
    }
}
