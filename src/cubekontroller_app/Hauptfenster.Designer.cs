using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using System.Text;
using System.IO;
using System.Data;
using System.Drawing;
using System.Diagnostics;

namespace _4_fach_Ventilendstufe
{
    public class Hauptfenster : System.Windows.Forms.Form
    {
        SerialPort comport = new SerialPort();
        DataTable eepromdatatable = new DataTable("EEPROM_Datatable"); //speziell für EEPROM Anzeige angelegte Datatable, wird in GridView geladen

        bool tobeupdated; //Variable zum Unterscheiden zwischen Update und Übertragung des EEPROMs
        bool anwesendRegler; //Regler angeschlossen?
        byte[] pic = new byte[1024]; //beinhaltet die Sequenz als Variable welche geändert werden kann
        byte[] seq_name_ascii = new byte[20];
        int picnr = 1; //aktuelle Bildnummer
        int picmax = 1; //Maximale Bildanzahl
        bool eeprom_ready = true; 
        byte[,] eeprom_index = new byte[20, 128]; //nimmt die Liste empfangener Speicherinhalte auf (Indizes)
        byte[] eeprom_sequence = new byte[520]; //Empfangspuffer für Sequenzen
        byte[] send_array = new byte[520]; //Speichert die als nächstes zu sendende Sequenz

        bool play = false; //derzeit auf Sequenzwiedergabe eingestellt
        bool eeprom_receive; //Variable zum Unterscheiden ob Index- oder Sequenzdatensatz empfangen wird
        int eeprom_ctr_x; //Zählt die bereits empfangenen Datenbytes pro Sequence
        int eeprom_ctr_y; //Zählt die bereits empfangenen Sequenzen
        int eeprom_ctr_seq; //Zählt empfangene Datenbytes der angefragten Sequenz
        byte seq_exist; //Zählt die im EEPROM vorhandenen Sequenzen
        int[] del_menue = new int[128]; //Liste der im EEPROM vorhandenen Sequenzen für den Lösch-Bereich
        byte del_menue_ctr; //Zählt die bereits empfangenen Speicherplätze
        int seq_send_ctr; //Zählt die bereits gesendeten Datenbytes einer Sequenz
        int bytestosend; //Gibt die Anzahl der gesendeten Datenbytes einer Sequenz an

        bool to_eeprom;
        string[] txt_values;
        bool read_settings;
        bool beenden;

        bool only_text_file;
        string settings;
        string txt_content;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button Beenden;
        private System.Windows.Forms.Button btnSuchen;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnVerbinden;
        private System.Windows.Forms.Button btnHilfe;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Label lbStatusVerbindung;
        private System.Windows.Forms.TextBox tbxeingang;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsp_status;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbx_logo;
        private System.Windows.Forms.TabControl tbc_main;
        private System.Windows.Forms.TabPage Sequenz_erstellen;
        private System.Windows.Forms.TabPage Synchronisation;
        private System.Windows.Forms.TabPage Konsole;
        private System.Windows.Forms.TabPage Setup;
        private System.Windows.Forms.Button btn_sendtocube;
        private System.Windows.Forms.TextBox tbx_sendtocube;
        private System.Windows.Forms.PictureBox pbx_cube;
        private System.Windows.Forms.PictureBox pbx_111;
        private System.Windows.Forms.PictureBox pbx_112;
        private System.Windows.Forms.PictureBox pbx_113;
        private System.Windows.Forms.PictureBox pbx_211;
        private System.Windows.Forms.PictureBox pbx_212;
        private System.Windows.Forms.PictureBox pbx_213;
        private System.Windows.Forms.PictureBox pbx_311;
        private System.Windows.Forms.PictureBox pbx_313;
        private System.Windows.Forms.PictureBox pbx_312;
        private System.Windows.Forms.PictureBox pbx_121;
        private System.Windows.Forms.PictureBox pbx_123;
        private System.Windows.Forms.PictureBox pbx_122;
        private System.Windows.Forms.PictureBox pbx_221;
        private System.Windows.Forms.PictureBox pbx_222;
        private System.Windows.Forms.PictureBox pbx_223;
        private System.Windows.Forms.PictureBox pbx_321;
        private System.Windows.Forms.PictureBox pbx_323;
        private System.Windows.Forms.PictureBox pbx_322;
        private System.Windows.Forms.PictureBox pbx_131;
        private System.Windows.Forms.PictureBox pbx_133;
        private System.Windows.Forms.PictureBox pbx_132;
        private System.Windows.Forms.PictureBox pbx_231;
        private System.Windows.Forms.PictureBox pbx_232;
        private System.Windows.Forms.PictureBox pbx_233;
        private System.Windows.Forms.PictureBox pbx_331;
        private System.Windows.Forms.PictureBox pbx_332;
        private System.Windows.Forms.PictureBox pbx_333;
        private System.Windows.Forms.TextBox tbx_picnr;
        private System.Windows.Forms.Button btn_sequenz_nextpic;
        private System.Windows.Forms.Button btn_sequenz_prevpic;
        private System.Windows.Forms.GroupBox gbx_sequenzinfo;
        private System.Windows.Forms.ProgressBar pgb_seqmem;
        private System.Windows.Forms.Label lbl_picanz;
        private System.Windows.Forms.Label lbl_seqname_lbl;
        private System.Windows.Forms.Button btn_allLED;
        private System.Windows.Forms.Button btn_delLED;
        private System.Windows.Forms.TrackBar tbr_pic;
        private System.Windows.Forms.Button btn_sequenz_play;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox gbx_ledop;
        private System.Windows.Forms.Button btn_lvl3_off;
        private System.Windows.Forms.Button btn_lvl2_on;
        private System.Windows.Forms.Button btn_lvl3_on;
        private System.Windows.Forms.Button btn_lvl1_off;
        private System.Windows.Forms.Button btn_lvl2_off;
        private System.Windows.Forms.Button btn_lvl1_on;
        private System.Windows.Forms.GroupBox gbx_sequenzsetup;
        private System.Windows.Forms.Button btn_eeprom_update;
        private System.Windows.Forms.ProgressBar pgb_eeprom_update;
        private System.Windows.Forms.DataGridView dg_eeprom;
        private System.Windows.Forms.ProgressBar pgb_memused;
        private System.Windows.Forms.Label lbl_memused;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.ComboBox cbx_seq_sel;
        private System.Windows.Forms.RadioButton rdb_send_txt;
        private System.Windows.Forms.RadioButton rdb_send_seq;
        private System.Windows.Forms.Label lbl_memused_seq;
        private System.Windows.Forms.Button btn_send_array;
        private System.Windows.Forms.ComboBox cbx_page;
        private System.Windows.Forms.TextBox tbx_seqname;
        private System.Windows.Forms.Label lbl_picmax;
        private System.Windows.Forms.Button btn_playseq;
        private System.Windows.Forms.GroupBox gbx_eeprom_send;
        private System.Windows.Forms.Label lbl_speicherposition;
        private System.Windows.Forms.Label lbl_sequenzname;
        private System.Windows.Forms.Label lbl_fps;
        private System.Windows.Forms.ComboBox cbx_fps;
        private System.Windows.Forms.Label lbl_Einheit_fps;
        private System.Windows.Forms.TextBox tbx_data1;
        private System.Windows.Forms.TextBox tbx_data2;
        private System.Windows.Forms.TextBox tbx_data3;
        private System.Windows.Forms.TextBox tbx_data4;
        private System.Windows.Forms.GroupBox gbx_seq_edit;
        private System.Windows.Forms.Button btn_rename;
        private System.Windows.Forms.Label lbl_rename;
        private System.Windows.Forms.TextBox tbx_rename;
        private System.Windows.Forms.Button btn_seq_edit;
        private System.Windows.Forms.Label lbl_seq_edit;
        private System.Windows.Forms.Button btn_refps;
        private System.Windows.Forms.ComboBox cbx_refps;
        private System.Windows.Forms.Label lbl_refps;
        private System.Windows.Forms.TextBox tbx_seqname_edit;
        private System.Windows.Forms.Button btn_loadfile;
        private System.Windows.Forms.Button btn_seqsave;
        private System.Windows.Forms.Button btn_seqload;
        private System.Windows.Forms.Button btn_spalte1_off;
        private System.Windows.Forms.Button btn_spalte1_on;
        private System.Windows.Forms.Label lbl_spalte1;
        private System.Windows.Forms.Label lbl_allLEDs;
        private System.Windows.Forms.Label lbl_lvl2;
        private System.Windows.Forms.Label lbl_lvl3;
        private System.Windows.Forms.Label lbl_lvl1;
        private System.Windows.Forms.Label lbl_spalte2;
        private System.Windows.Forms.Label lbl_spalte3;
        private System.Windows.Forms.Button btn_spalte3_off;
        private System.Windows.Forms.Button btn_spalte2_on;
        private System.Windows.Forms.Button btn_spalte3_on;
        private System.Windows.Forms.Button btn_spalte2_off;
        private System.Windows.Forms.GroupBox gbx_actions;
        private System.Windows.Forms.Button btn_action;
        private System.Windows.Forms.ComboBox cbx_action;
        private System.Windows.Forms.CheckBox chbx_preview;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;

        public Hauptfenster()
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            InitializeControlValues();
            EnableControls();
            MethodInvoker empfangen = delegate { while (comport.IsOpen && comport.BytesToRead > 0) port_DataReceived(comport, null); };
            comport.DataReceived += delegate { BeginInvoke(empfangen); }; //Empfang nicht im Thread des Ports, sondern im UI-Thread abarbeiten
            if (Type.GetType("Mono.Runtime") != null) //Mono löst DataReceived nie aus: Empfang im UI-Thread per Timer abfragen
            {
                System.Windows.Forms.Timer empfang = new System.Windows.Forms.Timer(components);
                empfang.Interval = 1;
                empfang.Tick += delegate { empfangen(); };
                empfang.Start();
            }

            //Spalten der EEPROM-Tabelle anlegen
            DataColumn column = eepromdatatable.Columns.Add("Speicher-" + '\r' + '\n' + "position", typeof(byte));
            column.AllowDBNull = true;
            column.Unique = false;
            eepromdatatable.Columns.Add("Geschwin-" + '\r' + '\n' + "digkeit", typeof(string));
            eepromdatatable.Columns.Add("Name", typeof(string));
            eepromdatatable.Columns.Add("Länge", typeof(byte));
            dg_eeprom.DataSource = eepromdatatable;
            dg_eeprom.Columns[0].Width = 65;
            dg_eeprom.Columns[1].Width = 70;
            dg_eeprom.Columns[2].Width = 160;
            dg_eeprom.Columns[3].Width = 50;
            for (int i = 1; i < 129; i++)
            {
                DataRow row = eepromdatatable.NewRow();
                row[0] = i;
                eepromdatatable.Rows.Add(row);
            }
            dg_eeprom.Enabled = false;
        }
        #region Vom Designer unberührbarer Bereich
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hauptfenster));
            this.Beenden = new System.Windows.Forms.Button();
            this.btnSuchen = new System.Windows.Forms.Button();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnVerbinden = new System.Windows.Forms.Button();
            this.lbStatusVerbindung = new System.Windows.Forms.Label();
            this.tbxeingang = new System.Windows.Forms.TextBox();
            this.btnHilfe = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsp_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbc_main = new System.Windows.Forms.TabControl();
            this.Sequenz_erstellen = new System.Windows.Forms.TabPage();
            this.chbx_preview = new System.Windows.Forms.CheckBox();
            this.gbx_actions = new System.Windows.Forms.GroupBox();
            this.btn_action = new System.Windows.Forms.Button();
            this.cbx_action = new System.Windows.Forms.ComboBox();
            this.gbx_ledop = new System.Windows.Forms.GroupBox();
            this.lbl_spalte2 = new System.Windows.Forms.Label();
            this.lbl_spalte3 = new System.Windows.Forms.Label();
            this.btn_spalte3_off = new System.Windows.Forms.Button();
            this.btn_spalte2_on = new System.Windows.Forms.Button();
            this.btn_spalte3_on = new System.Windows.Forms.Button();
            this.btn_spalte2_off = new System.Windows.Forms.Button();
            this.btn_spalte1_off = new System.Windows.Forms.Button();
            this.btn_spalte1_on = new System.Windows.Forms.Button();
            this.lbl_spalte1 = new System.Windows.Forms.Label();
            this.lbl_allLEDs = new System.Windows.Forms.Label();
            this.lbl_lvl2 = new System.Windows.Forms.Label();
            this.lbl_lvl3 = new System.Windows.Forms.Label();
            this.lbl_lvl1 = new System.Windows.Forms.Label();
            this.btn_lvl3_off = new System.Windows.Forms.Button();
            this.btn_lvl2_on = new System.Windows.Forms.Button();
            this.btn_lvl3_on = new System.Windows.Forms.Button();
            this.btn_lvl1_off = new System.Windows.Forms.Button();
            this.btn_lvl2_off = new System.Windows.Forms.Button();
            this.btn_lvl1_on = new System.Windows.Forms.Button();
            this.btn_allLED = new System.Windows.Forms.Button();
            this.btn_delLED = new System.Windows.Forms.Button();
            this.btn_seqsave = new System.Windows.Forms.Button();
            this.gbx_sequenzsetup = new System.Windows.Forms.GroupBox();
            this.tbx_seqname_edit = new System.Windows.Forms.TextBox();
            this.lbl_Einheit_fps = new System.Windows.Forms.Label();
            this.cbx_fps = new System.Windows.Forms.ComboBox();
            this.lbl_fps = new System.Windows.Forms.Label();
            this.lbl_seqname_lbl = new System.Windows.Forms.Label();
            this.btn_sequenz_play = new System.Windows.Forms.Button();
            this.btn_seqload = new System.Windows.Forms.Button();
            this.tbr_pic = new System.Windows.Forms.TrackBar();
            this.gbx_sequenzinfo = new System.Windows.Forms.GroupBox();
            this.lbl_picmax = new System.Windows.Forms.Label();
            this.pgb_seqmem = new System.Windows.Forms.ProgressBar();
            this.lbl_picanz = new System.Windows.Forms.Label();
            this.tbx_picnr = new System.Windows.Forms.TextBox();
            this.btn_sequenz_nextpic = new System.Windows.Forms.Button();
            this.btn_sequenz_prevpic = new System.Windows.Forms.Button();
            this.pbx_333 = new System.Windows.Forms.PictureBox();
            this.pbx_332 = new System.Windows.Forms.PictureBox();
            this.pbx_331 = new System.Windows.Forms.PictureBox();
            this.pbx_233 = new System.Windows.Forms.PictureBox();
            this.pbx_232 = new System.Windows.Forms.PictureBox();
            this.pbx_231 = new System.Windows.Forms.PictureBox();
            this.pbx_133 = new System.Windows.Forms.PictureBox();
            this.pbx_132 = new System.Windows.Forms.PictureBox();
            this.pbx_131 = new System.Windows.Forms.PictureBox();
            this.pbx_323 = new System.Windows.Forms.PictureBox();
            this.pbx_322 = new System.Windows.Forms.PictureBox();
            this.pbx_321 = new System.Windows.Forms.PictureBox();
            this.pbx_223 = new System.Windows.Forms.PictureBox();
            this.pbx_222 = new System.Windows.Forms.PictureBox();
            this.pbx_221 = new System.Windows.Forms.PictureBox();
            this.pbx_123 = new System.Windows.Forms.PictureBox();
            this.pbx_122 = new System.Windows.Forms.PictureBox();
            this.pbx_121 = new System.Windows.Forms.PictureBox();
            this.pbx_313 = new System.Windows.Forms.PictureBox();
            this.pbx_312 = new System.Windows.Forms.PictureBox();
            this.pbx_311 = new System.Windows.Forms.PictureBox();
            this.pbx_213 = new System.Windows.Forms.PictureBox();
            this.pbx_212 = new System.Windows.Forms.PictureBox();
            this.pbx_211 = new System.Windows.Forms.PictureBox();
            this.pbx_113 = new System.Windows.Forms.PictureBox();
            this.pbx_112 = new System.Windows.Forms.PictureBox();
            this.pbx_111 = new System.Windows.Forms.PictureBox();
            this.pbx_cube = new System.Windows.Forms.PictureBox();
            this.Synchronisation = new System.Windows.Forms.TabPage();
            this.gbx_seq_edit = new System.Windows.Forms.GroupBox();
            this.btn_seq_edit = new System.Windows.Forms.Button();
            this.lbl_seq_edit = new System.Windows.Forms.Label();
            this.btn_refps = new System.Windows.Forms.Button();
            this.cbx_refps = new System.Windows.Forms.ComboBox();
            this.lbl_refps = new System.Windows.Forms.Label();
            this.btn_rename = new System.Windows.Forms.Button();
            this.lbl_rename = new System.Windows.Forms.Label();
            this.tbx_rename = new System.Windows.Forms.TextBox();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_playseq = new System.Windows.Forms.Button();
            this.cbx_seq_sel = new System.Windows.Forms.ComboBox();
            this.dg_eeprom = new System.Windows.Forms.DataGridView();
            this.gbx_eeprom_send = new System.Windows.Forms.GroupBox();
            this.btn_loadfile = new System.Windows.Forms.Button();
            this.lbl_speicherposition = new System.Windows.Forms.Label();
            this.rdb_send_seq = new System.Windows.Forms.RadioButton();
            this.lbl_sequenzname = new System.Windows.Forms.Label();
            this.rdb_send_txt = new System.Windows.Forms.RadioButton();
            this.btn_send_array = new System.Windows.Forms.Button();
            this.cbx_page = new System.Windows.Forms.ComboBox();
            this.tbx_seqname = new System.Windows.Forms.TextBox();
            this.lbl_memused_seq = new System.Windows.Forms.Label();
            this.pgb_memused = new System.Windows.Forms.ProgressBar();
            this.lbl_memused = new System.Windows.Forms.Label();
            this.btn_eeprom_update = new System.Windows.Forms.Button();
            this.pgb_eeprom_update = new System.Windows.Forms.ProgressBar();
            this.Konsole = new System.Windows.Forms.TabPage();
            this.tbx_data1 = new System.Windows.Forms.TextBox();
            this.tbx_data2 = new System.Windows.Forms.TextBox();
            this.tbx_data3 = new System.Windows.Forms.TextBox();
            this.tbx_data4 = new System.Windows.Forms.TextBox();
            this.btn_sendtocube = new System.Windows.Forms.Button();
            this.tbx_sendtocube = new System.Windows.Forms.TextBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.Setup = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pbx_logo = new System.Windows.Forms.PictureBox();
            this.tbc_main.SuspendLayout();
            this.Sequenz_erstellen.SuspendLayout();
            this.gbx_actions.SuspendLayout();
            this.gbx_ledop.SuspendLayout();
            this.gbx_sequenzsetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbr_pic)).BeginInit();
            this.gbx_sequenzinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_333)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_332)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_331)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_233)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_232)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_231)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_323)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_322)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_321)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_223)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_221)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_313)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_312)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_311)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_213)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_212)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_211)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_cube)).BeginInit();
            this.Synchronisation.SuspendLayout();
            this.gbx_seq_edit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_eeprom)).BeginInit();
            this.gbx_eeprom_send.SuspendLayout();
            this.Konsole.SuspendLayout();
            this.Setup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // Beenden
            // 
            this.Beenden.Location = new System.Drawing.Point(592, 576);
            this.Beenden.Name = "Beenden";
            this.Beenden.Size = new System.Drawing.Size(75, 23);
            this.Beenden.TabIndex = 5;
            this.Beenden.Text = "Exit";
            this.Beenden.Click += new System.EventHandler(this.Beenden_Click);
            this.Beenden.UseVisualStyleBackColor = true;
            // 
            // btnSuchen
            // 
            this.btnSuchen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSuchen.Location = new System.Drawing.Point(504, 48);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(93, 22);
            this.btnSuchen.TabIndex = 1;
            this.btnSuchen.Text = "&ComPort suchen";
            this.btnSuchen.Click += new System.EventHandler(this.Com_suche_Click);
            this.btnSuchen.UseVisualStyleBackColor = true;
            // 
            // cmbPortName
            // 
            this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(615, 21);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(68, 21);
            this.cmbPortName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(582, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Port";
            // 
            // btnVerbinden
            // 
            this.btnVerbinden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerbinden.Location = new System.Drawing.Point(603, 48);
            this.btnVerbinden.Name = "btnVerbinden";
            this.btnVerbinden.Size = new System.Drawing.Size(80, 22);
            this.btnVerbinden.TabIndex = 7;
            this.btnVerbinden.Text = "&Connect";
            this.btnVerbinden.Click += new System.EventHandler(this.Verbinden_Click);
            this.btnVerbinden.UseVisualStyleBackColor = true;
            // 
            // lbStatusVerbindung
            // 
            this.lbStatusVerbindung.BackColor = System.Drawing.Color.Red;
            this.lbStatusVerbindung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatusVerbindung.Location = new System.Drawing.Point(470, 77);
            this.lbStatusVerbindung.Name = "lbStatusVerbindung";
            this.lbStatusVerbindung.Size = new System.Drawing.Size(213, 17);
            this.lbStatusVerbindung.TabIndex = 24;
            this.lbStatusVerbindung.Text = "Keine Verbindung";
            this.lbStatusVerbindung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxeingang
            // 
            this.tbxeingang.Location = new System.Drawing.Point(22, 14);
            this.tbxeingang.MaxLength = 100000;
            this.tbxeingang.Multiline = true;
            this.tbxeingang.Name = "tbxeingang";
            this.tbxeingang.ReadOnly = true;
            this.tbxeingang.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxeingang.Size = new System.Drawing.Size(575, 352);
            this.tbxeingang.TabIndex = 39;
            // 
            // btnHilfe
            // 
            this.btnHilfe.Location = new System.Drawing.Point(405, 576);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new System.Drawing.Size(75, 23);
            this.btnHilfe.TabIndex = 41;
            this.btnHilfe.Text = "&Help";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            this.btnHilfe.UseVisualStyleBackColor = true;
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(499, 576);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 23);
            this.btnAbout.TabIndex = 40;
            this.btnAbout.Text = "&About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 612);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(703, 22);
            this.statusStrip1.TabIndex = 60;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsp_status
            // 
            this.tsp_status.Name = "tsp_status";
            this.tsp_status.Size = new System.Drawing.Size(0, 17);
            // 
            // tbc_main
            // 
            this.tbc_main.Controls.Add(this.Sequenz_erstellen);
            this.tbc_main.Controls.Add(this.Synchronisation);
            this.tbc_main.Controls.Add(this.Konsole);
            this.tbc_main.Controls.Add(this.Setup);
            this.tbc_main.Location = new System.Drawing.Point(7, 109);
            this.tbc_main.Name = "tbc_main";
            this.tbc_main.SelectedIndex = 0;
            this.tbc_main.Size = new System.Drawing.Size(689, 461);
            this.tbc_main.TabIndex = 62;
            // 
            // Sequenz_erstellen
            // 
            this.Sequenz_erstellen.Controls.Add(this.chbx_preview);
            this.Sequenz_erstellen.Controls.Add(this.gbx_actions);
            this.Sequenz_erstellen.Controls.Add(this.gbx_ledop);
            this.Sequenz_erstellen.Controls.Add(this.btn_seqsave);
            this.Sequenz_erstellen.Controls.Add(this.gbx_sequenzsetup);
            this.Sequenz_erstellen.Controls.Add(this.btn_sequenz_play);
            this.Sequenz_erstellen.Controls.Add(this.btn_seqload);
            this.Sequenz_erstellen.Controls.Add(this.tbr_pic);
            this.Sequenz_erstellen.Controls.Add(this.gbx_sequenzinfo);
            this.Sequenz_erstellen.Controls.Add(this.tbx_picnr);
            this.Sequenz_erstellen.Controls.Add(this.btn_sequenz_nextpic);
            this.Sequenz_erstellen.Controls.Add(this.btn_sequenz_prevpic);
            this.Sequenz_erstellen.Controls.Add(this.pbx_333);
            this.Sequenz_erstellen.Controls.Add(this.pbx_332);
            this.Sequenz_erstellen.Controls.Add(this.pbx_331);
            this.Sequenz_erstellen.Controls.Add(this.pbx_233);
            this.Sequenz_erstellen.Controls.Add(this.pbx_232);
            this.Sequenz_erstellen.Controls.Add(this.pbx_231);
            this.Sequenz_erstellen.Controls.Add(this.pbx_133);
            this.Sequenz_erstellen.Controls.Add(this.pbx_132);
            this.Sequenz_erstellen.Controls.Add(this.pbx_131);
            this.Sequenz_erstellen.Controls.Add(this.pbx_323);
            this.Sequenz_erstellen.Controls.Add(this.pbx_322);
            this.Sequenz_erstellen.Controls.Add(this.pbx_321);
            this.Sequenz_erstellen.Controls.Add(this.pbx_223);
            this.Sequenz_erstellen.Controls.Add(this.pbx_222);
            this.Sequenz_erstellen.Controls.Add(this.pbx_221);
            this.Sequenz_erstellen.Controls.Add(this.pbx_123);
            this.Sequenz_erstellen.Controls.Add(this.pbx_122);
            this.Sequenz_erstellen.Controls.Add(this.pbx_121);
            this.Sequenz_erstellen.Controls.Add(this.pbx_313);
            this.Sequenz_erstellen.Controls.Add(this.pbx_312);
            this.Sequenz_erstellen.Controls.Add(this.pbx_311);
            this.Sequenz_erstellen.Controls.Add(this.pbx_213);
            this.Sequenz_erstellen.Controls.Add(this.pbx_212);
            this.Sequenz_erstellen.Controls.Add(this.pbx_211);
            this.Sequenz_erstellen.Controls.Add(this.pbx_113);
            this.Sequenz_erstellen.Controls.Add(this.pbx_112);
            this.Sequenz_erstellen.Controls.Add(this.pbx_111);
            this.Sequenz_erstellen.Controls.Add(this.pbx_cube);
            this.Sequenz_erstellen.Location = new System.Drawing.Point(4, 22);
            this.Sequenz_erstellen.Name = "Sequenz_erstellen";
            this.Sequenz_erstellen.Padding = new System.Windows.Forms.Padding(3);
            this.Sequenz_erstellen.Size = new System.Drawing.Size(681, 435);
            this.Sequenz_erstellen.TabIndex = 0;
            this.Sequenz_erstellen.Text = "Sequenzeditor";
            this.Sequenz_erstellen.UseVisualStyleBackColor = true;
            this.Sequenz_erstellen.Enter += new System.EventHandler(this.Sequenz_erstellen_Enter);
            // 
            // chbx_preview
            // 
            this.chbx_preview.AutoSize = true;
            this.chbx_preview.Location = new System.Drawing.Point(30, 325);
            this.chbx_preview.Name = "chbx_preview";
            this.chbx_preview.Size = new System.Drawing.Size(168, 17);
            this.chbx_preview.TabIndex = 50;
            this.chbx_preview.Text = "Vorschau an Cube übertragen";
            this.chbx_preview.UseVisualStyleBackColor = true;
            this.chbx_preview.CheckedChanged += new System.EventHandler(this.chbx_preview_CheckedChanged);
            // 
            // gbx_actions
            // 
            this.gbx_actions.Controls.Add(this.btn_action);
            this.gbx_actions.Controls.Add(this.cbx_action);
            this.gbx_actions.Location = new System.Drawing.Point(357, 52);
            this.gbx_actions.Name = "gbx_actions";
            this.gbx_actions.Size = new System.Drawing.Size(313, 53);
            this.gbx_actions.TabIndex = 49;
            this.gbx_actions.TabStop = false;
            this.gbx_actions.Text = "Sequenzaktionen";
            // 
            // btn_action
            // 
            this.btn_action.Location = new System.Drawing.Point(254, 19);
            this.btn_action.Name = "btn_action";
            this.btn_action.Size = new System.Drawing.Size(38, 21);
            this.btn_action.TabIndex = 59;
            this.btn_action.Text = "go";
            this.btn_action.UseVisualStyleBackColor = true;
            this.btn_action.Click += new System.EventHandler(this.btn_action_Click);
            // 
            // cbx_action
            // 
            this.cbx_action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_action.FormattingEnabled = true;
            this.cbx_action.Items.AddRange(new object[] {
            "Bitte wählen...",
            "Ein Bild nach diesem Bild einfügen",
            "Dieses Bild löschen",
            "Alle Bilder löschen"});
            this.cbx_action.Location = new System.Drawing.Point(14, 19);
            this.cbx_action.Name = "cbx_action";
            this.cbx_action.Size = new System.Drawing.Size(222, 21);
            this.cbx_action.TabIndex = 0;
            // 
            // gbx_ledop
            // 
            this.gbx_ledop.Controls.Add(this.lbl_spalte2);
            this.gbx_ledop.Controls.Add(this.lbl_spalte3);
            this.gbx_ledop.Controls.Add(this.btn_spalte3_off);
            this.gbx_ledop.Controls.Add(this.btn_spalte2_on);
            this.gbx_ledop.Controls.Add(this.btn_spalte3_on);
            this.gbx_ledop.Controls.Add(this.btn_spalte2_off);
            this.gbx_ledop.Controls.Add(this.btn_spalte1_off);
            this.gbx_ledop.Controls.Add(this.btn_spalte1_on);
            this.gbx_ledop.Controls.Add(this.lbl_spalte1);
            this.gbx_ledop.Controls.Add(this.lbl_allLEDs);
            this.gbx_ledop.Controls.Add(this.lbl_lvl2);
            this.gbx_ledop.Controls.Add(this.lbl_lvl3);
            this.gbx_ledop.Controls.Add(this.lbl_lvl1);
            this.gbx_ledop.Controls.Add(this.btn_lvl3_off);
            this.gbx_ledop.Controls.Add(this.btn_lvl2_on);
            this.gbx_ledop.Controls.Add(this.btn_lvl3_on);
            this.gbx_ledop.Controls.Add(this.btn_lvl1_off);
            this.gbx_ledop.Controls.Add(this.btn_lvl2_off);
            this.gbx_ledop.Controls.Add(this.btn_lvl1_on);
            this.gbx_ledop.Controls.Add(this.btn_allLED);
            this.gbx_ledop.Controls.Add(this.btn_delLED);
            this.gbx_ledop.Location = new System.Drawing.Point(357, 111);
            this.gbx_ledop.Name = "gbx_ledop";
            this.gbx_ledop.Size = new System.Drawing.Size(313, 144);
            this.gbx_ledop.TabIndex = 46;
            this.gbx_ledop.TabStop = false;
            this.gbx_ledop.Text = "LED-Operationen";
            // 
            // lbl_spalte2
            // 
            this.lbl_spalte2.AutoSize = true;
            this.lbl_spalte2.Location = new System.Drawing.Point(164, 88);
            this.lbl_spalte2.Name = "lbl_spalte2";
            this.lbl_spalte2.Size = new System.Drawing.Size(43, 13);
            this.lbl_spalte2.TabIndex = 58;
            this.lbl_spalte2.Text = "Spalte2";
            // 
            // lbl_spalte3
            // 
            this.lbl_spalte3.AutoSize = true;
            this.lbl_spalte3.Location = new System.Drawing.Point(164, 115);
            this.lbl_spalte3.Name = "lbl_spalte3";
            this.lbl_spalte3.Size = new System.Drawing.Size(43, 13);
            this.lbl_spalte3.TabIndex = 57;
            this.lbl_spalte3.Text = "Spalte3";
            // 
            // btn_spalte3_off
            // 
            this.btn_spalte3_off.Location = new System.Drawing.Point(257, 111);
            this.btn_spalte3_off.Name = "btn_spalte3_off";
            this.btn_spalte3_off.Size = new System.Drawing.Size(38, 21);
            this.btn_spalte3_off.TabIndex = 56;
            this.btn_spalte3_off.Text = "aus";
            this.btn_spalte3_off.UseVisualStyleBackColor = true;
            this.btn_spalte3_off.Click += new System.EventHandler(this.btn_spalte3_off_Click);
            // 
            // btn_spalte2_on
            // 
            this.btn_spalte2_on.Location = new System.Drawing.Point(213, 84);
            this.btn_spalte2_on.Name = "btn_spalte2_on";
            this.btn_spalte2_on.Size = new System.Drawing.Size(38, 21);
            this.btn_spalte2_on.TabIndex = 55;
            this.btn_spalte2_on.Text = "an";
            this.btn_spalte2_on.UseVisualStyleBackColor = true;
            this.btn_spalte2_on.Click += new System.EventHandler(this.btn_spalte2_on_Click);
            // 
            // btn_spalte3_on
            // 
            this.btn_spalte3_on.Location = new System.Drawing.Point(213, 111);
            this.btn_spalte3_on.Name = "btn_spalte3_on";
            this.btn_spalte3_on.Size = new System.Drawing.Size(38, 21);
            this.btn_spalte3_on.TabIndex = 53;
            this.btn_spalte3_on.Text = "an";
            this.btn_spalte3_on.UseVisualStyleBackColor = true;
            this.btn_spalte3_on.Click += new System.EventHandler(this.btn_spalte3_on_Click);
            // 
            // btn_spalte2_off
            // 
            this.btn_spalte2_off.Location = new System.Drawing.Point(257, 84);
            this.btn_spalte2_off.Name = "btn_spalte2_off";
            this.btn_spalte2_off.Size = new System.Drawing.Size(38, 21);
            this.btn_spalte2_off.TabIndex = 54;
            this.btn_spalte2_off.Text = "aus";
            this.btn_spalte2_off.UseVisualStyleBackColor = true;
            this.btn_spalte2_off.Click += new System.EventHandler(this.btn_spalte2_off_Click);
            // 
            // btn_spalte1_off
            // 
            this.btn_spalte1_off.Location = new System.Drawing.Point(257, 57);
            this.btn_spalte1_off.Name = "btn_spalte1_off";
            this.btn_spalte1_off.Size = new System.Drawing.Size(38, 21);
            this.btn_spalte1_off.TabIndex = 52;
            this.btn_spalte1_off.Text = "aus";
            this.btn_spalte1_off.UseVisualStyleBackColor = true;
            this.btn_spalte1_off.Click += new System.EventHandler(this.btn_spalte1_off_Click);
            // 
            // btn_spalte1_on
            // 
            this.btn_spalte1_on.Location = new System.Drawing.Point(213, 57);
            this.btn_spalte1_on.Name = "btn_spalte1_on";
            this.btn_spalte1_on.Size = new System.Drawing.Size(38, 21);
            this.btn_spalte1_on.TabIndex = 51;
            this.btn_spalte1_on.Text = "an";
            this.btn_spalte1_on.UseVisualStyleBackColor = true;
            this.btn_spalte1_on.Click += new System.EventHandler(this.btn_spalte1_on_Click);
            // 
            // lbl_spalte1
            // 
            this.lbl_spalte1.AutoSize = true;
            this.lbl_spalte1.Location = new System.Drawing.Point(164, 61);
            this.lbl_spalte1.Name = "lbl_spalte1";
            this.lbl_spalte1.Size = new System.Drawing.Size(43, 13);
            this.lbl_spalte1.TabIndex = 50;
            this.lbl_spalte1.Text = "Spalte1";
            // 
            // lbl_allLEDs
            // 
            this.lbl_allLEDs.AutoSize = true;
            this.lbl_allLEDs.Location = new System.Drawing.Point(11, 26);
            this.lbl_allLEDs.Name = "lbl_allLEDs";
            this.lbl_allLEDs.Size = new System.Drawing.Size(53, 13);
            this.lbl_allLEDs.TabIndex = 49;
            this.lbl_allLEDs.Text = "Alle LEDs";
            // 
            // lbl_lvl2
            // 
            this.lbl_lvl2.AutoSize = true;
            this.lbl_lvl2.Location = new System.Drawing.Point(10, 88);
            this.lbl_lvl2.Name = "lbl_lvl2";
            this.lbl_lvl2.Size = new System.Drawing.Size(44, 13);
            this.lbl_lvl2.TabIndex = 48;
            this.lbl_lvl2.Text = "Ebene2";
            // 
            // lbl_lvl3
            // 
            this.lbl_lvl3.AutoSize = true;
            this.lbl_lvl3.Location = new System.Drawing.Point(11, 115);
            this.lbl_lvl3.Name = "lbl_lvl3";
            this.lbl_lvl3.Size = new System.Drawing.Size(44, 13);
            this.lbl_lvl3.TabIndex = 47;
            this.lbl_lvl3.Text = "Ebene3";
            // 
            // lbl_lvl1
            // 
            this.lbl_lvl1.AutoSize = true;
            this.lbl_lvl1.Location = new System.Drawing.Point(11, 61);
            this.lbl_lvl1.Name = "lbl_lvl1";
            this.lbl_lvl1.Size = new System.Drawing.Size(44, 13);
            this.lbl_lvl1.TabIndex = 46;
            this.lbl_lvl1.Text = "Ebene1";
            // 
            // btn_lvl3_off
            // 
            this.btn_lvl3_off.Location = new System.Drawing.Point(114, 111);
            this.btn_lvl3_off.Name = "btn_lvl3_off";
            this.btn_lvl3_off.Size = new System.Drawing.Size(38, 21);
            this.btn_lvl3_off.TabIndex = 45;
            this.btn_lvl3_off.Text = "aus";
            this.btn_lvl3_off.UseVisualStyleBackColor = true;
            this.btn_lvl3_off.Click += new System.EventHandler(this.btn_lvl3_off_Click);
            // 
            // btn_lvl2_on
            // 
            this.btn_lvl2_on.Location = new System.Drawing.Point(70, 84);
            this.btn_lvl2_on.Name = "btn_lvl2_on";
            this.btn_lvl2_on.Size = new System.Drawing.Size(38, 21);
            this.btn_lvl2_on.TabIndex = 43;
            this.btn_lvl2_on.Text = "an";
            this.btn_lvl2_on.UseVisualStyleBackColor = true;
            this.btn_lvl2_on.Click += new System.EventHandler(this.btn_lvl2_on_Click);
            // 
            // btn_lvl3_on
            // 
            this.btn_lvl3_on.Location = new System.Drawing.Point(70, 111);
            this.btn_lvl3_on.Name = "btn_lvl3_on";
            this.btn_lvl3_on.Size = new System.Drawing.Size(38, 21);
            this.btn_lvl3_on.TabIndex = 42;
            this.btn_lvl3_on.Text = "an";
            this.btn_lvl3_on.UseVisualStyleBackColor = true;
            this.btn_lvl3_on.Click += new System.EventHandler(this.btn_lvl3_on_Click);
            // 
            // btn_lvl1_off
            // 
            this.btn_lvl1_off.Location = new System.Drawing.Point(114, 57);
            this.btn_lvl1_off.Name = "btn_lvl1_off";
            this.btn_lvl1_off.Size = new System.Drawing.Size(38, 21);
            this.btn_lvl1_off.TabIndex = 42;
            this.btn_lvl1_off.Text = "aus";
            this.btn_lvl1_off.UseVisualStyleBackColor = true;
            this.btn_lvl1_off.Click += new System.EventHandler(this.btn_lvl1_off_Click);
            // 
            // btn_lvl2_off
            // 
            this.btn_lvl2_off.Location = new System.Drawing.Point(114, 84);
            this.btn_lvl2_off.Name = "btn_lvl2_off";
            this.btn_lvl2_off.Size = new System.Drawing.Size(38, 21);
            this.btn_lvl2_off.TabIndex = 42;
            this.btn_lvl2_off.Text = "aus";
            this.btn_lvl2_off.UseVisualStyleBackColor = true;
            this.btn_lvl2_off.Click += new System.EventHandler(this.btn_lvl2_off_Click);
            // 
            // btn_lvl1_on
            // 
            this.btn_lvl1_on.Location = new System.Drawing.Point(70, 57);
            this.btn_lvl1_on.Name = "btn_lvl1_on";
            this.btn_lvl1_on.Size = new System.Drawing.Size(38, 21);
            this.btn_lvl1_on.TabIndex = 42;
            this.btn_lvl1_on.Text = "an";
            this.btn_lvl1_on.UseVisualStyleBackColor = true;
            this.btn_lvl1_on.Click += new System.EventHandler(this.btn_lvl1_on_Click);
            // 
            // btn_allLED
            // 
            this.btn_allLED.Location = new System.Drawing.Point(70, 22);
            this.btn_allLED.Name = "btn_allLED";
            this.btn_allLED.Size = new System.Drawing.Size(38, 21);
            this.btn_allLED.TabIndex = 41;
            this.btn_allLED.Text = "an";
            this.btn_allLED.UseVisualStyleBackColor = true;
            this.btn_allLED.Click += new System.EventHandler(this.btn_allLED_Click);
            // 
            // btn_delLED
            // 
            this.btn_delLED.Location = new System.Drawing.Point(114, 22);
            this.btn_delLED.Name = "btn_delLED";
            this.btn_delLED.Size = new System.Drawing.Size(38, 21);
            this.btn_delLED.TabIndex = 40;
            this.btn_delLED.Text = "aus";
            this.btn_delLED.UseVisualStyleBackColor = true;
            this.btn_delLED.Click += new System.EventHandler(this.btn_delLED_Click);
            // 
            // btn_seqsave
            // 
            this.btn_seqsave.Location = new System.Drawing.Point(406, 14);
            this.btn_seqsave.Name = "btn_seqsave";
            this.btn_seqsave.Size = new System.Drawing.Size(127, 23);
            this.btn_seqsave.TabIndex = 48;
            this.btn_seqsave.Text = "Sequenz exportieren...";
            this.btn_seqsave.Click += new System.EventHandler(this.btn_seqsave_Click);
            this.btn_seqsave.UseVisualStyleBackColor = true;
            // 
            // gbx_sequenzsetup
            // 
            this.gbx_sequenzsetup.Controls.Add(this.tbx_seqname_edit);
            this.gbx_sequenzsetup.Controls.Add(this.lbl_Einheit_fps);
            this.gbx_sequenzsetup.Controls.Add(this.cbx_fps);
            this.gbx_sequenzsetup.Controls.Add(this.lbl_fps);
            this.gbx_sequenzsetup.Controls.Add(this.lbl_seqname_lbl);
            this.gbx_sequenzsetup.Location = new System.Drawing.Point(357, 261);
            this.gbx_sequenzsetup.Name = "gbx_sequenzsetup";
            this.gbx_sequenzsetup.Size = new System.Drawing.Size(313, 88);
            this.gbx_sequenzsetup.TabIndex = 45;
            this.gbx_sequenzsetup.TabStop = false;
            this.gbx_sequenzsetup.Text = "Sequenzsetup";
            // 
            // tbx_seqname_edit
            // 
            this.tbx_seqname_edit.Location = new System.Drawing.Point(55, 23);
            this.tbx_seqname_edit.MaxLength = 18;
            this.tbx_seqname_edit.Name = "tbx_seqname_edit";
            this.tbx_seqname_edit.Size = new System.Drawing.Size(133, 20);
            this.tbx_seqname_edit.TabIndex = 7;
            this.tbx_seqname_edit.TextChanged += new System.EventHandler(this.tbx_seqname_edit_TextChanged);
            // 
            // lbl_Einheit_fps
            // 
            this.lbl_Einheit_fps.AutoSize = true;
            this.lbl_Einheit_fps.Location = new System.Drawing.Point(159, 53);
            this.lbl_Einheit_fps.Name = "lbl_Einheit_fps";
            this.lbl_Einheit_fps.Size = new System.Drawing.Size(87, 13);
            this.lbl_Einheit_fps.TabIndex = 42;
            this.lbl_Einheit_fps.Text = "Bilder / Sekunde";
            // 
            // cbx_fps
            // 
            this.cbx_fps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_fps.FormattingEnabled = true;
            this.cbx_fps.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "10",
            "15",
            "20"});
            this.cbx_fps.Location = new System.Drawing.Point(106, 50);
            this.cbx_fps.Name = "cbx_fps";
            this.cbx_fps.Size = new System.Drawing.Size(47, 21);
            this.cbx_fps.TabIndex = 41;
            this.cbx_fps.SelectedIndexChanged += new System.EventHandler(this.cbx_fps_SelectedIndexChanged);
            // 
            // lbl_fps
            // 
            this.lbl_fps.AutoSize = true;
            this.lbl_fps.Location = new System.Drawing.Point(10, 53);
            this.lbl_fps.Name = "lbl_fps";
            this.lbl_fps.Size = new System.Drawing.Size(90, 13);
            this.lbl_fps.TabIndex = 40;
            this.lbl_fps.Text = "Bildwiederholrate:";
            // 
            // lbl_seqname_lbl
            // 
            this.lbl_seqname_lbl.AutoSize = true;
            this.lbl_seqname_lbl.Location = new System.Drawing.Point(11, 26);
            this.lbl_seqname_lbl.Name = "lbl_seqname_lbl";
            this.lbl_seqname_lbl.Size = new System.Drawing.Size(38, 13);
            this.lbl_seqname_lbl.TabIndex = 1;
            this.lbl_seqname_lbl.Text = "Name:";
            // 
            // btn_sequenz_play
            // 
            this.btn_sequenz_play.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.play;
            this.btn_sequenz_play.Location = new System.Drawing.Point(30, 346);
            this.btn_sequenz_play.Name = "btn_sequenz_play";
            this.btn_sequenz_play.Size = new System.Drawing.Size(23, 23);
            this.btn_sequenz_play.TabIndex = 44;
            this.btn_sequenz_play.UseVisualStyleBackColor = true;
            this.btn_sequenz_play.Click += new System.EventHandler(this.btn_sequenz_play_Click);
            // 
            // btn_seqload
            // 
            this.btn_seqload.Location = new System.Drawing.Point(539, 14);
            this.btn_seqload.Name = "btn_seqload";
            this.btn_seqload.Size = new System.Drawing.Size(127, 23);
            this.btn_seqload.TabIndex = 47;
            this.btn_seqload.Text = "Sequenz importieren...";
            this.btn_seqload.Click += new System.EventHandler(this.btn_seqload_Click);
            this.btn_seqload.UseVisualStyleBackColor = true;
            // 
            // tbr_pic
            // 
            this.tbr_pic.BackColor = System.Drawing.SystemColors.Window;
            this.tbr_pic.Location = new System.Drawing.Point(30, 375);
            this.tbr_pic.Maximum = 1;
            this.tbr_pic.Minimum = 1;
            this.tbr_pic.Name = "tbr_pic";
            this.tbr_pic.Size = new System.Drawing.Size(288, 45);
            this.tbr_pic.TabIndex = 42;
            this.tbr_pic.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbr_pic.Value = 1;
            this.tbr_pic.Scroll += new System.EventHandler(this.tbr_pic_Scroll);
            // 
            // gbx_sequenzinfo
            // 
            this.gbx_sequenzinfo.Controls.Add(this.lbl_picmax);
            this.gbx_sequenzinfo.Controls.Add(this.pgb_seqmem);
            this.gbx_sequenzinfo.Controls.Add(this.lbl_picanz);
            this.gbx_sequenzinfo.Location = new System.Drawing.Point(356, 355);
            this.gbx_sequenzinfo.Name = "gbx_sequenzinfo";
            this.gbx_sequenzinfo.Size = new System.Drawing.Size(314, 74);
            this.gbx_sequenzinfo.TabIndex = 35;
            this.gbx_sequenzinfo.TabStop = false;
            this.gbx_sequenzinfo.Text = "Sequenzinformationen";
            // 
            // lbl_picmax
            // 
            this.lbl_picmax.AutoSize = true;
            this.lbl_picmax.Location = new System.Drawing.Point(54, 22);
            this.lbl_picmax.Name = "lbl_picmax";
            this.lbl_picmax.Size = new System.Drawing.Size(36, 13);
            this.lbl_picmax.TabIndex = 5;
            this.lbl_picmax.Text = "1/123";
            // 
            // pgb_seqmem
            // 
            this.pgb_seqmem.Location = new System.Drawing.Point(15, 47);
            this.pgb_seqmem.Maximum = 123;
            this.pgb_seqmem.Minimum = 1;
            this.pgb_seqmem.Name = "pgb_seqmem";
            this.pgb_seqmem.Size = new System.Drawing.Size(246, 13);
            this.pgb_seqmem.TabIndex = 4;
            this.pgb_seqmem.Value = 1;
            // 
            // lbl_picanz
            // 
            this.lbl_picanz.AutoSize = true;
            this.lbl_picanz.Location = new System.Drawing.Point(12, 22);
            this.lbl_picanz.Name = "lbl_picanz";
            this.lbl_picanz.Size = new System.Drawing.Size(36, 13);
            this.lbl_picanz.TabIndex = 3;
            this.lbl_picanz.Text = "Bilder:";
            // 
            // tbx_picnr
            // 
            this.tbx_picnr.Location = new System.Drawing.Point(173, 348);
            this.tbx_picnr.Name = "tbx_picnr";
            this.tbx_picnr.ReadOnly = true;
            this.tbx_picnr.Size = new System.Drawing.Size(28, 20);
            this.tbx_picnr.TabIndex = 34;
            this.tbx_picnr.Text = "1";
            // 
            // btn_sequenz_nextpic
            // 
            this.btn_sequenz_nextpic.Location = new System.Drawing.Point(207, 345);
            this.btn_sequenz_nextpic.Name = "btn_sequenz_nextpic";
            this.btn_sequenz_nextpic.Size = new System.Drawing.Size(107, 23);
            this.btn_sequenz_nextpic.TabIndex = 33;
            this.btn_sequenz_nextpic.Text = "neues Bild anfügen";
            this.btn_sequenz_nextpic.Click += new System.EventHandler(this.btn_sequenz_nextpic_Click);
            this.btn_sequenz_nextpic.UseVisualStyleBackColor = true;
            // 
            // btn_sequenz_prevpic
            // 
            this.btn_sequenz_prevpic.Enabled = false;
            this.btn_sequenz_prevpic.Location = new System.Drawing.Point(59, 346);
            this.btn_sequenz_prevpic.Name = "btn_sequenz_prevpic";
            this.btn_sequenz_prevpic.Size = new System.Drawing.Size(107, 23);
            this.btn_sequenz_prevpic.TabIndex = 32;
            this.btn_sequenz_prevpic.Text = "<<<<";
            this.btn_sequenz_prevpic.Click += new System.EventHandler(this.btn_sequenz_prevpic_Click);
            this.btn_sequenz_prevpic.UseVisualStyleBackColor = true;
            // 
            // pbx_333
            // 
            this.pbx_333.Image = ((System.Drawing.Image)(resources.GetObject("pbx_333.Image")));
            this.pbx_333.Location = new System.Drawing.Point(212, 249);
            this.pbx_333.Name = "pbx_333";
            this.pbx_333.Size = new System.Drawing.Size(23, 32);
            this.pbx_333.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_333.TabIndex = 31;
            this.pbx_333.TabStop = false;
            this.pbx_333.Visible = false;
            this.pbx_333.Click += new System.EventHandler(this.pbx_333_Click);
            // 
            // pbx_332
            // 
            this.pbx_332.Image = ((System.Drawing.Image)(resources.GetObject("pbx_332.Image")));
            this.pbx_332.Location = new System.Drawing.Point(212, 165);
            this.pbx_332.Name = "pbx_332";
            this.pbx_332.Size = new System.Drawing.Size(23, 32);
            this.pbx_332.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_332.TabIndex = 30;
            this.pbx_332.TabStop = false;
            this.pbx_332.Visible = false;
            this.pbx_332.Click += new System.EventHandler(this.pbx_332_Click);
            // 
            // pbx_331
            // 
            this.pbx_331.Image = ((System.Drawing.Image)(resources.GetObject("pbx_331.Image")));
            this.pbx_331.Location = new System.Drawing.Point(212, 81);
            this.pbx_331.Name = "pbx_331";
            this.pbx_331.Size = new System.Drawing.Size(23, 32);
            this.pbx_331.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_331.TabIndex = 29;
            this.pbx_331.TabStop = false;
            this.pbx_331.Visible = false;
            this.pbx_331.Click += new System.EventHandler(this.pbx_331_Click);
            // 
            // pbx_233
            // 
            this.pbx_233.Image = ((System.Drawing.Image)(resources.GetObject("pbx_233.Image")));
            this.pbx_233.Location = new System.Drawing.Point(125, 249);
            this.pbx_233.Name = "pbx_233";
            this.pbx_233.Size = new System.Drawing.Size(23, 32);
            this.pbx_233.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_233.TabIndex = 28;
            this.pbx_233.TabStop = false;
            this.pbx_233.Visible = false;
            this.pbx_233.Click += new System.EventHandler(this.pbx_233_Click);
            // 
            // pbx_232
            // 
            this.pbx_232.Image = ((System.Drawing.Image)(resources.GetObject("pbx_232.Image")));
            this.pbx_232.Location = new System.Drawing.Point(125, 165);
            this.pbx_232.Name = "pbx_232";
            this.pbx_232.Size = new System.Drawing.Size(23, 32);
            this.pbx_232.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_232.TabIndex = 27;
            this.pbx_232.TabStop = false;
            this.pbx_232.Visible = false;
            this.pbx_232.Click += new System.EventHandler(this.pbx_232_Click);
            // 
            // pbx_231
            // 
            this.pbx_231.Image = ((System.Drawing.Image)(resources.GetObject("pbx_231.Image")));
            this.pbx_231.Location = new System.Drawing.Point(125, 81);
            this.pbx_231.Name = "pbx_231";
            this.pbx_231.Size = new System.Drawing.Size(23, 32);
            this.pbx_231.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_231.TabIndex = 26;
            this.pbx_231.TabStop = false;
            this.pbx_231.Visible = false;
            this.pbx_231.Click += new System.EventHandler(this.pbx_231_Click);
            // 
            // pbx_133
            // 
            this.pbx_133.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbx_133.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_133.Location = new System.Drawing.Point(38, 249);
            this.pbx_133.Name = "pbx_133";
            this.pbx_133.Size = new System.Drawing.Size(23, 32);
            this.pbx_133.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_133.TabIndex = 25;
            this.pbx_133.TabStop = false;
            this.pbx_133.Visible = false;
            this.pbx_133.Click += new System.EventHandler(this.pbx_133_Click);
            // 
            // pbx_132
            // 
            this.pbx_132.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_132.Location = new System.Drawing.Point(38, 165);
            this.pbx_132.Name = "pbx_132";
            this.pbx_132.Size = new System.Drawing.Size(23, 32);
            this.pbx_132.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_132.TabIndex = 24;
            this.pbx_132.TabStop = false;
            this.pbx_132.Visible = false;
            this.pbx_132.Click += new System.EventHandler(this.pbx_132_Click);
            // 
            // pbx_131
            // 
            this.pbx_131.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_131.Location = new System.Drawing.Point(38, 81);
            this.pbx_131.Name = "pbx_131";
            this.pbx_131.Size = new System.Drawing.Size(23, 32);
            this.pbx_131.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_131.TabIndex = 23;
            this.pbx_131.TabStop = false;
            this.pbx_131.Visible = false;
            this.pbx_131.Click += new System.EventHandler(this.pbx_131_Click);
            // 
            // pbx_323
            // 
            this.pbx_323.Image = ((System.Drawing.Image)(resources.GetObject("pbx_323.Image")));
            this.pbx_323.Location = new System.Drawing.Point(249, 223);
            this.pbx_323.Name = "pbx_323";
            this.pbx_323.Size = new System.Drawing.Size(23, 32);
            this.pbx_323.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_323.TabIndex = 22;
            this.pbx_323.TabStop = false;
            this.pbx_323.Visible = false;
            this.pbx_323.Click += new System.EventHandler(this.pbx_323_Click);
            // 
            // pbx_322
            // 
            this.pbx_322.Image = ((System.Drawing.Image)(resources.GetObject("pbx_322.Image")));
            this.pbx_322.Location = new System.Drawing.Point(249, 139);
            this.pbx_322.Name = "pbx_322";
            this.pbx_322.Size = new System.Drawing.Size(23, 32);
            this.pbx_322.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_322.TabIndex = 21;
            this.pbx_322.TabStop = false;
            this.pbx_322.Visible = false;
            this.pbx_322.Click += new System.EventHandler(this.pbx_322_Click);
            // 
            // pbx_321
            // 
            this.pbx_321.Image = ((System.Drawing.Image)(resources.GetObject("pbx_321.Image")));
            this.pbx_321.Location = new System.Drawing.Point(249, 55);
            this.pbx_321.Name = "pbx_321";
            this.pbx_321.Size = new System.Drawing.Size(23, 32);
            this.pbx_321.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_321.TabIndex = 20;
            this.pbx_321.TabStop = false;
            this.pbx_321.Visible = false;
            this.pbx_321.Click += new System.EventHandler(this.pbx_321_Click);
            // 
            // pbx_223
            // 
            this.pbx_223.Image = ((System.Drawing.Image)(resources.GetObject("pbx_223.Image")));
            this.pbx_223.Location = new System.Drawing.Point(162, 223);
            this.pbx_223.Name = "pbx_223";
            this.pbx_223.Size = new System.Drawing.Size(23, 32);
            this.pbx_223.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_223.TabIndex = 19;
            this.pbx_223.TabStop = false;
            this.pbx_223.Visible = false;
            this.pbx_223.Click += new System.EventHandler(this.pbx_223_Click);
            // 
            // pbx_222
            // 
            this.pbx_222.Image = ((System.Drawing.Image)(resources.GetObject("pbx_222.Image")));
            this.pbx_222.Location = new System.Drawing.Point(162, 139);
            this.pbx_222.Name = "pbx_222";
            this.pbx_222.Size = new System.Drawing.Size(23, 32);
            this.pbx_222.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_222.TabIndex = 18;
            this.pbx_222.TabStop = false;
            this.pbx_222.Visible = false;
            this.pbx_222.Click += new System.EventHandler(this.pbx_222_Click);
            // 
            // pbx_221
            // 
            this.pbx_221.Image = ((System.Drawing.Image)(resources.GetObject("pbx_221.Image")));
            this.pbx_221.Location = new System.Drawing.Point(162, 55);
            this.pbx_221.Name = "pbx_221";
            this.pbx_221.Size = new System.Drawing.Size(23, 32);
            this.pbx_221.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_221.TabIndex = 17;
            this.pbx_221.TabStop = false;
            this.pbx_221.Visible = false;
            this.pbx_221.Click += new System.EventHandler(this.pbx_221_Click);
            // 
            // pbx_123
            // 
            this.pbx_123.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_123.Location = new System.Drawing.Point(75, 223);
            this.pbx_123.Name = "pbx_123";
            this.pbx_123.Size = new System.Drawing.Size(23, 32);
            this.pbx_123.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_123.TabIndex = 16;
            this.pbx_123.TabStop = false;
            this.pbx_123.Visible = false;
            this.pbx_123.Click += new System.EventHandler(this.pbx_123_Click);
            // 
            // pbx_122
            // 
            this.pbx_122.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_122.Location = new System.Drawing.Point(75, 139);
            this.pbx_122.Name = "pbx_122";
            this.pbx_122.Size = new System.Drawing.Size(23, 32);
            this.pbx_122.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_122.TabIndex = 15;
            this.pbx_122.TabStop = false;
            this.pbx_122.Visible = false;
            this.pbx_122.Click += new System.EventHandler(this.pbx_122_Click);
            // 
            // pbx_121
            // 
            this.pbx_121.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_121.Location = new System.Drawing.Point(75, 55);
            this.pbx_121.Name = "pbx_121";
            this.pbx_121.Size = new System.Drawing.Size(23, 32);
            this.pbx_121.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_121.TabIndex = 14;
            this.pbx_121.TabStop = false;
            this.pbx_121.Visible = false;
            this.pbx_121.Click += new System.EventHandler(this.pbx_121_Click);
            // 
            // pbx_313
            // 
            this.pbx_313.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_313.Location = new System.Drawing.Point(285, 196);
            this.pbx_313.Name = "pbx_313";
            this.pbx_313.Size = new System.Drawing.Size(23, 32);
            this.pbx_313.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_313.TabIndex = 13;
            this.pbx_313.TabStop = false;
            this.pbx_313.Visible = false;
            this.pbx_313.Click += new System.EventHandler(this.pbx_313_Click);
            // 
            // pbx_312
            // 
            this.pbx_312.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_312.Location = new System.Drawing.Point(285, 112);
            this.pbx_312.Name = "pbx_312";
            this.pbx_312.Size = new System.Drawing.Size(23, 32);
            this.pbx_312.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_312.TabIndex = 12;
            this.pbx_312.TabStop = false;
            this.pbx_312.Visible = false;
            this.pbx_312.Click += new System.EventHandler(this.pbx_312_Click);
            // 
            // pbx_311
            // 
            this.pbx_311.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_311.Location = new System.Drawing.Point(285, 28);
            this.pbx_311.Name = "pbx_311";
            this.pbx_311.Size = new System.Drawing.Size(23, 32);
            this.pbx_311.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_311.TabIndex = 11;
            this.pbx_311.TabStop = false;
            this.pbx_311.Visible = false;
            this.pbx_311.Click += new System.EventHandler(this.pbx_311_Click);
            // 
            // pbx_213
            // 
            this.pbx_213.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_213.Location = new System.Drawing.Point(198, 196);
            this.pbx_213.Name = "pbx_213";
            this.pbx_213.Size = new System.Drawing.Size(23, 32);
            this.pbx_213.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_213.TabIndex = 10;
            this.pbx_213.TabStop = false;
            this.pbx_213.Visible = false;
            this.pbx_213.Click += new System.EventHandler(this.pbx_213_Click);
            // 
            // pbx_212
            // 
            this.pbx_212.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_212.Location = new System.Drawing.Point(198, 112);
            this.pbx_212.Name = "pbx_212";
            this.pbx_212.Size = new System.Drawing.Size(23, 32);
            this.pbx_212.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_212.TabIndex = 9;
            this.pbx_212.TabStop = false;
            this.pbx_212.Visible = false;
            this.pbx_212.Click += new System.EventHandler(this.pbx_212_Click);
            // 
            // pbx_211
            // 
            this.pbx_211.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_211.Location = new System.Drawing.Point(198, 28);
            this.pbx_211.Name = "pbx_211";
            this.pbx_211.Size = new System.Drawing.Size(23, 32);
            this.pbx_211.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_211.TabIndex = 8;
            this.pbx_211.TabStop = false;
            this.pbx_211.Visible = false;
            this.pbx_211.Click += new System.EventHandler(this.pbx_211_Click);
            // 
            // pbx_113
            // 
            this.pbx_113.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_113.Location = new System.Drawing.Point(112, 196);
            this.pbx_113.Name = "pbx_113";
            this.pbx_113.Size = new System.Drawing.Size(23, 32);
            this.pbx_113.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_113.TabIndex = 7;
            this.pbx_113.TabStop = false;
            this.pbx_113.Visible = false;
            this.pbx_113.Click += new System.EventHandler(this.pbx_113_Click);
            // 
            // pbx_112
            // 
            this.pbx_112.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_112.Location = new System.Drawing.Point(112, 112);
            this.pbx_112.Name = "pbx_112";
            this.pbx_112.Size = new System.Drawing.Size(23, 32);
            this.pbx_112.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_112.TabIndex = 6;
            this.pbx_112.TabStop = false;
            this.pbx_112.Visible = false;
            this.pbx_112.Click += new System.EventHandler(this.pbx_112_Click);
            // 
            // pbx_111
            // 
            this.pbx_111.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.an_3;
            this.pbx_111.Location = new System.Drawing.Point(112, 28);
            this.pbx_111.Name = "pbx_111";
            this.pbx_111.Size = new System.Drawing.Size(23, 32);
            this.pbx_111.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_111.TabIndex = 5;
            this.pbx_111.TabStop = false;
            this.pbx_111.Visible = false;
            this.pbx_111.Click += new System.EventHandler(this.pbx_111_Click);
            // 
            // pbx_cube
            // 
            this.pbx_cube.Image = ((System.Drawing.Image)(resources.GetObject("pbx_cube.Image")));
            this.pbx_cube.Location = new System.Drawing.Point(29, 19);
            this.pbx_cube.Name = "pbx_cube";
            this.pbx_cube.Size = new System.Drawing.Size(288, 300);
            this.pbx_cube.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_cube.TabIndex = 0;
            this.pbx_cube.TabStop = false;
            this.pbx_cube.Click += new System.EventHandler(this.pbx_cube_Click);
            // 
            // Synchronisation
            // 
            this.Synchronisation.Controls.Add(this.gbx_seq_edit);
            this.Synchronisation.Controls.Add(this.dg_eeprom);
            this.Synchronisation.Controls.Add(this.gbx_eeprom_send);
            this.Synchronisation.Controls.Add(this.lbl_memused_seq);
            this.Synchronisation.Controls.Add(this.pgb_memused);
            this.Synchronisation.Controls.Add(this.lbl_memused);
            this.Synchronisation.Controls.Add(this.btn_eeprom_update);
            this.Synchronisation.Controls.Add(this.pgb_eeprom_update);
            this.Synchronisation.Location = new System.Drawing.Point(4, 22);
            this.Synchronisation.Name = "Synchronisation";
            this.Synchronisation.Padding = new System.Windows.Forms.Padding(3);
            this.Synchronisation.Size = new System.Drawing.Size(681, 435);
            this.Synchronisation.TabIndex = 1;
            this.Synchronisation.Text = "Synchronisation";
            this.Synchronisation.UseVisualStyleBackColor = true;
            // 
            // gbx_seq_edit
            // 
            this.gbx_seq_edit.Controls.Add(this.btn_seq_edit);
            this.gbx_seq_edit.Controls.Add(this.lbl_seq_edit);
            this.gbx_seq_edit.Controls.Add(this.btn_refps);
            this.gbx_seq_edit.Controls.Add(this.cbx_refps);
            this.gbx_seq_edit.Controls.Add(this.lbl_refps);
            this.gbx_seq_edit.Controls.Add(this.btn_rename);
            this.gbx_seq_edit.Controls.Add(this.lbl_rename);
            this.gbx_seq_edit.Controls.Add(this.tbx_rename);
            this.gbx_seq_edit.Controls.Add(this.btn_del);
            this.gbx_seq_edit.Controls.Add(this.btn_playseq);
            this.gbx_seq_edit.Controls.Add(this.cbx_seq_sel);
            this.gbx_seq_edit.Location = new System.Drawing.Point(6, 229);
            this.gbx_seq_edit.Name = "gbx_seq_edit";
            this.gbx_seq_edit.Size = new System.Drawing.Size(280, 154);
            this.gbx_seq_edit.TabIndex = 84;
            this.gbx_seq_edit.TabStop = false;
            this.gbx_seq_edit.Text = "Sequenz bearbeiten/abspielen";
            // 
            // btn_seq_edit
            // 
            this.btn_seq_edit.Location = new System.Drawing.Point(209, 120);
            this.btn_seq_edit.Name = "btn_seq_edit";
            this.btn_seq_edit.Size = new System.Drawing.Size(52, 21);
            this.btn_seq_edit.TabIndex = 86;
            this.btn_seq_edit.Text = "go";
            this.btn_seq_edit.UseVisualStyleBackColor = true;
            this.btn_seq_edit.Click += new System.EventHandler(this.btn_seq_edit_Click);
            // 
            // lbl_seq_edit
            // 
            this.lbl_seq_edit.AutoSize = true;
            this.lbl_seq_edit.Location = new System.Drawing.Point(13, 124);
            this.lbl_seq_edit.Name = "lbl_seq_edit";
            this.lbl_seq_edit.Size = new System.Drawing.Size(115, 13);
            this.lbl_seq_edit.TabIndex = 85;
            this.lbl_seq_edit.Text = "Zur Bearbeitung laden:";
            // 
            // btn_refps
            // 
            this.btn_refps.Location = new System.Drawing.Point(209, 95);
            this.btn_refps.Name = "btn_refps";
            this.btn_refps.Size = new System.Drawing.Size(52, 21);
            this.btn_refps.TabIndex = 84;
            this.btn_refps.Text = "go";
            this.btn_refps.UseVisualStyleBackColor = true;
            this.btn_refps.Click += new System.EventHandler(this.btn_refps_Click);
            // 
            // cbx_refps
            // 
            this.cbx_refps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_refps.FormattingEnabled = true;
            this.cbx_refps.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "10",
            "15",
            "20"});
            this.cbx_refps.Location = new System.Drawing.Point(143, 96);
            this.cbx_refps.Name = "cbx_refps";
            this.cbx_refps.Size = new System.Drawing.Size(47, 21);
            this.cbx_refps.TabIndex = 83;
            // 
            // lbl_refps
            // 
            this.lbl_refps.AutoSize = true;
            this.lbl_refps.Location = new System.Drawing.Point(13, 99);
            this.lbl_refps.Name = "lbl_refps";
            this.lbl_refps.Size = new System.Drawing.Size(124, 13);
            this.lbl_refps.TabIndex = 82;
            this.lbl_refps.Text = "Geschwindigkeit ändern:";
            // 
            // btn_rename
            // 
            this.btn_rename.Location = new System.Drawing.Point(209, 69);
            this.btn_rename.Name = "btn_rename";
            this.btn_rename.Size = new System.Drawing.Size(52, 21);
            this.btn_rename.TabIndex = 81;
            this.btn_rename.Text = "go";
            this.btn_rename.UseVisualStyleBackColor = true;
            this.btn_rename.Click += new System.EventHandler(this.btn_rename_Click);
            // 
            // lbl_rename
            // 
            this.lbl_rename.AutoSize = true;
            this.lbl_rename.Location = new System.Drawing.Point(13, 73);
            this.lbl_rename.Name = "lbl_rename";
            this.lbl_rename.Size = new System.Drawing.Size(74, 13);
            this.lbl_rename.TabIndex = 80;
            this.lbl_rename.Text = "Umbenennen:";
            // 
            // tbx_rename
            // 
            this.tbx_rename.Location = new System.Drawing.Point(93, 70);
            this.tbx_rename.MaxLength = 18;
            this.tbx_rename.Name = "tbx_rename";
            this.tbx_rename.Size = new System.Drawing.Size(100, 20);
            this.tbx_rename.TabIndex = 79;
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(208, 27);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(53, 23);
            this.btn_del.TabIndex = 65;
            this.btn_del.Text = "löschen";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_playseq
            // 
            this.btn_playseq.Location = new System.Drawing.Point(143, 27);
            this.btn_playseq.Name = "btn_playseq";
            this.btn_playseq.Size = new System.Drawing.Size(61, 23);
            this.btn_playseq.TabIndex = 78;
            this.btn_playseq.Text = "abspielen";
            this.btn_playseq.UseVisualStyleBackColor = true;
            this.btn_playseq.Click += new System.EventHandler(this.btn_playseq_Click);
            // 
            // cbx_seq_sel
            // 
            this.cbx_seq_sel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_seq_sel.Location = new System.Drawing.Point(16, 29);
            this.cbx_seq_sel.Name = "cbx_seq_sel";
            this.cbx_seq_sel.Size = new System.Drawing.Size(121, 21);
            this.cbx_seq_sel.TabIndex = 64;
            this.cbx_seq_sel.SelectedIndexChanged += new System.EventHandler(this.cbx_seq_sel_SelectedIndexChanged);
            // 
            // dg_eeprom
            // 
            this.dg_eeprom.AllowUserToAddRows = false;
            this.dg_eeprom.AllowUserToDeleteRows = false;
            this.dg_eeprom.AllowUserToResizeColumns = false;
            this.dg_eeprom.AllowUserToResizeRows = false;
            this.dg_eeprom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_eeprom.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dg_eeprom.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dg_eeprom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_eeprom.Location = new System.Drawing.Point(307, 6);
            this.dg_eeprom.Name = "dg_eeprom";
            this.dg_eeprom.ReadOnly = true;
            this.dg_eeprom.RowHeadersVisible = false;
            this.dg_eeprom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dg_eeprom.Size = new System.Drawing.Size(363, 366);
            this.dg_eeprom.TabIndex = 63;
            // 
            // gbx_eeprom_send
            // 
            this.gbx_eeprom_send.Controls.Add(this.btn_loadfile);
            this.gbx_eeprom_send.Controls.Add(this.lbl_speicherposition);
            this.gbx_eeprom_send.Controls.Add(this.rdb_send_seq);
            this.gbx_eeprom_send.Controls.Add(this.lbl_sequenzname);
            this.gbx_eeprom_send.Controls.Add(this.rdb_send_txt);
            this.gbx_eeprom_send.Controls.Add(this.btn_send_array);
            this.gbx_eeprom_send.Controls.Add(this.cbx_page);
            this.gbx_eeprom_send.Controls.Add(this.tbx_seqname);
            this.gbx_eeprom_send.Location = new System.Drawing.Point(6, 85);
            this.gbx_eeprom_send.Name = "gbx_eeprom_send";
            this.gbx_eeprom_send.Size = new System.Drawing.Size(280, 138);
            this.gbx_eeprom_send.TabIndex = 81;
            this.gbx_eeprom_send.TabStop = false;
            this.gbx_eeprom_send.Text = "Sequenz in Speicher übertragen";
            // 
            // btn_loadfile
            // 
            this.btn_loadfile.Enabled = false;
            this.btn_loadfile.Location = new System.Drawing.Point(152, 44);
            this.btn_loadfile.Name = "btn_loadfile";
            this.btn_loadfile.Size = new System.Drawing.Size(38, 20);
            this.btn_loadfile.TabIndex = 81;
            this.btn_loadfile.Text = "...";
            this.btn_loadfile.UseVisualStyleBackColor = true;
            this.btn_loadfile.Click += new System.EventHandler(this.btn_loadfile_Click);
            // 
            // lbl_speicherposition
            // 
            this.lbl_speicherposition.AutoSize = true;
            this.lbl_speicherposition.Location = new System.Drawing.Point(13, 104);
            this.lbl_speicherposition.Name = "lbl_speicherposition";
            this.lbl_speicherposition.Size = new System.Drawing.Size(88, 13);
            this.lbl_speicherposition.TabIndex = 80;
            this.lbl_speicherposition.Text = "Speicherposition:";
            // 
            // rdb_send_seq
            // 
            this.rdb_send_seq.AutoSize = true;
            this.rdb_send_seq.Checked = true;
            this.rdb_send_seq.Location = new System.Drawing.Point(16, 23);
            this.rdb_send_seq.Name = "rdb_send_seq";
            this.rdb_send_seq.Size = new System.Drawing.Size(158, 17);
            this.rdb_send_seq.TabIndex = 70;
            this.rdb_send_seq.TabStop = true;
            this.rdb_send_seq.Text = "Sequenz aus Sequenzeditor";
            this.rdb_send_seq.UseVisualStyleBackColor = true;
            // 
            // lbl_sequenzname
            // 
            this.lbl_sequenzname.AutoSize = true;
            this.lbl_sequenzname.Location = new System.Drawing.Point(13, 73);
            this.lbl_sequenzname.Name = "lbl_sequenzname";
            this.lbl_sequenzname.Size = new System.Drawing.Size(78, 13);
            this.lbl_sequenzname.TabIndex = 79;
            this.lbl_sequenzname.Text = "Sequenzname:";
            // 
            // rdb_send_txt
            // 
            this.rdb_send_txt.AutoSize = true;
            this.rdb_send_txt.Location = new System.Drawing.Point(16, 46);
            this.rdb_send_txt.Name = "rdb_send_txt";
            this.rdb_send_txt.Size = new System.Drawing.Size(133, 17);
            this.rdb_send_txt.TabIndex = 71;
            this.rdb_send_txt.TabStop = true;
            this.rdb_send_txt.Text = "Sequenz aus Txt-Datei";
            this.rdb_send_txt.UseVisualStyleBackColor = true;
            this.rdb_send_txt.CheckedChanged += new System.EventHandler(this.rdb_send_txt_CheckedChanged);
            // 
            // btn_send_array
            // 
            this.btn_send_array.Location = new System.Drawing.Point(163, 101);
            this.btn_send_array.Name = "btn_send_array";
            this.btn_send_array.Size = new System.Drawing.Size(39, 23);
            this.btn_send_array.TabIndex = 73;
            this.btn_send_array.Text = "go";
            this.btn_send_array.UseVisualStyleBackColor = true;
            this.btn_send_array.Click += new System.EventHandler(this.btn_send_array_Click);
            // 
            // cbx_page
            // 
            this.cbx_page.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_page.FormattingEnabled = true;
            this.cbx_page.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105",
            "106",
            "107",
            "108",
            "109",
            "110",
            "111",
            "112",
            "113",
            "114",
            "115",
            "116",
            "117",
            "118",
            "119",
            "120",
            "121",
            "122",
            "123",
            "124",
            "125",
            "126",
            "127",
            "128"});
            this.cbx_page.Location = new System.Drawing.Point(107, 101);
            this.cbx_page.Name = "cbx_page";
            this.cbx_page.Size = new System.Drawing.Size(50, 21);
            this.cbx_page.TabIndex = 74;
            // 
            // tbx_seqname
            // 
            this.tbx_seqname.Location = new System.Drawing.Point(94, 70);
            this.tbx_seqname.MaxLength = 18;
            this.tbx_seqname.Name = "tbx_seqname";
            this.tbx_seqname.Size = new System.Drawing.Size(96, 20);
            this.tbx_seqname.TabIndex = 75;
            this.tbx_seqname.TextChanged += new System.EventHandler(this.tbx_seqname_TextChanged);
            // 
            // lbl_memused_seq
            // 
            this.lbl_memused_seq.AutoSize = true;
            this.lbl_memused_seq.Location = new System.Drawing.Point(238, 48);
            this.lbl_memused_seq.Name = "lbl_memused_seq";
            this.lbl_memused_seq.Size = new System.Drawing.Size(48, 13);
            this.lbl_memused_seq.TabIndex = 72;
            this.lbl_memused_seq.Text = "???/128";
            // 
            // pgb_memused
            // 
            this.pgb_memused.Location = new System.Drawing.Point(15, 43);
            this.pgb_memused.Maximum = 128;
            this.pgb_memused.Name = "pgb_memused";
            this.pgb_memused.Size = new System.Drawing.Size(217, 18);
            this.pgb_memused.TabIndex = 68;
            // 
            // lbl_memused
            // 
            this.lbl_memused.AutoSize = true;
            this.lbl_memused.Location = new System.Drawing.Point(12, 27);
            this.lbl_memused.Name = "lbl_memused";
            this.lbl_memused.Size = new System.Drawing.Size(103, 13);
            this.lbl_memused.TabIndex = 67;
            this.lbl_memused.Text = "Speicherauslastung:";
            // 
            // btn_eeprom_update
            // 
            this.btn_eeprom_update.Location = new System.Drawing.Point(471, 378);
            this.btn_eeprom_update.Name = "btn_eeprom_update";
            this.btn_eeprom_update.Size = new System.Drawing.Size(101, 23);
            this.btn_eeprom_update.TabIndex = 1;
            this.btn_eeprom_update.Text = "Aktualisieren";
            this.btn_eeprom_update.Click += new System.EventHandler(this.btn_eeprom_update_Click);
            this.btn_eeprom_update.UseVisualStyleBackColor = true;
            // 
            // pgb_eeprom_update
            // 
            this.pgb_eeprom_update.Location = new System.Drawing.Point(6, 408);
            this.pgb_eeprom_update.Maximum = 128;
            this.pgb_eeprom_update.Name = "pgb_eeprom_update";
            this.pgb_eeprom_update.Size = new System.Drawing.Size(669, 16);
            this.pgb_eeprom_update.Step = 1;
            this.pgb_eeprom_update.TabIndex = 6;
            // 
            // Konsole
            // 
            this.Konsole.Controls.Add(this.tbx_data1);
            this.Konsole.Controls.Add(this.tbx_data2);
            this.Konsole.Controls.Add(this.tbx_data3);
            this.Konsole.Controls.Add(this.tbx_data4);
            this.Konsole.Controls.Add(this.btn_sendtocube);
            this.Konsole.Controls.Add(this.tbx_sendtocube);
            this.Konsole.Controls.Add(this.btnSpeichern);
            this.Konsole.Controls.Add(this.tbxeingang);
            this.Konsole.Location = new System.Drawing.Point(4, 22);
            this.Konsole.Name = "Konsole";
            this.Konsole.Size = new System.Drawing.Size(681, 435);
            this.Konsole.TabIndex = 3;
            this.Konsole.Text = "Konsole";
            this.Konsole.UseVisualStyleBackColor = true;
            // 
            // tbx_data1
            // 
            this.tbx_data1.Location = new System.Drawing.Point(618, 14);
            this.tbx_data1.Name = "tbx_data1";
            this.tbx_data1.ReadOnly = true;
            this.tbx_data1.Size = new System.Drawing.Size(45, 20);
            this.tbx_data1.TabIndex = 49;
            // 
            // tbx_data2
            // 
            this.tbx_data2.Location = new System.Drawing.Point(618, 40);
            this.tbx_data2.Name = "tbx_data2";
            this.tbx_data2.ReadOnly = true;
            this.tbx_data2.Size = new System.Drawing.Size(45, 20);
            this.tbx_data2.TabIndex = 50;
            // 
            // tbx_data3
            // 
            this.tbx_data3.Location = new System.Drawing.Point(618, 66);
            this.tbx_data3.Name = "tbx_data3";
            this.tbx_data3.ReadOnly = true;
            this.tbx_data3.Size = new System.Drawing.Size(45, 20);
            this.tbx_data3.TabIndex = 51;
            // 
            // tbx_data4
            // 
            this.tbx_data4.Location = new System.Drawing.Point(618, 92);
            this.tbx_data4.Name = "tbx_data4";
            this.tbx_data4.ReadOnly = true;
            this.tbx_data4.Size = new System.Drawing.Size(45, 20);
            this.tbx_data4.TabIndex = 52;
            // 
            // btn_sendtocube
            // 
            this.btn_sendtocube.Location = new System.Drawing.Point(297, 385);
            this.btn_sendtocube.Name = "btn_sendtocube";
            this.btn_sendtocube.Size = new System.Drawing.Size(121, 20);
            this.btn_sendtocube.TabIndex = 48;
            this.btn_sendtocube.Text = "Send string to Cube";
            this.btn_sendtocube.UseVisualStyleBackColor = true;
            this.btn_sendtocube.Click += new System.EventHandler(this.btn_sendtocube_Click);
            // 
            // tbx_sendtocube
            // 
            this.tbx_sendtocube.Location = new System.Drawing.Point(22, 386);
            this.tbx_sendtocube.Name = "tbx_sendtocube";
            this.tbx_sendtocube.Size = new System.Drawing.Size(254, 20);
            this.tbx_sendtocube.TabIndex = 47;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(607, 313);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(65, 53);
            this.btnSpeichern.TabIndex = 46;
            this.btnSpeichern.Text = "Konsolen-\r\ninhalt\r\nspeichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnSpeichern.UseVisualStyleBackColor = true;
            // 
            // Setup
            // 
            this.Setup.Controls.Add(this.pictureBox2);
            this.Setup.Controls.Add(this.pictureBox1);
            this.Setup.Location = new System.Drawing.Point(4, 22);
            this.Setup.Name = "Setup";
            this.Setup.Size = new System.Drawing.Size(681, 435);
            this.Setup.TabIndex = 2;
            this.Setup.Text = "Setup";
            this.Setup.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(85, 34);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(501, 369);
            this.pictureBox1.TabIndex = 52;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(118, 61);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(288, 300);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 64;
            this.pictureBox2.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pbx_logo
            // 
            this.pbx_logo.Image = ((System.Drawing.Image)(resources.GetObject("pbx_logo.Image")));
            this.pbx_logo.Location = new System.Drawing.Point(0, 0);
            this.pbx_logo.Name = "pbx_logo";
            this.pbx_logo.Size = new System.Drawing.Size(674, 103);
            this.pbx_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbx_logo.TabIndex = 61;
            this.pbx_logo.TabStop = false;
            // 
            // Hauptfenster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(703, 634);
            this.Controls.Add(this.tbc_main);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnHilfe);
            this.Controls.Add(this.lbStatusVerbindung);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnVerbinden);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Beenden);
            this.Controls.Add(this.cmbPortName);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.pbx_logo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(12, 12);
            this.MaximizeBox = false;
            this.Name = "Hauptfenster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JalsaRel Cube Programmer";
            this.toolTip1.SetToolTip(this, "Reference value for CH1");
            this.Load += new System.EventHandler(this.Hauptfenster_Load);
            this.tbc_main.ResumeLayout(false);
            this.Sequenz_erstellen.ResumeLayout(false);
            this.Sequenz_erstellen.PerformLayout();
            this.gbx_actions.ResumeLayout(false);
            this.gbx_ledop.ResumeLayout(false);
            this.gbx_ledop.PerformLayout();
            this.gbx_sequenzsetup.ResumeLayout(false);
            this.gbx_sequenzsetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbr_pic)).EndInit();
            this.gbx_sequenzinfo.ResumeLayout(false);
            this.gbx_sequenzinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_333)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_332)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_331)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_233)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_231)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_323)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_322)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_321)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_223)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_221)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_123)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_313)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_312)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_311)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_213)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_211)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_cube)).EndInit();
            this.Synchronisation.ResumeLayout(false);
            this.Synchronisation.PerformLayout();
            this.gbx_seq_edit.ResumeLayout(false);
            this.gbx_seq_edit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_eeprom)).EndInit();
            this.gbx_eeprom_send.ResumeLayout(false);
            this.gbx_eeprom_send.PerformLayout();
            this.Konsole.ResumeLayout(false);
            this.Konsole.PerformLayout();
            this.Setup.ResumeLayout(false);
            this.Setup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        //Laden der Form 
        private void Hauptfenster_Load(object sender, EventArgs e)
        {
            lbl_picmax.Text = Convert.ToString(picmax) + "/123";
            cbx_fps.SelectedIndex = 4;
            cbx_action.SelectedIndex = 0;
        }
        //COM-Ports suchen
        private void Com_suche_Click(object sender, EventArgs e)
        {
            cmbPortName.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                cmbPortName.Items.Add(s);
            }
            if (cmbPortName.Items.Count == 0)
            {
                MessageBox.Show(this, "Es wurde kein verfügbarer COM Port gefunden.\nBitte erneut suchen.", "Kein COM Port gefunden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        //Verbinden mit Com-Port
        private void Verbinden_Click(object sender, EventArgs e)
        {
            try      //Abfrage ob bereits verbunden
            {

                if (comport.IsOpen) //wenn verbunden >> Verbindung wird beendet
                {
                    sendData("MA"); //Cube instand no beide Sequenzierungspfade löschen
                    sendData("DP"); //Closed the com-port com > avr
                    btnVerbinden.Text = "&Connect";
                    lbStatusVerbindung.BackColor = Color.Red;
                    anwesendRegler = false;
                    comport.Close();
                }
                else if (cmbPortName.Text != "")        //Wenn nicht verbunden >> Wird neue Verbindung aufgebaut
                {
                    comport.BaudRate = 19200;
                    comport.DataBits = 8;
                    comport.StopBits = StopBits.One;
                    comport.Parity = Parity.None;
                    comport.PortName = cmbPortName.Text;
                    anwesendRegler = false;
                    beenden = false;
                    comport.Open();
                    comport.DiscardInBuffer();
                    btnVerbinden.Text = "&Disconnect";
                    sendData("AP");//query for response from cube
                }

                else
                {
                    MessageBox.Show(this, "Es wurde kein COM Port ausgewählt. \nBitte entsprechenden COM Port auswählen und nochmals versuchen", "Kein COM Port ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch
            {
                DialogResult error = MessageBox.Show(this, "Der Zugriff auf den COM Port wurde verweigert.\nProgramm beenden?", "Zugriffsfehler", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (error == DialogResult.Yes)
                {
                    Application.Exit();
                }
                if (error == DialogResult.No)
                {
                    btnVerbinden.Text = "&Connect";
                    lbStatusVerbindung.BackColor = Color.Red;
                    anwesendRegler = false;
                }
            }
            EnableControls();
        }
        //Speichern des Konsoleneinhalts
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            save_in_file(tbxeingang.Text);
        }

        //Anzeigen der Hilfe
        void btnHilfe_Click(object sender, System.EventArgs e)
        {
            //Anzeigen der Hilfe
            ProcessStartInfo hilfe = new ProcessStartInfo();
            hilfe.FileName = "help.chm";
            try
            {
                Process.Start(hilfe);
            }
            catch
            {       //Wenn Datei nicht gefunden --> Fehlermeldung
                MessageBox.Show(this, "Die Hilfedatei wurde nicht gefunden.\nDiese Datei muss sich im selben Verzeichnis wie die Anwendung befinden.",
                    "Datei nicht gefunden!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Anzeigen der About Form
        void btnAbout_Click(object sender, System.EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        //Ende des Programmes
        void Beenden_Click(object sender, EventArgs e)
        {
            if (anwesendRegler)
            {
                try
                {
                    if (comport.IsOpen)
                    {
                        //Alle LEDs ausschalten
                        sendData("MA");

                        beenden = true;
                        tsp_status.Text = "Closing program...";
                        sendData("DP");
                    }
                    else
                    {
                        Application.Exit();
                    }
                    beenden = true;
                }
                catch
                {
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }
        void btn_sendtocube_Click(object sender, System.EventArgs e)
        {
            sendData(tbx_sendtocube.Text);
        }
        //Update der Tabelle mit den im EEPROM befindlichen Werten
        void btn_eeprom_update_Click(object sender, System.EventArgs e)
        {
            tobeupdated = false;
            eeprom_reset_info();
            sendData("EU");
        }
        //Sequenz löschen
        void btn_del_Click(object sender, EventArgs e)
        {
            if (cbx_seq_sel.Text != "")
            {
                for (int i = 0; i <= 19; i++)
                {
                    send_array[i] = 255;
                }
                tobeupdated = true;
                seq_send_ctr = 0;
                bytestosend = 19;
                sendData("PA");
                sendData(Convert.ToString(del_menue[cbx_seq_sel.SelectedIndex]));
                sendData("NS");
                seq_send();
                cbx_seq_sel.Items.RemoveAt(cbx_seq_sel.SelectedIndex);
            }
            else
            {
                MessageBox.Show(this, "Es wurde keine zu löschende Sequenz ausgewählt.\nBitte wählen Sie eine Sequenz aus!",
                    "Es wurde kein Sequenz ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        //aktuelle Sequenz in EEPROM übertragen
        private void btn_send_array_Click(object sender, EventArgs e)
        {
            if (tbx_seqname.Text != "")
            {
                if (cbx_page.Text != "")
                {
                    tbx_seqname.BackColor = Color.White;
                    if (rdb_send_seq.Checked)
                    {
                        byte[] array;
                        seq_send_ctr = 0;
                        send_array[0] = Convert.ToByte(picmax);
                        array = Encoding.ASCII.GetBytes(tbx_seqname.Text);
                        send_array[1] = Convert.ToByte(cbx_fps.Text);
                        for (int t = 1; t < tbx_seqname.Text.Length + 1; t++)
                        {
                            send_array[t + 1] = array[t - 1];
                        }
                        for (int t = tbx_seqname.Text.Length + 2; t < 20; t++)
                        {
                            send_array[t] = 255;
                        }
                        for (int t = 0; t < 492; t++)
                        {
                            send_array[t + 20] = pic[t + 1];
                        }
                        tobeupdated = true;
                        bytestosend = 19 + 4 * send_array[0];
                        sendData("PA");                                                                         //Sendet PA um Adresse des zu schreibenden EEPROM-Bereiches zu übertragen
                        sendData(cbx_page.Text);      //Sendet Page-Nummer
                        sendData("NS");                                                         //Sendet NS um mitzuteilen dass nun die Sequenz folgt
                        seq_send();                                                     //Startet das Senden der Sequenz
                    }
                    if (rdb_send_txt.Checked) //Quelle ist .txt Datei
                    {
                        byte[] array;
                        seq_send_ctr = 0;


                        try
                        {
                            send_array[0] = Convert.ToByte(txt_values[1]);                                           //Bildanzahl
                            array = Encoding.ASCII.GetBytes(tbx_seqname.Text);
                            send_array[1] = Convert.ToByte(txt_values[2]);                                           //FPS
                            //Sequenzname bearbeiten und in die zu sendende Sequenz schreiben
                            for (int t = 1; t < tbx_seqname.Text.Length + 1; t++)           //Schreibt den neuen Namen aus der textbox
                            {
                                send_array[t + 1] = array[t - 1];
                            }
                            for (int t = tbx_seqname.Text.Length + 2; t < 20; t++)          //Und füllt den Rest mit 255 auf
                            {
                                send_array[t] = 255;
                            }
                            for (int t = 0; t < 492; t++)
                            {
                                if (t + 3 <= txt_values.Length - 2)
                                {
                                    send_array[t + 20] = Convert.ToByte(txt_values[t + 3]);
                                }
                                else
                                {
                                    send_array[t + 20] = 0;
                                }
                            }
                            tobeupdated = true;
                            bytestosend = 19 + 4 * send_array[0];
                            sendData("PA");                                                                         //Sendet PA um Adresse des zu schreibenden EEPROM-Bereiches zu übertragen
                            sendData(cbx_page.Text);      //Sendet Page-Nummer
                            sendData("NS");                                                         //Sendet NS um mitzuteilen dass nun die Sequenz folgt
                            seq_send();                                                     //Startet das Senden der Sequenz
                        }
                        catch (NullReferenceException)  //Wenn keine Datei ausgewählt wurde --> Fehlermeldung
                        {
                            MessageBox.Show(this, "Es wurde keine Datei ausgewählt.\nBitte wählen Sie eine Datei über die Schaltfläche '...' aus.",
                                "Bitte Quelle angeben", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        catch (Exception fehler) when (fehler is FormatException || fehler is OverflowException || fehler is IndexOutOfRangeException) //Wenn die Datei ungültige Werte enthält --> Fehlermeldung
                        {
                            MessageBox.Show(this, "Die Datei enthält ungültige Werte.\nBitte wählen Sie eine gültige Datei über die Schaltfläche '...' aus.",
                                "Fehler beim Laden der Datei", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else //Wenn keine Speicherposition angegeben wurde --> Fehlermeldung
                {
                    MessageBox.Show(this, "Es wurde keine Speicherposition eingegeben.\nBitte geben Sie eine Speicherposition ein!",
                                "Es wurde kein Speicherplatz ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else //Wenn kein Sequenzname angegeben wurde --> Fehlermeldung
            {
                tbx_seqname.BackColor = Color.Tomato;
                MessageBox.Show(this, "Es wurde kein Sequenzname eingegeben.\nBitte geben Sie einen Sequenznamen ein!",
                            "Es wurde kein Sequenzname vergeben", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void tbx_seqname_TextChanged(object sender, System.EventArgs e)
        {
            if (rdb_send_seq.Checked)
            {
                tbx_seqname_edit.Text = tbx_seqname.Text;
            }
        }

        //Sequenz im Cube abspielen
        private void btn_playseq_Click(object sender, EventArgs e)
        {
            sendData("LS");
            try
            {
                sendData(Convert.ToString(del_menue[cbx_seq_sel.SelectedIndex]));
            }
            catch
            {
                MessageBox.Show(this, "Es wurde kein Sequenz ausgwählt.\nBitte geben Sie eine Sequenz an!",
                    "Bitte Sequenz angeben", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (chbx_preview.Checked)
            {
                chbx_preview.Checked = false; //SchaltetCheckBox aus
            }
        }

        //Wählt den in der dropdown-Liste ausgewählten Eintrag aus
        private void cbx_seq_sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbx_seq_sel.SelectedIndex < 0)
            {
                return;
            }
            byte[] sequenzname_help = new byte[20];
            for (int t = 0; t < 18; t++)
            {
                if (eeprom_index[t + 2, del_menue[cbx_seq_sel.SelectedIndex] - 1] != 255)
                {
                    sequenzname_help[t] = eeprom_index[t + 2, del_menue[cbx_seq_sel.SelectedIndex] - 1];
                }
                else
                {
                    t = 20;
                }
            }
            tbx_rename.Text = Encoding.ASCII.GetString(sequenzname_help);
            cbx_refps.Text = Convert.ToString(eeprom_index[1, (del_menue[cbx_seq_sel.SelectedIndex] - 1)]);
        }

        //Sequenz umbenennen
        private void btn_rename_Click(object sender, EventArgs e)
        {
            if (cbx_seq_sel.SelectedIndex != -1)
            {
                if (tbx_rename.Text != "")
                {
                    send_array[0] = eeprom_index[0, (del_menue[cbx_seq_sel.SelectedIndex] - 1)];
                    send_array[1] = eeprom_index[1, (del_menue[cbx_seq_sel.SelectedIndex] - 1)];
                    var array = Encoding.ASCII.GetBytes(tbx_rename.Text);
                    for (int t = 1; t < (tbx_rename.Text.Length + 1); t++)
                    {
                        send_array[t + 1] = array[t - 1];
                    }
                    for (int t = (tbx_rename.Text.Length + 2); t < 21; t++)
                    {
                        send_array[t] = 255;
                    }
                    //reseting the controls
                    tbx_rename.Text = "";
                    cbx_refps.SelectedIndex = -1;

                    tobeupdated = true;
                    seq_send_ctr = 0;
                    bytestosend = 19;
                    sendData("PA");
                    sendData(Convert.ToString(del_menue[cbx_seq_sel.SelectedIndex]));
                    sendData("NS");
                    seq_send();
                }
                else
                {
                    MessageBox.Show(this, "Es wurde kein Dateiname eingegeben.\nBitte geben Sie einen Dateinamen an!",
                        "Bitte Dateinamen angeben", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(this, "Es wurde keine Sequenz ausgewählt.\nBitte wählen Sie eine Sequenz aus, welche umbenannt werden soll!",
                    "Es wurde keine Sequenz ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        //Geschwindigkeit ändern
        private void btn_refps_Click(object sender, EventArgs e)
        {
            if ((cbx_seq_sel.SelectedIndex == -1) || (cbx_refps.SelectedIndex == -1)) //Wenn keine Sequenz oder Geschwindigkeit ausgewählt wurde --> Fehlermeldung
            {
                MessageBox.Show(this, "Es wurde keine Sequenz oder keine Geschwindigkeit ausgewählt.\nBitte wählen Sie eine Sequenz und die neue Geschwindigkeit aus!",
                    "Es wurde keine Sequenz ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            send_array[0] = eeprom_index[0, (del_menue[cbx_seq_sel.SelectedIndex] - 1)];
            send_array[1] = Convert.ToByte(cbx_refps.Text);
            for (int t = 2; t < 20; t++)
            {
                send_array[t] = eeprom_index[t, (del_menue[cbx_seq_sel.SelectedIndex] - 1)];
            }
            //reseting the controls
            tbx_rename.Text = "";
            cbx_refps.SelectedIndex = -1;

            tobeupdated = true;
            seq_send_ctr = 0;
            bytestosend = 19;
            sendData("PA");
            sendData(Convert.ToString(del_menue[cbx_seq_sel.SelectedIndex]));
            sendData("NS");
            seq_send();
        }
        //De-/Aktivieren des '...' Buttons auf der Seite "Synchronisation"
        private void rdb_send_txt_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_send_txt.Checked)
            {
                btn_loadfile.Enabled = true;
            }
            else
            {
                btn_loadfile.Enabled = false;
            }
        }
        //Datei in Synchronisation-> Speicher senden laden
        private void btn_loadfile_Click(object sender, EventArgs e)
        {
            to_eeprom = true;
            einstellungen_laden();
            try
            {
                tbx_seqname.Text = txt_values[0];
            }
            catch { }
        }
        //Datei vom seq laden
        private void btn_seqload_Click(object sender, EventArgs e)
        {
            to_eeprom = false;
            einstellungen_laden();
            try
            {
                tbx_seqname_edit.Text = txt_values[0];
            }
            catch { }
        }

        //Sequenz speichern
        private void btn_seqsave_Click(object sender, EventArgs e)
        {
            if (tbx_seqname_edit.Text != "")
            {
                tbx_seqname_edit.BackColor = Color.White;
                create_txt();
                save_in_file(txt_content);
            }
            else
            {
                MessageBox.Show(this, "Es wurde kein Sequenzname angegeben", "Sequenznamen angeben",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tbx_seqname_edit.BackColor = Color.Tomato;
            }
        }

        //Sequenzaktionen: Einfügen, Löschen
        private void btn_action_Click(object sender, EventArgs e)
        {
            switch (cbx_action.SelectedIndex)
            {
                case 0://Bitte Aktion auswählen
                    MessageBox.Show(this, "Bitte eine Aktion auswählen", "Aktion auswählen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 1://Einfügen
                    if (picmax != 123)
                    { //neues Bild einfügen
                        picmax++;
                        tbr_pic.Maximum = picmax;
                        if (picmax > 20)
                        {
                            tbr_pic.TickFrequency = 10;
                        }
                        seqmem_calc();
                        lbl_picmax.Text = Convert.ToString(picmax) + "/123";
                        for (int i = 122; i >= picnr; i--)
                        {
                            pic[(i + 1) * 4 - 3] = pic[i * 4 - 3];
                            pic[(i + 1) * 4 - 2] = pic[i * 4 - 2];
                            pic[(i + 1) * 4 - 1] = pic[i * 4 - 1];
                            pic[(i + 1) * 4] = pic[i * 4];
                        }
                        picnr++;
                        pic[picnr * 4 - 3] = 0;
                        pic[picnr * 4 - 2] = 0;
                        pic[picnr * 4 - 1] = 0;
                        pic[picnr * 4] = 0;
                        pic_update();
                    }
                    else
                    {
                        MessageBox.Show(this, "Es kann kein Bild mehr hinzugefügt werden.\nDie maximale Bildzahl von 123 Bildern ist bereits erreicht.",
                            "Sequenz zu groß!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case 2://löschen
                    if (picmax != 1)
                    {
                        { //ein Bild löschen
                            picmax--;
                            tbr_pic.Maximum = picmax;
                            if (picmax <= 20)
                            {
                                tbr_pic.TickFrequency = 1;
                            }
                            seqmem_calc();
                            lbl_picmax.Text = Convert.ToString(picmax) + "/123";
                            for (int t = picnr; t <= 123; t++)
                            {
                                pic[(t) * 4 - 3] = pic[(t + 1) * 4 - 3];
                                pic[(t) * 4 - 2] = pic[(t + 1) * 4 - 2];
                                pic[(t) * 4 - 1] = pic[(t + 1) * 4 - 1];
                                pic[(t) * 4] = pic[(t + 1) * 4];
                            }
                            if (picnr >= picmax)
                            {
                                picnr = picmax;
                            }
                            pic_update();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Dieses Bild kann nicht gelöscht.\nDie minimale Sequenzlänge beträgt 1 Bild.",
                            "Löschen nicht möglich!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case 3://alle löschen
                    {
                        picmax = 1;
                        picnr = 1;
                        tbr_pic.Maximum = picmax;
                        if (picmax <= 20)
                        {
                            tbr_pic.TickFrequency = 1;
                        }
                        seqmem_calc();
                        lbl_picmax.Text = Convert.ToString(picmax) + "/123";
                        for (int t = 1; t <= 123; t++)   //aktuelles Bild löschen und auf Null setzen
                        {
                            pic[(t) * 4 - 3] = 0;
                            pic[(t) * 4 - 2] = 0;
                            pic[(t) * 4 - 1] = 0;
                            pic[(t) * 4] = 0;
                        }
                        pic_update();
                    }
                    break;

            }
        }
        //   << Vorschau auf Würfel anzeigen >>
        private void chbx_preview_CheckedChanged(object sender, EventArgs e)
        {
            //Vorschaueinstellungen übernehmen
            if (chbx_preview.Checked)
            {
                sendData("MB");
                sendData("VA");
                sendData(Convert.ToString(pic[picnr * 4 - 3]));
                sendData("VB");
                sendData(Convert.ToString(pic[picnr * 4 - 2]));
                sendData("VC");
                sendData(Convert.ToString(pic[picnr * 4 - 1]));
                sendData("VD");
                sendData(Convert.ToString(pic[picnr * 4]));
            }
            else
            {
                sendData("MA");
            }
        }
        //Sequenzname übernehmen, wenn er in Sequenzerstellung geändert wurde
        private void tbx_seqname_edit_TextChanged(object sender, EventArgs e)
        {
            if (rdb_send_seq.Checked)
            {
                tbx_seqname.Text = tbx_seqname_edit.Text;
            }
        }
        //Sequenz vom EEPROM an seq Senden
        private void btn_seq_edit_Click(object sender, EventArgs e)
        {
            if (btn_seq_edit.Text == "go")
            {
                if (cbx_seq_sel.SelectedIndex == -1) //Wenn keine Sequenz ausgewählt wurde --> Fehlermeldung
                {
                    MessageBox.Show(this, "Es wurde keine Sequenz ausgewählt.\nBitte wählen Sie eine Sequenz aus, welche bearbeitet werden soll!",
                        "Es wurde keine Sequenz ausgewählt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                pgb_eeprom_update.Value = 0;
                eeprom_ctr_seq = 0;
                sendData("TX");
                sendData(Convert.ToString(del_menue[cbx_seq_sel.SelectedIndex] - 1));
                tbxeingang.AppendText("Requesting sequence...\n");
            }
            else
            {
                tbc_main.SelectedIndex = 0;
                btn_seq_edit.Text = "go";
                btn_seq_edit.Location = new System.Drawing.Point(209, 120);
                btn_seq_edit.Size = new System.Drawing.Size(52, 21);
            }
        }
        private void Sequenz_erstellen_Enter(object sender, EventArgs e)
        {
            pic_update(); //vom Cube neu abgespeicherte Einstellungen werden übernommen
        }
        //Bildwiederholraten Änderung
        private void cbx_fps_SelectedIndexChanged(object sender, EventArgs e)
        {
            timer1.Interval = 1000 / Convert.ToInt16(cbx_fps.Text);
        }
        //Mausklicks im Anzeigewürfel
        private void pbx_cube_Click(object sender, EventArgs e)
        {
            //Koordinaten
            var rectlist = new List<Rectangle>();
            rectlist.Add(new Rectangle(84, 9, 23, 32));
            rectlist.Add(new Rectangle(171, 9, 23, 32));
            rectlist.Add(new Rectangle(258, 9, 23, 32));
            rectlist.Add(new Rectangle(48, 36, 23, 32));
            rectlist.Add(new Rectangle(135, 36, 23, 32));
            rectlist.Add(new Rectangle(223, 36, 23, 32));
            rectlist.Add(new Rectangle(11, 62, 23, 32));
            rectlist.Add(new Rectangle(99, 62, 23, 32));
            rectlist.Add(new Rectangle(186, 62, 23, 32));
            rectlist.Add(new Rectangle(84, 94, 23, 32));
            rectlist.Add(new Rectangle(171, 94, 23, 32));
            rectlist.Add(new Rectangle(258, 94, 23, 32));
            rectlist.Add(new Rectangle(48, 120, 23, 32));
            rectlist.Add(new Rectangle(135, 120, 23, 32));
            rectlist.Add(new Rectangle(223, 120, 23, 32));
            rectlist.Add(new Rectangle(11, 146, 23, 32));
            rectlist.Add(new Rectangle(99, 146, 23, 32));
            rectlist.Add(new Rectangle(186, 146, 23, 32));
            rectlist.Add(new Rectangle(84, 177, 23, 32));
            rectlist.Add(new Rectangle(171, 177, 23, 32));
            rectlist.Add(new Rectangle(258, 177, 23, 32));
            rectlist.Add(new Rectangle(48, 204, 23, 32));
            rectlist.Add(new Rectangle(135, 204, 23, 32));
            rectlist.Add(new Rectangle(223, 204, 23, 32));
            rectlist.Add(new Rectangle(11, 230, 23, 32));
            rectlist.Add(new Rectangle(99, 230, 23, 32));
            rectlist.Add(new Rectangle(186, 230, 23, 32));
            //Koordinaten

            PictureBox cube = (PictureBox)sender;
            Point mousePositionOnPicture = cube.PointToClient(Control.MousePosition);
            foreach (var rect in rectlist)
            {
                if (rect.Contains(mousePositionOnPicture))
                {
                    switch (rect.X)
                    {
                        case 84:
                            if (rect.Y == 9)//LED an Position X84 Y09
                            {
                                pbx_111.Visible = true;
                                pic[picnr * 4 - 3] += 128;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 94)//LED an Position X84 Y94
                            {
                                pbx_112.Visible = true;
                                pic[picnr * 4 - 2] += 128;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 177)//LED an Position X84 Y177
                            {
                                pbx_113.Visible = true;
                                pic[picnr * 4 - 1] += 128;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 171:
                            if (rect.Y == 9)//LED an Position X171 Y09
                            {
                                pbx_211.Visible = true;
                                pic[picnr * 4 - 3] += 16;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 94)//LED an Position X171 Y94
                            {
                                pbx_212.Visible = true;
                                pic[picnr * 4 - 2] += 16;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 177)//LED an Position X171 Y177
                            {
                                pbx_213.Visible = true;
                                pic[picnr * 4 - 1] += 16;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 258:
                            if (rect.Y == 9)//LED an Position X258 Y09
                            {
                                pbx_311.Visible = true;
                                pic[picnr * 4 - 3] += 2;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 94)//LED an Position X258 Y94
                            {
                                pbx_312.Visible = true;
                                pic[picnr * 4 - 2] += 2;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 177)//LED an Position X258 Y177
                            {
                                pbx_313.Visible = true;
                                pic[picnr * 4 - 1] += 2;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 48:
                            if (rect.Y == 36)//LED an Position X48 Y36
                            {
                                pbx_121.Visible = true;
                                pic[picnr * 4 - 3] += 64;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 120)//LED an Position X48 Y120
                            {
                                pbx_122.Visible = true;
                                pic[picnr * 4 - 2] += 64;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 204)//LED an Position X48 Y204
                            {
                                pbx_123.Visible = true;
                                pic[picnr * 4 - 1] += 64;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 135:
                            if (rect.Y == 36)//LED an Position X135 Y36
                            {
                                pbx_221.Visible = true;
                                pic[picnr * 4 - 3] += 8;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 120)//LED an Position X135 Y120
                            {
                                pbx_222.Visible = true;
                                pic[picnr * 4 - 2] += 8;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 204)//LED an Position X135 Y204
                            {
                                pbx_223.Visible = true;
                                pic[picnr * 4 - 1] += 8;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 223:
                            if (rect.Y == 36)//LED an Position X223 Y36
                            {
                                pbx_321.Visible = true;
                                pic[picnr * 4 - 3] += 1;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 120)//LED an Position X223 Y120
                            {
                                pbx_322.Visible = true;
                                pic[picnr * 4 - 2] += 1;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 204)//LED an Position X223 Y204
                            {
                                pbx_323.Visible = true;
                                pic[picnr * 4 - 1] += 1;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 11:
                            if (rect.Y == 62)//LED an Position X11 Y62
                            {
                                pbx_131.Visible = true;
                                pic[picnr * 4 - 3] += 32;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 146)//LED an Position X11 Y146
                            {
                                pbx_132.Visible = true;
                                pic[picnr * 4 - 2] += 32;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 230)//LED an Position X11 Y230
                            {
                                pbx_133.Visible = true;
                                pic[picnr * 4 - 1] += 32;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 99:
                            if (rect.Y == 62)//LED an Position X99 Y62
                            {
                                pbx_231.Visible = true;
                                pic[picnr * 4 - 3] += 4;
                                sendData("VA");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
                            }
                            if (rect.Y == 146)//LED an Position X99 Y146
                            {
                                pbx_232.Visible = true;
                                pic[picnr * 4 - 2] += 4;
                                sendData("VB");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
                            }
                            if (rect.Y == 230)//LED an Position X99 Y230
                            {
                                pbx_233.Visible = true;
                                pic[picnr * 4 - 1] += 4;
                                sendData("VC");
                                sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
                            }
                            break;
                        case 186:
                            if (rect.Y == 62)//LED an Position X186 Y62
                            {
                                pbx_331.Visible = true;
                                pic[picnr * 4] += 128;
                            }
                            if (rect.Y == 146)//LED an Position X186 Y146
                            {
                                pbx_332.Visible = true;
                                pic[picnr * 4] += 64;
                            }
                            if (rect.Y == 230)//LED an Position X186 Y230
                            {
                                pbx_333.Visible = true;
                                pic[picnr * 4] += 32;
                            }
                            sendData("VD");
                            sendData(Convert.ToString(pic[(picnr) * 4]));
                            break;
                    }
                    tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
                    tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
                    tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
                    tbx_data4.Text = Convert.ToString(pic[picnr * 4]);
                }
            }
        }
        private void pbx_111_Click(object sender, EventArgs e)
        {
            pbx_111.Visible = false;
            pic[picnr * 4 - 3] -= 128;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_112_Click(object sender, EventArgs e)
        {
            pbx_112.Visible = false;
            pic[picnr * 4 - 2] -= 128;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_113_Click(object sender, EventArgs e)
        {
            pbx_113.Visible = false;
            pic[picnr * 4 - 1] -= 128;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_211_Click(object sender, EventArgs e)
        {
            pbx_211.Visible = false;
            pic[picnr * 4 - 3] -= 16;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_212_Click(object sender, EventArgs e)
        {
            pbx_212.Visible = false;
            pic[picnr * 4 - 2] -= 16;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_213_Click(object sender, EventArgs e)
        {
            pbx_213.Visible = false;
            pic[picnr * 4 - 1] -= 16;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_311_Click(object sender, EventArgs e)
        {
            pbx_311.Visible = false;
            pic[picnr * 4 - 3] -= 2;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_312_Click(object sender, EventArgs e)
        {
            pbx_312.Visible = false;
            pic[picnr * 4 - 2] -= 2;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_313_Click(object sender, EventArgs e)
        {
            pbx_313.Visible = false;
            pic[picnr * 4 - 1] -= 2;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_121_Click(object sender, EventArgs e)
        {
            pbx_121.Visible = false;
            pic[picnr * 4 - 3] -= 64;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_122_Click(object sender, EventArgs e)
        {
            pbx_122.Visible = false;
            pic[picnr * 4 - 2] -= 64;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_123_Click(object sender, EventArgs e)
        {
            pbx_123.Visible = false;
            pic[picnr * 4 - 1] -= 64;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_221_Click(object sender, EventArgs e)
        {
            pbx_221.Visible = false;
            pic[picnr * 4 - 3] -= 8;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_222_Click(object sender, EventArgs e)
        {
            pbx_222.Visible = false;
            pic[picnr * 4 - 2] -= 8;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_223_Click(object sender, EventArgs e)
        {
            pbx_223.Visible = false;
            pic[picnr * 4 - 1] -= 8;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_321_Click(object sender, EventArgs e)
        {
            pbx_321.Visible = false;
            pic[picnr * 4 - 3] -= 1;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_322_Click(object sender, EventArgs e)
        {
            pbx_322.Visible = false;
            pic[picnr * 4 - 2] -= 1;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_323_Click(object sender, EventArgs e)
        {
            pbx_323.Visible = false;
            pic[picnr * 4 - 1] -= 1;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_131_Click(object sender, EventArgs e)
        {
            pbx_131.Visible = false;
            pic[picnr * 4 - 3] -= 32;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_132_Click(object sender, EventArgs e)
        {
            pbx_132.Visible = false;
            pic[picnr * 4 - 2] -= 32;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_133_Click(object sender, EventArgs e)
        {
            pbx_133.Visible = false;
            pic[picnr * 4 - 1] -= 32;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_231_Click(object sender, EventArgs e)
        {
            pbx_231.Visible = false;
            pic[picnr * 4 - 3] -= 4;
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            sendData("VA");
            sendData(Convert.ToString(pic[(picnr) * 4 - 3]));
        }
        private void pbx_232_Click(object sender, EventArgs e)
        {
            pbx_232.Visible = false;
            pic[picnr * 4 - 2] -= 4;
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            sendData("VB");
            sendData(Convert.ToString(pic[(picnr) * 4 - 2]));
        }
        private void pbx_233_Click(object sender, EventArgs e)
        {
            pbx_233.Visible = false;
            pic[picnr * 4 - 1] -= 4;
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            sendData("VC");
            sendData(Convert.ToString(pic[(picnr) * 4 - 1]));
        }
        private void pbx_331_Click(object sender, EventArgs e)
        {
            pbx_331.Visible = false;
            pic[picnr * 4] -= 128;
            tbx_data4.Text = Convert.ToString(pic[picnr * 4]);
            sendData("VD");
            sendData(Convert.ToString(pic[(picnr) * 4]));
        }
        private void pbx_332_Click(object sender, EventArgs e)
        {
            pbx_332.Visible = false;
            pic[picnr * 4] -= 64;
            tbx_data4.Text = Convert.ToString(pic[picnr * 4]);
            sendData("VD");
            sendData(Convert.ToString(pic[(picnr) * 4]));
        }
        private void pbx_333_Click(object sender, EventArgs e)
        {
            pbx_333.Visible = false;
            pic[picnr * 4] -= 32;
            tbx_data4.Text = Convert.ToString(pic[picnr * 4]);
            sendData("VD");
            sendData(Convert.ToString(pic[(picnr) * 4]));
        }
        //Bedienfeld "LED-Operationen"
        private void btn_lvl1_off_Click(object sender, EventArgs e) //Ebene1 aus
        {
            pic[picnr * 4 - 3] = 0;
            if (pbx_331.Visible == true)
            {
                pic[picnr * 4] -= 128;
            }
            pbx_111.Visible = false;
            pbx_211.Visible = false;
            pbx_311.Visible = false;
            pbx_121.Visible = false;
            pbx_221.Visible = false;
            pbx_321.Visible = false;
            pbx_131.Visible = false;
            pbx_231.Visible = false;
            pbx_331.Visible = false;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_lvl1_on_Click(object sender, EventArgs e) //Ebene 1 an
        {
            pic[picnr * 4 - 3] = 255;
            if (pbx_331.Visible == false)
            {
                pic[picnr * 4] += 128;
            }
            pbx_111.Visible = true;
            pbx_211.Visible = true;
            pbx_311.Visible = true;
            pbx_121.Visible = true;
            pbx_221.Visible = true;
            pbx_321.Visible = true;
            pbx_131.Visible = true;
            pbx_231.Visible = true;
            pbx_331.Visible = true;

            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_lvl2_off_Click(object sender, EventArgs e) //Ebene 2 aus
        {
            pic[picnr * 4 - 2] = 0;
            if (pbx_332.Visible == true)
            {
                pic[picnr * 4] -= 64;
            }
            pbx_112.Visible = false;
            pbx_212.Visible = false;
            pbx_312.Visible = false;
            pbx_122.Visible = false;
            pbx_222.Visible = false;
            pbx_322.Visible = false;
            pbx_132.Visible = false;
            pbx_232.Visible = false;
            pbx_332.Visible = false;
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_lvl2_on_Click(object sender, EventArgs e)  //Ebene 2 an
        {
            pic[picnr * 4 - 2] = 255;
            if (pbx_332.Visible == false)
            {
                pic[picnr * 4] += 64;
            }
            pbx_112.Visible = true;
            pbx_212.Visible = true;
            pbx_312.Visible = true;
            pbx_122.Visible = true;
            pbx_222.Visible = true;
            pbx_322.Visible = true;
            pbx_132.Visible = true;
            pbx_232.Visible = true;
            pbx_332.Visible = true;

            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_lvl3_off_Click(object sender, EventArgs e) //Ebene 3 aus
        {
            pic[picnr * 4 - 1] = 0;
            if (pbx_333.Visible == true)
            {
                pic[picnr * 4] -= 32;
            }
            pbx_113.Visible = false;
            pbx_213.Visible = false;
            pbx_313.Visible = false;
            pbx_123.Visible = false;
            pbx_223.Visible = false;
            pbx_323.Visible = false;
            pbx_133.Visible = false;
            pbx_233.Visible = false;
            pbx_333.Visible = false;
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_lvl3_on_Click(object sender, EventArgs e) //Ebene 3 an
        {
            pic[picnr * 4 - 1] = 255;
            if (pbx_333.Visible == false)
            {
                pic[picnr * 4] += 32;
            }
            pbx_113.Visible = true;
            pbx_213.Visible = true;
            pbx_313.Visible = true;
            pbx_123.Visible = true;
            pbx_223.Visible = true;
            pbx_323.Visible = true;
            pbx_133.Visible = true;
            pbx_233.Visible = true;
            pbx_333.Visible = true;
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_allLED_Click(object sender, EventArgs e)//alle LEDs an
        {
            //Visibility
            pbx_111.Visible = true;
            pbx_211.Visible = true;
            pbx_311.Visible = true;
            pbx_121.Visible = true;
            pbx_221.Visible = true;
            pbx_321.Visible = true;
            pbx_131.Visible = true;
            pbx_231.Visible = true;
            pbx_331.Visible = true;

            pbx_112.Visible = true;
            pbx_212.Visible = true;
            pbx_312.Visible = true;
            pbx_122.Visible = true;
            pbx_222.Visible = true;
            pbx_322.Visible = true;
            pbx_132.Visible = true;
            pbx_232.Visible = true;
            pbx_332.Visible = true;

            pbx_113.Visible = true;
            pbx_213.Visible = true;
            pbx_313.Visible = true;
            pbx_123.Visible = true;
            pbx_223.Visible = true;
            pbx_323.Visible = true;
            pbx_133.Visible = true;
            pbx_233.Visible = true;
            pbx_333.Visible = true;

            pic[picnr * 4 - 3] = 255;
            pic[picnr * 4 - 2] = 255;
            pic[picnr * 4 - 1] = 255;
            pic[picnr * 4] = 224;

            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_delLED_Click(object sender, EventArgs e)// alle LEDs aus
        {
            //Visibility
            pbx_111.Visible = false;
            pbx_211.Visible = false;
            pbx_311.Visible = false;
            pbx_121.Visible = false;
            pbx_221.Visible = false;
            pbx_321.Visible = false;
            pbx_131.Visible = false;
            pbx_231.Visible = false;
            pbx_331.Visible = false;

            pbx_112.Visible = false;
            pbx_212.Visible = false;
            pbx_312.Visible = false;
            pbx_122.Visible = false;
            pbx_222.Visible = false;
            pbx_322.Visible = false;
            pbx_132.Visible = false;
            pbx_232.Visible = false;
            pbx_332.Visible = false;

            pbx_113.Visible = false;
            pbx_213.Visible = false;
            pbx_313.Visible = false;
            pbx_123.Visible = false;
            pbx_223.Visible = false;
            pbx_323.Visible = false;
            pbx_133.Visible = false;
            pbx_233.Visible = false;
            pbx_333.Visible = false;

            pic[picnr * 4 - 3] = 0;
            pic[picnr * 4 - 2] = 0;
            pic[picnr * 4 - 1] = 0;
            pic[picnr * 4] = 0;

            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        private void btn_spalte1_off_Click(object sender, EventArgs e)//Spalte1 aus
        {
            //Visibility
            if (pbx_111.Visible == true)//Ebene1 für X11
            {
                pic[picnr * 4 - 3] -= 128;
            }
            if (pbx_121.Visible == true)//Ebene1 für X12
            {
                pic[picnr * 4 - 3] -= 64;
            }
            if (pbx_131.Visible == true)//Ebene1 für X13
            {
                pic[picnr * 4 - 3] -= 32;
            }
            if (pbx_112.Visible == true)//Ebene2 für X11
            {
                pic[picnr * 4 - 2] -= 128;
            }
            if (pbx_122.Visible == true)//Ebene2 für X12
            {
                pic[picnr * 4 - 2] -= 64;
            }
            if (pbx_132.Visible == true)//Ebene2 für X13
            {
                pic[picnr * 4 - 2] -= 32;
            }
            if (pbx_113.Visible == true)//Ebene3 für X11
            {
                pic[picnr * 4 - 1] -= 128;
            }
            if (pbx_123.Visible == true)//Ebene3 für X12
            {
                pic[picnr * 4 - 1] -= 64;
            }
            if (pbx_133.Visible == true)//Ebene3 für X13
            {
                pic[picnr * 4 - 1] -= 32;
            }
            pbx_111.Visible = false;
            pbx_121.Visible = false;
            pbx_131.Visible = false;
            pbx_112.Visible = false;
            pbx_122.Visible = false;
            pbx_132.Visible = false;
            pbx_113.Visible = false;
            pbx_123.Visible = false;
            pbx_133.Visible = false;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }

        private void btn_spalte1_on_Click(object sender, EventArgs e)//Spalte1 an
        {
            if (pbx_111.Visible == false)//Ebene1 für X11
            {
                pic[picnr * 4 - 3] += 128;
            }
            if (pbx_121.Visible == false)//Ebene1 für X12
            {
                pic[picnr * 4 - 3] += 64;
            }
            if (pbx_131.Visible == false)//Ebene1 für X13
            {
                pic[picnr * 4 - 3] += 32;
            }
            if (pbx_112.Visible == false)//Ebene2 für X11
            {
                pic[picnr * 4 - 2] += 128;
            }
            if (pbx_122.Visible == false)//Ebene2 für X12
            {
                pic[picnr * 4 - 2] += 64;
            }
            if (pbx_132.Visible == false)//Ebene2 für X13
            {
                pic[picnr * 4 - 2] += 32;
            }
            if (pbx_113.Visible == false)//Ebene3 für X11
            {
                pic[picnr * 4 - 1] += 128;
            }
            if (pbx_123.Visible == false)//Ebene3 für X12
            {
                pic[picnr * 4 - 1] += 64;
            }
            if (pbx_133.Visible == false)//Ebene3 für X13
            {
                pic[picnr * 4 - 1] += 32;
            }
            pbx_111.Visible = true;
            pbx_121.Visible = true;
            pbx_131.Visible = true;
            pbx_112.Visible = true;
            pbx_122.Visible = true;
            pbx_132.Visible = true;
            pbx_113.Visible = true;
            pbx_123.Visible = true;
            pbx_133.Visible = true;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }

        private void btn_spalte2_off_Click(object sender, EventArgs e)//Spalte2 aus
        {
            //Visibility
            if (pbx_211.Visible == true)//Ebene1 für X21
            {
                pic[picnr * 4 - 3] -= 16;
            }
            if (pbx_221.Visible == true)//Ebene1 für X22
            {
                pic[picnr * 4 - 3] -= 8;
            }
            if (pbx_231.Visible == true)//Ebene1 für X23
            {
                pic[picnr * 4 - 3] -= 4;
            }
            if (pbx_212.Visible == true)//Ebene2 für X21
            {
                pic[picnr * 4 - 2] -= 16;
            }
            if (pbx_222.Visible == true)//Ebene2 für X22
            {
                pic[picnr * 4 - 2] -= 8;
            }
            if (pbx_232.Visible == true)//Ebene2 für X23
            {
                pic[picnr * 4 - 2] -= 4;
            }
            if (pbx_213.Visible == true)//Ebene3 für X21
            {
                pic[picnr * 4 - 1] -= 16;
            }
            if (pbx_223.Visible == true)//Ebene3 für X22
            {
                pic[picnr * 4 - 1] -= 8;
            }
            if (pbx_233.Visible == true)//Ebene3 für X23
            {
                pic[picnr * 4 - 1] -= 4;
            }
            pbx_211.Visible = false;
            pbx_221.Visible = false;
            pbx_231.Visible = false;
            pbx_212.Visible = false;
            pbx_222.Visible = false;
            pbx_232.Visible = false;
            pbx_213.Visible = false;
            pbx_223.Visible = false;
            pbx_233.Visible = false;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }

        private void btn_spalte2_on_Click(object sender, EventArgs e)
        {
            if (pbx_211.Visible == false)//Ebene1 für X21
            {
                pic[picnr * 4 - 3] += 16;
            }
            if (pbx_221.Visible == false)//Ebene1 für X22
            {
                pic[picnr * 4 - 3] += 8;
            }
            if (pbx_231.Visible == false)//Ebene1 für X23
            {
                pic[picnr * 4 - 3] += 4;
            }
            if (pbx_212.Visible == false)//Ebene2 für X21
            {
                pic[picnr * 4 - 2] += 16;
            }
            if (pbx_222.Visible == false)//Ebene2 für X22
            {
                pic[picnr * 4 - 2] += 8;
            }
            if (pbx_232.Visible == false)//Ebene2 für X23
            {
                pic[picnr * 4 - 2] += 4;
            }
            if (pbx_213.Visible == false)//Ebene3 für X21
            {
                pic[picnr * 4 - 1] += 16;
            }
            if (pbx_223.Visible == false)//Ebene3 für X22
            {
                pic[picnr * 4 - 1] += 8;
            }
            if (pbx_233.Visible == false)//Ebene3 für X23
            {
                pic[picnr * 4 - 1] += 4;
            }
            pbx_211.Visible = true;
            pbx_221.Visible = true;
            pbx_231.Visible = true;
            pbx_212.Visible = true;
            pbx_222.Visible = true;
            pbx_232.Visible = true;
            pbx_213.Visible = true;
            pbx_223.Visible = true;
            pbx_233.Visible = true;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }

        private void btn_spalte3_off_Click(object sender, EventArgs e)
        {
            //Visibility
            if (pbx_311.Visible == true)//Ebene1 für X31
            {
                pic[picnr * 4 - 3] -= 2;
            }
            if (pbx_321.Visible == true)//Ebene1 für X32
            {
                pic[picnr * 4 - 3] -= 1;
            }
            if (pbx_331.Visible == true)//Ebene1 für X33
            {
                pic[picnr * 4] -= 128;
            }
            if (pbx_312.Visible == true)//Ebene2 für X31
            {
                pic[picnr * 4 - 2] -= 2;
            }
            if (pbx_322.Visible == true)//Ebene2 für X32
            {
                pic[picnr * 4 - 2] -= 1;
            }
            if (pbx_332.Visible == true)//Ebene2 für X33
            {
                pic[picnr * 4] -= 64;
            }
            if (pbx_313.Visible == true)//Ebene3 für X31
            {
                pic[picnr * 4 - 1] -= 2;
            }
            if (pbx_323.Visible == true)//Ebene3 für X32
            {
                pic[picnr * 4 - 1] -= 1;
            }
            if (pbx_333.Visible == true)//Ebene3 für X33
            {
                pic[picnr * 4] -= 32;
            }
            pbx_311.Visible = false;
            pbx_321.Visible = false;
            pbx_331.Visible = false;
            pbx_312.Visible = false;
            pbx_322.Visible = false;
            pbx_332.Visible = false;
            pbx_313.Visible = false;
            pbx_323.Visible = false;
            pbx_333.Visible = false;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }

        private void btn_spalte3_on_Click(object sender, EventArgs e)
        {
            if (pbx_311.Visible == false)//Ebene1 für X31
            {
                pic[picnr * 4 - 3] += 2;
            }
            if (pbx_321.Visible == false)//Ebene1 für X32
            {
                pic[picnr * 4 - 3] += 1;
            }
            if (pbx_331.Visible == false)//Ebene1 für X33
            {
                pic[picnr * 4] += 128;
            }
            if (pbx_312.Visible == false)//Ebene2 für X31
            {
                pic[picnr * 4 - 2] += 2;
            }
            if (pbx_322.Visible == false)//Ebene2 für X32
            {
                pic[picnr * 4 - 2] += 1;
            }
            if (pbx_332.Visible == false)//Ebene2 für X33
            {
                pic[picnr * 4] += 64;
            }
            if (pbx_313.Visible == false)//Ebene3 für X31
            {
                pic[picnr * 4 - 1] += 2;
            }
            if (pbx_323.Visible == false)//Ebene3 für X32
            {
                pic[picnr * 4 - 1] += 1;
            }
            if (pbx_333.Visible == false)//Ebene3 für X33
            {
                pic[picnr * 4] += 32;
            }
            pbx_311.Visible = true;
            pbx_321.Visible = true;
            pbx_331.Visible = true;
            pbx_312.Visible = true;
            pbx_322.Visible = true;
            pbx_332.Visible = true;
            pbx_313.Visible = true;
            pbx_323.Visible = true;
            pbx_333.Visible = true;
            sendData("VA");
            sendData(Convert.ToString(pic[picnr * 4 - 3]));
            sendData("VB");
            sendData(Convert.ToString(pic[picnr * 4 - 2]));
            sendData("VC");
            sendData(Convert.ToString(pic[picnr * 4 - 1]));
            sendData("VD");
            sendData(Convert.ToString(pic[picnr * 4]));
        }
        //Bedienfeld "Sequenzeneditor"
        //Button: Neues Bild anfügen
        private void btn_sequenz_nextpic_Click(object sender, EventArgs e)
        {
            if (picnr != 123)
            {
                picnr++;
                btn_sequenz_prevpic.Enabled = true;
                if (picnr > picmax)//wenn es die letzte Stelle ist -> Bild hinzufügen, picmax und seqmem erhöhen
                {
                    picmax++;
                    tbr_pic.Maximum = picmax;
                    if (picmax > 20)
                    {
                        tbr_pic.TickFrequency = 10;
                    }
                    seqmem_calc();
                    lbl_picmax.Text = Convert.ToString(picmax) + "/123";
                }
                if (picnr == picmax)
                {
                    btn_sequenz_nextpic.Text = "neues Bild anfügen";
                }
                else
                {
                    btn_sequenz_nextpic.Text = ">>>>";
                }
                pic_update();
            }
            else
            {
                MessageBox.Show(this, "Die maximale Sequenzlänge wurde erreicht.\nEs kann kein weiteres Bild hinzugefügt werden.",
                    "Maximale Sequenzlänge erreicht", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //<<<< - Button
        private void btn_sequenz_prevpic_Click(object sender, EventArgs e)
        {
            if (picnr != 1)
            {
                picnr--;
                btn_sequenz_nextpic.Text = ">>>>";
                if (picnr == 1)
                {
                    btn_sequenz_prevpic.Enabled = false;
                }
            }
            pic_update();
        }
        //Movement des Trackbars
        private void tbr_pic_Scroll(object sender, EventArgs e)
        {
            if (tbr_pic.Value == picmax)
            {
                btn_sequenz_nextpic.Text = "neues Bild anfügen";
            }
            else
            {
                btn_sequenz_nextpic.Text = ">>>>";
            }
            picnr = tbr_pic.Value;
            if (picnr > picmax)
            {
                picmax++;                   //Bild hinzufügen
                seqmem_calc();  //EEPROM Anzeige aktualisieren
            }
            if (picnr == 1)
            {
                btn_sequenz_prevpic.Enabled = false;
            }
            else
            {
                btn_sequenz_prevpic.Enabled = true;
            }
            tbx_picnr.Text = Convert.ToString(picnr);
            pic_update();
        }
        //Button Play
        private void btn_sequenz_play_Click(object sender, EventArgs e)
        {
            if (play)//wenn programm bereits am wiedergeben
            {
                play = false;
                pic_update();//KeinePause Timer anhalten, Bild neu anzeigen, Play/Pausezeichen Update
                btn_sequenz_play.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.play;
                timer1.Enabled = false;
                timer1.Stop();

                if (picnr == picmax)
                {
                    btn_sequenz_nextpic.Text = "neues Bild anfügen";
                }
                else
                {
                    btn_sequenz_nextpic.Text = ">>>>";
                }
            }
            else    //timer starten und Play-Manager Variable auf 1 setzen
            {
                play = true;
                btn_sequenz_play.Image = USB_FTDI_WinForm_Connector1.Properties.Resources.pause;
                timer1.Interval = 1000 / Convert.ToInt16(cbx_fps.Text);
                timer1.Enabled = true;
                timer1.Start();     //start playing
            }
        }
        //Timer: Abarbeiten der Sequenzen bei Playmode
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (picnr < picmax)
            {
                picnr++;
            }
            else
            {
                picnr = 1;
            }
            pic_update();
        }
        //Restliche Funktionen
        void InitializeControlValues()
        {
            cmbPortName.Items.Clear();
            foreach (string s in SerialPort.GetPortNames())
            {
                cmbPortName.Items.Add(s);
            }

            if (cmbPortName.Items.Count == 0)
            {
                MessageBox.Show(this, "Es wurde kein verfügbarer COM Port gefunden.\nBitte erneut suchen.", "Kein COM Port gefunden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            btnSpeichern.Visible = true;
        }
        //Aktiviert bzw. deaktivert die entsprechenden Schaltflächen
        void EnableControls()
        {
            if (anwesendRegler)
            {
                btnSuchen.Enabled = false;
            }
            else
            {
                lbStatusVerbindung.BackColor = Color.Red;
                lbStatusVerbindung.Text = "Keine Verbindung";
                btnSuchen.Enabled = true;
            }
            //Schreibweise EnableControls
            btn_eeprom_update.Enabled = ((anwesendRegler && eeprom_ready) ? true : false);
            chbx_preview.Enabled = ((anwesendRegler) ? true : false);
            gbx_seq_edit.Enabled = ((anwesendRegler && eeprom_ready) ? true : false);
            gbx_eeprom_send.Enabled = ((anwesendRegler && eeprom_ready) ? true : false);
        }
        // Sendet Daten an den Cube und protokolliert sie in der Konsole
        public void sendData(string data)
        {
            if (!comport.IsOpen)
            {
                btnVerbinden.Text = "&Connect";
                lbStatusVerbindung.BackColor = Color.Red;
                anwesendRegler = false;
            }
            else
            {
                comport.Write(data + '\r' + '\n');
            }

            tbxeingang.AppendText("PC: " + data + '\r' + '\n');
        }
        //Empfangen von Daten vom Cube
        public void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            //Lese Zeile falls com port auf ist
            string Data = "";
            if (comport.IsOpen)
            {
                try
                {
                    Data = comport.ReadLine();
                }
                catch
                {
                    MessageBox.Show(this, "Der Zugriff auf den COM Port wurde verweigert.", "Zugriffsfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //Setze Daten im Anzeigefenster
            tbxeingang.AppendText("R: " + Data + '\n');

            //Konsoleninhalt begrenzen
            int size = tbxeingang.TextLength;

            if (size > 31000)
            {
                string sbt = tbxeingang.Text;
                tbxeingang.Clear();
                tbxeingang.Text = sbt.Substring(size - 1000);
            }

            if (read_settings)
            {
                if ((Data != "MP\r") && (Data != "MN\r"))
                {
                    settings += Data + '\n';    //Recieving and adding the data to the return string
                }
            }
            //Bilde unterebene 1 befehl, 2 wert
            int length = Data.Length;
            string inhalt1 = "";
            string inhalt2 = "";

            for (int i = 0; i < length - 1; i++)
            {
                if (i < 2)
                {
                    inhalt1 += Data[i];
                }
                else
                {
                    inhalt2 += Data[i];
                }
            }
            //check for valid conversion
            try
            {
                Convert.ToDouble(inhalt2);
            }
            catch
            {
                inhalt2 = "";
            }
            if (anwesendRegler)
            {
                switch (inhalt1)
                {
                    case "DP":  //Cube command - shutdown
                        tbxeingang.AppendText("COM-Port closed" + "\r\n");
                        comport_schliessen();
                        break;
                    case "EU":  //Cube command - update EEprom
                        eeprom_receive = true;
                        eeprom_ctr_x = 0;
                        eeprom_ctr_y = 0;
                        tbxeingang.AppendText("Requesting EEprom data" + "\r\n");
                        break;
                    case "EB":  //Cube command - EEprom data byte
                        if (eeprom_receive) //EEPROM Inhalte
                        {
                            eeprom_index[eeprom_ctr_x, eeprom_ctr_y] = Convert.ToByte(inhalt2); //Lese Inhalt
                            if (eeprom_index[eeprom_ctr_x, eeprom_ctr_y] == 255)//wenn empfangener Wert 255 ist wird Speicherposition auf 20 gesetzt--> für gemappte Zeile sind keine Sequenzdaten vorhanden siehe EEPROM_Map.xlsx
                            {
                                eeprom_ctr_x = 20;
                            }
                            eeprom_ctr_x++; //Zähle empfangene Datenbytes pro Sequenz ++

                            if (eeprom_ctr_x > 19) //wenn alle Datenbytes einer Sequenz empfangen wurden-->Setze Datenbytecounter wieder auf 0, erhöhe ControllerCounter
                            {
                                eeprom_ctr_x = 0;
                                eeprom_ctr_y++;                 //SequenceCounter ++
                                if (tobeupdated == false) //wenn cube aktualisiert wird
                                {
                                    pgb_eeprom_update.Value = eeprom_ctr_y;
                                }
                                else //falls sequenz gesendet wird 
                                {
                                    pgb_eeprom_update.Value = 64 + eeprom_ctr_y / 2;
                                }
                            }
                        }
                        else
                        {
                            tbxeingang.AppendText("Unknwon command" + "\r\n");
                        }
                        break;
                    case "EK":  //Cube command - EEprom data reception completed
                        eeprom_table_update(); //Anzeige-Tabelle updaten
                        lbStatusVerbindung.BackColor = Color.Lime; //Status auf "Verbunden" setzen
                        lbStatusVerbindung.Text = "Verbindung hergestellt"; //Statustext setzen
                        this.Enabled = true;                //Erneut aktivieren b.z.w Reaktivieren nach EER
                        dg_eeprom.AutoResizeRows();
                        tbxeingang.AppendText("EEprom data reception completed" + "\r\n");
                        break;
                    case "KK":  //Cube command - Byte empfangen, nächstes Byte senden
                        seq_send();
                        tbxeingang.AppendText("Sequence transmition completed" + "\r\n");
                        break;
                    case "TS":
                        eeprom_sequence[eeprom_ctr_seq] = Convert.ToByte(inhalt2);
                        eeprom_ctr_seq++;
                        break;
                    case "TK":
                        tbxeingang.AppendText("Sequence reception completed" + "\r\n");
                        picmax = eeprom_sequence[0];
                        tbr_pic.Maximum = picmax;
                        if (picmax > 20)
                        {
                            tbr_pic.TickFrequency = 10;
                        }
                        else
                        {
                            tbr_pic.TickFrequency = 1;
                        }
                        seqmem_calc();
                        lbl_picmax.Text = Convert.ToString(picmax) + "/123";
                        cbx_fps.Text = Convert.ToString(eeprom_sequence[1]);

                        Array.Clear(seq_name_ascii, 0, 18);
                        for (int i = 2; i < 20; i++)
                        {
                            if (eeprom_sequence[i] != 255)
                            {
                                pgb_eeprom_update.Value = 128 * i / (4 * picmax + 20);
                                seq_name_ascii[i - 2] = eeprom_sequence[i];
                            }
                            else
                            {
                                i = 255;
                            }
                        }
                        tbx_seqname_edit.Text = Encoding.ASCII.GetString(seq_name_ascii);

                        for (int i = 1; i <= 4 * picmax; i++)
                        {
                            pgb_eeprom_update.Value = (128 * (i + 20)) / (4 * picmax + 20);
                            pic[i] = eeprom_sequence[19 + i];
                        }
                        for (int i = 4 * picmax + 1; i < 520; i++)
                        {
                            pic[i] = 0;
                        }
                        picnr = 1;

                        btn_seq_edit.Text = "anzeigen";
                        btn_seq_edit.Location = new System.Drawing.Point(187, 120);
                        btn_seq_edit.Size = new System.Drawing.Size(74, 21);
                        break;
                    default:
                        break;
                }

            }
            else
            {
                if (inhalt1 == "AR")    //Cube commmand ready, connecting...
                {
                    tbxeingang.AppendText("USB connection established" + "\r\n");
                    eeprom_reset_info();
                    sendData("EU");
                    this.Enabled = false; //Deaktivieren des Fensters bis erfolgreiche Verbindung hergestellt wird
                    tsp_status.Text = "Ready";
                    anwesendRegler = true;
                    lbStatusVerbindung.BackColor = Color.Gold;
                    lbStatusVerbindung.Text = "Bitte warten...";
                    tsp_status.Text = "Getting settings...";
                }
            }
            EnableControls();
            int bytesAvail = 0;
            if (comport.IsOpen)
            {
                bytesAvail = comport.BytesToRead;
            }
            if (bytesAvail > 0)
            {
                port_DataReceived(sender, e);
            }
        }
        //Close com-port and end program
        void comport_schliessen()
        {
            try
            { //Close attempt
                btnVerbinden.Text = "&Connect";
                lbStatusVerbindung.BackColor = Color.Red;
                anwesendRegler = false;
                comport.Close();
                if (beenden == true)
                {
                    Application.Exit();
                }
            }
            catch
            {
                if (beenden == true)
                {
                    Application.Exit();
                }
                btnVerbinden.Text = "&Connect";
                lbStatusVerbindung.BackColor = Color.Red;
                anwesendRegler = false;
            }
        }
        // Save option
        private void save_in_file(string savestring)
        {
            SaveFileDialog savefile = new SaveFileDialog();

            // Standard-Dateiendung
            savefile.DefaultExt = "txt";
            if (only_text_file == true)
            {
                savefile.Filter = "Text file (*.txt)|*.txt";
            }
            else
            {
                savefile.Filter = "Text file (*.txt)|*.txt|XML file (*.xml)|*.xml|XLS file (*.xls)|*.xls|All files (*.*)|*.*";
            }
            savefile.AddExtension = true;
            savefile.RestoreDirectory = true;
            savefile.Title = "Speichern unter?";
            savefile.InitialDirectory = @"C:\";

            if (savefile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    StreamWriter sw = new StreamWriter(savefile.OpenFile());
                    sw.Write(savestring);
                    sw.Close();
                }
                catch
                {
                    MessageBox.Show("Fehler beim Speichern der Datei.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            savefile.Dispose();
            savefile = null;
        }
        //Settings Datei öffnen und in Konsole laden
        private void einstellungen_laden()
        {
            //Falls Textdatei als Einstellungsdatei verwendet wird
            System.IO.Stream myStream = null;
            OpenFileDialog openFile = new OpenFileDialog();
            string import_result = "";

            openFile.InitialDirectory = "c:\\";
            openFile.Filter = "txt files (*.txt)|*.txt";
            openFile.RestoreDirectory = true;

            if (openFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = openFile.OpenFile()) != null)
                    {
                        StreamReader datareader = new StreamReader(myStream);
                        import_result = datareader.ReadToEnd();
                        System.Threading.Thread.Sleep(50);
                        myStream.Close();
                        txt_values = import_result.Split('\n', ';');
                        int size = txt_values.Length;
                        if (to_eeprom == false)
                        {
                            for (int i = 3; i < size - 1; i++)
                            {
                                pic[i - 2] = Convert.ToByte(txt_values[i]);
                            }
                            picmax = (size - 2) / 4;
                            if (picmax > 20)
                            {
                                tbr_pic.TickFrequency = 10;
                            }
                            else
                            {
                                tbr_pic.TickFrequency = 1;
                            }
                            tbr_pic.Maximum = picmax;
                            seqmem_calc();
                            lbl_picmax.Text = Convert.ToString(picmax) + "/123";
                            cbx_fps.Text = Convert.ToString(Convert.ToByte(txt_values[2]));
                            picnr = 1;
                            pic_update();
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Fehler beim Laden der Datei.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        //Anzeigenupdate der im EEPROM gespeicherten Sequenzen
        private void eeprom_table_update()
        {
            string name;
            del_menue_ctr = 0;
            for (int i = 1; i <= 128; i++)
            {
                Array.Clear(seq_name_ascii, 0, 18);
                DataRow row = eepromdatatable.NewRow();
                row[0] = i;
                row[1] = eeprom_index[1, i - 1];//Image++Speicherposition
                if (eeprom_index[0, i - 1] != 255)
                {
                    for (int t = 2; t < 20; t++)
                    {
                        if (eeprom_index[t, i - 1] != 255)
                        {
                            seq_name_ascii[t - 2] = eeprom_index[t, i - 1];
                        }
                        else
                        {
                            t = 255;
                        }
                    }
                    name = Encoding.ASCII.GetString(seq_name_ascii);
                    row[2] = name;
                    row[3] = (eeprom_index[0, i - 1]);
                    pgb_memused.Value += 1;
                    seq_exist++;
                    cbx_seq_sel.Items.Add(i + ": " + name);
                    del_menue[del_menue_ctr] = (i);//Sequenzen sind im EEPROM nach Speicherpostion im abgelegt, damit löschmenü sinnvoll ist müssen sie sortiert werden -->auswählen nach Sequenznamen
                    del_menue_ctr++;
                    eepromdatatable.Rows.Add(row);
                }
                else    //für leere Felder
                {
                    row[1] = 0;
                    row[2] = "<leer>";
                    row[3] = 0;
                    eepromdatatable.Rows.Add(row);
                }
            }
            lbl_memused_seq.Text = Convert.ToString(seq_exist) + "/128";    //Speicherauslastung neu anzeigen
            btn_eeprom_update.Text = "Aktualisieren";
            dg_eeprom.Enabled = true;
            eeprom_ready = true;
        }
        //Reset der in der Sequenzverwaltung angezeigten Informationen
        private void eeprom_reset_info() //Ajdusting controls with regard to the fact that EEPROM data is getting updated
        {
            pgb_memused.Value = 0;
            seq_exist = 0;
            cbx_seq_sel.Items.Clear();
            eepromdatatable.Clear();
            eepromdatatable.Rows.Clear();
            eeprom_ready = false;
            btn_eeprom_update.Enabled = false;
            btn_eeprom_update.Text = "Bitte warten...";
            dg_eeprom.Enabled = false;
        }
        //Visuelle Bildaktualisierung
        private void pic_update()
        {
            tbx_picnr.Text = Convert.ToString(picnr);
            tbx_data1.Text = Convert.ToString(pic[picnr * 4 - 3]);
            tbx_data2.Text = Convert.ToString(pic[picnr * 4 - 2]);
            tbx_data3.Text = Convert.ToString(pic[picnr * 4 - 1]);
            tbx_data4.Text = Convert.ToString(pic[picnr * 4]);
            tbr_pic.Value = picnr;
            for (int i = 0; i < 5; i++)
            {
                int test = pic[picnr * 4 - i];
                int pow = 1;
                for (int t = 0; t < 8; t++)
                {
                    if ((pow & test) == 1)
                    {
                        //Sichtbarkeit auf an schalten
                        if ((t == 0) && (i == 3)) pbx_321.Visible = true;
                        if ((t == 0) && (i == 2)) pbx_322.Visible = true;
                        if ((t == 0) && (i == 1)) pbx_323.Visible = true;

                        if ((t == 1) && (i == 3)) pbx_311.Visible = true;
                        if ((t == 1) && (i == 2)) pbx_312.Visible = true;
                        if ((t == 1) && (i == 1)) pbx_313.Visible = true;

                        if ((t == 2) && (i == 3)) pbx_231.Visible = true;
                        if ((t == 2) && (i == 2)) pbx_232.Visible = true;
                        if ((t == 2) && (i == 1)) pbx_233.Visible = true;

                        if ((t == 3) && (i == 3)) pbx_221.Visible = true;
                        if ((t == 3) && (i == 2)) pbx_222.Visible = true;
                        if ((t == 3) && (i == 1)) pbx_223.Visible = true;

                        if ((t == 4) && (i == 3)) pbx_211.Visible = true;
                        if ((t == 4) && (i == 2)) pbx_212.Visible = true;
                        if ((t == 4) && (i == 1)) pbx_213.Visible = true;

                        if ((t == 5) && (i == 3)) pbx_131.Visible = true;
                        if ((t == 5) && (i == 2)) pbx_132.Visible = true;
                        if ((t == 5) && (i == 1)) pbx_133.Visible = true;

                        if ((t == 5) && (i == 0)) pbx_333.Visible = true;

                        if ((t == 6) && (i == 3)) pbx_121.Visible = true;
                        if ((t == 6) && (i == 2)) pbx_122.Visible = true;
                        if ((t == 6) && (i == 1)) pbx_123.Visible = true;

                        if ((t == 6) && (i == 0)) pbx_332.Visible = true;

                        if ((t == 7) && (i == 3)) pbx_111.Visible = true;
                        if ((t == 7) && (i == 2)) pbx_112.Visible = true;
                        if ((t == 7) && (i == 1)) pbx_113.Visible = true;

                        if ((t == 7) && (i == 0)) pbx_331.Visible = true;
                    }
                    else
                    {//Sichtbarkeit auf aus schalten
                        if ((t == 0) && (i == 3)) pbx_321.Visible = false;
                        if ((t == 0) && (i == 2)) pbx_322.Visible = false;
                        if ((t == 0) && (i == 1)) pbx_323.Visible = false;

                        if ((t == 1) && (i == 3)) pbx_311.Visible = false;
                        if ((t == 1) && (i == 2)) pbx_312.Visible = false;
                        if ((t == 1) && (i == 1)) pbx_313.Visible = false;

                        if ((t == 2) && (i == 3)) pbx_231.Visible = false;
                        if ((t == 2) && (i == 2)) pbx_232.Visible = false;
                        if ((t == 2) && (i == 1)) pbx_233.Visible = false;

                        if ((t == 3) && (i == 3)) pbx_221.Visible = false;
                        if ((t == 3) && (i == 2)) pbx_222.Visible = false;
                        if ((t == 3) && (i == 1)) pbx_223.Visible = false;

                        if ((t == 4) && (i == 3)) pbx_211.Visible = false;
                        if ((t == 4) && (i == 2)) pbx_212.Visible = false;
                        if ((t == 4) && (i == 1)) pbx_213.Visible = false;

                        if ((t == 5) && (i == 3)) pbx_131.Visible = false;
                        if ((t == 5) && (i == 2)) pbx_132.Visible = false;
                        if ((t == 5) && (i == 1)) pbx_133.Visible = false;

                        if ((t == 5) && (i == 0)) pbx_333.Visible = false;

                        if ((t == 6) && (i == 3)) pbx_121.Visible = false;
                        if ((t == 6) && (i == 2)) pbx_122.Visible = false;
                        if ((t == 6) && (i == 1)) pbx_123.Visible = false;

                        if ((t == 6) && (i == 0)) pbx_332.Visible = false;

                        if ((t == 7) && (i == 3)) pbx_111.Visible = false;
                        if ((t == 7) && (i == 2)) pbx_112.Visible = false;
                        if ((t == 7) && (i == 1)) pbx_113.Visible = false;

                        if ((t == 7) && (i == 0)) pbx_331.Visible = false;
                    }
                    test = (test >> 1);
                }
            }
            if (play == true)
            {
                btn_sequenz_prevpic.Enabled = false;
                btn_sequenz_nextpic.Enabled = false;
            }
            else
            {
                if (picnr != 1)
                {
                    btn_sequenz_prevpic.Enabled = true;
                }
                btn_sequenz_nextpic.Enabled = true;
            }
            if (chbx_preview.Checked)
            {//Aktuelles Bild auf an/aus schalten
                sendData("VA");
                sendData(Convert.ToString(pic[picnr * 4 - 3]));
                sendData("VB");
                sendData(Convert.ToString(pic[picnr * 4 - 2]));
                sendData("VC");
                sendData(Convert.ToString(pic[picnr * 4 - 1]));
                sendData("VD");
                sendData(Convert.ToString(pic[picnr * 4]));
            }
        }
        //Aktualisierung von Speicheranzeige und Bildanzeige
        private void seqmem_calc()
        {
            if (picmax <= 123)
            {
                pgb_seqmem.Value = picmax;
            }
            else
            {
                pgb_seqmem.Value = 123;
            }
        }
        //Sendet Sequenzbetreffende Datenpakete zum Cube und wird KK rückmeldet im empfangsroutienen mit rekusiven aufrufen fortgesetzt
        private void seq_send()
        {
            if (seq_send_ctr <= bytestosend)
            {
                pgb_eeprom_update.Value = 64 * seq_send_ctr / bytestosend;
                tbxeingang.AppendText("Counter: " + seq_send_ctr + '\r' + '\n');
                sendData(Convert.ToString(send_array[seq_send_ctr]));
                seq_send_ctr++;
            }
            else
            {
                sendData("NF");
                {
                    pgb_memused.Value = 0;
                    seq_exist = 0;
                    cbx_seq_sel.Items.Clear();
                    eepromdatatable.Clear();
                    eepromdatatable.Rows.Clear();
                    eeprom_ready = false;
                    btn_eeprom_update.Enabled = false;
                    btn_eeprom_update.Text = "Bitte warten...";
                    dg_eeprom.Enabled = false;
                    sendData("EU");
                }
            }
        }
        //erstellen einer .txt Datei
        private void create_txt()
        {
            txt_content = tbx_seqname_edit.Text + ';' + Convert.ToString(picmax) + ';' + cbx_fps.Text + '\r' + '\n';
            for (int i = 1; i <= picmax; i++)
            {
                txt_content += Convert.ToString(pic[i * 4 - 3]) + ';'
                          + Convert.ToString(pic[i * 4 - 2]) + ';'
                          + Convert.ToString(pic[i * 4 - 1]) + ';'
                          + Convert.ToString(pic[i * 4]) + '\r' + '\n';
            }
        }
    }
}
