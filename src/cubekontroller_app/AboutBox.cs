using System;
using System.Reflection;
using System.Windows.Forms;

namespace _4_fach_Ventilendstufe
{
    //Infofenster: zeigt Produktname, Version und Copyright aus den Assembly-Attributen (Properties/AssemblyInfo.cs)
    public class AboutBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbl_produkt;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Label lbl_copyright;
        private System.Windows.Forms.Button btn_ok;

        public AboutBox()
        {
            // Must run first, because it creates the labels that the following lines write to.
            InitializeComponent();
            Assembly assembly = typeof(AboutBox).Assembly;
            // If the assembly has no product attribute, the lookup yields null and reading Product
            // throws.
            lbl_produkt.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            lbl_version.Text = "Version " + assembly.GetName().Version.ToString();
            lbl_copyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            // Reuses the product text set above, so this line must stay after it.
            this.Text = "Info über " + lbl_produkt.Text;
        }
        #region Vom Designer unberührbarer Bereich
        private void InitializeComponent()
        {
            this.lbl_produkt = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lbl_copyright = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_produkt
            // 
            this.lbl_produkt.Location = new System.Drawing.Point(12, 12);
            this.lbl_produkt.Name = "lbl_produkt";
            this.lbl_produkt.Size = new System.Drawing.Size(260, 17);
            this.lbl_produkt.TabIndex = 0;
            // 
            // lbl_version
            // 
            this.lbl_version.Location = new System.Drawing.Point(12, 37);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(260, 17);
            this.lbl_version.TabIndex = 1;
            // 
            // lbl_copyright
            // 
            this.lbl_copyright.Location = new System.Drawing.Point(12, 62);
            this.lbl_copyright.Name = "lbl_copyright";
            this.lbl_copyright.Size = new System.Drawing.Size(260, 17);
            this.lbl_copyright.TabIndex = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(197, 92);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "&OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 127);
            this.Controls.Add(this.lbl_produkt);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lbl_copyright);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
