using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.DirectoryServices;

namespace Cyvolor
    {
    public partial class pnlLsgGruppe : UserControl
        {
        private void InitializeComponentPart3()
            {
            
            pnlTab_pnlKontakte_pnlButtons1.Controls.Add(this.pnlTab_pnlKontakte_lblDel);
            this.pnlTab_pnlKontakte_pnlButtons1.Location = new System.Drawing.Point(13, 5);
            this.pnlTab_pnlKontakte_pnlButtons1.Name = "pnlTab_pnlKontakte_pnlButtons1";
            this.pnlTab_pnlKontakte_pnlButtons1.Size = new System.Drawing.Size(338, 245);
            this.pnlTab_pnlKontakte_pnlButtons1.TabIndex = 935;
            
            pnlTab_pnlKontakte_dgvDel.AllowUserToAddRows = false;
            pnlTab_pnlKontakte_dgvDel.AllowUserToDeleteRows = false;
            pnlTab_pnlKontakte_dgvDel.AllowUserToResizeColumns = false;
            pnlTab_pnlKontakte_dgvDel.AllowUserToResizeRows = false;
            pnlTab_pnlKontakte_dgvDel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            pnlTab_pnlKontakte_dgvDel.BackgroundColor = System.Drawing.Color.White;
            pnlTab_pnlKontakte_dgvDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlTab_pnlKontakte_dgvDel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            pnlTab_pnlKontakte_dgvDel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            pnlTab_pnlKontakte_dgvDel.ColumnHeadersVisible = false;
            pnlTab_pnlKontakte_dgvDel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { pnlTab_pnlKontakte_dgvDel_ColId, pnlTab_pnlKontakte_dgvDel_ColImg, pnlTab_pnlKontakte_dgvDel_ColText});
            pnlTab_pnlKontakte_dgvDel.GridColor = System.Drawing.Color.Gainsboro;
            pnlTab_pnlKontakte_dgvDel.Location = new System.Drawing.Point(5, 37);
            pnlTab_pnlKontakte_dgvDel.MultiSelect = false;
            pnlTab_pnlKontakte_dgvDel.Name = "pnlTab_pnlKontakte_dgvDel";
            pnlTab_pnlKontakte_dgvDel.ReadOnly = true;
            pnlTab_pnlKontakte_dgvDel.RowHeadersVisible = false;
            pnlTab_pnlKontakte_dgvDel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            pnlTab_pnlKontakte_dgvDel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlTab_pnlKontakte_dgvDel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            pnlTab_pnlKontakte_dgvDel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            pnlTab_pnlKontakte_dgvDel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            pnlTab_pnlKontakte_dgvDel.RowTemplate.Height = 16;
            pnlTab_pnlKontakte_dgvDel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            pnlTab_pnlKontakte_dgvDel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            pnlTab_pnlKontakte_dgvDel.Size = new System.Drawing.Size(328, 200);
            pnlTab_pnlKontakte_dgvDel.TabIndex = 5;
            pnlTab_pnlKontakte_dgvDel.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pnlTab_dgv_RowsAdded);
            pnlTab_pnlKontakte_dgvDel.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlTab_dgv_RowsRemoved);
            pnlTab_pnlKontakte_dgvDel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_dgv_KeyDown);

            // 
            // pnlTab_pnlKontakte_dgvDel_ColId
            // 
            this.pnlTab_pnlKontakte_dgvDel_ColId.HeaderText = "";
            this.pnlTab_pnlKontakte_dgvDel_ColId.Name = "pnlTab_pnlKontakte_dgvDel_ColId";
            this.pnlTab_pnlKontakte_dgvDel_ColId.ReadOnly = true;
            this.pnlTab_pnlKontakte_dgvDel_ColId.Visible = false;
            // 
            // pnlTab_pnlKontakte_dgvDel_ColImg
            // 
            this.pnlTab_pnlKontakte_dgvDel_ColImg.HeaderText = "";
            this.pnlTab_pnlKontakte_dgvDel_ColImg.Name = "pnlTab_pnlKontakte_dgvDel_ColImg";
            this.pnlTab_pnlKontakte_dgvDel_ColImg.ReadOnly = true;
            this.pnlTab_pnlKontakte_dgvDel_ColImg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pnlTab_pnlKontakte_dgvDel_ColImg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pnlTab_pnlKontakte_dgvDel_ColImg.Width = 20;
            // 
            // pnlTab_pnlKontakte_dgvDel_ColText
            // 
            this.pnlTab_pnlKontakte_dgvDel_ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlTab_pnlKontakte_dgvDel_ColText.HeaderText = "";
            this.pnlTab_pnlKontakte_dgvDel_ColText.Name = "pnlTab_pnlKontakte_dgvDel_ColText";
            this.pnlTab_pnlKontakte_dgvDel_ColText.ReadOnly = true;

            pnlTab_pnlKontakte_pBoxDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            pnlTab_pnlKontakte_pBoxDel.Location = new System.Drawing.Point(8, 3);
            pnlTab_pnlKontakte_pBoxDel.Name = "pnlTab_pnlKontakte_pBoxDel";
            pnlTab_pnlKontakte_pBoxDel.Size = new System.Drawing.Size(20, 30);
            pnlTab_pnlKontakte_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlTab_pnlKontakte_pBoxDel.TabIndex = 735;
            pnlTab_pnlKontakte_pBoxDel.TabStop = false;
            
            pnlTab_pnlKontakte_lblDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlTab_pnlKontakte_lblDel.Location = new System.Drawing.Point(28, 3);
            pnlTab_pnlKontakte_lblDel.Name = "pnlTab_pnlKontakte_lblDel";
            pnlTab_pnlKontakte_lblDel.Size = new System.Drawing.Size(300, 30);
            pnlTab_pnlKontakte_lblDel.TabIndex = 732;
            pnlTab_pnlKontakte_lblDel.Text = "diese Kontakte entfernen";
            pnlTab_pnlKontakte_lblDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            pnlTab_pnlKontakte_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTab_pnlKontakte_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            pnlTab_pnlKontakte_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTab_pnlKontakte_RahmenRechts.Location = new System.Drawing.Point(1149, 0);
            pnlTab_pnlKontakte_RahmenRechts.Name = "pnlTab_pnlKontakte_RahmenRechts";
            pnlTab_pnlKontakte_RahmenRechts.Size = new System.Drawing.Size(1, 255);
            pnlTab_pnlKontakte_RahmenRechts.TabIndex = 930;
            
            pnlTab_pnlKontakte_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTab_pnlKontakte_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlTab_pnlKontakte_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTab_pnlKontakte_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            pnlTab_pnlKontakte_RahmenLinks.Name = "pnlTab_pnlKontakte_RahmenLinks";
            pnlTab_pnlKontakte_RahmenLinks.Size = new System.Drawing.Size(1, 255);
            pnlTab_pnlKontakte_RahmenLinks.TabIndex = 929;

            pnlTab_pnlKontakte_pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTab_pnlKontakte_pnlBottom.Controls.Add(this.pnlTab_pnlKontakte_MS);
            pnlTab_pnlKontakte_pnlBottom.Location = new System.Drawing.Point(0, 690);
            pnlTab_pnlKontakte_pnlBottom.Name = "pnlTab_pnlKontakte_pnlBottom";
            pnlTab_pnlKontakte_pnlBottom.Size = new System.Drawing.Size(1250, 60);
            pnlTab_pnlKontakte_pnlBottom.TabIndex = 899;
            pnlTab_pnlKontakte_pnlBottom.Visible = false;
            
            pnlTab_pnlKontakte_MS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            pnlTab_pnlKontakte_MS.BackColor = System.Drawing.Color.Transparent;
            pnlTab_pnlKontakte_MS.Dock = System.Windows.Forms.DockStyle.None;
            pnlTab_pnlKontakte_MS.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlTab_pnlKontakte_MS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { pnlTab_pnlKontakte_MS_tsiReset, pnlTab_pnlKontakte_MS_tsiGo});
            pnlTab_pnlKontakte_MS.Location = new System.Drawing.Point(790, 10);
            pnlTab_pnlKontakte_MS.Name = "pnlTab_pnlKontakte_MS";
            pnlTab_pnlKontakte_MS.Size = new System.Drawing.Size(298, 44);
            pnlTab_pnlKontakte_MS.TabIndex = 740;
            pnlTab_pnlKontakte_MS.TabStop = true;
            pnlTab_pnlKontakte_MS.Tag = "true";
            pnlTab_pnlKontakte_MS.Text = "menuStrip2";

            pnlTab_pnlKontakte_MS_tsiReset.AutoSize = false;
            pnlTab_pnlKontakte_MS_tsiReset.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
            pnlTab_pnlKontakte_MS_tsiReset.Name = "pnlTab_pnlKontakte_MS_tsiReset";
            pnlTab_pnlKontakte_MS_tsiReset.Size = new System.Drawing.Size(130, 40);
            pnlTab_pnlKontakte_MS_tsiReset.Text = "re&set";
            pnlTab_pnlKontakte_MS_tsiReset.Click += new System.EventHandler(this.pnlTab_pnlKontakte_MS_tsiReset_Click);
            pnlTab_pnlKontakte_MS_tsiReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            pnlTab_pnlKontakte_MS_tsiReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlTab_pnlKontakte_MS_tsiGo
            // 
            pnlTab_pnlKontakte_MS_tsiGo.AutoSize = false;
            pnlTab_pnlKontakte_MS_tsiGo.Name = "pnlTab_pnlKontakte_MS_tsiGo";
            pnlTab_pnlKontakte_MS_tsiGo.Size = new System.Drawing.Size(130, 40);
            pnlTab_pnlKontakte_MS_tsiGo.Tag = "false";
            pnlTab_pnlKontakte_MS_tsiGo.Text = "s&peichern";
            pnlTab_pnlKontakte_MS_tsiGo.Click += new System.EventHandler(this.pnlTab_pnlKontakte_MS_tsiGo_Click);
            pnlTab_pnlKontakte_MS_tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            pnlTab_pnlKontakte_MS_tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);

            #region pnlTab_pnlIndex
            // 
            // pnlTab_pnlIndex
            // 
            pnlTab_pnlIndex.Controls.Add(this.pnlTab_pnlIndex_LinieUnten);
            pnlTab_pnlIndex.Controls.Add(this.pnlTab_pnlIndex_pnlButtons2);
            pnlTab_pnlIndex.Controls.Add(this.pnlTab_pnlIndex_pnlButtons3);
            pnlTab_pnlIndex.Controls.Add(this.pnlTab_pnlIndex_RahmenRechts);
            pnlTab_pnlIndex.Controls.Add(this.pnlTab_pnlIndex_RahmenLinks);
            pnlTab_pnlIndex.Controls.Add(this.pnlTab_pnlIndex_pnlButtons1);
            pnlTab_pnlIndex.Location = new System.Drawing.Point(60, 48);
            pnlTab_pnlIndex.Name = "pnlTab_pnlIndex";
            pnlTab_pnlIndex.Size = new System.Drawing.Size(1150, 255);
            pnlTab_pnlIndex.TabIndex = 816;
            pnlTab_pnlIndex.Visible = false;
            pnlTab_pnlIndex.VisibleChanged += new System.EventHandler(this.pnlTab_pnlIndex_VisibleChanged);
            // 
            // pnlTab_pnlIndex_LinieUnten
            // 
            this.pnlTab_pnlIndex_LinieUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlIndex_LinieUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_LinieUnten.Location = new System.Drawing.Point(1, 254);
            this.pnlTab_pnlIndex_LinieUnten.Name = "pnlTab_pnlIndex_LinieUnten";
            this.pnlTab_pnlIndex_LinieUnten.Size = new System.Drawing.Size(1148, 1);
            this.pnlTab_pnlIndex_LinieUnten.TabIndex = 948;
            
            // 
            // pnlTab_pnlIndex_pnlButtons2
            // 
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_Linie9);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_Linie2);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_dgvCurr);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_pBoxDelAdd);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_pBoxCurr);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_pBoxDelDel);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_Linie1);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_Linie3);
            this.pnlTab_pnlIndex_pnlButtons2.Controls.Add(this.pnlTab_pnlIndex_lblCurr);
            this.pnlTab_pnlIndex_pnlButtons2.Location = new System.Drawing.Point(350, 5);
            this.pnlTab_pnlIndex_pnlButtons2.Name = "pnlTab_pnlIndex_pnlButtons2";
            this.pnlTab_pnlIndex_pnlButtons2.Size = new System.Drawing.Size(388, 245);
            this.pnlTab_pnlIndex_pnlButtons2.TabIndex = 939;
            // 
            // pnlTab_pnlIndex_Linie9
            // 
            this.pnlTab_pnlIndex_Linie9.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie9.Location = new System.Drawing.Point(43, 100);
            this.pnlTab_pnlIndex_Linie9.Name = "pnlTab_pnlIndex_Linie9";
            this.pnlTab_pnlIndex_Linie9.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie9.TabIndex = 750;
            this.pnlTab_pnlIndex_Linie9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlTab_pnlIndex_Linie2
            // 
            this.pnlTab_pnlIndex_Linie2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie2.Location = new System.Drawing.Point(43, 67);
            this.pnlTab_pnlIndex_Linie2.Name = "pnlTab_pnlIndex_Linie2";
            this.pnlTab_pnlIndex_Linie2.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie2.TabIndex = 745;
            this.pnlTab_pnlIndex_Linie2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_dgvCurr
            //
            this.pnlTab_pnlIndex_dgvCurr.AllowUserToAddRows = false;
            this.pnlTab_pnlIndex_dgvCurr.AllowUserToDeleteRows = false;
            this.pnlTab_pnlIndex_dgvCurr.AllowUserToResizeColumns = false;
            this.pnlTab_pnlIndex_dgvCurr.AllowUserToResizeRows = false;
            this.pnlTab_pnlIndex_dgvCurr.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlIndex_dgvCurr.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlIndex_dgvCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlIndex_dgvCurr.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlIndex_dgvCurr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlIndex_dgvCurr.ColumnHeadersVisible = false;
            this.pnlTab_pnlIndex_dgvCurr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.pnlTab_pnlIndex_dgvCurr_colID, this.pnlTab_pnlIndex_dgvCurr_colText});
            this.pnlTab_pnlIndex_dgvCurr.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlIndex_dgvCurr.Location = new System.Drawing.Point(55, 37);
            this.pnlTab_pnlIndex_dgvCurr.MultiSelect = false;
            this.pnlTab_pnlIndex_dgvCurr.Name = "pnlTab_pnlIndex_dgvCurr";
            this.pnlTab_pnlIndex_dgvCurr.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvCurr.RowHeadersVisible = false;
            this.pnlTab_pnlIndex_dgvCurr.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlIndex_dgvCurr.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlIndex_dgvCurr.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlIndex_dgvCurr.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlIndex_dgvCurr.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlIndex_dgvCurr.RowTemplate.Height = 16;
            this.pnlTab_pnlIndex_dgvCurr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlIndex_dgvCurr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlIndex_dgvCurr.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlIndex_dgvCurr.TabIndex = 9;

            // 
            // pnlTab_pnlIndex_dgvCurr_colID
            // 
            this.pnlTab_pnlIndex_dgvCurr_colID.HeaderText = "";
            this.pnlTab_pnlIndex_dgvCurr_colID.Name = "pnlTab_pnlIndex_dgvCurr_colID";
            this.pnlTab_pnlIndex_dgvCurr_colID.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvCurr_colID.Visible = false;
            // 
            // pnlTab_pnlIndex_dgvCurr_colText
            // 
            this.pnlTab_pnlIndex_dgvCurr_colText.HeaderText = "";
            this.pnlTab_pnlIndex_dgvCurr_colText.Name = "pnlTab_pnlIndex_dgvCurr_colText";
            this.pnlTab_pnlIndex_dgvCurr_colText.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvCurr_colText.Width = 505;
            // 
            // pnlTab_pnlIndex_pBoxDelAdd
            //
            this.pnlTab_pnlIndex_pBoxDelAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlIndex_pBoxDelAdd.Image = global::Cyvolor.Properties.Resources.Backward_16;
            this.pnlTab_pnlIndex_pBoxDelAdd.Location = new System.Drawing.Point(11, 57);
            this.pnlTab_pnlIndex_pBoxDelAdd.Name = "pnlTab_pnlIndex_pBoxDelAdd";
            this.pnlTab_pnlIndex_pBoxDelAdd.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlIndex_pBoxDelAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxDelAdd.TabIndex = 738;
            this.pnlTab_pnlIndex_pBoxDelAdd.TabStop = false;
            
            this.pnlTab_pnlIndex_pBoxDelAdd.Click += new System.EventHandler(this.pnlTab_pnlIndex_pBoxDelAdd_Click);
            this.pnlTab_pnlIndex_pBoxDelAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlIndex_pBoxDelAdd.MouseEnter += new System.EventHandler(this.ButtonAllDelMouseEnter);
            this.pnlTab_pnlIndex_pBoxDelAdd.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // 
            // pnlTab_pnlIndex_pBoxCurr
            //
            this.pnlTab_pnlIndex_pBoxCurr.Image = global::Cyvolor.Properties.Resources.FileSearch_16;
            this.pnlTab_pnlIndex_pBoxCurr.Location = new System.Drawing.Point(58, 3);
            this.pnlTab_pnlIndex_pBoxCurr.Name = "pnlTab_pnlIndex_pBoxCurr";
            this.pnlTab_pnlIndex_pBoxCurr.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlIndex_pBoxCurr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlTab_pnlIndex_pBoxCurr.TabIndex = 736;
            pnlTab_pnlIndex_pBoxCurr.TabStop = false;
            // 
            // pnlTab_pnlIndex_pBoxDelDel
            //
            this.pnlTab_pnlIndex_pBoxDelDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlIndex_pBoxDelDel.Image = global::Cyvolor.Properties.Resources.ForwardDel_16;
            this.pnlTab_pnlIndex_pBoxDelDel.Location = new System.Drawing.Point(11, 90);
            this.pnlTab_pnlIndex_pBoxDelDel.Name = "pnlTab_pnlIndex_pBoxDelDel";
            this.pnlTab_pnlIndex_pBoxDelDel.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlIndex_pBoxDelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxDelDel.TabIndex = 741;
            this.pnlTab_pnlIndex_pBoxDelDel.TabStop = false;
            
            this.pnlTab_pnlIndex_pBoxDelDel.Click += new System.EventHandler(this.pnlTab_pnlIndex_pBoxDelDel_Click);
            this.pnlTab_pnlIndex_pBoxDelDel.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlIndex_pBoxDelDel.MouseEnter += new System.EventHandler(this.ButtonAllDel_DelMouseEnter);
            this.pnlTab_pnlIndex_pBoxDelDel.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // 
            // pnlTab_pnlIndex_Linie1
            // 
            this.pnlTab_pnlIndex_Linie1.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie1.Location = new System.Drawing.Point(4, 67);
            this.pnlTab_pnlIndex_Linie1.Name = "pnlTab_pnlIndex_Linie1";
            this.pnlTab_pnlIndex_Linie1.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie1.TabIndex = 747;
            this.pnlTab_pnlIndex_Linie1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_Linie3
            // 
            this.pnlTab_pnlIndex_Linie3.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie3.Location = new System.Drawing.Point(4, 100);
            this.pnlTab_pnlIndex_Linie3.Name = "pnlTab_pnlIndex_Linie3";
            this.pnlTab_pnlIndex_Linie3.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie3.TabIndex = 749;
            this.pnlTab_pnlIndex_Linie3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_lblCurr
            // 
            this.pnlTab_pnlIndex_lblCurr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_lblCurr.Location = new System.Drawing.Point(78, 3);
            this.pnlTab_pnlIndex_lblCurr.Name = "pnlTab_pnlIndex_lblCurr";
            this.pnlTab_pnlIndex_lblCurr.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlIndex_lblCurr.TabIndex = 733;
            this.pnlTab_pnlIndex_lblCurr.Text = "aktuelle Suchwörter";
            this.pnlTab_pnlIndex_lblCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_pnlButtons3
            // 
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_Linie10);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_dgvNew);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_pBoxNew);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_pBoxAddAdd);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_pBoxAddDel);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_Linie5);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_pBoxAddNew);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_Linie6);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_Linie7);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_Linie8);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_Linie4);
            this.pnlTab_pnlIndex_pnlButtons3.Controls.Add(this.pnlTab_pnlIndex_lblNew);
            this.pnlTab_pnlIndex_pnlButtons3.Location = new System.Drawing.Point(737, 5);
            this.pnlTab_pnlIndex_pnlButtons3.Name = "pnlTab_pnlIndex_pnlButtons3";
            this.pnlTab_pnlIndex_pnlButtons3.Size = new System.Drawing.Size(388, 245);
            this.pnlTab_pnlIndex_pnlButtons3.TabIndex = 940;
            // 
            // pnlTab_pnlIndex_Linie10
            // 
            this.pnlTab_pnlIndex_Linie10.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie10.Location = new System.Drawing.Point(2, 100);
            this.pnlTab_pnlIndex_Linie10.Name = "pnlTab_pnlIndex_Linie10";
            this.pnlTab_pnlIndex_Linie10.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie10.TabIndex = 752;
            this.pnlTab_pnlIndex_Linie10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_dgvNew
            // 
            this.pnlTab_pnlIndex_dgvNew.AllowUserToAddRows = false;
            this.pnlTab_pnlIndex_dgvNew.AllowUserToDeleteRows = false;
            this.pnlTab_pnlIndex_dgvNew.AllowUserToResizeColumns = false;
            this.pnlTab_pnlIndex_dgvNew.AllowUserToResizeRows = false;
            this.pnlTab_pnlIndex_dgvNew.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlIndex_dgvNew.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlIndex_dgvNew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlIndex_dgvNew.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlIndex_dgvNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlIndex_dgvNew.ColumnHeadersVisible = false;
            this.pnlTab_pnlIndex_dgvNew.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.pnlTab_pnlIndex_dgvNew_colID, this.pnlTab_pnlIndex_dgvNew_colText});
            this.pnlTab_pnlIndex_dgvNew.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlIndex_dgvNew.Location = new System.Drawing.Point(55, 37);
            this.pnlTab_pnlIndex_dgvNew.MultiSelect = false;
            this.pnlTab_pnlIndex_dgvNew.Name = "pnlTab_pnlIndex_dgvNew";
            this.pnlTab_pnlIndex_dgvNew.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvNew.RowHeadersVisible = false;
            this.pnlTab_pnlIndex_dgvNew.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlIndex_dgvNew.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlIndex_dgvNew.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlIndex_dgvNew.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlIndex_dgvNew.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlIndex_dgvNew.RowTemplate.Height = 16;
            this.pnlTab_pnlIndex_dgvNew.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlIndex_dgvNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlIndex_dgvNew.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlIndex_dgvNew.TabIndex = 10;
            this.pnlTab_pnlIndex_dgvNew.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pnlTab_dgv_RowsAdded);
            this.pnlTab_pnlIndex_dgvNew.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlTab_dgv_RowsRemoved);
            this.pnlTab_pnlIndex_dgvNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_dgv_KeyDown);
            // 
            // pnlTab_pnlIndex_dgvNew_colID
            // 
            this.pnlTab_pnlIndex_dgvNew_colID.HeaderText = "";
            this.pnlTab_pnlIndex_dgvNew_colID.Name = "pnlTab_pnlIndex_dgvNew_colID";
            this.pnlTab_pnlIndex_dgvNew_colID.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvNew_colID.Visible = false;
            // 
            // pnlTab_pnlIndex_dgvNew_colText
            // 
            this.pnlTab_pnlIndex_dgvNew_colText.HeaderText = "";
            this.pnlTab_pnlIndex_dgvNew_colText.Name = "pnlTab_pnlIndex_dgvNew_colText";
            this.pnlTab_pnlIndex_dgvNew_colText.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvNew_colText.Width = 505;
            // 
            // pnlTab_pnlIndex_pBoxNew
            // 
            this.pnlTab_pnlIndex_pBoxNew.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pnlTab_pnlIndex_pBoxNew.Location = new System.Drawing.Point(58, 3);
            this.pnlTab_pnlIndex_pBoxNew.Name = "pnlTab_pnlIndex_pBoxNew";
            this.pnlTab_pnlIndex_pBoxNew.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlIndex_pBoxNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxNew.TabIndex = 737;
            this.pnlTab_pnlIndex_pBoxNew.TabStop = false;
            
            // 
            // pnlTab_pnlIndex_pBoxAddAdd
            // 
            this.pnlTab_pnlIndex_pBoxAddAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlIndex_pBoxAddAdd.Image = global::Cyvolor.Properties.Resources.Forward_16;
            this.pnlTab_pnlIndex_pBoxAddAdd.Location = new System.Drawing.Point(11, 57);
            this.pnlTab_pnlIndex_pBoxAddAdd.Name = "pnlTab_pnlIndex_pBoxAddAdd";
            this.pnlTab_pnlIndex_pBoxAddAdd.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlIndex_pBoxAddAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxAddAdd.TabIndex = 739;
            this.pnlTab_pnlIndex_pBoxAddAdd.TabStop = false;
            
            this.pnlTab_pnlIndex_pBoxAddAdd.Click += new System.EventHandler(this.pnlTab_pnlIndex_pBoxAddAdd_Click);
            this.pnlTab_pnlIndex_pBoxAddAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlIndex_pBoxAddAdd.MouseEnter += new System.EventHandler(this.ButtonAllAddMouseEnter);
            this.pnlTab_pnlIndex_pBoxAddAdd.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // 
            // pnlTab_pnlIndex_pBoxAddDel
            // 
            this.pnlTab_pnlIndex_pBoxAddDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlIndex_pBoxAddDel.Image = global::Cyvolor.Properties.Resources.BackwardDel_16;
            this.pnlTab_pnlIndex_pBoxAddDel.Location = new System.Drawing.Point(11, 90);
            this.pnlTab_pnlIndex_pBoxAddDel.Name = "pnlTab_pnlIndex_pBoxAddDel";
            this.pnlTab_pnlIndex_pBoxAddDel.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlIndex_pBoxAddDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxAddDel.TabIndex = 742;
            this.pnlTab_pnlIndex_pBoxAddDel.TabStop = false;
            
            this.pnlTab_pnlIndex_pBoxAddDel.Click += new System.EventHandler(this.pnlTab_pnlIndex_pBoxAddDel_Click);
            this.pnlTab_pnlIndex_pBoxAddDel.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlIndex_pBoxAddDel.MouseEnter += new System.EventHandler(this.ButtonAllAdd_DelMouseEnter);
            this.pnlTab_pnlIndex_pBoxAddDel.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // 
            // pnlTab_pnlIndex_Linie5
            //
            this.pnlTab_pnlIndex_Linie5.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie5.Location = new System.Drawing.Point(44, 67);
            this.pnlTab_pnlIndex_Linie5.Name = "pnlTab_pnlIndex_Linie5";
            this.pnlTab_pnlIndex_Linie5.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie5.TabIndex = 750;
            this.pnlTab_pnlIndex_Linie5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_pBoxAddNew
            // 
            this.pnlTab_pnlIndex_pBoxAddNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlIndex_pBoxAddNew.Image = global::Cyvolor.Properties.Resources.ForwardNew_16;
            this.pnlTab_pnlIndex_pBoxAddNew.Location = new System.Drawing.Point(11, 131);
            this.pnlTab_pnlIndex_pBoxAddNew.Name = "pnlTab_pnlIndex_pBoxAddNew";
            this.pnlTab_pnlIndex_pBoxAddNew.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlIndex_pBoxAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxAddNew.TabIndex = 743;
            this.pnlTab_pnlIndex_pBoxAddNew.TabStop = false;
            
            this.pnlTab_pnlIndex_pBoxAddNew.Click += new System.EventHandler(this.pnlTab_pnlIndex_pBoxAddNew_Click);
            this.pnlTab_pnlIndex_pBoxAddNew.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlIndex_pBoxAddNew.MouseEnter += new System.EventHandler(this.ButtonAllAdd_NewMouseEnter);
            this.pnlTab_pnlIndex_pBoxAddNew.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // 
            // pnlTab_pnlIndex_Linie6
            // 
            this.pnlTab_pnlIndex_Linie6.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie6.Location = new System.Drawing.Point(44, 100);
            this.pnlTab_pnlIndex_Linie6.Name = "pnlTab_pnlIndex_Linie6";
            this.pnlTab_pnlIndex_Linie6.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie6.TabIndex = 751;
            this.pnlTab_pnlIndex_Linie6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_Linie7
            // 
            this.pnlTab_pnlIndex_Linie7.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie7.Location = new System.Drawing.Point(12, 120);
            this.pnlTab_pnlIndex_Linie7.Name = "pnlTab_pnlIndex_Linie7";
            this.pnlTab_pnlIndex_Linie7.Size = new System.Drawing.Size(28, 1);
            this.pnlTab_pnlIndex_Linie7.TabIndex = 744;
            this.pnlTab_pnlIndex_Linie7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_Linie8
            // 
            this.pnlTab_pnlIndex_Linie8.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie8.Location = new System.Drawing.Point(44, 131);
            this.pnlTab_pnlIndex_Linie8.Name = "pnlTab_pnlIndex_Linie8";
            this.pnlTab_pnlIndex_Linie8.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie8.TabIndex = 748;
            this.pnlTab_pnlIndex_Linie8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_Linie4
            // 
            this.pnlTab_pnlIndex_Linie4.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_Linie4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_Linie4.Location = new System.Drawing.Point(2, 67);
            this.pnlTab_pnlIndex_Linie4.Name = "pnlTab_pnlIndex_Linie4";
            this.pnlTab_pnlIndex_Linie4.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlIndex_Linie4.TabIndex = 746;
            this.pnlTab_pnlIndex_Linie4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_lblNew
            // 
            this.pnlTab_pnlIndex_lblNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_lblNew.Location = new System.Drawing.Point(78, 3);
            this.pnlTab_pnlIndex_lblNew.Name = "pnlTab_pnlIndex_lblNew";
            this.pnlTab_pnlIndex_lblNew.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlIndex_lblNew.TabIndex = 734;
            this.pnlTab_pnlIndex_lblNew.Text = "Suchwörter hinzufügen";
            this.pnlTab_pnlIndex_lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlTab_pnlIndex_RahmenRechts
            // 
            this.pnlTab_pnlIndex_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlIndex_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_RahmenRechts.Location = new System.Drawing.Point(1149, 0);
            this.pnlTab_pnlIndex_RahmenRechts.Name = "pnlTab_pnlIndex_RahmenRechts";
            this.pnlTab_pnlIndex_RahmenRechts.Size = new System.Drawing.Size(1, 255);
            this.pnlTab_pnlIndex_RahmenRechts.TabIndex = 930;
            //
            // pnlTab_pnlIndex_RahmenLinks
            // 
            this.pnlTab_pnlIndex_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlIndex_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlIndex_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlIndex_RahmenLinks.Name = "pnlTab_pnlIndex_RahmenLinks";
            this.pnlTab_pnlIndex_RahmenLinks.Size = new System.Drawing.Size(1, 255);
            this.pnlTab_pnlIndex_RahmenLinks.TabIndex = 929;
            // 
            // pnlTab_pnlIndex_pnlButtons1
            // 
            this.pnlTab_pnlIndex_pnlButtons1.Controls.Add(this.pnlTab_pnlIndex_dgvDel);
            this.pnlTab_pnlIndex_pnlButtons1.Controls.Add(this.pnlTab_pnlIndex_pBoxDel);
            this.pnlTab_pnlIndex_pnlButtons1.Controls.Add(this.pnlTab_pnlIndex_lblDel);
            this.pnlTab_pnlIndex_pnlButtons1.Location = new System.Drawing.Point(13, 5);
            this.pnlTab_pnlIndex_pnlButtons1.Name = "pnlTab_pnlIndex_pnlButtons1";
            this.pnlTab_pnlIndex_pnlButtons1.Size = new System.Drawing.Size(338, 245);
            this.pnlTab_pnlIndex_pnlButtons1.TabIndex = 938;
            // 
            // pnlTab_pnlIndex_dgvDel
            // 
            this.pnlTab_pnlIndex_dgvDel.AllowUserToAddRows = false;
            this.pnlTab_pnlIndex_dgvDel.AllowUserToDeleteRows = false;
            this.pnlTab_pnlIndex_dgvDel.AllowUserToResizeColumns = false;
            this.pnlTab_pnlIndex_dgvDel.AllowUserToResizeRows = false;
            this.pnlTab_pnlIndex_dgvDel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlIndex_dgvDel.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlIndex_dgvDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlIndex_dgvDel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlIndex_dgvDel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlIndex_dgvDel.ColumnHeadersVisible = false;
            this.pnlTab_pnlIndex_dgvDel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.pnlTab_pnlIndex_dgvDel_colID, this.pnlTab_pnlIndex_dgvDel_colText});
            this.pnlTab_pnlIndex_dgvDel.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlIndex_dgvDel.Location = new System.Drawing.Point(5, 37);
            this.pnlTab_pnlIndex_dgvDel.MultiSelect = false;
            this.pnlTab_pnlIndex_dgvDel.Name = "pnlTab_pnlIndex_dgvDel";
            this.pnlTab_pnlIndex_dgvDel.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvDel.RowHeadersVisible = false;
            this.pnlTab_pnlIndex_dgvDel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlIndex_dgvDel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlIndex_dgvDel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlIndex_dgvDel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlIndex_dgvDel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlIndex_dgvDel.RowTemplate.Height = 16;
            this.pnlTab_pnlIndex_dgvDel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlIndex_dgvDel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlIndex_dgvDel.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlIndex_dgvDel.TabIndex = 8;

            this.pnlTab_pnlIndex_dgvDel.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pnlTab_dgv_RowsAdded);
            this.pnlTab_pnlIndex_dgvDel.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlTab_dgv_RowsRemoved);
            this.pnlTab_pnlIndex_dgvDel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_dgv_KeyDown);
            // 
            // pnlTab_pnlIndex_dgvDel_colId
            // 
            this.pnlTab_pnlIndex_dgvDel_colID.HeaderText = "";
            this.pnlTab_pnlIndex_dgvDel_colID.Name = "pnlTab_pnlIndex_dgvDel_colID";
            this.pnlTab_pnlIndex_dgvDel_colID.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvDel_colID.Visible = false;
            // 
            // pnlTab_pnlIndex_dgvDel_colText
            // 
            this.pnlTab_pnlIndex_dgvDel_colText.HeaderText = "";
            this.pnlTab_pnlIndex_dgvDel_colText.Name = "pnlTab_pnlIndex_dgvDel_colText";
            this.pnlTab_pnlIndex_dgvDel_colText.ReadOnly = true;
            this.pnlTab_pnlIndex_dgvDel_colText.Width = 505;
            // 
            // pnlTab_pnlIndex_pBoxDel
            // 
            this.pnlTab_pnlIndex_pBoxDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlIndex_pBoxDel.Location = new System.Drawing.Point(8, 3);
            this.pnlTab_pnlIndex_pBoxDel.Name = "pnlTab_pnlIndex_pBoxDel";
            this.pnlTab_pnlIndex_pBoxDel.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlIndex_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlIndex_pBoxDel.TabIndex = 735;
            this.pnlTab_pnlIndex_pBoxDel.TabStop = false;
            
            // 
            // pnlTab_pnlIndex_lblDel
            // 
            this.pnlTab_pnlIndex_lblDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlIndex_lblDel.Location = new System.Drawing.Point(28, 3);
            this.pnlTab_pnlIndex_lblDel.Name = "pnlTab_pnlIndex_lblDel";
            this.pnlTab_pnlIndex_lblDel.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlIndex_lblDel.TabIndex = 732;
            this.pnlTab_pnlIndex_lblDel.Text = "Suchwörter entfernen";
            this.pnlTab_pnlIndex_lblDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTab_pnlIndex_pnlBottom
            // 
            this.pnlTab_pnlIndex_pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTab_pnlIndex_pnlBottom.Controls.Add(this.pnlTab_pnlIndex_MS);
            this.pnlTab_pnlIndex_pnlBottom.Location = new System.Drawing.Point(0, 690);
            this.pnlTab_pnlIndex_pnlBottom.Name = "pnlTab_pnlIndex_pnlBottom";
            this.pnlTab_pnlIndex_pnlBottom.Size = new System.Drawing.Size(1250, 60);
            this.pnlTab_pnlIndex_pnlBottom.TabIndex = 900;
            // 
            // pnlTab_pnlIndex_MS
            // 
            this.pnlTab_pnlIndex_MS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTab_pnlIndex_MS.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlIndex_MS.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlTab_pnlIndex_MS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlIndex_MS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.pnlTab_pnlIndex_MS_tsiReset, this.pnlTab_pnlIndex_MS_tsiGo});
            this.pnlTab_pnlIndex_MS.Location = new System.Drawing.Point(790, 10);
            this.pnlTab_pnlIndex_MS.Name = "pnlTab_pnlIndex_MS";
            this.pnlTab_pnlIndex_MS.Size = new System.Drawing.Size(298, 44);
            this.pnlTab_pnlIndex_MS.TabIndex = 752;
            this.pnlTab_pnlIndex_MS.TabStop = true;
            this.pnlTab_pnlIndex_MS.Tag = "true";
            this.pnlTab_pnlIndex_MS.Text = "menuStrip1";
            // 
            // pnlTab_pnlIndex_MS_tsiReset
            // 
            this.pnlTab_pnlIndex_MS_tsiReset.AutoSize = false;
            this.pnlTab_pnlIndex_MS_tsiReset.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.pnlTab_pnlIndex_MS_tsiReset.Name = "pnlTab_pnlIndex_MS_tsiReset";
            this.pnlTab_pnlIndex_MS_tsiReset.Size = new System.Drawing.Size(130, 40);
            this.pnlTab_pnlIndex_MS_tsiReset.Text = "re&set";
            this.pnlTab_pnlIndex_MS_tsiReset.Click += new System.EventHandler(this.pnlTab_pnlIndex_MS_tsiReset_Click);
            this.pnlTab_pnlIndex_MS_tsiReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlTab_pnlIndex_MS_tsiReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlTab_pnlIndex_MS_tsiGo
            // 
            this.pnlTab_pnlIndex_MS_tsiGo.AutoSize = false;
            this.pnlTab_pnlIndex_MS_tsiGo.Name = "pnlTab_pnlIndex_MS_tsiGo";
            this.pnlTab_pnlIndex_MS_tsiGo.Size = new System.Drawing.Size(130, 40);
            this.pnlTab_pnlIndex_MS_tsiGo.Tag = "false";
            this.pnlTab_pnlIndex_MS_tsiGo.Text = "s&peichern";
            this.pnlTab_pnlIndex_MS_tsiGo.Click += new System.EventHandler(this.pnlTab_pnlIndex_MS_tsiGo_Click);
            this.pnlTab_pnlIndex_MS_tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlTab_pnlIndex_MS_tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            #endregion

            #region pnlTab_pnlDateien
            // 
            // pnlTab_pnlDateien
            // 
            this.pnlTab_pnlDateien.Controls.Add(this.pnlTab_pnlDateien_LinieUnten);
            this.pnlTab_pnlDateien.Controls.Add(this.pnlTab_pnlDateien_pnlButtons3);
            this.pnlTab_pnlDateien.Controls.Add(this.pnlTab_pnlDateien_pnlButtons1);
            this.pnlTab_pnlDateien.Controls.Add(this.pnlTab_pnlDateien_pnlButtons2);
            this.pnlTab_pnlDateien.Controls.Add(this.pnlTab_pnlDateien_RahmenRechts);
            this.pnlTab_pnlDateien.Controls.Add(this.pnlTab_pnlDateien_RahmenLinks);
            this.pnlTab_pnlDateien.Location = new System.Drawing.Point(60, 48);
            this.pnlTab_pnlDateien.Name = "pnlTab_pnlDateien";
            this.pnlTab_pnlDateien.Size = new System.Drawing.Size(1150, 255);
            this.pnlTab_pnlDateien.TabIndex = 814;
            this.pnlTab_pnlDateien.Visible = false;
            this.pnlTab_pnlDateien.VisibleChanged += new System.EventHandler(this.pnlTab_pnlDateien_VisibleChanged);
            //
            // pnlTab_pnlDateien_LinieUnten
            // 
            this.pnlTab_pnlDateien_LinieUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlDateien_LinieUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_LinieUnten.Location = new System.Drawing.Point(1, 254);
            this.pnlTab_pnlDateien_LinieUnten.Name = "pnlTab_pnlDateien_LinieUnten";
            this.pnlTab_pnlDateien_LinieUnten.Size = new System.Drawing.Size(1148, 1);
            this.pnlTab_pnlDateien_LinieUnten.TabIndex = 950;
            // 
            // pnlTab_pnlDateien_pnlButtons3
            // 
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie11);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_pBoxProperties);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie10);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_dgvNew);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_pBoxNew);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_pBoxAddAdd);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_pBoxAddDel);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie5);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_pBoxAddNew);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie6);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie7);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie8);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_Linie4);
            this.pnlTab_pnlDateien_pnlButtons3.Controls.Add(this.pnlTab_pnlDateien_lblNew);
            this.pnlTab_pnlDateien_pnlButtons3.Location = new System.Drawing.Point(737, 5);
            this.pnlTab_pnlDateien_pnlButtons3.Name = "pnlTab_pnlDateien_pnlButtons3";
            this.pnlTab_pnlDateien_pnlButtons3.Size = new System.Drawing.Size(388, 245);
            this.pnlTab_pnlDateien_pnlButtons3.TabIndex = 940;
            // 
            // pnlTab_pnlDateien_Linie11
            // 
            this.pnlTab_pnlDateien_Linie11.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie11.Location = new System.Drawing.Point(44, 174);
            this.pnlTab_pnlDateien_Linie11.Name = "pnlTab_pnlDateien_Linie11";
            this.pnlTab_pnlDateien_Linie11.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie11.TabIndex = 754;
            this.pnlTab_pnlDateien_Linie11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // 
            // pnlTab_pnlDateien_pBoxProperties
            // 
            this.pnlTab_pnlDateien_pBoxProperties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlDateien_pBoxProperties.Image = global::Cyvolor.Properties.Resources.FileInformation_16;
            this.pnlTab_pnlDateien_pBoxProperties.Location = new System.Drawing.Point(11, 164);
            this.pnlTab_pnlDateien_pBoxProperties.Name = "pnlTab_pnlDateien_pBoxProperties";
            this.pnlTab_pnlDateien_pBoxProperties.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlDateien_pBoxProperties.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxProperties.TabIndex = 753;
            this.pnlTab_pnlDateien_pBoxProperties.TabStop = false;
            
            this.pnlTab_pnlDateien_pBoxProperties.Click += new System.EventHandler(this.pnlTab_pnlDateien_pBoxProperties_Click);
            this.pnlTab_pnlDateien_pBoxProperties.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlDateien_pBoxProperties.MouseEnter += new System.EventHandler(this.pnlTab_pnlDateien_pBoxProperties_MouseEnter);
            this.pnlTab_pnlDateien_pBoxProperties.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // 
            // pnlTab_pnlDateien_Linie10
            // 
            this.pnlTab_pnlDateien_Linie10.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie10.Location = new System.Drawing.Point(2, 100);
            this.pnlTab_pnlDateien_Linie10.Name = "pnlTab_pnlDateien_Linie10";
            this.pnlTab_pnlDateien_Linie10.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie10.TabIndex = 752;
            this.pnlTab_pnlDateien_Linie10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // pnlTab_pnlDateien_dgvNew
            //
            this.pnlTab_pnlDateien_dgvNew.AllowDrop = true;

            this.pnlTab_pnlDateien_dgvNew.AllowUserToAddRows = false;
            this.pnlTab_pnlDateien_dgvNew.AllowUserToDeleteRows = false;
            this.pnlTab_pnlDateien_dgvNew.AllowUserToResizeColumns = false;
            this.pnlTab_pnlDateien_dgvNew.AllowUserToResizeRows = false;
            this.pnlTab_pnlDateien_dgvNew.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlDateien_dgvNew.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlDateien_dgvNew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlDateien_dgvNew.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlDateien_dgvNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlDateien_dgvNew.ColumnHeadersVisible = false;
            this.pnlTab_pnlDateien_dgvNew.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.pnlLsgGruppe_pnlDateien_dgvNewColID, this.pnlLsgGruppe_pnlDateien_dgvNewColImg, this.pnlLsgGruppe_pnlDateien_dgvNewColDatei, this.pnlLsgGruppe_pnlDateien_dgvNewColPfad, this.pnlLsgGruppe_pnlDateien_dgvNewColACL});

            this.pnlTab_pnlDateien_dgvNew.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlDateien_dgvNew.Location = new System.Drawing.Point(55, 37);
            this.pnlTab_pnlDateien_dgvNew.MultiSelect = false;
            this.pnlTab_pnlDateien_dgvNew.Name = "pnlTab_pnlDateien_dgvNew";
            this.pnlTab_pnlDateien_dgvNew.ReadOnly = true;
            this.pnlTab_pnlDateien_dgvNew.RowHeadersVisible = false;
            this.pnlTab_pnlDateien_dgvNew.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlDateien_dgvNew.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlDateien_dgvNew.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlDateien_dgvNew.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlDateien_dgvNew.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlDateien_dgvNew.RowTemplate.Height = 16;
            this.pnlTab_pnlDateien_dgvNew.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlDateien_dgvNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlDateien_dgvNew.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlDateien_dgvNew.TabIndex = 13;

            this.pnlTab_pnlDateien_dgvNew.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pnlTab_dgv_RowsAdded);
            this.pnlTab_pnlDateien_dgvNew.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlTab_dgv_RowsRemoved);
            this.pnlTab_pnlDateien_dgvNew.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlTab_pnlDateien_dgvNew_DragDrop);
            this.pnlTab_pnlDateien_dgvNew.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlTab_pnlDateien_dgvDel_DragEnter);
            this.pnlTab_pnlDateien_dgvNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_dgv_KeyDown);

            // 
            // pnlLsgGruppe_pnlDateien_dgvNewColID
            // 
            this.pnlLsgGruppe_pnlDateien_dgvNewColID.HeaderText = "";
            this.pnlLsgGruppe_pnlDateien_dgvNewColID.Name = "pnlLsgGruppe_pnlDateien_dgvNewColID";
            this.pnlLsgGruppe_pnlDateien_dgvNewColID.ReadOnly = true;
            this.pnlLsgGruppe_pnlDateien_dgvNewColID.Visible = false;
            // 
            // pnlLsgGruppe_pnlDateien_dgvNewColImg
            // 
            this.pnlLsgGruppe_pnlDateien_dgvNewColImg.HeaderText = "";
            this.pnlLsgGruppe_pnlDateien_dgvNewColImg.Name = "pnlLsgGruppe_pnlDateien_dgvNewColImg";
            this.pnlLsgGruppe_pnlDateien_dgvNewColImg.ReadOnly = true;
            #endregion
            }

        }
    }
