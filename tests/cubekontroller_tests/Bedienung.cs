using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using _4_fach_Ventilendstufe;

namespace cubekontroller_tests
{
    //Bedient das echte Hauptfenster wie ein Anwender: Klicks, Eingaben und die modalen Dialoge
    public class Bedienung : IDisposable
    {
        /// <summary>
        /// Private instance fields are read by name, so a renamed field in Hauptfenster breaks
        /// these tests at run time, not at compile time.
        /// </summary>
        const BindingFlags privat = BindingFlags.NonPublic | BindingFlags.Instance;
        public Hauptfenster fenster;

        public Bedienung()
        {
            //Der Konstruktor meldet sich, wenn kein COM Port vorhanden ist
            Dialog(delegate { fenster = new Hauptfenster(); }, "OK");
            // DoEvents after Show processes the messages queued by showing the window before any
            // test touches it.
            fenster.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            fenster.Dispose();
            Application.DoEvents();
        }

        //Privates Feld des Hauptfensters (Steuerelement oder Variable)
        public T Feld<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field gives a
            // NullReferenceException here; a wrong T gives an InvalidCastException.
            return (T)typeof(Hauptfenster).GetField(name, privat).GetValue(fenster);
        }

        public string Text(string name)
        {
            return Feld<Control>(name).Text;
        }

        public bool Sichtbar(string name)
        {
            return Feld<Control>(name).Visible;
        }

        //Wechselt auf die Seite (0 Sequenzeditor, 1 Synchronisation, 2 Konsole, 3 Setup)
        public void Seite(int index)
        {
            Feld<TabControl>("tbc_main").SelectedIndex = index;
            Application.DoEvents();
        }

        //Klick auf ein Steuerelement; Schaltflächen über PerformClick, Bilder über ihr Click-Ereignis
        public void Klick(string name)
        {
            Klick(Feld<Control>(name));
        }

        void Klick(Control element)
        {
            if (element is Button)
            {
                ((Button)element).PerformClick();
            }
            else
            {
                // Only buttons have PerformClick. For picture boxes the protected OnClick is
                // called, so their Click handlers run as on a real click.
                typeof(Control).GetMethod("OnClick", privat).Invoke(element, new object[] { EventArgs.Empty });
            }
            Application.DoEvents();
        }

        //Klick an die Stelle (x, y) des Würfelbildes: die Maus steht dort, den Klick nimmt das oberste Bild an
        public void WuerfelKlick(int x, int y)
        {
            Control wuerfel = Feld<Control>("pbx_cube");
            // The cursor is really moved and the point is read back from Cursor.Position, so the
            // hit test uses the position the window itself sees.
            Cursor.Position = wuerfel.PointToScreen(new Point(x, y));
            Application.DoEvents();
            Point punkt = wuerfel.Parent.PointToClient(Cursor.Position);
            foreach (Control oben in wuerfel.Parent.Controls) //vorderstes Steuerelement zuerst
            {
                // The first visible control containing the point gets the click, so a lit LED over
                // the cube image takes it. If no control contains the point, nothing is clicked.
                if (oben.Visible && oben.Bounds.Contains(punkt))
                {
                    Klick(oben);
                    return;
                }
            }
        }

        //Klick auf das Bild einer leuchtenden LED, dort wo der Anwender sie sieht
        public void LedKlick(string name)
        {
            Rectangle led = Feld<Control>(name).Bounds;
            Point wuerfel = Feld<Control>("pbx_cube").Location;
            // Bounds and Location are both in the parent's coordinates. Subtracting the cube's
            // position gives the LED centre relative to the cube image, which is what WuerfelKlick
            // expects.
            WuerfelKlick(led.X + led.Width / 2 - wuerfel.X, led.Y + led.Height / 2 - wuerfel.Y);
        }

        //Bewegt den Schieberegler wie der Anwender auf den Wert
        public void Schieben(int wert)
        {
            TrackBar regler = Feld<TrackBar>("tbr_pic");
            regler.Value = wert;
            // Setting Value does not raise Scroll, so OnScroll is invoked to make the window react
            // as to a drag.
            typeof(TrackBar).GetMethod("OnScroll", privat).Invoke(regler, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public string Konsole
        {
            get { return Text("tbxeingang"); }
        }

        //Die vier Bytes A-D des angezeigten Bildes, wie sie auf der Seite Konsole stehen
        public string Bytes
        {
            get { return Text("tbx_data1") + ";" + Text("tbx_data2") + ";" + Text("tbx_data3") + ";" + Text("tbx_data4"); }
        }

        //Die vier Bytes A-D des Bildes nr in der Sequenz des Editors
        public string Bild(int nr)
        {
            byte[] pic = Feld<byte[]>("pic");
            // Pictures count from 1 and take four bytes each: picture 1 is pic[1..4], picture 2
            // pic[5..8]. pic[0] is never read.
            return pic[nr * 4 - 3] + ";" + pic[nr * 4 - 2] + ";" + pic[nr * 4 - 1] + ";" + pic[nr * 4];
        }

        //Führt die Aktion aus und beantwortet den modalen Dialog, der dabei aufgeht:
        //eine Meldung mit der Schaltfläche 'antwort', einen Dateidialog mit dem Dateinamen 'antwort'.
        //Gibt den Meldungstext (bzw. den Titel des Dateidialogs) zurück, null wenn kein Dialog aufging.
        public static string Dialog(MethodInvoker aktion, string antwort)
        {
            string gesehen = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps ticking inside the modal
            // loop of the dialog. It must be started before aktion, which blocks until that dialog
            // is closed.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The list is copied first, because confirming a dialog closes it and changes
                // OpenForms during the loop.
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (form is Hauptfenster)
                    {
                        continue;
                    }
                    if (form.GetType().Name == "DialogForm")
                    {
                        gesehen = form.Text;
                        foreach (Control c in form.Controls)
                        {
                            // Only the editable combo box takes the file name.
                            if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                            {
                                c.Text = antwort;
                            }
                        }
                        (Knopf(form, "Save") ?? Knopf(form, "Open")).PerformClick();
                    }
                    else
                    {
                        //Meldung oder Infofenster: Text merken und bestätigen
                        FieldInfo meldung = form.GetType().GetField("msgbox_text", privat);
                        gesehen = meldung != null ? (string)meldung.GetValue(form) : Beschriftungen(form);
                        (Knopf(form, antwort) ?? Knopf(form, "OK")).PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                aktion();
                // If aktion opened no modal dialog, this single DoEvents is the only chance for a
                // tick, and the result then stays null.
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // When several dialogs open one after another, only the text of the last one is
            // returned.
            return gesehen;
        }

        static string Beschriftungen(Form form)
        {
            string texte = form.Text;
            foreach (Control c in form.Controls)
            {
                texte += "\n" + c.Text;
            }
            return texte;
        }

        static Button Knopf(Form form, string text)
        {
            foreach (Control c in form.Controls)
            {
                if (c is Button && c.Text == text)
                {
                    return (Button)c;
                }
            }
            return null;
        }
    }
}
