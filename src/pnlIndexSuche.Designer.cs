using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;


namespace Cyvolor
	{
	public partial class pnlIndexSuche 
		{
		private System.ComponentModel.IContainer components = null;

		#region Designer
		internal System.Windows.Forms.DataGridView dgvIndexNeu;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.PictureBox pnlDateien_pnlTop_pBoxTop;
		internal System.Windows.Forms.Label pnlTop_p_lblTop;
		private System.Windows.Forms.PictureBox pnlTop_pBoxClose;
		private System.Windows.Forms.Label pnlTop_LinieUnten;
		private System.Windows.Forms.MenuStrip msButtons;
		private System.Windows.Forms.PictureBox pBoxDown;
		private ToolTip toolTip1;
		private ToolStripMenuItem tsiGo;
		private ToolStripMenuItem tsiExit;
		private DataGridViewTextBoxColumn pnlLsgEIndex_dgvIndexNeu_ColID;
		private DataGridViewTextBoxColumn pnlLsgEIndex_dgvIndexNeu_ColIndexText;
		internal ComboBox cboIndex;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlIndexSuche));
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvIndexNeu = new System.Windows.Forms.DataGridView();
            this.pnlLsgEIndex_dgvIndexNeu_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLsgEIndex_dgvIndexNeu_ColIndexText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboIndex = new System.Windows.Forms.ComboBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlDateien_pnlTop_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlTop_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_LinieUnten = new System.Windows.Forms.Label();
            this.pnlTop_p_lblTop = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pBoxDown = new System.Windows.Forms.PictureBox();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndexNeu)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDateien_pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDown)).BeginInit();
            this.SuspendLayout();
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.msButtons, "msButtons");
            this.msButtons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiGo,
            this.tsiExit});
            this.msButtons.Name = "msButtons";
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            // 
            // tsiGo
            // 
            resources.ApplyResources(this.tsiGo, "tsiGo");
            this.tsiGo.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.tsiGo.Name = "tsiGo";
            this.tsiGo.Tag = "false";
            this.tsiGo.Click += new System.EventHandler(this.tsiGo_Click);
            this.tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiExit
            // 
            resources.ApplyResources(this.tsiExit, "tsiExit");
            this.tsiExit.Name = "tsiExit";
            this.tsiExit.Click += new System.EventHandler(this.tsiExit_Click);
            this.tsiExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // dgvIndexNeu
            // 
            this.dgvIndexNeu.AllowUserToAddRows = false;
            this.dgvIndexNeu.AllowUserToDeleteRows = false;
            this.dgvIndexNeu.AllowUserToResizeColumns = false;
            this.dgvIndexNeu.AllowUserToResizeRows = false;
            this.dgvIndexNeu.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvIndexNeu.BackgroundColor = System.Drawing.Color.White;
            this.dgvIndexNeu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvIndexNeu.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvIndexNeu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIndexNeu.ColumnHeadersVisible = false;
            this.dgvIndexNeu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pnlLsgEIndex_dgvIndexNeu_ColID,
            this.pnlLsgEIndex_dgvIndexNeu_ColIndexText});
            this.dgvIndexNeu.GridColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.dgvIndexNeu, "dgvIndexNeu");
            this.dgvIndexNeu.MultiSelect = false;
            this.dgvIndexNeu.Name = "dgvIndexNeu";
            this.dgvIndexNeu.RowHeadersVisible = false;
            this.dgvIndexNeu.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvIndexNeu.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.dgvIndexNeu.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvIndexNeu.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvIndexNeu.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvIndexNeu.RowTemplate.Height = 20;
            this.dgvIndexNeu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIndexNeu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvIndexNeu_KeyDown);
            // 
            // pnlLsgEIndex_dgvIndexNeu_ColID
            // 
            this.pnlLsgEIndex_dgvIndexNeu_ColID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.pnlLsgEIndex_dgvIndexNeu_ColID, "pnlLsgEIndex_dgvIndexNeu_ColID");
            this.pnlLsgEIndex_dgvIndexNeu_ColID.Name = "pnlLsgEIndex_dgvIndexNeu_ColID";
            this.pnlLsgEIndex_dgvIndexNeu_ColID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlLsgEIndex_dgvIndexNeu_ColIndexText
            // 
            this.pnlLsgEIndex_dgvIndexNeu_ColIndexText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.pnlLsgEIndex_dgvIndexNeu_ColIndexText, "pnlLsgEIndex_dgvIndexNeu_ColIndexText");
            this.pnlLsgEIndex_dgvIndexNeu_ColIndexText.Name = "pnlLsgEIndex_dgvIndexNeu_ColIndexText";
            this.pnlLsgEIndex_dgvIndexNeu_ColIndexText.ReadOnly = true;
            this.pnlLsgEIndex_dgvIndexNeu_ColIndexText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // cboIndex
            // 
            this.cboIndex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIndex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIndex.BackColor = System.Drawing.Color.White;
            this.cboIndex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIndex.DropDownWidth = 2;
            resources.ApplyResources(this.cboIndex, "cboIndex");
            this.cboIndex.ForeColor = System.Drawing.Color.Navy;
            this.cboIndex.FormattingEnabled = true;
            this.cboIndex.Name = "cboIndex";
            this.cboIndex.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboIndex_DrawItem);
            this.cboIndex.Enter += new System.EventHandler(this.cboIndex_Enter);
            this.cboIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboIndex_KeyDown);
            this.cboIndex.Leave += new System.EventHandler(this.cboIndex_Leave);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlDateien_pnlTop_pBoxTop);
            this.pnlTop.Controls.Add(this.pnlTop_pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_LinieUnten);
            this.pnlTop.Controls.Add(this.pnlTop_p_lblTop);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlIndexSuche_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlIndexSuche_MouseMove);
            // 
            // pnlDateien_pnlTop_pBoxTop
            // 
            this.pnlDateien_pnlTop_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlDateien_pnlTop_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pnlDateien_pnlTop_pBoxTop, "pnlDateien_pnlTop_pBoxTop");
            this.pnlDateien_pnlTop_pBoxTop.Image = global::Cyvolor.Properties.Resources.FileSearch_16;
            this.pnlDateien_pnlTop_pBoxTop.Name = "pnlDateien_pnlTop_pBoxTop";
            this.pnlDateien_pnlTop_pBoxTop.TabStop = false;
            this.pnlDateien_pnlTop_pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlIndexSuche_MouseDown);
            this.pnlDateien_pnlTop_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlIndexSuche_MouseMove);
            // 
            // pnlTop_pBoxClose
            // 
            this.pnlTop_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
            resources.ApplyResources(this.pnlTop_pBoxClose, "pnlTop_pBoxClose");
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new System.EventHandler(this.pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new System.EventHandler(this.pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new System.EventHandler(this.pnlTop_pBoxClose_MouseLeave);
            // 
            // pnlTop_LinieUnten
            // 
            this.pnlTop_LinieUnten.BackColor = System.Drawing.Color.SlateGray;
            resources.ApplyResources(this.pnlTop_LinieUnten, "pnlTop_LinieUnten");
            this.pnlTop_LinieUnten.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            // 
            // pnlTop_p_lblTop
            // 
            this.pnlTop_p_lblTop.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlTop_p_lblTop, "pnlTop_p_lblTop");
            this.pnlTop_p_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlTop_p_lblTop.Name = "pnlTop_p_lblTop";
            this.pnlTop_p_lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlIndexSuche_MouseDown);
            this.pnlTop_p_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlIndexSuche_MouseMove);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // pBoxDown
            // 
            this.pBoxDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDown.Image = global::Cyvolor.Properties.Resources.Play_24_down;
            resources.ApplyResources(this.pBoxDown, "pBoxDown");
            this.pBoxDown.Name = "pBoxDown";
            this.pBoxDown.TabStop = false;
            this.toolTip1.SetToolTip(this.pBoxDown, resources.GetString("pBoxDown.ToolTip"));
            this.pBoxDown.Click += new System.EventHandler(this.pBoxDown_Click);
            this.pBoxDown.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxDown_Paint);
            // 
            // pnlIndexSuche
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cboIndex);
            this.Controls.Add(this.pBoxDown);
            this.Controls.Add(this.dgvIndexNeu);
            this.Controls.Add(this.msButtons);
            this.Controls.Add(this.pnlTop);
            resources.ApplyResources(this, "$this");
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "pnlIndexSuche";
            this.Load += new System.EventHandler(this.pnlIndexSuche_Load);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndexNeu)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDateien_pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

			}
		#endregion
		}
	}
