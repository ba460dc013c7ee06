using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
  partial class frmLsg
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.ContextMenuStrip KontxtMenueStripCopy;
    private System.Windows.Forms.ToolStripMenuItem KontxtMenueStripC;
    private System.Windows.Forms.ToolTip toolTip1;
    internal System.Windows.Forms.PictureBox pBoxZoomOut;
    internal System.Windows.Forms.PictureBox pBoxZoomIn;
    internal System.Windows.Forms.Label Panel2_lblScale100;
    internal System.Windows.Forms.Label Panel2_lblScale150;
    internal System.Windows.Forms.Label Panel2_lblScale75;
    internal System.Windows.Forms.Label Panel2_lblScale125;
    private System.Windows.Forms.RichTextBox rxtLsg;
    private System.Windows.Forms.TrackBar trackBar1;
    private System.Windows.Forms.Panel pnlText;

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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLsg));
      this.rxtLsg = new System.Windows.Forms.RichTextBox();
      this.KontxtMenueStripCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.KontxtMenueStripC = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.pBoxZoomOut = new System.Windows.Forms.PictureBox();
      this.pBoxZoomIn = new System.Windows.Forms.PictureBox();
      this.Panel2_lblScale100 = new System.Windows.Forms.Label();
      this.Panel2_lblScale150 = new System.Windows.Forms.Label();
      this.Panel2_lblScale75 = new System.Windows.Forms.Label();
      this.Panel2_lblScale125 = new System.Windows.Forms.Label();
      this.trackBar1 = new System.Windows.Forms.TrackBar();
      this.pnlText = new System.Windows.Forms.Panel();
      this.KontxtMenueStripCopy.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomOut)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomIn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
      this.pnlText.SuspendLayout();
      this.SuspendLayout();
      // 
      // rxtLsg
      // 
      this.rxtLsg.BackColor = System.Drawing.Color.White;
      this.rxtLsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.rxtLsg.ContextMenuStrip = this.KontxtMenueStripCopy;
      this.rxtLsg.ForeColor = System.Drawing.Color.Navy;
      this.rxtLsg.Location = new System.Drawing.Point(4, 4);
      this.rxtLsg.Margin = new System.Windows.Forms.Padding(3, 3, 3, 30);
      this.rxtLsg.Name = "rxtLsg";
      this.rxtLsg.ReadOnly = true;
      this.rxtLsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
      this.rxtLsg.Size = new System.Drawing.Size(672, 278);
      this.rxtLsg.TabIndex = 481;
      this.rxtLsg.Text = "";
      this.rxtLsg.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.pnlLsg_rxtLsg_LinkClicked);
      // 
      // KontxtMenueStripCopy
      // 
      this.KontxtMenueStripCopy.AutoSize = false;
      this.KontxtMenueStripCopy.BackColor = System.Drawing.Color.LightGray;
      this.KontxtMenueStripCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KontxtMenueStripC});
      this.KontxtMenueStripCopy.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
      this.KontxtMenueStripCopy.Name = "pnlKat_dgvKat_KontxtMenueStrip";
      this.KontxtMenueStripCopy.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.KontxtMenueStripCopy.ShowImageMargin = false;
      this.KontxtMenueStripCopy.Size = new System.Drawing.Size(58, 25);
      this.KontxtMenueStripCopy.Text = "Quelle";
      // 
      // KontxtMenueStripC
      // 
      this.KontxtMenueStripC.AutoSize = false;
      this.KontxtMenueStripC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.KontxtMenueStripC.Name = "KontxtMenueStripC";
      this.KontxtMenueStripC.Padding = new System.Windows.Forms.Padding(0);
      this.KontxtMenueStripC.Size = new System.Drawing.Size(60, 22);
      this.KontxtMenueStripC.Text = "kopieren";
      this.KontxtMenueStripC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.KontxtMenueStripC.Click += new System.EventHandler(this.KontxtMenueStripC_Click);
      // 
      // pBoxZoomOut
      // 
      this.pBoxZoomOut.BackColor = System.Drawing.Color.Transparent;
      this.pBoxZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pBoxZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pBoxZoomOut.Image = global::Cyvolor.Properties.Resources.Zoom_out_24;
      this.pBoxZoomOut.Location = new System.Drawing.Point(70, 193);
      this.pBoxZoomOut.Name = "pBoxZoomOut";
      this.pBoxZoomOut.Size = new System.Drawing.Size(30, 30);
      this.pBoxZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pBoxZoomOut.TabIndex = 919;
      this.pBoxZoomOut.TabStop = false;
      this.pBoxZoomOut.Click += new System.EventHandler(this.pBoxZoomOut_Click);
      // 
      // pBoxZoomIn
      // 
      this.pBoxZoomIn.BackColor = System.Drawing.Color.Transparent;
      this.pBoxZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pBoxZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pBoxZoomIn.Image = global::Cyvolor.Properties.Resources.Zoom_In_24;
      this.pBoxZoomIn.Location = new System.Drawing.Point(70, 44);
      this.pBoxZoomIn.Name = "pBoxZoomIn";
      this.pBoxZoomIn.Size = new System.Drawing.Size(30, 30);
      this.pBoxZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pBoxZoomIn.TabIndex = 918;
      this.pBoxZoomIn.TabStop = false;
      this.pBoxZoomIn.Click += new System.EventHandler(this.pBoxZoomIn_Click);
      // 
      // Panel2_lblScale100
      // 
      this.Panel2_lblScale100.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Panel2_lblScale100.ForeColor = System.Drawing.Color.DimGray;
      this.Panel2_lblScale100.Location = new System.Drawing.Point(5, 139);
      this.Panel2_lblScale100.Margin = new System.Windows.Forms.Padding(0);
      this.Panel2_lblScale100.Name = "Panel2_lblScale100";
      this.Panel2_lblScale100.Size = new System.Drawing.Size(65, 25);
      this.Panel2_lblScale100.TabIndex = 917;
      this.Panel2_lblScale100.Text = "100%";
      this.Panel2_lblScale100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Panel2_lblScale150
      // 
      this.Panel2_lblScale150.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Panel2_lblScale150.ForeColor = System.Drawing.Color.DimGray;
      this.Panel2_lblScale150.Location = new System.Drawing.Point(5, 70);
      this.Panel2_lblScale150.Margin = new System.Windows.Forms.Padding(0);
      this.Panel2_lblScale150.Name = "Panel2_lblScale150";
      this.Panel2_lblScale150.Size = new System.Drawing.Size(65, 25);
      this.Panel2_lblScale150.TabIndex = 916;
      this.Panel2_lblScale150.Text = "150%";
      this.Panel2_lblScale150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Panel2_lblScale75
      // 
      this.Panel2_lblScale75.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Panel2_lblScale75.ForeColor = System.Drawing.Color.DimGray;
      this.Panel2_lblScale75.Location = new System.Drawing.Point(5, 172);
      this.Panel2_lblScale75.Margin = new System.Windows.Forms.Padding(0);
      this.Panel2_lblScale75.Name = "Panel2_lblScale75";
      this.Panel2_lblScale75.Size = new System.Drawing.Size(65, 25);
      this.Panel2_lblScale75.TabIndex = 915;
      this.Panel2_lblScale75.Text = "75%";
      this.Panel2_lblScale75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Panel2_lblScale125
      // 
      this.Panel2_lblScale125.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Panel2_lblScale125.ForeColor = System.Drawing.Color.DimGray;
      this.Panel2_lblScale125.Location = new System.Drawing.Point(5, 104);
      this.Panel2_lblScale125.Margin = new System.Windows.Forms.Padding(0);
      this.Panel2_lblScale125.Name = "Panel2_lblScale125";
      this.Panel2_lblScale125.Size = new System.Drawing.Size(65, 25);
      this.Panel2_lblScale125.TabIndex = 914;
      this.Panel2_lblScale125.Text = "125%";
      this.Panel2_lblScale125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // trackBar1
      // 
      this.trackBar1.AutoSize = false;
      this.trackBar1.LargeChange = 1;
      this.trackBar1.Location = new System.Drawing.Point(65, 68);
      this.trackBar1.Maximum = 3;
      this.trackBar1.Name = "trackBar1";
      this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar1.Size = new System.Drawing.Size(32, 130);
      this.trackBar1.TabIndex = 913;
      this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.trackBar1.Value = 1;
      this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
      // 
      // pnlText
      // 
      this.pnlText.BackColor = System.Drawing.Color.White;
      this.pnlText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlText.Controls.Add(this.rxtLsg);
      this.pnlText.Location = new System.Drawing.Point(101, 15);
      this.pnlText.Name = "pnlText";
      this.pnlText.Size = new System.Drawing.Size(682, 288);
      this.pnlText.TabIndex = 920;
      // 
      // frmLsg
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ClientSize = new System.Drawing.Size(794, 316);
      this.Controls.Add(this.Panel2_lblScale150);
      this.Controls.Add(this.Panel2_lblScale100);
      this.Controls.Add(this.Panel2_lblScale75);
      this.Controls.Add(this.Panel2_lblScale125);
      this.Controls.Add(this.pnlText);
      this.Controls.Add(this.pBoxZoomOut);
      this.Controls.Add(this.pBoxZoomIn);
      this.Controls.Add(this.trackBar1);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Navy;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmLsg";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Cyvolor! :";
      this.TopMost = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLsg_FormClosing);
      this.Load += new System.EventHandler(this.frmLsg_Load);
      this.ResizeEnd += new System.EventHandler(this.frmLsg_ResizeEnd);
      this.Resize += new System.EventHandler(this.frmLsg_Resize);
      this.KontxtMenueStripCopy.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomOut)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomIn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
      this.pnlText.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
