namespace Cyvolor
{
    public partial class pnlNotizen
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
            this.pnlNotizcontainer = new System.Windows.Forms.Panel();
            this.pnlNotizcontainer_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlNotizcontainer_RahmenOben = new System.Windows.Forms.Label();
            this.pnlNotizcontainer_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlNotizcontainer_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlNotizcontainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNotizcontainer
            // 
            this.pnlNotizcontainer.Controls.Add(this.pnlNotizcontainer_RahmenUnten);
            this.pnlNotizcontainer.Controls.Add(this.pnlNotizcontainer_RahmenOben);
            this.pnlNotizcontainer.Controls.Add(this.pnlNotizcontainer_RahmenLinks);
            this.pnlNotizcontainer.Controls.Add(this.pnlNotizcontainer_RahmenRechts);
            this.pnlNotizcontainer.Location = new System.Drawing.Point(41, 38);
            this.pnlNotizcontainer.Name = "pnlNotizcontainer";
            this.pnlNotizcontainer.Size = new System.Drawing.Size(950, 421);
            this.pnlNotizcontainer.TabIndex = 658;
            // 
            // pnlNotizcontainer_RahmenUnten
            // 
            this.pnlNotizcontainer_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNotizcontainer_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenUnten.Location = new System.Drawing.Point(1, 420);
            this.pnlNotizcontainer_RahmenUnten.Name = "pnlNotizcontainer_RahmenUnten";
            this.pnlNotizcontainer_RahmenUnten.Size = new System.Drawing.Size(948, 1);
            this.pnlNotizcontainer_RahmenUnten.TabIndex = 936;
            // 
            // pnlNotizcontainer_RahmenOben
            // 
            this.pnlNotizcontainer_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotizcontainer_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlNotizcontainer_RahmenOben.Name = "pnlNotizcontainer_RahmenOben";
            this.pnlNotizcontainer_RahmenOben.Size = new System.Drawing.Size(948, 1);
            this.pnlNotizcontainer_RahmenOben.TabIndex = 935;
            // 
            // pnlNotizcontainer_RahmenLinks
            // 
            this.pnlNotizcontainer_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNotizcontainer_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlNotizcontainer_RahmenLinks.Name = "pnlNotizcontainer_RahmenLinks";
            this.pnlNotizcontainer_RahmenLinks.Size = new System.Drawing.Size(1, 421);
            this.pnlNotizcontainer_RahmenLinks.TabIndex = 934;
            // 
            // pnlNotizcontainer_RahmenRechts
            // 
            this.pnlNotizcontainer_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNotizcontainer_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlNotizcontainer_RahmenRechts.Location = new System.Drawing.Point(949, 0);
            this.pnlNotizcontainer_RahmenRechts.Name = "pnlNotizcontainer_RahmenRechts";
            this.pnlNotizcontainer_RahmenRechts.Size = new System.Drawing.Size(1, 421);
            this.pnlNotizcontainer_RahmenRechts.TabIndex = 933;
            // 
            // pnlNotizen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pnlNotizcontainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlNotizen";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlNotizen_Load);
            this.Resize += new System.EventHandler(this.pnlNotizen_Resize);
            this.pnlNotizcontainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        //Notiz
        internal System.Windows.Forms.Panel pnlNotizcontainer;
        private System.Windows.Forms.Label pnlNotizcontainer_RahmenRechts;
        private System.Windows.Forms.Label pnlNotizcontainer_RahmenLinks;
        private System.Windows.Forms.Label pnlNotizcontainer_RahmenOben;
        private System.Windows.Forms.Label pnlNotizcontainer_RahmenUnten;
		
    }
}
