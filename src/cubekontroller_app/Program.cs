using System;
using System.Windows.Forms;

namespace _4_fach_Ventilendstufe
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Hauptfenster());
        }
    }
}
