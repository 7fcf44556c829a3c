/*
 * Exercises the sequence editor of the real main window through Bedienung. LED clicks and the
 * level or column buttons set bits in the four bytes A to D of a picture, navigation and actions
 * change the picture list, and export, import and console saving work with files. Each test gets a
 * new window and its own temp folder, and Schliessen removes both again. Results are read from the
 * window's fields, the editor's byte array and the console text, which logs the register and value
 * sent for each change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace cubekontroller_tests
{
    //Die Aufgaben des Sequenzeditors, am echten Hauptfenster ohne Cube
    [TestFixture]
    public class SequenzeditorTests
    {
        Bedienung b;
        string ordner;

        [SetUp]
        public void Oeffnen()
        {
            b = new Bedienung();
            // A GUID in the name keeps the folders of different runs apart; Schliessen deletes the
            // folder recursively.
            ordner = Path.Combine(Path.GetTempPath(), "cube_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
        }

        [TearDown]
        public void Schliessen()
        {
            b.Dispose();
            Directory.Delete(ordner, true);
        }

        /// <summary>
        /// Index 0 is no action, 1 inserts after the current picture, 2 deletes it and 3 deletes
        /// all, as the tests below use them.
        /// </summary>
        void Aktion(int index)
        {
            b.Feld<ComboBox>("cbx_action").SelectedIndex = index;
            b.Klick("btn_action");
        }

        [Test]
        public void Start_zeigt_vier_Seiten_und_keine_Verbindung()
        {
            TabControl seiten = b.Feld<TabControl>("tbc_main");
            Assert.AreEqual(new[] { "Sequenzeditor", "Synchronisation", "Konsole", "Setup" },
                new[] { seiten.TabPages[0].Text, seiten.TabPages[1].Text, seiten.TabPages[2].Text, seiten.TabPages[3].Text });
            Assert.AreEqual("Keine Verbindung", b.Text("lbStatusVerbindung"));
            Assert.AreEqual(Color.Red, b.Feld<Label>("lbStatusVerbindung").BackColor);
            Assert.AreEqual("1/123", b.Text("lbl_picmax"));
        }

        [Test]
        public void ComPort_suchen_listet_die_seriellen_Ports()
        {
            string meldung = Bedienung.Dialog(delegate { b.Klick("btnSuchen"); }, "OK");
            // The list must match the ports the system reports. A message appears only when there
            // are none; otherwise Dialog returns null because no dialog opened.
            string[] ports = SerialPort.GetPortNames();
            ComboBox liste = b.Feld<ComboBox>("cmbPortName");
            Assert.AreEqual(ports.Length, liste.Items.Count);
            foreach (string port in ports)
            {
                Assert.Contains(port, liste.Items);
            }
            if (ports.Length == 0)
            {
                StringAssert.Contains("kein verfügbarer COM Port", meldung);
            }
            else
            {
                Assert.IsNull(meldung);
            }
        }

        [Test]
        public void Klick_auf_LED_Position_schaltet_die_LED_an_und_wieder_aus()
        {
            // The click lands 11 and 16 pixels into LED 111's position on the cube image. It sets
            // bit 128 of byte A, and the console shows register VA and the new value.
            b.WuerfelKlick(84 + 11, 9 + 16);
            Assert.IsTrue(b.Sichtbar("pbx_111"));
            Assert.AreEqual("128;0;0;0", b.Bytes);
            StringAssert.EndsWith("PC: VA\r\nPC: 128\r\n", b.Konsole);

            //die leuchtende LED liegt über dem Würfelbild und nimmt den Klick an
            b.LedKlick("pbx_111");
            Assert.IsFalse(b.Sichtbar("pbx_111"));
            Assert.AreEqual("0;0;0;0", b.Bytes);
            StringAssert.EndsWith("PC: VA\r\nPC: 0\r\n", b.Konsole);
        }

        [Test]
        public void Jede_LED_Position_hat_ihre_LED_und_ihr_Bit()
        {
            // Columns: x and y of each LED position, the LED image name, bytes A to D with only
            // that LED on, and the register sent. The name's third digit picks the byte (1 A, 2 B,
            // 3 C), and the first two digits 11,12,13,21,22,23,31,32 take bits 128 down to 1; LEDs
            // 331 to 333 sit in byte D as 128, 64 and 32.
            object[,] leds = {
                { 84, 9, "pbx_111", "128;0;0;0", "VA" }, { 84, 94, "pbx_112", "0;128;0;0", "VB" }, { 84, 177, "pbx_113", "0;0;128;0", "VC" },
                { 171, 9, "pbx_211", "16;0;0;0", "VA" }, { 171, 94, "pbx_212", "0;16;0;0", "VB" }, { 171, 177, "pbx_213", "0;0;16;0", "VC" },
                { 258, 9, "pbx_311", "2;0;0;0", "VA" }, { 258, 94, "pbx_312", "0;2;0;0", "VB" }, { 258, 177, "pbx_313", "0;0;2;0", "VC" },
                { 48, 36, "pbx_121", "64;0;0;0", "VA" }, { 48, 120, "pbx_122", "0;64;0;0", "VB" }, { 48, 204, "pbx_123", "0;0;64;0", "VC" },
                { 135, 36, "pbx_221", "8;0;0;0", "VA" }, { 135, 120, "pbx_222", "0;8;0;0", "VB" }, { 135, 204, "pbx_223", "0;0;8;0", "VC" },
                { 223, 36, "pbx_321", "1;0;0;0", "VA" }, { 223, 120, "pbx_322", "0;1;0;0", "VB" }, { 223, 204, "pbx_323", "0;0;1;0", "VC" },
                { 11, 62, "pbx_131", "32;0;0;0", "VA" }, { 11, 146, "pbx_132", "0;32;0;0", "VB" }, { 11, 230, "pbx_133", "0;0;32;0", "VC" },
                { 99, 62, "pbx_231", "4;0;0;0", "VA" }, { 99, 146, "pbx_232", "0;4;0;0", "VB" }, { 99, 230, "pbx_233", "0;0;4;0", "VC" },
                { 186, 62, "pbx_331", "0;0;0;128", "VD" }, { 186, 146, "pbx_332", "0;0;0;64", "VD" }, { 186, 230, "pbx_333", "0;0;0;32", "VD" } };
            for (int i = 0; i < leds.GetLength(0); i++)
            {
                string name = (string)leds[i, 2];
                // Each LED is switched off again through its own image, so every row starts from
                // 0;0;0;0.
                b.WuerfelKlick((int)leds[i, 0] + 11, (int)leds[i, 1] + 16);
                Assert.IsTrue(b.Sichtbar(name), name);
                Assert.AreEqual(leds[i, 3], b.Bytes, name);
                StringAssert.Contains("PC: " + leds[i, 4] + "\r\n", b.Konsole, name);
                b.LedKlick(name);
                Assert.IsFalse(b.Sichtbar(name), name);
                Assert.AreEqual("0;0;0;0", b.Bytes, name);
            }
        }

        [Test]
        public void LED_Operationen_schalten_Ebenen_Spalten_und_alle_LEDs()
        {
            b.Klick("btn_allLED");
            Assert.AreEqual("255;255;255;224", b.Bild(1));
            Assert.IsTrue(b.Sichtbar("pbx_111") && b.Sichtbar("pbx_333"));
            b.Klick("btn_delLED");
            Assert.AreEqual("0;0;0;0", b.Bild(1));
            Assert.IsFalse(b.Sichtbar("pbx_111") || b.Sichtbar("pbx_333"));

            b.Klick("btn_lvl1_on");
            // Level 1 is byte A full (255) plus LED 331 in D (128). Levels 2 and 3 add B with 64
            // and C with 32, so all three together give 255;255;255;224.
            Assert.AreEqual("255;0;0;128", b.Bild(1));
            b.Klick("btn_lvl1_on"); //zweimal an zählt die LED 331 nicht doppelt
            Assert.AreEqual("255;0;0;128", b.Bild(1));
            b.Klick("btn_lvl2_on");
            b.Klick("btn_lvl3_on");
            Assert.AreEqual("255;255;255;224", b.Bild(1));
            b.Klick("btn_lvl2_off");
            // Turning level 2 off clears byte B and bit 64 of D (224 - 64 = 160); the console
            // shows that only VB and VD were sent.
            Assert.AreEqual("255;0;255;160", b.Bild(1));
            Assert.IsFalse(b.Sichtbar("pbx_332"));
            StringAssert.EndsWith("PC: VB\r\nPC: 0\r\nPC: VD\r\nPC: 160\r\n", b.Konsole);
            b.Klick("btn_lvl1_off");
            b.Klick("btn_lvl3_off");
            Assert.AreEqual("0;0;0;0", b.Bild(1));

            b.Klick("btn_spalte1_on");
            // Column 1 is the LEDs 1xx: bits 128, 64 and 32 in each of A to C, which is 224.
            // Column 3 adds bits 2 and 1 (3) and fills D (224), giving 227.
            Assert.AreEqual("224;224;224;0", b.Bild(1));
            b.Klick("btn_spalte3_on");
            Assert.AreEqual("227;227;227;224", b.Bild(1));
            Assert.IsTrue(b.Sichtbar("pbx_331") && b.Sichtbar("pbx_321"));
            b.Klick("btn_spalte2_on");
            b.Klick("btn_spalte2_on");
            // Column 2 adds 16, 8 and 4 (28), so 224 + 28 + 3 = 255; clicking it twice leaves the
            // bytes unchanged.
            Assert.AreEqual("255;255;255;224", b.Bild(1));
            b.Klick("btn_spalte1_off");
            // Removing column 1 leaves 255 - 224 = 31 in A to C and does not touch D.
            Assert.AreEqual("31;31;31;224", b.Bild(1));
            b.Klick("btn_spalte3_off");
            b.Klick("btn_spalte2_off");
            Assert.AreEqual("0;0;0;0", b.Bild(1));
            StringAssert.EndsWith("PC: VD\r\nPC: 0\r\n", b.Konsole);
        }

        [Test]
        public void Bildnavigation_mit_Knoepfen_und_Schieberegler()
        {
            b.Klick("btn_lvl1_on");
            b.Klick("btn_sequenz_nextpic");
            // Moving past the last picture appends an empty one: the label shows 2/123, the
            // progress bar 2, and the button offers to append while the last picture is shown.
            Assert.AreEqual("2/123", b.Text("lbl_picmax"));
            Assert.AreEqual("2", b.Text("tbx_picnr"));
            Assert.AreEqual("neues Bild anfügen", b.Text("btn_sequenz_nextpic"));
            Assert.IsFalse(b.Sichtbar("pbx_111"));
            Assert.AreEqual(2, b.Feld<ProgressBar>("pgb_seqmem").Value);
            b.Klick("btn_lvl2_on");

            b.Klick("btn_sequenz_prevpic");
            Assert.AreEqual("1", b.Text("tbx_picnr"));
            // Away from the last picture the button reads ">>>>" and only moves on; at picture 1
            // the back button is disabled.
            Assert.AreEqual(">>>>", b.Text("btn_sequenz_nextpic"));
            Assert.IsFalse(b.Feld<Button>("btn_sequenz_prevpic").Enabled);
            Assert.IsTrue(b.Sichtbar("pbx_111") && !b.Sichtbar("pbx_112"));

            b.Klick("btn_sequenz_nextpic"); //">>>>" blättert nur weiter
            Assert.AreEqual("2/123", b.Text("lbl_picmax"));
            Assert.IsTrue(b.Sichtbar("pbx_112") && !b.Sichtbar("pbx_111"));

            // Schieben sets the trackbar and raises its scroll event, which shows the chosen
            // picture just as the buttons do.
            b.Schieben(1);
            Assert.AreEqual("1", b.Text("tbx_picnr"));
            Assert.AreEqual("255;0;0;128", b.Bytes);
            Assert.AreEqual(">>>>", b.Text("btn_sequenz_nextpic"));
            b.Schieben(2);
            Assert.AreEqual("0;255;0;64", b.Bytes);
            Assert.AreEqual("neues Bild anfügen", b.Text("btn_sequenz_nextpic"));
            Assert.IsTrue(b.Feld<Button>("btn_sequenz_prevpic").Enabled);
        }

        [Test]
        public void Nach_123_Bildern_wird_kein_Bild_mehr_angefuegt()
        {
            // 122 clicks from picture 1 reach the limit of 123.
            for (int i = 1; i < 123; i++)
            {
                b.Klick("btn_sequenz_nextpic");
            }
            Assert.AreEqual("123/123", b.Text("lbl_picmax"));
            string meldung = Bedienung.Dialog(delegate { b.Klick("btn_sequenz_nextpic"); }, "OK");
            StringAssert.Contains("maximale Sequenzlänge wurde erreicht", meldung);
            Assert.AreEqual("123/123", b.Text("lbl_picmax"));
            // Inserting at the limit is refused as well.
            meldung = Bedienung.Dialog(delegate { Aktion(1); }, "OK");
            StringAssert.Contains("maximale Bildzahl von 123 Bildern", meldung);
        }

        [Test]
        public void Sequenzaktionen_einfuegen_loeschen_und_alle_loeschen()
        {
            b.Klick("btn_lvl1_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_lvl2_on");
            b.Klick("btn_sequenz_prevpic");

            Aktion(1); //nach diesem Bild einfügen
            Assert.AreEqual("3/123", b.Text("lbl_picmax"));
            Assert.AreEqual("2", b.Text("tbx_picnr"));
            // Inserting after picture 1 puts an empty picture 2 in between and moves level 2 to
            // position 3; picture 2 is then shown.
            Assert.AreEqual("255;0;0;128|0;0;0;0|0;255;0;64", b.Bild(1) + "|" + b.Bild(2) + "|" + b.Bild(3));

            b.Klick("btn_lvl3_on");
            Aktion(2); //dieses Bild löschen
            Assert.AreEqual("2/123", b.Text("lbl_picmax"));
            // Deleting picture 2 (which got level 3 meanwhile) moves level 2 back to position 2.
            // Slot 3 of the array is zeroed, and picture 2 stays shown.
            Assert.AreEqual("255;0;0;128|0;255;0;64|0;0;0;0", b.Bild(1) + "|" + b.Bild(2) + "|" + b.Bild(3));
            Assert.AreEqual("0;255;0;64", b.Bytes);
            Assert.IsTrue(b.Sichtbar("pbx_112") && !b.Sichtbar("pbx_113"));

            Aktion(3); //alle löschen
            Assert.AreEqual("1/123", b.Text("lbl_picmax"));
            Assert.AreEqual("1", b.Text("tbx_picnr"));
            // Deleting all leaves one empty picture and also clears the array beyond it.
            Assert.AreEqual("0;0;0;0|0;0;0;0", b.Bild(1) + "|" + b.Bild(2));
            Assert.IsFalse(b.Sichtbar("pbx_111"));

            // The last remaining picture cannot be deleted, and index 0 asks for an action.
            StringAssert.Contains("minimale Sequenzlänge beträgt 1 Bild", Bedienung.Dialog(delegate { Aktion(2); }, "OK"));
            Assert.AreEqual("1/123", b.Text("lbl_picmax"));
            StringAssert.Contains("Bitte eine Aktion auswählen", Bedienung.Dialog(delegate { Aktion(0); }, "OK"));
        }

        [Test]
        public void Abspielen_und_Pause_mit_der_Bildwiederholrate()
        {
            b.Klick("btn_lvl1_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_sequenz_nextpic");
            b.Feld<ComboBox>("cbx_fps").SelectedItem = "20";
            Button knopf = b.Feld<Button>("btn_sequenz_play");
            Color playbild = ((Bitmap)knopf.Image).GetPixel(8, 8);

            b.Klick("btn_sequenz_play");
            System.Windows.Forms.Timer timer = b.Feld<System.Windows.Forms.Timer>("timer1");
            Assert.IsTrue(timer.Enabled);
            // 20 fps gives 1000 / 20 = 50 ms per picture; one pixel confirms that the button image
            // changed.
            Assert.AreEqual(50, timer.Interval);
            Assert.AreNotEqual(playbild, ((Bitmap)knopf.Image).GetPixel(8, 8));

            List<string> gezeigt = new List<string>();
            DateTime ende = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < ende)
            {
                Application.DoEvents();
                string nr = b.Text("tbx_picnr");
                if (gezeigt.Count == 0 || gezeigt[gezeigt.Count - 1] != nr)
                {
                    gezeigt.Add(nr);
                }
                Thread.Sleep(5);
            }
            // In 1 s at 50 ms about 20 pictures pass, so the numbers shown must include a wrap
            // from 3 back to 1; only changes of the number are recorded.
            StringAssert.Contains("1,2,3,1,2", string.Join(",", gezeigt.ToArray()));
            // While playing the next button is disabled; the second click stops the timer,
            // restores the image and enables the button again.
            Assert.IsFalse(b.Feld<Button>("btn_sequenz_nextpic").Enabled);

            b.Klick("btn_sequenz_play");
            Assert.IsFalse(timer.Enabled);
            Assert.AreEqual(playbild, ((Bitmap)knopf.Image).GetPixel(8, 8));
            Assert.IsTrue(b.Feld<Button>("btn_sequenz_nextpic").Enabled);
        }

        [Test]
        public void Sequenz_exportieren_und_wieder_importieren()
        {
            string datei = Path.Combine(ordner, "welle.txt");
            b.Klick("btn_lvl1_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_lvl2_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_spalte3_on");
            b.Feld<TextBox>("tbx_seqname_edit").Text = "Welle";
            b.Feld<ComboBox>("cbx_fps").SelectedItem = "10";

            Bedienung.Dialog(delegate { b.Klick("btn_seqsave"); }, datei);
            // Export format: one line with name, picture count and fps, then one line per picture
            // with bytes A to D, separated by semicolons and ended with CRLF.
            Assert.AreEqual("Welle;3;10\r\n255;0;0;128\r\n0;255;0;64\r\n3;3;3;224\r\n", File.ReadAllText(datei));

            Aktion(3);
            b.Feld<TextBox>("tbx_seqname_edit").Text = "";
            b.Feld<ComboBox>("cbx_fps").SelectedItem = "5";
            // The editor is cleared and name and rate are changed first, so the values checked
            // after the import can only come from the file. Rate 10 gives 1000 / 10 = 100 ms, and
            // the trackbar and progress bar end at 3.
            Bedienung.Dialog(delegate { b.Klick("btn_seqload"); }, datei);
            Assert.AreEqual("Welle", b.Text("tbx_seqname_edit"));
            Assert.AreEqual("10", b.Text("cbx_fps"));
            Assert.AreEqual(100, b.Feld<System.Windows.Forms.Timer>("timer1").Interval);
            Assert.AreEqual("3/123", b.Text("lbl_picmax"));
            Assert.AreEqual(3, b.Feld<ProgressBar>("pgb_seqmem").Value);
            Assert.AreEqual(3, b.Feld<TrackBar>("tbr_pic").Maximum);
            Assert.AreEqual("1", b.Text("tbx_picnr"));
            Assert.AreEqual("255;0;0;128|0;255;0;64|3;3;3;224", b.Bild(1) + "|" + b.Bild(2) + "|" + b.Bild(3));
            Assert.IsTrue(b.Sichtbar("pbx_111") && b.Sichtbar("pbx_331") && !b.Sichtbar("pbx_112"));
        }

        [Test]
        public void Export_ohne_Namen_und_Import_einer_fremden_Datei_melden_sich()
        {
            string meldung = Bedienung.Dialog(delegate { b.Klick("btn_seqsave"); }, "OK");
            // Without a name nothing is written, and the name box turns Tomato.
            Assert.AreEqual("Es wurde kein Sequenzname angegeben", meldung);
            Assert.AreEqual(Color.Tomato, b.Feld<TextBox>("tbx_seqname_edit").BackColor);
            Assert.AreEqual(0, Directory.GetFiles(ordner).Length);

            string fremd = Path.Combine(ordner, "fremd.txt");
            // The header looks valid but the picture line is not numeric; loading it shows a
            // message and leaves the editor at one picture.
            File.WriteAllText(fremd, "Liste;2;5\r\nkeine;Zahlen;hier;x\r\n");
            meldung = Bedienung.Dialog(delegate { b.Klick("btn_seqload"); }, fremd);
            Assert.AreEqual("Fehler beim Laden der Datei.", meldung);
            Assert.AreEqual("1/123", b.Text("lbl_picmax"));
        }

        [Test]
        public void Konsoleninhalt_speichern_schreibt_die_Konsole_in_eine_Datei()
        {
            string datei = Path.Combine(ordner, "konsole.txt");
            b.Klick("btn_allLED");
            b.Seite(2);
            Bedienung.Dialog(delegate { b.Klick("btnSpeichern"); }, datei);
            // Lighting all LEDs logs VD with 224 last; the saved file must equal the console text
            // exactly.
            StringAssert.Contains("PC: VD\r\nPC: 224\r\n", File.ReadAllText(datei));
            Assert.AreEqual(b.Konsole, File.ReadAllText(datei));
        }

        [Test]
        public void About_zeigt_Produkt_Version_und_Copyright()
        {
            string info = Bedienung.Dialog(delegate { b.Klick("btnAbout"); }, "&OK");
            StringAssert.Contains("JalsaRel Cube Programmer", info);
            StringAssert.Contains("Version 1.0.0.0", info);
            StringAssert.Contains("Copyright", info);
        }
    }
}
