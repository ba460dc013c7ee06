namespace Cyvolor
{
    partial class frmLogin
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.pnlLogin_txtPasswort2 = new System.Windows.Forms.TextBox();
            this.pnlLogin_lblUserName = new System.Windows.Forms.Label();
            this.pnlLogin_lblPasswort2 = new System.Windows.Forms.Label();
            this.pnlLogin_txtUserName = new System.Windows.Forms.TextBox();
            this.pnlLogin_lblPasswort = new System.Windows.Forms.Label();
            this.pnlLogin_txtPasswort = new System.Windows.Forms.TextBox();
            this.pnlLogin_chkSafe = new System.Windows.Forms.CheckBox();
            this.pnlLogin_lblErstanmeldung = new System.Windows.Forms.Label();
            this.pnlLogin_lblDBWechsel = new System.Windows.Forms.Label();
            this.Linie2 = new System.Windows.Forms.Label();
            this.Linie1 = new System.Windows.Forms.Label();
            this.Linie4 = new System.Windows.Forms.Label();
            this.Linie3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLogin_txtPasswort2
            // 
            this.pnlLogin_txtPasswort2.BackColor = System.Drawing.Color.White;
            this.pnlLogin_txtPasswort2.ForeColor = System.Drawing.Color.Navy;
            this.pnlLogin_txtPasswort2.Location = new System.Drawing.Point(175, 111);
            this.pnlLogin_txtPasswort2.Name = "pnlLogin_txtPasswort2";
            this.pnlLogin_txtPasswort2.Size = new System.Drawing.Size(190, 26);
            this.pnlLogin_txtPasswort2.TabIndex = 2;
            this.pnlLogin_txtPasswort2.UseSystemPasswordChar = true;
            this.pnlLogin_txtPasswort2.Visible = false;
            // 
            // pnlLogin_lblUserName
            // 
            this.pnlLogin_lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin_lblUserName.Location = new System.Drawing.Point(37, 47);
            this.pnlLogin_lblUserName.Name = "pnlLogin_lblUserName";
            this.pnlLogin_lblUserName.Size = new System.Drawing.Size(112, 30);
            this.pnlLogin_lblUserName.TabIndex = 14;
            this.pnlLogin_lblUserName.Text = "Benutzername:";
            // 
            // pnlLogin_lblPasswort2
            // 
            this.pnlLogin_lblPasswort2.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin_lblPasswort2.Location = new System.Drawing.Point(37, 111);
            this.pnlLogin_lblPasswort2.Name = "pnlLogin_lblPasswort2";
            this.pnlLogin_lblPasswort2.Size = new System.Drawing.Size(105, 30);
            this.pnlLogin_lblPasswort2.TabIndex = 21;
            this.pnlLogin_lblPasswort2.Text = "bestätigen:";
            this.pnlLogin_lblPasswort2.Visible = false;
            // 
            // pnlLogin_txtUserName
            // 
            this.pnlLogin_txtUserName.BackColor = System.Drawing.Color.White;
            this.pnlLogin_txtUserName.ForeColor = System.Drawing.Color.Navy;
            this.pnlLogin_txtUserName.Location = new System.Drawing.Point(175, 47);
            this.pnlLogin_txtUserName.Name = "pnlLogin_txtUserName";
            this.pnlLogin_txtUserName.Size = new System.Drawing.Size(190, 26);
            this.pnlLogin_txtUserName.TabIndex = 0;
            // 
            // pnlLogin_lblPasswort
            // 
            this.pnlLogin_lblPasswort.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin_lblPasswort.Location = new System.Drawing.Point(37, 79);
            this.pnlLogin_lblPasswort.Name = "pnlLogin_lblPasswort";
            this.pnlLogin_lblPasswort.Size = new System.Drawing.Size(105, 30);
            this.pnlLogin_lblPasswort.TabIndex = 16;
            this.pnlLogin_lblPasswort.Text = "Passwort:";
            // 
            // pnlLogin_txtPasswort
            // 
            this.pnlLogin_txtPasswort.BackColor = System.Drawing.Color.White;
            this.pnlLogin_txtPasswort.ForeColor = System.Drawing.Color.Navy;
            this.pnlLogin_txtPasswort.Location = new System.Drawing.Point(175, 79);
            this.pnlLogin_txtPasswort.Name = "pnlLogin_txtPasswort";
            this.pnlLogin_txtPasswort.Size = new System.Drawing.Size(190, 26);
            this.pnlLogin_txtPasswort.TabIndex = 1;
            this.pnlLogin_txtPasswort.UseSystemPasswordChar = true;
            this.pnlLogin_txtPasswort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlLogin_txtPasswort_KeyDown);
            // 
            // pnlLogin_chkSafe
            // 
            this.pnlLogin_chkSafe.AutoSize = true;
            this.pnlLogin_chkSafe.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin_chkSafe.Location = new System.Drawing.Point(46, 145);
            this.pnlLogin_chkSafe.Name = "pnlLogin_chkSafe";
            this.pnlLogin_chkSafe.Size = new System.Drawing.Size(147, 22);
            this.pnlLogin_chkSafe.TabIndex = 3;
            this.pnlLogin_chkSafe.Text = "Passwort speichern";
            this.pnlLogin_chkSafe.UseVisualStyleBackColor = false;
            this.pnlLogin_chkSafe.CheckedChanged += new System.EventHandler(this.pnlLogin_chkSafe_CheckedChanged);
            // 
            // pnlLogin_lblErstanmeldung
            // 
            this.pnlLogin_lblErstanmeldung.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin_lblErstanmeldung.ForeColor = System.Drawing.Color.Maroon;
            this.pnlLogin_lblErstanmeldung.Location = new System.Drawing.Point(35, 253);
            this.pnlLogin_lblErstanmeldung.Name = "pnlLogin_lblErstanmeldung";
            this.pnlLogin_lblErstanmeldung.Size = new System.Drawing.Size(324, 208);
            this.pnlLogin_lblErstanmeldung.TabIndex = 96;
            this.pnlLogin_lblErstanmeldung.Text = resources.GetString("pnlLogin_lblErstanmeldung.Text");
            // 
            // pnlLogin_lblDBWechsel
            // 
            this.pnlLogin_lblDBWechsel.AutoSize = true;
            this.pnlLogin_lblDBWechsel.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin_lblDBWechsel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLogin_lblDBWechsel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLogin_lblDBWechsel.Location = new System.Drawing.Point(202, 146);
            this.pnlLogin_lblDBWechsel.Name = "pnlLogin_lblDBWechsel";
            this.pnlLogin_lblDBWechsel.Size = new System.Drawing.Size(137, 18);
            this.pnlLogin_lblDBWechsel.TabIndex = 4;
            this.pnlLogin_lblDBWechsel.Text = "Datenbank wechseln";
            this.pnlLogin_lblDBWechsel.Visible = false;
            this.pnlLogin_lblDBWechsel.Click += new System.EventHandler(this.pnlLogin_lblDBWechsel_Click);
            // 
            // Linie2
            // 
            this.Linie2.BackColor = System.Drawing.Color.Gainsboro;
            this.Linie2.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linie2.ForeColor = System.Drawing.Color.Gainsboro;
            this.Linie2.Location = new System.Drawing.Point(39, 238);
            this.Linie2.Name = "Linie2";
            this.Linie2.Size = new System.Drawing.Size(320, 1);
            this.Linie2.TabIndex = 100;
            this.Linie2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Linie2.Visible = false;
            // 
            // Linie1
            // 
            this.Linie1.BackColor = System.Drawing.Color.Navy;
            this.Linie1.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linie1.Location = new System.Drawing.Point(39, 236);
            this.Linie1.Name = "Linie1";
            this.Linie1.Size = new System.Drawing.Size(320, 2);
            this.Linie1.TabIndex = 99;
            this.Linie1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Linie1.Visible = false;
            // 
            // Linie4
            // 
            this.Linie4.BackColor = System.Drawing.Color.Gainsboro;
            this.Linie4.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linie4.ForeColor = System.Drawing.Color.Gainsboro;
            this.Linie4.Location = new System.Drawing.Point(39, 140);
            this.Linie4.Name = "Linie4";
            this.Linie4.Size = new System.Drawing.Size(320, 1);
            this.Linie4.TabIndex = 102;
            this.Linie4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Linie3
            // 
            this.Linie3.BackColor = System.Drawing.Color.Navy;
            this.Linie3.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linie3.Location = new System.Drawing.Point(39, 141);
            this.Linie3.Name = "Linie3";
            this.Linie3.Size = new System.Drawing.Size(320, 2);
            this.Linie3.TabIndex = 101;
            this.Linie3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(59, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(339, 30);
            this.label2.TabIndex = 103;
            this.label2.Text = "Cyvolor! - Wissensdatenbank";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label2_MouseDown);
            this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label2_MouseMove);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiGo,
            this.tsiExit});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new System.Drawing.Point(50, 185);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(298, 44);
            this.msButtons.TabIndex = 5;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            // 
            // tsiGo
            // 
            this.tsiGo.AutoSize = false;
            this.tsiGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsiGo.Name = "tsiGo";
            this.tsiGo.Size = new System.Drawing.Size(130, 40);
            this.tsiGo.Tag = "false";
            this.tsiGo.Text = "&anmelden";
            this.tsiGo.Click += new System.EventHandler(this.tsiGo_Click);
            this.tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsiGo_MouseDown);
            this.tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsiGo_MouseUp);
            // 
            // tsiExit
            // 
            this.tsiExit.AutoSize = false;
            this.tsiExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsiExit.Margin = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.tsiExit.Name = "tsiExit";
            this.tsiExit.Size = new System.Drawing.Size(130, 40);
            this.tsiExit.Tag = "false";
            this.tsiExit.Text = "a&bbrechen";
            this.tsiExit.Click += new System.EventHandler(this.tsiExit_Click);
            this.tsiExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsiExit_MouseDown);
            this.tsiExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsiExit_MouseUp);
            // 
            // frmLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(400, 236);
            this.Controls.Add(this.msButtons);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Linie4);
            this.Controls.Add(this.Linie3);
            this.Controls.Add(this.Linie2);
            this.Controls.Add(this.Linie1);
            this.Controls.Add(this.pnlLogin_txtPasswort);
            this.Controls.Add(this.pnlLogin_txtUserName);
            this.Controls.Add(this.pnlLogin_lblErstanmeldung);
            this.Controls.Add(this.pnlLogin_txtPasswort2);
            this.Controls.Add(this.pnlLogin_lblDBWechsel);
            this.Controls.Add(this.pnlLogin_chkSafe);
            this.Controls.Add(this.pnlLogin_lblPasswort);
            this.Controls.Add(this.pnlLogin_lblUserName);
            this.Controls.Add(this.pnlLogin_lblPasswort2);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cyvolor! - Anmeldung";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmLogin_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseMove);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.TextBox pnlLogin_txtPasswort2;
        private System.Windows.Forms.Label pnlLogin_lblUserName;
        internal System.Windows.Forms.Label pnlLogin_lblPasswort2;
        internal System.Windows.Forms.TextBox pnlLogin_txtUserName;
        private System.Windows.Forms.Label pnlLogin_lblPasswort;
        internal System.Windows.Forms.TextBox pnlLogin_txtPasswort;
        internal System.Windows.Forms.CheckBox pnlLogin_chkSafe;
        internal System.Windows.Forms.Label pnlLogin_lblErstanmeldung;
        private System.Windows.Forms.Label pnlLogin_lblDBWechsel;
        internal System.Windows.Forms.Label Linie2;
        internal System.Windows.Forms.Label Linie1;
        internal System.Windows.Forms.Label Linie4;
        internal System.Windows.Forms.Label Linie3;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip msButtons;
        internal System.Windows.Forms.ToolStripMenuItem tsiGo;
        internal System.Windows.Forms.ToolStripMenuItem tsiExit;
    }
}
