/*
 * Drives the real main window through Bedienung against a running CubeStandin and checks both
 * sides: what the window shows, and which protocol lines the cube received or answered. Each test
 * starts a fresh cube process and window in Oeffnen and tears both down in Schliessen. Serial
 * traffic is handled only while the UI thread pumps messages, so every wait goes through Warten.
 * Actions that end with the cube reporting its EEPROM go through MitTabelle. Verbinden, Hochladen
 * and Auswaehlen bundle the usual steps, and the string helpers rebuild protocol lines for
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace cubekontroller_tests
{
    //Die Aufgaben, die mit dem Cube sprechen: das echte Hauptfenster am Cube-Stand-in
    [TestFixture]
    public class CubeTests
    {
        Bedienung b;
        CubeStandin cube;

        [SetUp]
        public void Oeffnen()
        {
            // The cube starts first so that its port exists when the window is built; Bedienung
            // answers the message that appears when no port is found.
            cube = new CubeStandin();
            b = new Bedienung();
        }

        [TearDown]
        public void Schliessen()
        {
            // The serial port is closed explicitly before the window is disposed and the cube
            // process is ended.
            b.Feld<SerialPort>("comport").Close();
            b.Dispose();
            cube.Dispose();
        }

        void Warten(Func<bool> bedingung)
        {
            // Busy-waits up to 20 s. Application.DoEvents lets the window process port data in
            // between, and Assert.Less fails the test with "Zeitüberschreitung" once the deadline
            // passes.
            DateTime ende = DateTime.Now.AddSeconds(20);
            while (!bedingung())
            {
                Assert.Less(DateTime.Now, ende, "Zeitüberschreitung");
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        //Führt die Aktion aus und wartet, bis der Cube sein EEPROM gemeldet und das Programm es angezeigt hat
        void MitTabelle(MethodInvoker aktion)
        {
            // Output only grows during a test, so counting EK before the action tells the new
            // report apart from earlier ones. The wait also needs the update button back at
            // "Aktualisieren", which means the table has been shown.
            int vorher = cube.Gesendet.FindAll(z => z == "EK").Count;
            aktion();
            Warten(() => cube.Gesendet.FindAll(z => z == "EK").Count > vorher && b.Text("btn_eeprom_update") == "Aktualisieren");
        }

        void Verbinden()
        {
            // Searching fills cmbPortName, and OK answers a possible message box. Selecting the
            // cube's Port and connecting then waits for the EEPROM read that connecting starts.
            Bedienung.Dialog(delegate { b.Klick("btnSuchen"); }, "OK");
            b.Feld<ComboBox>("cmbPortName").SelectedItem = CubeStandin.Port;
            MitTabelle(delegate { b.Klick("btnVerbinden"); });
        }

        //Überträgt die Sequenz des Editors unter dem Namen auf den Speicherplatz
        void Hochladen(string name, string platz)
        {
            // The upload controls sit on the Synchronisation page (index 1), so that page is
            // selected first; platz is the slot number as its list text, e.g. "7".
            b.Seite(1);
            b.Feld<TextBox>("tbx_seqname").Text = name;
            b.Feld<ComboBox>("cbx_page").SelectedItem = platz;
            MitTabelle(delegate { b.Klick("btn_send_array"); });
        }

        void Auswaehlen(int index)
        {
            b.Feld<ComboBox>("cbx_seq_sel").SelectedIndex = index;
            Application.DoEvents();
        }

        //Die Zeilen, die der Cube beim letzten Schreibvorgang empfing: PA, Platz, NS, die Bytes, NF
        string LetzterSchreibvorgang()
        {
            List<string> zeilen = cube.Empfangen;
            // Needs at least one write to have been received. Takes the lines from the last PA to
            // the last NF inclusive, joined by commas, e.g. "PA,7,NS,...,NF".
            int pa = zeilen.LastIndexOf("PA");
            return string.Join(",", zeilen.GetRange(pa, zeilen.LastIndexOf("NF") - pa + 1).ToArray());
        }

        //Kopf eines Speicherplatzes, wie der Cube ihn empfangen soll: Länge, Bilder/s, Name, mit 255 aufgefüllt
        static string Kopf(int laenge, int fps, string name)
        {
            // Yields 20 values. For Kopf(2, 10, "Lauf") that is 2 and 10, then the four character
            // codes of the name, then fourteen times 255; names longer than 18 characters are cut.
            string kopf = laenge + "," + fps;
            for (int i = 0; i < 18; i++)
            {
                kopf += "," + (i < name.Length ? (int)name[i] : 255);
            }
            return kopf;
        }

        object[] Zeile(int platz)
        {
            // Rows are zero-based, so slot 1 is row 0. Column 0 holds the slot number, 1 the frame
            // rate, 2 the name and 3 the picture count, as the assertions below use them.
            return b.Feld<DataTable>("eepromdatatable").Rows[platz - 1].ItemArray;
        }

        //Name eines Speicherplatzes in der Tabelle, ohne die Nullbytes dahinter
        string Name(int platz)
        {
            return ((string)Zeile(platz)[2]).TrimEnd('\0');
        }

        //Die letzten n Zeilen, die der Cube empfing
        string Zuletzt(int n)
        {
            List<string> zeilen = cube.Empfangen;
            // Needs the cube to have received at least n lines.
            return string.Join(",", zeilen.GetRange(zeilen.Count - n, n).ToArray());
        }

        [Test]
        public void Verbinden_liest_das_EEPROM_und_Trennen_sendet_MA_und_DP()
        {
            Verbinden();
            Assert.AreEqual("Verbindung hergestellt", b.Text("lbStatusVerbindung"));
            Assert.AreEqual(Color.Lime, b.Feld<Label>("lbStatusVerbindung").BackColor);
            Assert.AreEqual(new[] { "AP", "EU" }, cube.Empfangen.ToArray());
            Assert.AreEqual(131, cube.Gesendet.Count); //AR, EU, 128 x EB255, EK
            Assert.IsTrue(b.Feld<GroupBox>("gbx_eeprom_send").Enabled && b.Feld<GroupBox>("gbx_seq_edit").Enabled);
            Assert.IsTrue(b.Feld<Button>("btn_eeprom_update").Enabled && b.fenster.Enabled);

            // A second click disconnects: the program sends MA and DP, closes the port and
            // disables the upload group.
            b.Klick("btnVerbinden");
            Assert.AreEqual(new[] { "AP", "EU", "MA", "DP" }, cube.Empfangen.ToArray());
            Assert.AreEqual("&Connect", b.Text("btnVerbinden"));
            Assert.AreEqual("Keine Verbindung", b.Text("lbStatusVerbindung"));
            Assert.AreEqual(Color.Red, b.Feld<Label>("lbStatusVerbindung").BackColor);
            Assert.IsFalse(b.Feld<SerialPort>("comport").IsOpen);
            Assert.IsFalse(b.Feld<GroupBox>("gbx_eeprom_send").Enabled);
        }

        [Test]
        public void Verbinden_ohne_Port_oder_mit_verschwundenem_Port_meldet_sich()
        {
            // With no port selected, the click only shows a message.
            StringAssert.Contains("Es wurde kein COM Port ausgewählt", Bedienung.Dialog(delegate { b.Klick("btnVerbinden"); }, "OK"));

            Bedienung.Dialog(delegate { b.Klick("btnSuchen"); }, "OK");
            b.Feld<ComboBox>("cmbPortName").SelectedItem = CubeStandin.Port;
            // Ending the process removes the port link, so the port is still selected in the list
            // but can no longer be opened; the message box is answered with No.
            cube.Dispose(); //der Cube wird abgezogen
            string meldung = Bedienung.Dialog(delegate { b.Klick("btnVerbinden"); }, "No");
            StringAssert.Contains("Der Zugriff auf den COM Port wurde verweigert", meldung);
            Assert.AreEqual("&Connect", b.Text("btnVerbinden"));
            Assert.AreEqual(Color.Red, b.Feld<Label>("lbStatusVerbindung").BackColor);
        }

        [Test]
        public void Aktualisieren_zeigt_Tabelle_Auslastung_und_gespeicherte_Sequenzen()
        {
            // Slot 2 gets one picture with level 1 on at the default rate 5, and slot 5 gets the
            // same picture under the name Zwei.
            b.Klick("btn_lvl1_on");
            Verbinden();
            Hochladen("Eins", "2");
            Hochladen("Zwei", "5");
            // A manual update sends only EU, so EU is the last line received.
            MitTabelle(delegate { b.Klick("btn_eeprom_update"); });
            Assert.AreEqual("EU", cube.Empfangen[cube.Empfangen.Count - 1]);
            Assert.AreEqual(128, b.Feld<DataTable>("eepromdatatable").Rows.Count);
            // An empty slot reads: slot number 1, rate "0", name "<leer>", 0 pictures.
            Assert.AreEqual(new object[] { (byte)1, "0", "<leer>", (byte)0 }, Zeile(1));
            Assert.AreEqual("5", Zeile(2)[1]);
            Assert.AreEqual("Eins", Name(2));
            Assert.AreEqual((byte)1, Zeile(2)[3]);
            Assert.AreEqual("Zwei", Name(5));
            // Two of 128 slots are used, and cbx_seq_sel lists only used slots, as "slot: name".
            Assert.AreEqual("2/128", b.Text("lbl_memused_seq"));
            Assert.AreEqual(2, b.Feld<ProgressBar>("pgb_memused").Value);
            ComboBox auswahl = b.Feld<ComboBox>("cbx_seq_sel");
            Assert.AreEqual(2, auswahl.Items.Count);
            Assert.AreEqual("5: Zwei", ((string)auswahl.Items[1]).TrimEnd('\0'));
        }

        [Test]
        public void Sequenz_aus_dem_Editor_in_den_Speicher_uebertragen()
        {
            b.Klick("btn_lvl1_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_spalte3_on");
            b.Feld<ComboBox>("cbx_fps").SelectedItem = "10";
            Verbinden();
            b.Seite(1);

            // The checks for name and slot come before anything is sent: the name box turns
            // Tomato, and the cube still has received only AP and EU.
            string meldung = Bedienung.Dialog(delegate { b.Klick("btn_send_array"); }, "OK");
            StringAssert.Contains("Es wurde kein Sequenzname eingegeben", meldung);
            Assert.AreEqual(Color.Tomato, b.Feld<TextBox>("tbx_seqname").BackColor);
            b.Feld<TextBox>("tbx_seqname").Text = "Lauf";
            meldung = Bedienung.Dialog(delegate { b.Klick("btn_send_array"); }, "OK");
            StringAssert.Contains("Es wurde keine Speicherposition eingegeben", meldung);
            Assert.AreEqual(new[] { "AP", "EU" }, cube.Empfangen.ToArray());

            Hochladen("Lauf", "7");
            // Two pictures at 10 fps: PA, the slot and NS, then the header from Kopf, picture 1
            // (level 1: 255,0,0,128), picture 2 (column 3: 3,3,3,224) and the closing NF.
            Assert.AreEqual("PA,7,NS," + Kopf(2, 10, "Lauf") + ",255,0,0,128,3,3,3,224,NF", LetzterSchreibvorgang());
            // 20 header bytes plus 2 x 4 picture bytes make 28 acknowledgements.
            Assert.AreEqual(28, cube.Gesendet.FindAll(z => z == "KK").Count); //28 Bytes, je ein KK
            Assert.AreEqual("10", Zeile(7)[1]);
            Assert.AreEqual("Lauf", Name(7));
            Assert.AreEqual((byte)2, Zeile(7)[3]);
            Assert.AreEqual(Color.White, b.Feld<TextBox>("tbx_seqname").BackColor);
        }

        [Test]
        public void Sequenz_aus_exportierter_Datei_in_den_Speicher_uebertragen()
        {
            // A unique file in the temp folder, written by the editor's export and deleted once it
            // has been loaded again.
            string datei = Path.Combine(Path.GetTempPath(), "cube_" + Guid.NewGuid().ToString("N") + ".txt");
            b.Klick("btn_allLED");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_lvl2_on");
            b.Feld<TextBox>("tbx_seqname_edit").Text = "Datei";
            Bedienung.Dialog(delegate { b.Klick("btn_seqsave"); }, datei);
            // Index 3 clears the editor, so the bytes sent later can only come from the file; the
            // 1/123 check after loading confirms this.
            b.Feld<ComboBox>("cbx_action").SelectedIndex = 3; //Editor leeren
            b.Klick("btn_action");
            Verbinden();
            b.Seite(1);
            // Choosing the file source enables btn_loadfile; sending before a file is chosen only
            // shows a message.
            b.Feld<RadioButton>("rdb_send_txt").PerformClick();
            Assert.IsTrue(b.Feld<Button>("btn_loadfile").Enabled);
            b.Feld<TextBox>("tbx_seqname").Text = "x";
            b.Feld<ComboBox>("cbx_page").SelectedItem = "3";
            string meldung = Bedienung.Dialog(delegate { b.Klick("btn_send_array"); }, "OK");
            StringAssert.Contains("Es wurde keine Datei ausgewählt", meldung);

            Bedienung.Dialog(delegate { b.Klick("btn_loadfile"); }, datei);
            File.Delete(datei);
            // Loading takes the name from the file, replacing the typed "x".
            Assert.AreEqual("Datei", b.Text("tbx_seqname"));
            Assert.AreEqual("1/123", b.Text("lbl_picmax")); //der Editor bleibt, wie er ist
            MitTabelle(delegate { b.Klick("btn_send_array"); });
            // The file holds two pictures at the default rate 5: all LEDs (255,255,255,224) and
            // level 2 (0,255,0,64).
            Assert.AreEqual("PA,3,NS," + Kopf(2, 5, "Datei") + ",255,255,255,224,0,255,0,64,NF", LetzterSchreibvorgang());
            Assert.AreEqual("Datei", Name(3));
        }

        [Test]
        public void Umbenennen_Geschwindigkeit_aendern_und_loeschen_schreiben_nur_den_Kopf()
        {
            b.Klick("btn_lvl3_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_spalte1_on");
            Verbinden();
            Hochladen("Altername", "4");
            Auswaehlen(0);
            // Selecting the first entry of cbx_seq_sel fills the rename box with the stored name
            // and cbx_refps with the stored rate.
            Assert.AreEqual("Altername", b.Text("tbx_rename").TrimEnd('\0'));
            Assert.AreEqual("5", b.Text("cbx_refps"));

            b.Feld<TextBox>("tbx_rename").Text = "";
            StringAssert.Contains("Es wurde kein Dateiname eingegeben", Bedienung.Dialog(delegate { b.Klick("btn_rename"); }, "OK"));
            b.Feld<TextBox>("tbx_rename").Text = "Neu";
            MitTabelle(delegate { b.Klick("btn_rename"); });
            // Renaming writes only PA, the slot, NS, the 20 header bytes and NF; the picture bytes
            // are not sent again.
            Assert.AreEqual("PA,4,NS," + Kopf(2, 5, "Neu") + ",NF", LetzterSchreibvorgang());
            Assert.AreEqual("Neu", Name(4));
            //ohne Sequenz, auch wenn eine Geschwindigkeit gewählt ist: Meldung, nichts gesendet
            b.Feld<TextBox>("tbx_rename").Text = "Neu2";
            b.Feld<ComboBox>("cbx_refps").SelectedItem = "10";
            StringAssert.Contains("Es wurde keine Sequenz ausgewählt", Bedienung.Dialog(delegate { b.Klick("btn_rename"); }, "OK"));
            // When a rate is chosen but no sequence, both rename and rate change are refused.
            StringAssert.Contains("Es wurde keine Sequenz oder keine Geschwindigkeit ausgewählt", Bedienung.Dialog(delegate { b.Klick("btn_refps"); }, "OK"));
            Auswaehlen(0);
            // A chosen sequence without a rate is refused too; EU as the last line received shows
            // that none of these cases wrote anything.
            b.Feld<ComboBox>("cbx_refps").SelectedIndex = -1;
            StringAssert.Contains("Es wurde keine Sequenz oder keine Geschwindigkeit ausgewählt", Bedienung.Dialog(delegate { b.Klick("btn_refps"); }, "OK"));
            Assert.AreEqual("EU", Zuletzt(1));

            Auswaehlen(0);
            b.Feld<ComboBox>("cbx_refps").SelectedItem = "20";
            MitTabelle(delegate { b.Klick("btn_refps"); });
            string geschrieben = LetzterSchreibvorgang(); //hinter der 255 des Namens stehen die Reste der letzten Tabelle
            // Header of "Neu" at 20 fps: picture count 2, rate 20, the character codes 78,101,117,
            // then the first 255 after the name.
            StringAssert.StartsWith("PA,4,NS,2,20,78,101,117,255,", geschrieben);
            // PA, slot and NS make 3 values, the header 20 and NF 1, so 24 in all.
            Assert.AreEqual(3 + 20 + 1, geschrieben.Split(',').Length);
            Assert.AreEqual("20", Zeile(4)[1]);

            //die Bilder sind geblieben: der Cube spielt sie
            Auswaehlen(0);
            b.Klick("btn_playseq");
            Warten(() => cube.Zeilen("   Bild 2: ").Count > 0);
            // The cube plays slot 4 with the new name and rate and the pictures from the first
            // upload: level 3 (0,0,255,32) and column 1 (224,224,224,0).
            Assert.AreEqual(new[] { "\"Neu\", 2 Bilder, 20 Bilder/s" }, cube.Zeilen("   spielt Platz 4: ").ToArray());
            Assert.AreEqual(new[] { "[0, 0, 255, 32]" }, cube.Zeilen("   Bild 1: ").ToArray());
            Assert.AreEqual(new[] { "[224, 224, 224, 0]" }, cube.Zeilen("   Bild 2: ").ToArray());

            Auswaehlen(0);
            MitTabelle(delegate { b.Klick("btn_del"); });
            // Deleting writes a header made only of 255: count, rate and all 18 name bytes.
            Assert.AreEqual("PA,4,NS," + Kopf(255, 255, "") + ",NF", LetzterSchreibvorgang());
            Assert.AreEqual("<leer>", Zeile(4)[2]);
            Assert.AreEqual("0/128", b.Text("lbl_memused_seq"));
            Assert.AreEqual(0, b.Feld<ComboBox>("cbx_seq_sel").Items.Count);
            // After the delete the list is empty, so a second delete only shows a message.
            StringAssert.Contains("Es wurde keine zu löschende Sequenz ausgewählt", Bedienung.Dialog(delegate { b.Klick("btn_del"); }, "OK"));
        }

        [Test]
        public void Abspielen_sendet_LS_und_den_Speicherplatz()
        {
            Verbinden();
            Hochladen("Spiel", "12");
            b.Feld<CheckBox>("chbx_preview").Checked = true;
            Auswaehlen(0);
            b.Klick("btn_playseq");
            // Playing sends LS and the slot, then MA, and clears the preview checkbox that was set
            // before.
            Warten(() => cube.Zeilen("   spielt Platz 12: ").Count > 0);
            Assert.AreEqual("LS,12,MA", Zuletzt(3));
            Assert.IsFalse(b.Feld<CheckBox>("chbx_preview").Checked);

            b.Feld<ComboBox>("cbx_seq_sel").SelectedIndex = -1;
            // With no entry selected, play only shows a message.
            StringAssert.Contains("Es wurde kein Sequenz ausgwählt", Bedienung.Dialog(delegate { b.Klick("btn_playseq"); }, "OK"));
        }

        [Test]
        public void Zur_Bearbeitung_laden_zeigt_jede_Sequenz_vollstaendig_im_Editor()
        {
            b.Klick("btn_lvl1_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_lvl2_on");
            b.Klick("btn_sequenz_nextpic");
            b.Klick("btn_spalte3_on");
            b.Feld<ComboBox>("cbx_fps").SelectedItem = "15";
            Verbinden();
            // Slot 9 gets three pictures (level 1, level 2, column 3) at 15 fps with a long name;
            // slot 10 then gets one level 3 picture at 2 fps with a shorter name.
            Hochladen("Langer Name", "9");
            b.Seite(0);
            b.Feld<ComboBox>("cbx_action").SelectedIndex = 3;
            b.Klick("btn_action");
            b.Klick("btn_lvl3_on");
            b.Feld<ComboBox>("cbx_fps").SelectedItem = "2";
            Hochladen("Kurz", "10");

            //ohne gewählte Sequenz: Meldung, der Cube erhält kein TX
            StringAssert.Contains("Es wurde keine Sequenz ausgewählt", Bedienung.Dialog(delegate { b.Klick("btn_seq_edit"); }, "OK"));
            Assert.AreEqual("EU", Zuletzt(1));

            //Platz 9 laden: drei Bilder, das letzte mit den LEDs 331-333
            Auswaehlen(0);
            b.Klick("btn_seq_edit");
            // The button text changes to "anzeigen" once the slot has arrived; for slot 9 the cube
            // received TX with 8.
            Warten(() => b.Text("btn_seq_edit") == "anzeigen");
            Assert.AreEqual("TX,8", Zuletzt(2));
            // The second click switches to the editor page and sets the button back to "go".
            b.Klick("btn_seq_edit");
            Assert.AreEqual(0, b.Feld<TabControl>("tbc_main").SelectedIndex);
            Assert.AreEqual("go", b.Text("btn_seq_edit"));
            Assert.AreEqual("3/123", b.Text("lbl_picmax"));
            Assert.AreEqual("Langer Name", b.Text("tbx_seqname_edit").TrimEnd('\0'));
            Assert.AreEqual("15", b.Text("cbx_fps"));
            // The fourth picture must be empty, so nothing is left after the loaded sequence.
            Assert.AreEqual("255;0;0;128|0;255;0;64|3;3;3;224|0;0;0;0", b.Bild(1) + "|" + b.Bild(2) + "|" + b.Bild(3) + "|" + b.Bild(4));
            Assert.AreEqual("255;0;0;128", b.Bytes);
            // Picture 1 is shown: the level 1 LEDs are on and level 2 is off.
            Assert.IsTrue(b.Sichtbar("pbx_111") && b.Sichtbar("pbx_331") && !b.Sichtbar("pbx_112"));

            //danach Platz 10 mit kürzerem Namen
            b.Seite(1);
            Auswaehlen(1);
            b.Klick("btn_seq_edit");
            Warten(() => b.Text("btn_seq_edit") == "anzeigen");
            b.Klick("btn_seq_edit");
            // Trailing '\0' are trimmed. Loading the shorter name must leave no rest of "Langer
            // Name", and picture 2 from the earlier load must be cleared.
            Assert.AreEqual("Kurz", b.Text("tbx_seqname_edit").TrimEnd('\0'));
            Assert.AreEqual("1/123", b.Text("lbl_picmax"));
            Assert.AreEqual("2", b.Text("cbx_fps"));
            Assert.AreEqual("0;0;255;32|0;0;0;0", b.Bild(1) + "|" + b.Bild(2));
        }

        [Test]
        public void Vorschau_an_Cube_uebertragen()
        {
            b.Klick("btn_lvl2_on");
            Verbinden();
            b.Seite(0);
            b.Klick("chbx_preview");
            // Turning the preview on sends MB and then VA to VD, each with its value. The cube
            // logs one "Bild:" line per byte, so there are four lines.
            Warten(() => cube.Zeilen("   Bild: ").Count == 4);
            // The range starts at 2, right after AP and EU.
            Assert.AreEqual("MB,VA,0,VB,255,VC,0,VD,64", string.Join(",", cube.Empfangen.GetRange(2, 9).ToArray()));
            Assert.AreEqual("[0, 255, 0, 64]", cube.Zeilen("   Bild: ")[3]);

            // The same position as pbx_111 adds 128 to byte A. Level 3 then adds 255 in C and 32
            // in D, so three more lines appear and the last is [128,255,255,96].
            b.WuerfelKlick(84 + 11, 9 + 16);
            b.Klick("btn_lvl3_on");
            Warten(() => cube.Zeilen("   Bild: ").Count == 7);
            Assert.AreEqual("[128, 255, 255, 96]", cube.Zeilen("   Bild: ")[6]);

            b.Klick("chbx_preview");
            // Turning the preview off sends MA.
            Warten(() => cube.Zeilen("   Vorschau aus").Count == 1);
            Assert.AreEqual("MA", cube.Empfangen[cube.Empfangen.Count - 1]);
        }

        [Test]
        public void Konsole_sendet_die_Zeile_und_zeigt_beide_Richtungen()
        {
            Verbinden();
            b.Seite(2);
            b.Feld<TextBox>("tbx_sendtocube").Text = "AP";
            b.Klick("btn_sendtocube");
            // The console marks lines sent with "PC: " and lines received with "R: ".
            Warten(() => b.Konsole.EndsWith("R: AR\r\n"));
            Assert.AreEqual("AP", cube.Empfangen[cube.Empfangen.Count - 1]);
            StringAssert.EndsWith("PC: AP\r\nR: AR\r\n", b.Konsole);
        }

        [Test]
        public void Exit_mit_Verbindung_wartet_auf_DP_des_Cubes_ohne_Verbindung_sofort()
        {
            Verbinden();
            // With a connection, exit sends MA and DP and waits for the cube's DP before the
            // window closes and the port is shut.
            b.Klick("Beenden");
            Warten(() => b.fenster.IsDisposed || !b.fenster.Visible);
            Assert.AreEqual("MA,DP", string.Join(",", cube.Empfangen.GetRange(2, 2).ToArray()));
            Assert.AreEqual("DP", cube.Gesendet[cube.Gesendet.Count - 1]);
            Assert.IsFalse(b.Feld<SerialPort>("comport").IsOpen);

            // A second window without a connection closes right away, with no waiting.
            Bedienung ohne = new Bedienung();
            ohne.Klick("Beenden");
            Assert.IsTrue(ohne.fenster.IsDisposed || !ohne.fenster.Visible);
            ohne.Dispose();
        }
    }
}
