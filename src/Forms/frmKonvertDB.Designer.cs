namespace Cyvolor.Forms
{
    partial class frmKonvertDB
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKonvertDB));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar_Sicherung = new System.Windows.Forms.ProgressBar();
            this.progressBar_DS = new System.Windows.Forms.ProgressBar();
            this.progressBar_Index = new System.Windows.Forms.ProgressBar();
            this.progressBar_Kontakte = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.progressBar_Dateien = new System.Windows.Forms.ProgressBar();
            this.cmdClose = new System.Windows.Forms.Button();
            this.bgw_DBConvert = new System.ComponentModel.BackgroundWorker();
            this.progressBar_Sonstiges = new System.Windows.Forms.ProgressBar();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDBKomprimieren = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label1.Location = new System.Drawing.Point(55, 236);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 22);
            this.label1.TabIndex = 113;
            this.label1.Text = "- Dateien";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label2.Location = new System.Drawing.Point(55, 187);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 22);
            this.label2.TabIndex = 114;
            this.label2.Text = "- Index";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            this.label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label3.Location = new System.Drawing.Point(55, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(350, 22);
            this.label3.TabIndex = 115;
            this.label3.Text = "- Wissensdatensätze";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            this.label4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label4.Location = new System.Drawing.Point(55, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(350, 22);
            this.label4.TabIndex = 116;
            this.label4.Text = "Datenbank anpassen:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.Location = new System.Drawing.Point(55, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 22);
            this.label5.TabIndex = 117;
            this.label5.Text = "Datenbankverzeichnis sichern:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progressBar_Sicherung
            // 
            this.progressBar_Sicherung.Location = new System.Drawing.Point(58, 54);
            this.progressBar_Sicherung.Minimum = 1;
            this.progressBar_Sicherung.Name = "progressBar_Sicherung";
            this.progressBar_Sicherung.Size = new System.Drawing.Size(400, 10);
            this.progressBar_Sicherung.Step = 1;
            this.progressBar_Sicherung.TabIndex = 118;
            this.progressBar_Sicherung.Value = 1;
            // 
            // progressBar_DS
            // 
            this.progressBar_DS.Location = new System.Drawing.Point(68, 125);
            this.progressBar_DS.Minimum = 1;
            this.progressBar_DS.Name = "progressBar_DS";
            this.progressBar_DS.Size = new System.Drawing.Size(390, 10);
            this.progressBar_DS.Step = 1;
            this.progressBar_DS.TabIndex = 119;
            this.progressBar_DS.Value = 1;
            // 
            // progressBar_Index
            // 
            this.progressBar_Index.Location = new System.Drawing.Point(68, 212);
            this.progressBar_Index.Minimum = 1;
            this.progressBar_Index.Name = "progressBar_Index";
            this.progressBar_Index.Size = new System.Drawing.Size(390, 10);
            this.progressBar_Index.Step = 1;
            this.progressBar_Index.TabIndex = 120;
            this.progressBar_Index.Value = 1;
            // 
            // progressBar_Kontakte
            // 
            this.progressBar_Kontakte.Location = new System.Drawing.Point(68, 167);
            this.progressBar_Kontakte.Minimum = 1;
            this.progressBar_Kontakte.Name = "progressBar_Kontakte";
            this.progressBar_Kontakte.Size = new System.Drawing.Size(390, 10);
            this.progressBar_Kontakte.Step = 1;
            this.progressBar_Kontakte.TabIndex = 122;
            this.progressBar_Kontakte.Value = 1;
            // 
            // label6
            // 
            this.label6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label6.Location = new System.Drawing.Point(55, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(350, 22);
            this.label6.TabIndex = 121;
            this.label6.Text = "- Kontakte";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progressBar_Dateien
            // 
            this.progressBar_Dateien.Location = new System.Drawing.Point(68, 261);
            this.progressBar_Dateien.Minimum = 1;
            this.progressBar_Dateien.Name = "progressBar_Dateien";
            this.progressBar_Dateien.Size = new System.Drawing.Size(390, 10);
            this.progressBar_Dateien.Step = 1;
            this.progressBar_Dateien.TabIndex = 123;
            this.progressBar_Dateien.Value = 1;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(289, 388);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(141, 32);
            this.cmdClose.TabIndex = 124;
            this.cmdClose.Text = "&abbrechen";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // bgw_DBConvert
            // 
            this.bgw_DBConvert.WorkerReportsProgress = true;
            this.bgw_DBConvert.WorkerSupportsCancellation = true;
            this.bgw_DBConvert.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DBConvert_DoWork);
            this.bgw_DBConvert.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_DBConvert_ProgressChanged);
            this.bgw_DBConvert.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_DBConvert_RunWorkerCompleted);
            // 
            // progressBar_Sonstiges
            // 
            this.progressBar_Sonstiges.Location = new System.Drawing.Point(68, 312);
            this.progressBar_Sonstiges.Minimum = 1;
            this.progressBar_Sonstiges.Name = "progressBar_Sonstiges";
            this.progressBar_Sonstiges.Size = new System.Drawing.Size(390, 10);
            this.progressBar_Sonstiges.Step = 1;
            this.progressBar_Sonstiges.TabIndex = 126;
            this.progressBar_Sonstiges.Value = 1;
            // 
            // label7
            // 
            this.label7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label7.Location = new System.Drawing.Point(55, 287);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(350, 22);
            this.label7.TabIndex = 125;
            this.label7.Text = "- Sonstiges";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblDBKomprimieren
            // 
            this.lblDBKomprimieren.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblDBKomprimieren.Location = new System.Drawing.Point(52, 349);
            this.lblDBKomprimieren.Name = "lblDBKomprimieren";
            this.lblDBKomprimieren.Size = new System.Drawing.Size(406, 22);
            this.lblDBKomprimieren.TabIndex = 127;
            this.lblDBKomprimieren.Text = "Datenbank komprimieren:";
            this.lblDBKomprimieren.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // frmKonvertDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(507, 439);
            this.Controls.Add(this.lblDBKomprimieren);
            this.Controls.Add(this.progressBar_Sonstiges);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.progressBar_Dateien);
            this.Controls.Add(this.progressBar_Kontakte);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.progressBar_Index);
            this.Controls.Add(this.progressBar_DS);
            this.Controls.Add(this.progressBar_Sicherung);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmKonvertDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cyvolor!-Datenbank-Konvertierung,  bitte warten ...";
            this.Load += new System.EventHandler(this.frmKonvertDB_Load);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ProgressBar progressBar_Sicherung;
        internal System.Windows.Forms.ProgressBar progressBar_DS;
        internal System.Windows.Forms.ProgressBar progressBar_Index;
        internal System.Windows.Forms.ProgressBar progressBar_Kontakte;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ProgressBar progressBar_Dateien;
        private System.Windows.Forms.Button cmdClose;
        internal System.ComponentModel.BackgroundWorker bgw_DBConvert;
        internal System.Windows.Forms.ProgressBar progressBar_Sonstiges;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label lblDBKomprimieren;
    }
}
