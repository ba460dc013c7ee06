/*
 * Sets up the ACL tab's add and remove grids, arrow buttons and reset/save strip, then ends
 * initialization of every control.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsgGruppe : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Both ACL grids share row and key handlers, and the ACL bottom strip starts hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            pnlTab_pnlACL_Linie8.Size = new System.Drawing.Size(5, 1);
            pnlTab_pnlACL_Linie8.TabIndex = 754;
            pnlTab_pnlACL_Linie8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlTab_pnlACL_Linie7.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTab_pnlACL_Linie7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlTab_pnlACL_Linie7.Location = new System.Drawing.Point(2, 119);
            pnlTab_pnlACL_Linie7.Name = "pnlTab_pnlACL_Linie7";
            pnlTab_pnlACL_Linie7.Size = new System.Drawing.Size(5, 1);
            pnlTab_pnlACL_Linie7.TabIndex = 752;
            pnlTab_pnlACL_Linie7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlTab_pnlACL_pBoxAddAdd
            this.pnlTab_pnlACL_pBoxAddAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxAddAdd.Image = global::Cyvolor.Properties.Resources.Forward_16;
            this.pnlTab_pnlACL_pBoxAddAdd.Location = new System.Drawing.Point(11, 76);
            this.pnlTab_pnlACL_pBoxAddAdd.Name = "pnlTab_pnlACL_pBoxAddAdd";
            this.pnlTab_pnlACL_pBoxAddAdd.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlACL_pBoxAddAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxAddAdd.TabIndex = 739;
            this.pnlTab_pnlACL_pBoxAddAdd.TabStop = false;
            this.pnlTab_pnlACL_pBoxAddAdd.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxAddAdd_Click);
            this.pnlTab_pnlACL_pBoxAddAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlACL_pBoxAddAdd.MouseEnter += new System.EventHandler(this.ButtonAllAddMouseEnter);
            this.pnlTab_pnlACL_pBoxAddAdd.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // pnlTab_pnlACL_pBoxAddDel
            this.pnlTab_pnlACL_pBoxAddDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxAddDel.Image = global::Cyvolor.Properties.Resources.BackwardDel_16;
            this.pnlTab_pnlACL_pBoxAddDel.Location = new System.Drawing.Point(11, 109);
            this.pnlTab_pnlACL_pBoxAddDel.Name = "pnlTab_pnlACL_pBoxAddDel";
            this.pnlTab_pnlACL_pBoxAddDel.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlACL_pBoxAddDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxAddDel.TabIndex = 742;
            this.pnlTab_pnlACL_pBoxAddDel.TabStop = false;
            this.pnlTab_pnlACL_pBoxAddDel.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxAddDel_Click);
            this.pnlTab_pnlACL_pBoxAddDel.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonPaint);
            this.pnlTab_pnlACL_pBoxAddDel.MouseEnter += new System.EventHandler(this.ButtonAllAdd_DelMouseEnter);
            this.pnlTab_pnlACL_pBoxAddDel.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // pnlTab_pnlACL_dgvNew
            this.pnlTab_pnlACL_dgvNew.AllowUserToAddRows = false;
            this.pnlTab_pnlACL_dgvNew.AllowUserToDeleteRows = false;
            this.pnlTab_pnlACL_dgvNew.AllowUserToResizeColumns = false;
            this.pnlTab_pnlACL_dgvNew.AllowUserToResizeRows = false;
            this.pnlTab_pnlACL_dgvNew.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlACL_dgvNew.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvNew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlACL_dgvNew.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlACL_dgvNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlACL_dgvNew.ColumnHeadersVisible = false;
            this.pnlTab_pnlACL_dgvNew.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
pnlTab_pnlACL_dgvNew_ColID,
pnlTab_pnlACL_dgvNew_ColText});
            this.pnlTab_pnlACL_dgvNew.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlACL_dgvNew.Location = new System.Drawing.Point(55, 68);
            this.pnlTab_pnlACL_dgvNew.MultiSelect = false;
            this.pnlTab_pnlACL_dgvNew.Name = "pnlTab_pnlACL_dgvNew";
            this.pnlTab_pnlACL_dgvNew.ReadOnly = true;
            this.pnlTab_pnlACL_dgvNew.RowHeadersVisible = false;
            this.pnlTab_pnlACL_dgvNew.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvNew.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlACL_dgvNew.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_dgvNew.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlACL_dgvNew.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlACL_dgvNew.RowTemplate.Height = 16;
            this.pnlTab_pnlACL_dgvNew.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlACL_dgvNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlACL_dgvNew.Size = new System.Drawing.Size(328, 169);
            this.pnlTab_pnlACL_dgvNew.TabIndex = 7;
            this.pnlTab_pnlACL_dgvNew.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pnlTab_dgv_RowsAdded);
            this.pnlTab_pnlACL_dgvNew.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlTab_dgv_RowsRemoved);
            this.pnlTab_pnlACL_dgvNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_dgv_KeyDown);
            // pnlTab_pnlACL_dgvNew_ColID
            this.pnlTab_pnlACL_dgvNew_ColID.HeaderText = "";
            this.pnlTab_pnlACL_dgvNew_ColID.Name = "pnlTab_pnlACL_dgvNew_ColID";
            this.pnlTab_pnlACL_dgvNew_ColID.ReadOnly = true;
            this.pnlTab_pnlACL_dgvNew_ColID.Visible = false;
            // pnlTab_pnlACL_dgvNew_ColText
            this.pnlTab_pnlACL_dgvNew_ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlTab_pnlACL_dgvNew_ColText.HeaderText = "";
            this.pnlTab_pnlACL_dgvNew_ColText.Name = "pnlTab_pnlACL_dgvNew_ColText";
            this.pnlTab_pnlACL_dgvNew_ColText.ReadOnly = true;
            // pnlTab_pnlACL_pBoxNew
            this.pnlTab_pnlACL_pBoxNew.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pnlTab_pnlACL_pBoxNew.Location = new System.Drawing.Point(58, 3);
            this.pnlTab_pnlACL_pBoxNew.Name = "pnlTab_pnlACL_pBoxNew";
            this.pnlTab_pnlACL_pBoxNew.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlACL_pBoxNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxNew.TabIndex = 737;
            this.pnlTab_pnlACL_pBoxNew.TabStop = false;
            // pnlTab_pnlACL_lblNew
            this.pnlTab_pnlACL_lblNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_lblNew.Location = new System.Drawing.Point(78, 3);
            this.pnlTab_pnlACL_lblNew.Name = "pnlTab_pnlACL_lblNew";
            this.pnlTab_pnlACL_lblNew.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlACL_lblNew.TabIndex = 734;
            this.pnlTab_pnlACL_lblNew.Text = "diese Gruppen hinzufügen";
            this.pnlTab_pnlACL_lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlTab_pnlACL_Linie5
            this.pnlTab_pnlACL_Linie5.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie5.Location = new System.Drawing.Point(44, 86);
            this.pnlTab_pnlACL_Linie5.Name = "pnlTab_pnlACL_Linie5";
            this.pnlTab_pnlACL_Linie5.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie5.TabIndex = 750;
            this.pnlTab_pnlACL_Linie5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlTab_pnlACL_Linie6
            this.pnlTab_pnlACL_Linie6.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie6.Location = new System.Drawing.Point(44, 119);
            this.pnlTab_pnlACL_Linie6.Name = "pnlTab_pnlACL_Linie6";
            this.pnlTab_pnlACL_Linie6.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie6.TabIndex = 751;
            this.pnlTab_pnlACL_Linie6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlTab_pnlACL_Linie4
            this.pnlTab_pnlACL_Linie4.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie4.Location = new System.Drawing.Point(2, 86);
            this.pnlTab_pnlACL_Linie4.Name = "pnlTab_pnlACL_Linie4";
            this.pnlTab_pnlACL_Linie4.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie4.TabIndex = 746;
            this.pnlTab_pnlACL_Linie4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlTab_pnlACL_pnlButtons1
            this.pnlTab_pnlACL_pnlButtons1.Controls.Add(this.pnlTab_pnlACL_pBoxDelInfo);
            this.pnlTab_pnlACL_pnlButtons1.Controls.Add(this.pnlTab_pnlACL_dgvDel);
            this.pnlTab_pnlACL_pnlButtons1.Controls.Add(this.pnlTab_pnlACL_pBoxDel);
            this.pnlTab_pnlACL_pnlButtons1.Controls.Add(this.pnlTab_pnlACL_lblDel);
            this.pnlTab_pnlACL_pnlButtons1.Location = new System.Drawing.Point(13, 5);
            this.pnlTab_pnlACL_pnlButtons1.Name = "pnlTab_pnlACL_pnlButtons1";
            this.pnlTab_pnlACL_pnlButtons1.Size = new System.Drawing.Size(338, 245);
            this.pnlTab_pnlACL_pnlButtons1.TabIndex = 935;
            // pnlTab_pnlACL_pBoxDelInfo
            this.pnlTab_pnlACL_pBoxDelInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxDelInfo.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pnlTab_pnlACL_pBoxDelInfo.Location = new System.Drawing.Point(301, 2);
            this.pnlTab_pnlACL_pBoxDelInfo.Name = "pnlTab_pnlACL_pBoxDelInfo";
            this.pnlTab_pnlACL_pBoxDelInfo.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlACL_pBoxDelInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxDelInfo.TabIndex = 736;
            this.pnlTab_pnlACL_pBoxDelInfo.TabStop = false;
            this.pnlTab_pnlACL_pBoxDelInfo.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxDelInfo_Click);
            // pnlTab_pnlACL_dgvDel
            this.pnlTab_pnlACL_dgvDel.AllowUserToAddRows = false;
            this.pnlTab_pnlACL_dgvDel.AllowUserToDeleteRows = false;
            this.pnlTab_pnlACL_dgvDel.AllowUserToResizeColumns = false;
            this.pnlTab_pnlACL_dgvDel.AllowUserToResizeRows = false;
            this.pnlTab_pnlACL_dgvDel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlACL_dgvDel.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlACL_dgvDel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlACL_dgvDel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlACL_dgvDel.ColumnHeadersVisible = false;
            this.pnlTab_pnlACL_dgvDel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
pnlTab_pnlACL_dgvDel_ColID,
pnlTab_pnlACL_dgvDel_ColText});
            this.pnlTab_pnlACL_dgvDel.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlACL_dgvDel.Location = new System.Drawing.Point(5, 37);
            this.pnlTab_pnlACL_dgvDel.MultiSelect = false;
            this.pnlTab_pnlACL_dgvDel.Name = "pnlTab_pnlACL_dgvDel";
            this.pnlTab_pnlACL_dgvDel.ReadOnly = true;
            this.pnlTab_pnlACL_dgvDel.RowHeadersVisible = false;
            this.pnlTab_pnlACL_dgvDel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvDel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlACL_dgvDel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_dgvDel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlACL_dgvDel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlACL_dgvDel.RowTemplate.Height = 16;
            this.pnlTab_pnlACL_dgvDel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlACL_dgvDel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlACL_dgvDel.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlACL_dgvDel.TabIndex = 5;
            this.pnlTab_pnlACL_dgvDel.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.pnlTab_dgv_RowsAdded);
            this.pnlTab_pnlACL_dgvDel.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlTab_dgv_RowsRemoved);
            this.pnlTab_pnlACL_dgvDel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_dgv_KeyDown);
            // pnlTab_pnlACL_dgvDel_ColID
            this.pnlTab_pnlACL_dgvDel_ColID.HeaderText = "";
            this.pnlTab_pnlACL_dgvDel_ColID.Name = "pnlTab_pnlACL_dgvDel_ColID";
            this.pnlTab_pnlACL_dgvDel_ColID.ReadOnly = true;
            this.pnlTab_pnlACL_dgvDel_ColID.Visible = false;
            // pnlTab_pnlACL_dgvDel_ColText
            this.pnlTab_pnlACL_dgvDel_ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlTab_pnlACL_dgvDel_ColText.HeaderText = "";
            this.pnlTab_pnlACL_dgvDel_ColText.Name = "pnlTab_pnlACL_dgvDel_ColText";
            this.pnlTab_pnlACL_dgvDel_ColText.ReadOnly = true;
            // pnlTab_pnlACL_pBoxDel
            this.pnlTab_pnlACL_pBoxDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlACL_pBoxDel.Location = new System.Drawing.Point(8, 3);
            this.pnlTab_pnlACL_pBoxDel.Name = "pnlTab_pnlACL_pBoxDel";
            this.pnlTab_pnlACL_pBoxDel.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlACL_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxDel.TabIndex = 735;
            this.pnlTab_pnlACL_pBoxDel.TabStop = false;
            // pnlTab_pnlACL_lblDel
            this.pnlTab_pnlACL_lblDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_lblDel.Location = new System.Drawing.Point(28, 3);
            this.pnlTab_pnlACL_lblDel.Name = "pnlTab_pnlACL_lblDel";
            this.pnlTab_pnlACL_lblDel.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlACL_lblDel.TabIndex = 732;
            this.pnlTab_pnlACL_lblDel.Text = "diese Gruppen entfernen";
            this.pnlTab_pnlACL_lblDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pnlTab_pnlACL_RahmenLinks
            this.pnlTab_pnlACL_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlACL_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlACL_RahmenLinks.Name = "pnlTab_pnlACL_RahmenLinks";
            this.pnlTab_pnlACL_RahmenLinks.Size = new System.Drawing.Size(1, 255);
            this.pnlTab_pnlACL_RahmenLinks.TabIndex = 929;
            // pnlTab_pnlACL_RahmenRechts
            this.pnlTab_pnlACL_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlACL_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_RahmenRechts.Location = new System.Drawing.Point(1149, 0);
            this.pnlTab_pnlACL_RahmenRechts.Name = "pnlTab_pnlACL_RahmenRechts";
            this.pnlTab_pnlACL_RahmenRechts.Size = new System.Drawing.Size(1, 255);
            this.pnlTab_pnlACL_RahmenRechts.TabIndex = 930;
            // pnlTab_pnlACL_pnlBottom
            this.pnlTab_pnlACL_pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlTab_pnlACL_pnlBottom.Controls.Add(this.pnlTab_pnlACL_MS);
            this.pnlTab_pnlACL_pnlBottom.Location = new System.Drawing.Point(0, 690);
            this.pnlTab_pnlACL_pnlBottom.Name = "pnlTab_pnlACL_pnlBottom";
            this.pnlTab_pnlACL_pnlBottom.Size = new System.Drawing.Size(1250, 60);
            this.pnlTab_pnlACL_pnlBottom.TabIndex = 945;
            this.pnlTab_pnlACL_pnlBottom.Visible = false;
            // pnlTab_pnlACL_MS
            this.pnlTab_pnlACL_MS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlTab_pnlACL_MS.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlACL_MS.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlTab_pnlACL_MS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlACL_MS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.pnlTab_pnlACL_MS_tsiReset,
this.pnlTab_pnlACL_MS_tsiGo});
            this.pnlTab_pnlACL_MS.Location = new System.Drawing.Point(790, 10);
            this.pnlTab_pnlACL_MS.Name = "pnlTab_pnlACL_MS";
            this.pnlTab_pnlACL_MS.Size = new System.Drawing.Size(298, 44);
            this.pnlTab_pnlACL_MS.TabIndex = 740;
            this.pnlTab_pnlACL_MS.TabStop = true;
            this.pnlTab_pnlACL_MS.Tag = "true";
            this.pnlTab_pnlACL_MS.Text = "menuStrip1";
            // pnlTab_pnlACL_MS_tsiReset
            this.pnlTab_pnlACL_MS_tsiReset.AutoSize = false;
            this.pnlTab_pnlACL_MS_tsiReset.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.pnlTab_pnlACL_MS_tsiReset.Name = "pnlTab_pnlACL_MS_tsiReset";
            this.pnlTab_pnlACL_MS_tsiReset.Size = new System.Drawing.Size(130, 40);
            this.pnlTab_pnlACL_MS_tsiReset.Text = "re&set";
            this.pnlTab_pnlACL_MS_tsiReset.Click += new System.EventHandler(this.pnlTab_pnlACL_MS_tsiReset_Click);
            this.pnlTab_pnlACL_MS_tsiReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlTab_pnlACL_MS_tsiReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // pnlTab_pnlACL_MS_tsiGo
            this.pnlTab_pnlACL_MS_tsiGo.AutoSize = false;
            this.pnlTab_pnlACL_MS_tsiGo.Name = "pnlTab_pnlACL_MS_tsiGo";
            this.pnlTab_pnlACL_MS_tsiGo.Size = new System.Drawing.Size(130, 40);
            this.pnlTab_pnlACL_MS_tsiGo.Tag = "false";
            this.pnlTab_pnlACL_MS_tsiGo.Text = "s&peichern";
            this.pnlTab_pnlACL_MS_tsiGo.Click += new System.EventHandler(this.pnlTab_pnlACL_MS_tsiGo_Click);
            this.pnlTab_pnlACL_MS_tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlTab_pnlACL_MS_tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // bgwSafeGruppen
            this.bgwSafeGruppen.WorkerReportsProgress = true;
            this.bgwSafeGruppen.WorkerSupportsCancellation = true;
            this.bgwSafeGruppen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSafeGruppen_DoWork);
            this.bgwSafeGruppen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSafeGruppen_RunWorkerCompleted);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pBoxSplitter1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.pnlTab_pnlKontakte_pnlBottom);
            this.Controls.Add(this.pnlTab_pnlACL_pnlBottom);
            this.Controls.Add(this.pnlTab_pnlDateien_pnlBottom);
            this.Controls.Add(this.pnlTab_pnlKat_pnlBottom);
            this.Controls.Add(this.pnlTab_pnlIndex_pnlBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlLsgGruppe";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlLsgGruppe_Load);
            this.Resize += new System.EventHandler(this.pnlLsgGruppe_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatensaetze)).EndInit();
            this.pnlTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxKatChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxIndexChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxKontakteChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDateienChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxACLChanged)).EndInit();
            this.pnlTab_pnlKat.ResumeLayout(false);
            this.pnlTab_pnlKat_pnlButtons2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxDelAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxDelDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_dgvCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxCurr)).EndInit();
            this.pnlTab_pnlKat_pnlButtons3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_dgvNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxNew)).EndInit();
            this.pnlTab_pnlKat_pnlButtons1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_pBoxDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKat_dgvDel)).EndInit();
            this.pnlTab_pnlKat_pnlBottom.ResumeLayout(false);
            this.pnlTab_pnlKat_pnlBottom.PerformLayout();
            this.pnlTab_pnlKat_MS.ResumeLayout(false);
            this.pnlTab_pnlKat_MS.PerformLayout();
            this.pnlTab_pnlKontakte.ResumeLayout(false);
            this.pnlTab_pnlKontakte_pnlButtons2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxDelAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxDelDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_dgvCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxCurr)).EndInit();
            this.pnlTab_pnlKontakte_pnlButtons3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxAddEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_dgvNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxNew)).EndInit();
            this.pnlTab_pnlKontakte_pnlButtons1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_dgvDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlKontakte_pBoxDel)).EndInit();
            this.pnlTab_pnlKontakte_pnlBottom.ResumeLayout(false);
            this.pnlTab_pnlKontakte_pnlBottom.PerformLayout();
            this.pnlTab_pnlKontakte_MS.ResumeLayout(false);
            this.pnlTab_pnlKontakte_MS.PerformLayout();
            this.pnlTab_pnlIndex.ResumeLayout(false);
            this.pnlTab_pnlIndex_pnlButtons2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_dgvCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxDelAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxDelDel)).EndInit();
            this.pnlTab_pnlIndex_pnlButtons3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_dgvNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxAddNew)).EndInit();
            this.pnlTab_pnlIndex_pnlButtons1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_dgvDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlIndex_pBoxDel)).EndInit();
            this.pnlTab_pnlIndex_pnlBottom.ResumeLayout(false);
            this.pnlTab_pnlIndex_pnlBottom.PerformLayout();
            this.pnlTab_pnlIndex_MS.ResumeLayout(false);
            this.pnlTab_pnlIndex_MS.PerformLayout();
            this.pnlTab_pnlDateien.ResumeLayout(false);
            this.pnlTab_pnlDateien_pnlButtons3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_dgvNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxAddNew)).EndInit();
            this.pnlTab_pnlDateien_pnlButtons1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_dgvDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxDel)).EndInit();
            this.pnlTab_pnlDateien_pnlButtons2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_dgvCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxDelAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlDateien_pBoxDelDel)).EndInit();
            this.pnlTab_pnlDateien_pnlBottom.ResumeLayout(false);
            this.pnlTab_pnlDateien_pnlBottom.PerformLayout();
            this.pnlTab_pnlDateien_MS.ResumeLayout(false);
            this.pnlTab_pnlDateien_MS.PerformLayout();
            this.pnlKontakte_cmsSplitAdd.ResumeLayout(false);
            this.pnlDateien_cmsSplitAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSplitter1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.pnlTab_pnlACL.ResumeLayout(false);
            this.pnlTab_pnlACL_pnlButtons2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxDelAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxDelDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxCurr)).EndInit();
            this.pnlTab_pnlACL_pnlButtons3.ResumeLayout(false);
            this.pnlTab_pnlACL_pnlFreigeben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxNew)).EndInit();
            this.pnlTab_pnlACL_pnlButtons1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxDelInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxDel)).EndInit();
            this.pnlTab_pnlACL_pnlBottom.ResumeLayout(false);
            this.pnlTab_pnlACL_pnlBottom.PerformLayout();
            this.pnlTab_pnlACL_MS.ResumeLayout(false);
            this.pnlTab_pnlACL_MS.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
