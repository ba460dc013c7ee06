/*
 * Sets layout, images, captions and event handlers for the file and ACL panels, their grids,
 * buttons, menus and background workers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.DirectoryServices.Protocols;
using System.Net.Security;

namespace Cyvolor
{
	public partial class pnlLsgGruppe : UserControl
	{
		/// <summary>
		/// Only assigns properties and wires handlers, so every control it touches must already be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart4()
		{
            pnlLsgGruppe_pnlDateien_dgvNewColImg.Width = 20;
            //
            //pnlLsgGruppe_pnlDateien_dgvNewColDatei
            //
            pnlLsgGruppe_pnlDateien_dgvNewColDatei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            pnlLsgGruppe_pnlDateien_dgvNewColDatei.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvNewColDatei.Name = "pnlLsgGruppe_pnlDateien_dgvNewColDatei";
            pnlLsgGruppe_pnlDateien_dgvNewColDatei.ReadOnly = true;
            //
            //pnlLsgGruppe_pnlDateien_dgvNewColPfad
            //
            pnlLsgGruppe_pnlDateien_dgvNewColPfad.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvNewColPfad.Name = "pnlLsgGruppe_pnlDateien_dgvNewColPfad";
            pnlLsgGruppe_pnlDateien_dgvNewColPfad.ReadOnly = true;
            pnlLsgGruppe_pnlDateien_dgvNewColPfad.Visible = false;
            //
            //pnlLsgGruppe_pnlDateien_dgvNewColACL
            //
            pnlLsgGruppe_pnlDateien_dgvNewColACL.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvNewColACL.Name = "pnlLsgGruppe_pnlDateien_dgvNewColACL";
            pnlLsgGruppe_pnlDateien_dgvNewColACL.ReadOnly = true;
            pnlLsgGruppe_pnlDateien_dgvNewColACL.Visible = false;
            //
            //pnlTab_pnlDateien_pBoxNew
            //
            this.pnlTab_pnlDateien_pBoxNew.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pnlTab_pnlDateien_pBoxNew.Location = new System.Drawing.Point(58, 3);
            this.pnlTab_pnlDateien_pBoxNew.Name = "pnlTab_pnlDateien_pBoxNew";
			this.pnlTab_pnlDateien_pBoxNew.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlDateien_pBoxNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxNew.TabIndex = 737;
            this.pnlTab_pnlDateien_pBoxNew.TabStop = false;
            //
            //pnlTab_pnlDateien_pBoxAddAdd
            //
            this.pnlTab_pnlDateien_pBoxAddAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlDateien_pBoxAddAdd.Image = global::Cyvolor.Properties.Resources.Forward_16;
            this.pnlTab_pnlDateien_pBoxAddAdd.Location = new System.Drawing.Point(11, 57);
            this.pnlTab_pnlDateien_pBoxAddAdd.Name = "pnlTab_pnlDateien_pBoxAddAdd";
			this.pnlTab_pnlDateien_pBoxAddAdd.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlDateien_pBoxAddAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxAddAdd.TabIndex = 739;
            this.pnlTab_pnlDateien_pBoxAddAdd.TabStop = false;
            this.pnlTab_pnlDateien_pBoxAddAdd.Click += new System.EventHandler(pnlTab_pnlDateien_pBoxAddAdd_Click);
            this.pnlTab_pnlDateien_pBoxAddAdd.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
            this.pnlTab_pnlDateien_pBoxAddAdd.MouseEnter += new System.EventHandler(ButtonAllAddMouseEnter);
            this.pnlTab_pnlDateien_pBoxAddAdd.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            //
            //pnlTab_pnlDateien_pBoxAddDel
            //
            this.pnlTab_pnlDateien_pBoxAddDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlDateien_pBoxAddDel.Image = global::Cyvolor.Properties.Resources.BackwardDel_16;
            this.pnlTab_pnlDateien_pBoxAddDel.Location = new System.Drawing.Point(11, 90);
            this.pnlTab_pnlDateien_pBoxAddDel.Name = "pnlTab_pnlDateien_pBoxAddDel";
			this.pnlTab_pnlDateien_pBoxAddDel.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlDateien_pBoxAddDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxAddDel.TabIndex = 742;
            this.pnlTab_pnlDateien_pBoxAddDel.TabStop = false;
            this.pnlTab_pnlDateien_pBoxAddDel.Click += new System.EventHandler(pnlTab_pnlDateien_pBoxAddDel_Click);
            this.pnlTab_pnlDateien_pBoxAddDel.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
            this.pnlTab_pnlDateien_pBoxAddDel.MouseEnter += new System.EventHandler(ButtonAllAdd_DelMouseEnter);
            this.pnlTab_pnlDateien_pBoxAddDel.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            //
            //pnlTab_pnlDateien_Linie5
            //
            this.pnlTab_pnlDateien_Linie5.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie5.Location = new System.Drawing.Point(44, 67);
            this.pnlTab_pnlDateien_Linie5.Name = "pnlTab_pnlDateien_Linie5";
            this.pnlTab_pnlDateien_Linie5.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie5.TabIndex = 750;
            this.pnlTab_pnlDateien_Linie5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //

            //pnlTab_pnlDateien_pBoxAddNew
            //
            this.pnlTab_pnlDateien_pBoxAddNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlDateien_pBoxAddNew.Image = global::Cyvolor.Properties.Resources.ForwardNew_16;
            this.pnlTab_pnlDateien_pBoxAddNew.Location = new System.Drawing.Point(11, 131);
            this.pnlTab_pnlDateien_pBoxAddNew.Name = "pnlTab_pnlDateien_pBoxAddNew";
			this.pnlTab_pnlDateien_pBoxAddNew.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlDateien_pBoxAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxAddNew.TabIndex = 743;
            this.pnlTab_pnlDateien_pBoxAddNew.TabStop = false;
            this.pnlTab_pnlDateien_pBoxAddNew.Click += new System.EventHandler(pnlTab_pnlDateien_pBoxAddNew_Click);
            this.pnlTab_pnlDateien_pBoxAddNew.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
            this.pnlTab_pnlDateien_pBoxAddNew.MouseEnter += new System.EventHandler(ButtonAllAdd_NewMouseEnter);
            this.pnlTab_pnlDateien_pBoxAddNew.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            //
            //pnlTab_pnlDateien_Linie6
            //
            this.pnlTab_pnlDateien_Linie6.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie6.Location = new System.Drawing.Point(44, 100);
            this.pnlTab_pnlDateien_Linie6.Name = "pnlTab_pnlDateien_Linie6";
            this.pnlTab_pnlDateien_Linie6.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie6.TabIndex = 751;
            this.pnlTab_pnlDateien_Linie6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_Linie7
            //
            this.pnlTab_pnlDateien_Linie7.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie7.Location = new System.Drawing.Point(12, 120);
            this.pnlTab_pnlDateien_Linie7.Name = "pnlTab_pnlDateien_Linie7";
            this.pnlTab_pnlDateien_Linie7.Size = new System.Drawing.Size(28, 1);
            this.pnlTab_pnlDateien_Linie7.TabIndex = 744;
            this.pnlTab_pnlDateien_Linie7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_Linie8
            //
            this.pnlTab_pnlDateien_Linie8.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie8.Location = new System.Drawing.Point(44, 141);
            this.pnlTab_pnlDateien_Linie8.Name = "pnlTab_pnlDateien_Linie8";
            this.pnlTab_pnlDateien_Linie8.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie8.TabIndex = 748;
            this.pnlTab_pnlDateien_Linie8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_Linie4
            //
            this.pnlTab_pnlDateien_Linie4.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie4.Location = new System.Drawing.Point(2, 67);
            this.pnlTab_pnlDateien_Linie4.Name = "pnlTab_pnlDateien_Linie4";
            this.pnlTab_pnlDateien_Linie4.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie4.TabIndex = 746;
            this.pnlTab_pnlDateien_Linie4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_lblNew
            //
            this.pnlTab_pnlDateien_lblNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_lblNew.Location = new System.Drawing.Point(78, 3);
            this.pnlTab_pnlDateien_lblNew.Name = "pnlTab_pnlDateien_lblNew";
			this.pnlTab_pnlDateien_lblNew.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlDateien_lblNew.TabIndex = 734;
            this.pnlTab_pnlDateien_lblNew.Text = "Dateien hinzufügen";
            this.pnlTab_pnlDateien_lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_pnlButtons1
            //
            this.pnlTab_pnlDateien_pnlButtons1.Controls.Add(this.pnlTab_pnlDateien_dgvDel);
            this.pnlTab_pnlDateien_pnlButtons1.Controls.Add(this.pnlTab_pnlDateien_pBoxDel);
            this.pnlTab_pnlDateien_pnlButtons1.Controls.Add(this.pnlTab_pnlDateien_lblDel);
            this.pnlTab_pnlDateien_pnlButtons1.Location = new System.Drawing.Point(13, 5);
            this.pnlTab_pnlDateien_pnlButtons1.Name = "pnlTab_pnlDateien_pnlButtons1";
            this.pnlTab_pnlDateien_pnlButtons1.Size = new System.Drawing.Size(338, 245);
            this.pnlTab_pnlDateien_pnlButtons1.TabIndex = 938;
            //
            //pnlTab_pnlDateien_dgvDel
            //
            this.pnlTab_pnlDateien_dgvDel.AllowUserToAddRows = false;
            this.pnlTab_pnlDateien_dgvDel.AllowUserToDeleteRows = false;
            this.pnlTab_pnlDateien_dgvDel.AllowUserToResizeColumns = false;
            this.pnlTab_pnlDateien_dgvDel.AllowUserToResizeRows = false;
            this.pnlTab_pnlDateien_dgvDel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlDateien_dgvDel.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlDateien_dgvDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlDateien_dgvDel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlDateien_dgvDel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlDateien_dgvDel.ColumnHeadersVisible = false;
            this.pnlTab_pnlDateien_dgvDel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            pnlLsgGruppe_pnlDateien_dgvDelColID,
            pnlLsgGruppe_pnlDateien_dgvDelColImg,
            pnlLsgGruppe_pnlDateien_dgvDelColDateien});
            this.pnlTab_pnlDateien_dgvDel.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlDateien_dgvDel.Location = new System.Drawing.Point(5, 37);
            this.pnlTab_pnlDateien_dgvDel.MultiSelect = false;
            this.pnlTab_pnlDateien_dgvDel.Name = "pnlTab_pnlDateien_dgvDel";
            this.pnlTab_pnlDateien_dgvDel.ReadOnly = true;
            this.pnlTab_pnlDateien_dgvDel.RowHeadersVisible = false;
            this.pnlTab_pnlDateien_dgvDel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlDateien_dgvDel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlDateien_dgvDel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlDateien_dgvDel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlDateien_dgvDel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlDateien_dgvDel.RowTemplate.Height = 16;
            this.pnlTab_pnlDateien_dgvDel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlDateien_dgvDel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlDateien_dgvDel.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlDateien_dgvDel.TabIndex = 11;
            this.pnlTab_pnlDateien_dgvDel.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(pnlTab_dgv_RowsAdded);
            this.pnlTab_pnlDateien_dgvDel.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(pnlTab_dgv_RowsRemoved);
            this.pnlTab_pnlDateien_dgvDel.DragDrop += new System.Windows.Forms.DragEventHandler(pnlTab_pnlDateien_dgvNew_DragDrop);
            this.pnlTab_pnlDateien_dgvDel.DragEnter += new System.Windows.Forms.DragEventHandler(pnlTab_pnlDateien_dgvDel_DragEnter);
            this.pnlTab_pnlDateien_dgvDel.KeyDown += new System.Windows.Forms.KeyEventHandler(pnlTab_dgv_KeyDown);
            //
            //pnlLsgGruppe_pnlDateien_dgvDelColID
            //
            pnlLsgGruppe_pnlDateien_dgvDelColID.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvDelColID.Name = "pnlLsgGruppe_pnlDateien_dgvDelColID";
            pnlLsgGruppe_pnlDateien_dgvDelColID.ReadOnly = true;
            pnlLsgGruppe_pnlDateien_dgvDelColID.Visible = false;
            //
            //pnlLsgGruppe_pnlDateien_dgvDelColImg
            //
            pnlLsgGruppe_pnlDateien_dgvDelColImg.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvDelColImg.Name = "pnlLsgGruppe_pnlDateien_dgvDelColImg";
            pnlLsgGruppe_pnlDateien_dgvDelColImg.ReadOnly = true;
            pnlLsgGruppe_pnlDateien_dgvDelColImg.Width = 20;
            //
            //pnlLsgGruppe_pnlDateien_dgvDelColDateien
            //
            pnlLsgGruppe_pnlDateien_dgvDelColDateien.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            pnlLsgGruppe_pnlDateien_dgvDelColDateien.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvDelColDateien.Name = "pnlLsgGruppe_pnlDateien_dgvDelColDateien";
            pnlLsgGruppe_pnlDateien_dgvDelColDateien.ReadOnly = true;
            //
            //pnlTab_pnlDateien_pBoxDel
            //
            this.pnlTab_pnlDateien_pBoxDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlDateien_pBoxDel.Location = new System.Drawing.Point(8, 3);
            this.pnlTab_pnlDateien_pBoxDel.Name = "pnlTab_pnlDateien_pBoxDel";
			this.pnlTab_pnlDateien_pBoxDel.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlDateien_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxDel.TabIndex = 735;
            this.pnlTab_pnlDateien_pBoxDel.TabStop = false;
            //
            //pnlTab_pnlDateien_lblDel
            //
            this.pnlTab_pnlDateien_lblDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_lblDel.Location = new System.Drawing.Point(28, 3);
            this.pnlTab_pnlDateien_lblDel.Name = "pnlTab_pnlDateien_lblDel";
			this.pnlTab_pnlDateien_lblDel.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlDateien_lblDel.TabIndex = 732;
            this.pnlTab_pnlDateien_lblDel.Text = "Dateien entfernen";
            this.pnlTab_pnlDateien_lblDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_pnlButtons2
            //
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_Linie9);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_Linie3);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_Linie1);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_Linie2);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_dgvCurr);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_pBoxDelAdd);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_pBoxCurr);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_pBoxDelDel);
            this.pnlTab_pnlDateien_pnlButtons2.Controls.Add(this.pnlTab_pnlDateien_lblCurr);
            this.pnlTab_pnlDateien_pnlButtons2.Location = new System.Drawing.Point(350, 5);
            this.pnlTab_pnlDateien_pnlButtons2.Name = "pnlTab_pnlDateien_pnlButtons2";
            this.pnlTab_pnlDateien_pnlButtons2.Size = new System.Drawing.Size(388, 245);
            this.pnlTab_pnlDateien_pnlButtons2.TabIndex = 939;
            //
            //pnlTab_pnlDateien_Linie9
            //
            this.pnlTab_pnlDateien_Linie9.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie9.Location = new System.Drawing.Point(43, 100);
            this.pnlTab_pnlDateien_Linie9.Name = "pnlTab_pnlDateien_Linie9";
            this.pnlTab_pnlDateien_Linie9.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie9.TabIndex = 751;
            this.pnlTab_pnlDateien_Linie9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_Linie3
            //
            this.pnlTab_pnlDateien_Linie3.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie3.Location = new System.Drawing.Point(4, 100);
            this.pnlTab_pnlDateien_Linie3.Name = "pnlTab_pnlDateien_Linie3";
            this.pnlTab_pnlDateien_Linie3.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie3.TabIndex = 750;
            this.pnlTab_pnlDateien_Linie3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_Linie1
            //
            this.pnlTab_pnlDateien_Linie1.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie1.Location = new System.Drawing.Point(4, 67);
            this.pnlTab_pnlDateien_Linie1.Name = "pnlTab_pnlDateien_Linie1";
            this.pnlTab_pnlDateien_Linie1.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie1.TabIndex = 748;
            this.pnlTab_pnlDateien_Linie1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_Linie2
            //
            this.pnlTab_pnlDateien_Linie2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_Linie2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_Linie2.Location = new System.Drawing.Point(43, 67);
            this.pnlTab_pnlDateien_Linie2.Name = "pnlTab_pnlDateien_Linie2";
            this.pnlTab_pnlDateien_Linie2.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlDateien_Linie2.TabIndex = 745;
            this.pnlTab_pnlDateien_Linie2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_dgvCurr
            //
            this.pnlTab_pnlDateien_dgvCurr.AllowUserToAddRows = false;
            this.pnlTab_pnlDateien_dgvCurr.AllowUserToDeleteRows = false;
            this.pnlTab_pnlDateien_dgvCurr.AllowUserToResizeColumns = false;
            this.pnlTab_pnlDateien_dgvCurr.AllowUserToResizeRows = false;
            this.pnlTab_pnlDateien_dgvCurr.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlDateien_dgvCurr.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlDateien_dgvCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlDateien_dgvCurr.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlDateien_dgvCurr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlDateien_dgvCurr.ColumnHeadersVisible = false;
            this.pnlTab_pnlDateien_dgvCurr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            pnlLsgGruppe_pnlDateien_dgvCurrColID,
            pnlLsgGruppe_pnlDateien_dgvCurrColImg,
            pnlLsgGruppe_pnlDateien_dgvCurrColDatei});
            this.pnlTab_pnlDateien_dgvCurr.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlDateien_dgvCurr.Location = new System.Drawing.Point(55, 37);
            this.pnlTab_pnlDateien_dgvCurr.MultiSelect = false;
            this.pnlTab_pnlDateien_dgvCurr.Name = "pnlTab_pnlDateien_dgvCurr";
            this.pnlTab_pnlDateien_dgvCurr.ReadOnly = true;
            this.pnlTab_pnlDateien_dgvCurr.RowHeadersVisible = false;
            this.pnlTab_pnlDateien_dgvCurr.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlDateien_dgvCurr.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlDateien_dgvCurr.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlDateien_dgvCurr.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlDateien_dgvCurr.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlDateien_dgvCurr.RowTemplate.Height = 16;
            this.pnlTab_pnlDateien_dgvCurr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlDateien_dgvCurr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlDateien_dgvCurr.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlDateien_dgvCurr.TabIndex = 12;
            //
            //pnlLsgGruppe_pnlDateien_dgvCurrColID
            //
            pnlLsgGruppe_pnlDateien_dgvCurrColID.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvCurrColID.Name = "pnlLsgGruppe_pnlDateien_dgvCurrColID";
            pnlLsgGruppe_pnlDateien_dgvCurrColID.ReadOnly = true;
            pnlLsgGruppe_pnlDateien_dgvCurrColID.Visible = false;
            //
            //pnlLsgGruppe_pnlDateien_dgvCurrColImg
            //
            pnlLsgGruppe_pnlDateien_dgvCurrColImg.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvCurrColImg.Name = "pnlLsgGruppe_pnlDateien_dgvCurrColImg";
            pnlLsgGruppe_pnlDateien_dgvCurrColImg.ReadOnly = true;
            pnlLsgGruppe_pnlDateien_dgvCurrColImg.Width = 20;
            //
            //pnlLsgGruppe_pnlDateien_dgvCurrColDatei
            //
            pnlLsgGruppe_pnlDateien_dgvCurrColDatei.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            pnlLsgGruppe_pnlDateien_dgvCurrColDatei.HeaderText = "";
            pnlLsgGruppe_pnlDateien_dgvCurrColDatei.Name = "pnlLsgGruppe_pnlDateien_dgvCurrColDatei";
            pnlLsgGruppe_pnlDateien_dgvCurrColDatei.ReadOnly = true;
            //
            //pnlTab_pnlDateien_pBoxDelAdd
            //
            this.pnlTab_pnlDateien_pBoxDelAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlDateien_pBoxDelAdd.Image = global::Cyvolor.Properties.Resources.Backward_16;
            this.pnlTab_pnlDateien_pBoxDelAdd.Location = new System.Drawing.Point(11, 57);
            this.pnlTab_pnlDateien_pBoxDelAdd.Name = "pnlTab_pnlDateien_pBoxDelAdd";
			this.pnlTab_pnlDateien_pBoxDelAdd.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlDateien_pBoxDelAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxDelAdd.TabIndex = 738;
            this.pnlTab_pnlDateien_pBoxDelAdd.TabStop = false;
            this.pnlTab_pnlDateien_pBoxDelAdd.Click += new System.EventHandler(pnlTab_pnlDateien_pBoxDelAdd_Click);
            this.pnlTab_pnlDateien_pBoxDelAdd.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
            this.pnlTab_pnlDateien_pBoxDelAdd.MouseEnter += new System.EventHandler(ButtonAllDelMouseEnter);
            this.pnlTab_pnlDateien_pBoxDelAdd.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            //
            //pnlTab_pnlDateien_pBoxCurr
            //
            this.pnlTab_pnlDateien_pBoxCurr.Image = global::Cyvolor.Properties.Resources.File_14;
            this.pnlTab_pnlDateien_pBoxCurr.Location = new System.Drawing.Point(58, 3);
            this.pnlTab_pnlDateien_pBoxCurr.Name = "pnlTab_pnlDateien_pBoxCurr";
			this.pnlTab_pnlDateien_pBoxCurr.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlDateien_pBoxCurr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxCurr.TabIndex = 736;
            this.pnlTab_pnlDateien_pBoxCurr.TabStop = false;
            //
            //pnlTab_pnlDateien_pBoxDelDel
            //
            this.pnlTab_pnlDateien_pBoxDelDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlDateien_pBoxDelDel.Image = global::Cyvolor.Properties.Resources.ForwardDel_16;
            this.pnlTab_pnlDateien_pBoxDelDel.Location = new System.Drawing.Point(11, 90);
            this.pnlTab_pnlDateien_pBoxDelDel.Name = "pnlTab_pnlDateien_pBoxDelDel";
			this.pnlTab_pnlDateien_pBoxDelDel.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlDateien_pBoxDelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlDateien_pBoxDelDel.TabIndex = 741;
            this.pnlTab_pnlDateien_pBoxDelDel.TabStop = false;
            this.pnlTab_pnlDateien_pBoxDelDel.Click += new System.EventHandler(pnlTab_pnlDateien_pBoxDelDel_Click);
            this.pnlTab_pnlDateien_pBoxDelDel.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
            this.pnlTab_pnlDateien_pBoxDelDel.MouseEnter += new System.EventHandler(ButtonAllDel_DelMouseEnter);
            this.pnlTab_pnlDateien_pBoxDelDel.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            //
            //pnlTab_pnlDateien_lblCurr
            //
            this.pnlTab_pnlDateien_lblCurr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlDateien_lblCurr.Location = new System.Drawing.Point(78, 3);
            this.pnlTab_pnlDateien_lblCurr.Name = "pnlTab_pnlDateien_lblCurr";
			this.pnlTab_pnlDateien_lblCurr.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlDateien_lblCurr.TabIndex = 733;
            this.pnlTab_pnlDateien_lblCurr.Text = "aktuelle Dateien";
            this.pnlTab_pnlDateien_lblCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlDateien_RahmenRechts
            //
            this.pnlTab_pnlDateien_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlDateien_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_RahmenRechts.Location = new System.Drawing.Point(1149, 0);
            this.pnlTab_pnlDateien_RahmenRechts.Name = "pnlTab_pnlDateien_RahmenRechts";
            this.pnlTab_pnlDateien_RahmenRechts.Size = new System.Drawing.Size(1, 255);
            this.pnlTab_pnlDateien_RahmenRechts.TabIndex = 930;
            //
            //pnlTab_pnlDateien_RahmenLinks
            //
            this.pnlTab_pnlDateien_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlDateien_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlDateien_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlDateien_RahmenLinks.Name = "pnlTab_pnlDateien_RahmenLinks";
            this.pnlTab_pnlDateien_RahmenLinks.Size = new System.Drawing.Size(1, 255);
            this.pnlTab_pnlDateien_RahmenLinks.TabIndex = 929;
            //
            //pnlTab_pnlDateien_pnlBottom
            //
            this.pnlTab_pnlDateien_pnlBottom.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.pnlTab_pnlDateien_pnlBottom.Controls.Add(this.pnlTab_pnlDateien_MS);
            this.pnlTab_pnlDateien_pnlBottom.Location = new System.Drawing.Point(0, 690);
            this.pnlTab_pnlDateien_pnlBottom.Name = "pnlTab_pnlDateien_pnlBottom";
            this.pnlTab_pnlDateien_pnlBottom.Size = new System.Drawing.Size(1250, 60);
            this.pnlTab_pnlDateien_pnlBottom.TabIndex = 901;
            this.pnlTab_pnlDateien_pnlBottom.Visible = false;
            //
            //pnlTab_pnlDateien_MS
            //
            this.pnlTab_pnlDateien_MS.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlTab_pnlDateien_MS.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlDateien_MS.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlTab_pnlDateien_MS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlDateien_MS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlTab_pnlDateien_MS_tsiReset,
            this.pnlTab_pnlDateien_MS_tsiGo});
            this.pnlTab_pnlDateien_MS.Location = new System.Drawing.Point(790, 10);
            this.pnlTab_pnlDateien_MS.Name = "pnlTab_pnlDateien_MS";
            this.pnlTab_pnlDateien_MS.Size = new System.Drawing.Size(298, 44);
            this.pnlTab_pnlDateien_MS.TabIndex = 753;
            this.pnlTab_pnlDateien_MS.TabStop = true;
            this.pnlTab_pnlDateien_MS.Tag = "true";
            this.pnlTab_pnlDateien_MS.Text = "menuStrip1";
            //
            //pnlTab_pnlDateien_MS_tsiReset
            //
            this.pnlTab_pnlDateien_MS_tsiReset.AutoSize = false;
            this.pnlTab_pnlDateien_MS_tsiReset.Margin = new Padding(0, 0, 30, 0);
            this.pnlTab_pnlDateien_MS_tsiReset.Name = "pnlTab_pnlDateien_MS_tsiReset";
            this.pnlTab_pnlDateien_MS_tsiReset.Size = new System.Drawing.Size(130, 40);
            this.pnlTab_pnlDateien_MS_tsiReset.Text = "re&set";
            this.pnlTab_pnlDateien_MS_tsiReset.Click += new System.EventHandler(pnlTab_pnlDateien_MS_tsiReset_Click);
            this.pnlTab_pnlDateien_MS_tsiReset.MouseDown += new System.Windows.Forms.MouseEventHandler(msButtons_Button_MouseDown);
            this.pnlTab_pnlDateien_MS_tsiReset.MouseUp += new System.Windows.Forms.MouseEventHandler(msButtons_Button_MouseUp);
            //

            //pnlTab_pnlDateien_MS_tsiGo
            //
            this.pnlTab_pnlDateien_MS_tsiGo.AutoSize = false;
            this.pnlTab_pnlDateien_MS_tsiGo.Name = "pnlTab_pnlDateien_MS_tsiGo";
            this.pnlTab_pnlDateien_MS_tsiGo.Size = new System.Drawing.Size(130, 40);
            this.pnlTab_pnlDateien_MS_tsiGo.Tag = "false";
            this.pnlTab_pnlDateien_MS_tsiGo.Text = "s&peichern";
            this.pnlTab_pnlDateien_MS_tsiGo.Click += new System.EventHandler(pnlTab_pnlDateien_MS_tsiGo_Click);
            this.pnlTab_pnlDateien_MS_tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(msButtons_Button_MouseDown);
            this.pnlTab_pnlDateien_MS_tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(msButtons_Button_MouseUp);

            //
            //pnlKat_dgvKat_KontxtMenueStrip
            //
            this.pnlKontakte_cmsSplitAdd.AutoSize = false;
            this.pnlKontakte_cmsSplitAdd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlKontakte_cmsSplitAdd.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlKontakte_cmsSplitAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlKontakte_cmsSplitAddPers,
            this.pnlKontakte_cmsSplitAddGrp});
            this.pnlKontakte_cmsSplitAdd.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.pnlKontakte_cmsSplitAdd.MaximumSize = new System.Drawing.Size(145, 64);
            this.pnlKontakte_cmsSplitAdd.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            this.pnlKontakte_cmsSplitAdd.Size = new System.Drawing.Size(145, 64);
            //
            //pnlKontakte_cmsSplitAddPers
            //
            this.pnlKontakte_cmsSplitAddPers.AutoSize = false;
            this.pnlKontakte_cmsSplitAddPers.Image = global::Cyvolor.Properties.Resources.User_16;
            this.pnlKontakte_cmsSplitAddPers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlKontakte_cmsSplitAddPers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pnlKontakte_cmsSplitAddPers.Name = "pnlKontakte_cmsSplitAddPers";
            this.pnlKontakte_cmsSplitAddPers.Size = new System.Drawing.Size(145, 30);
            this.pnlKontakte_cmsSplitAddPers.Tag = "false";
            this.pnlKontakte_cmsSplitAddPers.Text = "Kontakt";
            this.pnlKontakte_cmsSplitAddPers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlKontakte_cmsSplitAddPers.Click += new System.EventHandler(pnlKontakte_cmsSplitAddPers_Click);
            this.pnlKontakte_cmsSplitAddPers.MouseMove += new System.Windows.Forms.MouseEventHandler(pnlKontakte_cmsSplitAddPers_MouseMove);
            //
            //pnlKontakte_cmsSplitAddGrp
            //
            this.pnlKontakte_cmsSplitAddGrp.AutoSize = false;
            this.pnlKontakte_cmsSplitAddGrp.Image = global::Cyvolor.Properties.Resources.Users_16;
            this.pnlKontakte_cmsSplitAddGrp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pnlKontakte_cmsSplitAddGrp.Name = "pnlKontakte_cmsSplitAddGrp";
            this.pnlKontakte_cmsSplitAddGrp.Size = new System.Drawing.Size(145, 30);
            this.pnlKontakte_cmsSplitAddGrp.Tag = "false";
            this.pnlKontakte_cmsSplitAddGrp.Text = "Gruppe";
            this.pnlKontakte_cmsSplitAddGrp.Click += new System.EventHandler(pnlKontakte_cmsSplitAddGrp_Click);
            //
            //bgwSafeKontakte
            //
            this.bgwSafeKontakte.WorkerReportsProgress = true;
            this.bgwSafeKontakte.WorkerSupportsCancellation = true;
            this.bgwSafeKontakte.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwSafeKontakte_DoWork);
            this.bgwSafeKontakte.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bgwSafeKontakte_ProgressChanged);
            this.bgwSafeKontakte.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgwSafeKontakte_RunWorkerCompleted);
            //
            //bgwSafeKategorien
            //
            this.bgwSafeKategorien.WorkerReportsProgress = true;
            this.bgwSafeKategorien.WorkerSupportsCancellation = true;
            this.bgwSafeKategorien.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwSafeKategorien_DoWork);
            this.bgwSafeKategorien.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgwSafeKategorien_RunWorkerCompleted);
            //
            //bgwSafeIndex
            //
            this.bgwSafeIndex.WorkerReportsProgress = true;
            this.bgwSafeIndex.WorkerSupportsCancellation = true;
            this.bgwSafeIndex.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwSafeIndex_DoWork);
            this.bgwSafeIndex.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgwSafeIndex_RunWorkerCompleted);
            //
            //bgwSafeDateien
            //
            this.bgwSafeDateien.WorkerReportsProgress = true;
            this.bgwSafeDateien.WorkerSupportsCancellation = true;
            this.bgwSafeDateien.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwSafeDateien_DoWork);
            this.bgwSafeDateien.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bgwSafeDateien_RunWorkerCompleted);
            //
            //pnlDateien_cmsSplitAdd
            //
            this.pnlDateien_cmsSplitAdd.AutoSize = false;
            this.pnlDateien_cmsSplitAdd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlDateien_cmsSplitAdd.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDateien_cmsSplitAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlDateien_cmsSplitAddAlt,
            this.pnlDateien_cmsSplitAddNeu});
            this.pnlDateien_cmsSplitAdd.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.pnlDateien_cmsSplitAdd.MaximumSize = new System.Drawing.Size(160, 64);
            this.pnlDateien_cmsSplitAdd.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            this.pnlDateien_cmsSplitAdd.Size = new System.Drawing.Size(160, 64);
            //
            //pnlDateien_cmsSplitAddAlt
            //
            this.pnlDateien_cmsSplitAddAlt.AutoSize = false;
            this.pnlDateien_cmsSplitAddAlt.Image = global::Cyvolor.Properties.Resources.OHAaktivKlein;
            this.pnlDateien_cmsSplitAddAlt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlDateien_cmsSplitAddAlt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pnlDateien_cmsSplitAddAlt.Name = "pnlDateien_cmsSplitAddAlt";
            this.pnlDateien_cmsSplitAddAlt.Size = new System.Drawing.Size(160, 30);
            this.pnlDateien_cmsSplitAddAlt.Tag = "false";
            this.pnlDateien_cmsSplitAddAlt.Text = "Cyvolor!-Dateien";
            this.pnlDateien_cmsSplitAddAlt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlDateien_cmsSplitAddAlt.Click += new System.EventHandler(pnlDateien_cmsSplitAddAlt_Click);
            //
            //pnlDateien_cmsSplitAddNeu
            //
            this.pnlDateien_cmsSplitAddNeu.AutoSize = false;
            this.pnlDateien_cmsSplitAddNeu.Image = global::Cyvolor.Properties.Resources.FileNew_16;
            this.pnlDateien_cmsSplitAddNeu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pnlDateien_cmsSplitAddNeu.Name = "pnlDateien_cmsSplitAddNeu";
            this.pnlDateien_cmsSplitAddNeu.Size = new System.Drawing.Size(160, 30);
            this.pnlDateien_cmsSplitAddNeu.Tag = "false";
            this.pnlDateien_cmsSplitAddNeu.Text = "neue Datei";
            this.pnlDateien_cmsSplitAddNeu.Click += new System.EventHandler(pnlDateien_cmsSplitAddNeu_Click);
            //
            //pBoxSplitter1
            //
            this.pBoxSplitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.pBoxSplitter1.Image = global::Cyvolor.Properties.Resources.Splitter;
            this.pBoxSplitter1.Location = new System.Drawing.Point(25, 197);
            this.pBoxSplitter1.Name = "pBoxSplitter1";
			this.pBoxSplitter1.Size = new System.Drawing.Size(31, 31);
            this.pBoxSplitter1.TabIndex = 909;
            this.pBoxSplitter1.TabStop = false;
            this.pBoxSplitter1.MouseMove += new System.Windows.Forms.MouseEventHandler(pBoxSplitter1_MouseMove);
            //
            //Panel1
            //
            this.Panel1.Controls.Add(dgvDatensaetze);
            this.Panel1.Controls.Add(this.chkAlle);
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.MinimumSize = new System.Drawing.Size(1070, 210);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1250, 210);
            this.Panel1.TabIndex = 910;
            this.Panel1.Resize += new System.EventHandler(Panel1_Resize);
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.pnlTab);
            this.Panel2.Controls.Add(this.pnlTab_pnlDateien);
            this.Panel2.Controls.Add(this.pnlTab_pnlKontakte);
            this.Panel2.Controls.Add(this.pnlTab_pnlIndex);
            this.Panel2.Controls.Add(this.pnlTab_pnlKat);
            this.Panel2.Controls.Add(this.pnlTab_pnlACL);
            this.Panel2.Location = new System.Drawing.Point(0, 210);
            this.Panel2.MinimumSize = new System.Drawing.Size(1070, 310);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1250, 310);
            this.Panel2.TabIndex = 911;
            this.Panel2.Resize += new System.EventHandler(Panel2_Resize);
            //
            //pnlTab_pnlACL
            //
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_LinieUnten);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pnlButtons2);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pnlButtons3);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pnlButtons1);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_RahmenLinks);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_RahmenRechts);
            this.pnlTab_pnlACL.Location = new System.Drawing.Point(60, 48);
            this.pnlTab_pnlACL.Name = "pnlTab_pnlACL";
            this.pnlTab_pnlACL.Size = new System.Drawing.Size(1150, 255);
            this.pnlTab_pnlACL.TabIndex = 898;
            this.pnlTab_pnlACL.Visible = false;
            this.pnlTab_pnlACL.VisibleChanged += new System.EventHandler(pnlTab_pnlACL_VisibleChanged);
            //
            //pnlTab_pnlACL_LinieUnten
            //
            this.pnlTab_pnlACL_LinieUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlACL_LinieUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_LinieUnten.Location = new System.Drawing.Point(1, 254);
            this.pnlTab_pnlACL_LinieUnten.Name = "pnlTab_pnlACL_LinieUnten";
            this.pnlTab_pnlACL_LinieUnten.Size = new System.Drawing.Size(1148, 1);
            this.pnlTab_pnlACL_LinieUnten.TabIndex = 951;
            //
            //pnlTab_pnlACL_pnlButtons2
            //
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_Linie9);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_Linie3);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_Linie1);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_pBoxDelAdd);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_pBoxDelDel);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_Linie2);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_dgvCurr);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_pBoxCurr);
            this.pnlTab_pnlACL_pnlButtons2.Controls.Add(this.pnlTab_pnlACL_lblCurr);
            this.pnlTab_pnlACL_pnlButtons2.Location = new System.Drawing.Point(350, 5);
            this.pnlTab_pnlACL_pnlButtons2.Name = "pnlTab_pnlACL_pnlButtons2";
            this.pnlTab_pnlACL_pnlButtons2.Size = new System.Drawing.Size(388, 245);
            this.pnlTab_pnlACL_pnlButtons2.TabIndex = 935;
            //
            //pnlTab_pnlACL_Linie9
            //
            this.pnlTab_pnlACL_Linie9.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie9.Location = new System.Drawing.Point(43, 100);
            this.pnlTab_pnlACL_Linie9.Name = "pnlTab_pnlACL_Linie9";
            this.pnlTab_pnlACL_Linie9.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie9.TabIndex = 751;
            this.pnlTab_pnlACL_Linie9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
			//pnlTab_pnlACL_Linie3
            //
            this.pnlTab_pnlACL_Linie3.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie3.Location = new System.Drawing.Point(4, 100);
            this.pnlTab_pnlACL_Linie3.Name = "pnlTab_pnlACL_Linie3";
            this.pnlTab_pnlACL_Linie3.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie3.TabIndex = 750;
            this.pnlTab_pnlACL_Linie3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlACL_Linie1
            //
            this.pnlTab_pnlACL_Linie1.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie1.Location = new System.Drawing.Point(4, 67);
            this.pnlTab_pnlACL_Linie1.Name = "pnlTab_pnlACL_Linie1";
            this.pnlTab_pnlACL_Linie1.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie1.TabIndex = 749;
            this.pnlTab_pnlACL_Linie1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlACL_pBoxDelAdd
            //
            this.pnlTab_pnlACL_pBoxDelAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxDelAdd.Image = global::Cyvolor.Properties.Resources.Backward_16;
            this.pnlTab_pnlACL_pBoxDelAdd.Location = new System.Drawing.Point(11, 57);
            this.pnlTab_pnlACL_pBoxDelAdd.Name = "pnlTab_pnlACL_pBoxDelAdd";
			this.pnlTab_pnlACL_pBoxDelAdd.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlACL_pBoxDelAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxDelAdd.TabIndex = 738;
            this.pnlTab_pnlACL_pBoxDelAdd.TabStop = false;
            this.pnlTab_pnlACL_pBoxDelAdd.Click += new System.EventHandler(pnlTab_pnlACL_pBoxDelAdd_Click);
            this.pnlTab_pnlACL_pBoxDelAdd.Paint += ButtonPaint;
            this.pnlTab_pnlACL_pBoxDelAdd.MouseEnter += ButtonAllDelMouseEnter;
            this.pnlTab_pnlACL_pBoxDelAdd.MouseLeave += ButtonMouseLeave;
            //
            //pnlTab_pnlACL_pBoxDelDel
            //
            this.pnlTab_pnlACL_pBoxDelDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxDelDel.Image = global::Cyvolor.Properties.Resources.ForwardDel_16;
            this.pnlTab_pnlACL_pBoxDelDel.Location = new System.Drawing.Point(11, 90);
            this.pnlTab_pnlACL_pBoxDelDel.Name = "pnlTab_pnlACL_pBoxDelDel";
			this.pnlTab_pnlACL_pBoxDelDel.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlACL_pBoxDelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxDelDel.TabIndex = 741;
            this.pnlTab_pnlACL_pBoxDelDel.TabStop = false;
            this.pnlTab_pnlACL_pBoxDelDel.Click += new System.EventHandler(pnlTab_pnlACL_pBoxDelDel_Click);
            this.pnlTab_pnlACL_pBoxDelDel.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
            this.pnlTab_pnlACL_pBoxDelDel.MouseEnter += new System.EventHandler(ButtonAllDel_DelMouseEnter);
            this.pnlTab_pnlACL_pBoxDelDel.MouseLeave += new System.EventHandler(ButtonMouseLeave);
            //
            //pnlTab_pnlACL_Linie2
            //
            this.pnlTab_pnlACL_Linie2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie2.Location = new System.Drawing.Point(43, 67);
            this.pnlTab_pnlACL_Linie2.Name = "pnlTab_pnlACL_Linie2";
            this.pnlTab_pnlACL_Linie2.Size = new System.Drawing.Size(5, 1);
            this.pnlTab_pnlACL_Linie2.TabIndex = 745;
            this.pnlTab_pnlACL_Linie2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlACL_dgvCurr
            //
            this.pnlTab_pnlACL_dgvCurr.AllowUserToAddRows = false;
            this.pnlTab_pnlACL_dgvCurr.AllowUserToDeleteRows = false;
            this.pnlTab_pnlACL_dgvCurr.AllowUserToResizeColumns = false;
            this.pnlTab_pnlACL_dgvCurr.AllowUserToResizeRows = false;
            this.pnlTab_pnlACL_dgvCurr.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlACL_dgvCurr.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlACL_dgvCurr.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlACL_dgvCurr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlACL_dgvCurr.ColumnHeadersVisible = false;
            this.pnlTab_pnlACL_dgvCurr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            pnlTab_pnlACL_dgvCurr_ColID,
            pnlTab_pnlACL_dgvCurr_ColText});
            this.pnlTab_pnlACL_dgvCurr.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlACL_dgvCurr.Location = new System.Drawing.Point(55, 37);
            this.pnlTab_pnlACL_dgvCurr.MultiSelect = false;
            this.pnlTab_pnlACL_dgvCurr.Name = "pnlTab_pnlACL_dgvCurr";
            this.pnlTab_pnlACL_dgvCurr.ReadOnly = true;
            this.pnlTab_pnlACL_dgvCurr.RowHeadersVisible = false;
            this.pnlTab_pnlACL_dgvCurr.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvCurr.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlACL_dgvCurr.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_dgvCurr.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlACL_dgvCurr.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlACL_dgvCurr.RowTemplate.Height = 16;
            this.pnlTab_pnlACL_dgvCurr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlACL_dgvCurr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlACL_dgvCurr.Size = new System.Drawing.Size(328, 200);
            this.pnlTab_pnlACL_dgvCurr.TabIndex = 6;
            //
            //pnlTab_pnlACL_dgvCurr_ColID
            //
            this.pnlTab_pnlACL_dgvCurr_ColID.HeaderText = "";
            this.pnlTab_pnlACL_dgvCurr_ColID.Name = "pnlTab_pnlACL_dgvCurr_ColID";
            this.pnlTab_pnlACL_dgvCurr_ColID.ReadOnly = true;
            this.pnlTab_pnlACL_dgvCurr_ColID.Visible = false;
            //
            //pnlTab_pnlACL_dgvCurr_ColText
            //
            this.pnlTab_pnlACL_dgvCurr_ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlTab_pnlACL_dgvCurr_ColText.HeaderText = "";
            this.pnlTab_pnlACL_dgvCurr_ColText.Name = "pnlTab_pnlACL_dgvCurr_ColText";
            this.pnlTab_pnlACL_dgvCurr_ColText.ReadOnly = true;
            //
            //pnlTab_pnlACL_pBoxCurr
            //
            this.pnlTab_pnlACL_pBoxCurr.Image = global::Cyvolor.Properties.Resources.Safe_16;
            this.pnlTab_pnlACL_pBoxCurr.Location = new System.Drawing.Point(58, 3);
            this.pnlTab_pnlACL_pBoxCurr.Name = "pnlTab_pnlACL_pBoxCurr";
			this.pnlTab_pnlACL_pBoxCurr.Size = new System.Drawing.Size(20, 30);
            this.pnlTab_pnlACL_pBoxCurr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxCurr.TabIndex = 736;
            this.pnlTab_pnlACL_pBoxCurr.TabStop = false;
            //
            //pnlTab_pnlACL_lblCurr
            //
            this.pnlTab_pnlACL_lblCurr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_lblCurr.Location = new System.Drawing.Point(78, 3);
            this.pnlTab_pnlACL_lblCurr.Name = "pnlTab_pnlACL_lblCurr";
			this.pnlTab_pnlACL_lblCurr.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlACL_lblCurr.TabIndex = 733;
            this.pnlTab_pnlACL_lblCurr.Text = "aktuelle Gruppenberechtigungen";
            this.pnlTab_pnlACL_lblCurr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlACL_pnlButtons3
            //
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_pnlFreigeben);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_Linie10);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_pBoxAddNew);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_Linie8);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_Linie7);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_pBoxAddAdd);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_pBoxAddDel);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_dgvNew);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_pBoxNew);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_lblNew);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_Linie5);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_Linie6);
            this.pnlTab_pnlACL_pnlButtons3.Controls.Add(this.pnlTab_pnlACL_Linie4);
            this.pnlTab_pnlACL_pnlButtons3.Location = new System.Drawing.Point(737, 5);
            this.pnlTab_pnlACL_pnlButtons3.Name = "pnlTab_pnlACL_pnlButtons3";
            this.pnlTab_pnlACL_pnlButtons3.Size = new System.Drawing.Size(388, 245);
            this.pnlTab_pnlACL_pnlButtons3.TabIndex = 937;
            //
            //pnlTab_pnlACL_pnlFreigeben
            //
            this.pnlTab_pnlACL_pnlFreigeben.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_pnlFreigeben.Controls.Add(this.pnlTab_pnlACL_chkFreigeben);
            this.pnlTab_pnlACL_pnlFreigeben.Location = new System.Drawing.Point(56, 37);
            this.pnlTab_pnlACL_pnlFreigeben.Name = "pnlTab_pnlACL_pnlFreigeben";
            this.pnlTab_pnlACL_pnlFreigeben.Size = new System.Drawing.Size(328, 30);
            this.pnlTab_pnlACL_pnlFreigeben.TabIndex = 756;
            //
            //pnlTab_pnlACL_chkFreigeben
            //
            this.pnlTab_pnlACL_chkFreigeben.Location = new System.Drawing.Point(6, 0);
            this.pnlTab_pnlACL_chkFreigeben.Name = "pnlTab_pnlACL_chkFreigeben";
            this.pnlTab_pnlACL_chkFreigeben.Size = new System.Drawing.Size(300, 30);
            this.pnlTab_pnlACL_chkFreigeben.TabIndex = 756;
            this.pnlTab_pnlACL_chkFreigeben.Text = "komplett freigeben";
            this.pnlTab_pnlACL_chkFreigeben.UseVisualStyleBackColor = true;
            this.pnlTab_pnlACL_chkFreigeben.CheckedChanged += new System.EventHandler(pnlTab_pnlACL_chkFreigeben_CheckedChanged);
            //
            //pnlTab_pnlACL_Linie10
            //
            this.pnlTab_pnlACL_Linie10.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie10.Location = new System.Drawing.Point(12, 139);
            this.pnlTab_pnlACL_Linie10.Name = "pnlTab_pnlACL_Linie10";
            this.pnlTab_pnlACL_Linie10.Size = new System.Drawing.Size(28, 1);
            this.pnlTab_pnlACL_Linie10.TabIndex = 755;
            this.pnlTab_pnlACL_Linie10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //pnlTab_pnlACL_pBoxAddNew
            //
            this.pnlTab_pnlACL_pBoxAddNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxAddNew.Image = global::Cyvolor.Properties.Resources.ForwardNew_16;
            this.pnlTab_pnlACL_pBoxAddNew.Location = new System.Drawing.Point(11, 150);
            this.pnlTab_pnlACL_pBoxAddNew.Name = "pnlTab_pnlACL_pBoxAddNew";
			this.pnlTab_pnlACL_pBoxAddNew.Size = new System.Drawing.Size(30, 20);
            this.pnlTab_pnlACL_pBoxAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxAddNew.TabIndex = 753;
            this.pnlTab_pnlACL_pBoxAddNew.TabStop = false;
            this.pnlTab_pnlACL_pBoxAddNew.Click += new System.EventHandler(pnlTab_pnlACL_pBoxAddNew_Click);
            this.pnlTab_pnlACL_pBoxAddNew.Paint += ButtonPaint;
            this.pnlTab_pnlACL_pBoxAddNew.MouseEnter += ButtonAllAdd_NewMouseEnter;
            this.pnlTab_pnlACL_pBoxAddNew.MouseLeave += ButtonMouseLeave;
            //
            //pnlTab_pnlACL_Linie8
            //
            this.pnlTab_pnlACL_Linie8.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlACL_Linie8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTab_pnlACL_Linie8.Location = new System.Drawing.Point(44, 160);
            this.pnlTab_pnlACL_Linie8.Name = "pnlTab_pnlACL_Linie8";
		}
	}
}
