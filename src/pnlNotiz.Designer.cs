namespace Cyvolor
{
    public partial class pnlNotiz
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pBoxNotiz = new System.Windows.Forms.PictureBox();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.pnlText = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.pBoxEcke = new System.Windows.Forms.PictureBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNotiz)).BeginInit();
            this.pnlText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEcke)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Wheat;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.pBoxClose);
            this.pnlTop.Controls.Add(this.pBoxNotiz);
            this.pnlTop.Controls.Add(this.txtTitel);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(350, 35);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_bringOnFront);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_Move);
            // 
            // pBoxClose
            // 
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
            this.pBoxClose.Location = new System.Drawing.Point(313, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 2;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            // 
            // pBoxNotiz
            // 
            this.pBoxNotiz.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxNotiz.Image = global::Cyvolor.Properties.Resources.Notes_16;
            this.pBoxNotiz.Location = new System.Drawing.Point(0, 0);
            this.pBoxNotiz.Name = "pBoxNotiz";
            this.pBoxNotiz.Size = new System.Drawing.Size(35, 33);
            this.pBoxNotiz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxNotiz.TabIndex = 0;
            this.pBoxNotiz.TabStop = false;
            this.pBoxNotiz.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_bringOnFront);
            this.pBoxNotiz.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_Move);
            // 
            // txtTitel
            // 
            this.txtTitel.BackColor = System.Drawing.Color.Wheat;
            this.txtTitel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitel.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtTitel.Font = new System.Drawing.Font("Calibri", 12.75F);
            this.txtTitel.ForeColor = System.Drawing.Color.Black;
            this.txtTitel.Location = new System.Drawing.Point(35, 5);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Size = new System.Drawing.Size(260, 21);
            this.txtTitel.TabIndex = 1;
            this.txtTitel.Text = "neue Notiz";
            this.txtTitel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_bringOnFront);
            this.txtTitel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_Move);
            // 
            // pnlText
            // 
            this.pnlText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlText.Controls.Add(this.txtText);
            this.pnlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlText.Location = new System.Drawing.Point(0, 35);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(350, 145);
            this.pnlText.TabIndex = 1;
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.ForeColor = System.Drawing.Color.Black;
            this.txtText.Location = new System.Drawing.Point(0, 0);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(348, 143);
            this.txtText.TabIndex = 2;
            this.txtText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlNotiz_bringOnFront);
            // 
            // pBoxEcke
            // 
            this.pBoxEcke.BackColor = System.Drawing.Color.Transparent;
            this.pBoxEcke.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pBoxEcke.Image = global::Cyvolor.Properties.Resources.Ziehpunkt;
            this.pBoxEcke.Location = new System.Drawing.Point(322, 152);
            this.pBoxEcke.Name = "pBoxEcke";
            this.pBoxEcke.Size = new System.Drawing.Size(25, 25);
            this.pBoxEcke.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEcke.TabIndex = 1;
            this.pBoxEcke.TabStop = false;
            this.pBoxEcke.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxEcke_MouseDown);
            this.pBoxEcke.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxEcke_MouseMove);
            // 
            // pnlNotiz
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.Controls.Add(this.pBoxEcke);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximumSize = new System.Drawing.Size(350, 180);
            this.Name = "pnlNotiz";
            this.Size = new System.Drawing.Size(350, 180);
            this.Load += new System.EventHandler(this.pnlNotiz_Load);
            this.Resize += new System.EventHandler(this.pnlNotiz_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNotiz)).EndInit();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEcke)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
		
        internal System.Windows.Forms.TextBox txtTitel;
        internal System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.PictureBox pBoxEcke;
        private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.PictureBox pBoxNotiz;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pBoxClose;		
    }
}
