/*
 * Checks that help.chm lies next to the program's assembly and is a compiled help file.
 */
using System.IO;
using System.Text;
using NUnit.Framework;
using _4_fach_Ventilendstufe;

namespace cubekontroller_tests
{
    //Help startet "help.chm" aus dem Ordner des Programms
    [TestFixture]
    public class HilfeTests
    {
        [Test]
        public void Hilfedatei_liegt_kompiliert_neben_dem_Programm()
        {
            string datei = Path.Combine(Path.GetDirectoryName(typeof(Hauptfenster).Assembly.Location), "help.chm");
            Assert.IsTrue(File.Exists(datei), datei);
            byte[] kopf = new byte[4];
            using (FileStream lesen = File.OpenRead(datei))
            {
                lesen.Read(kopf, 0, 4);
            }
            // ITSF is the four-byte signature at the start of compiled HTML Help files.
            Assert.AreEqual("ITSF", Encoding.ASCII.GetString(kopf));
        }
    }
}
