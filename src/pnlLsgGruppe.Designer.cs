using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class pnlLsgGruppe : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Sets up controls and handlers, then InitializeComponentPart2 through Part5 continue, in
		/// that order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlLsgGruppe));
			this.dgvDatensaetze = new System.Windows.Forms.DataGridView();
			this.dgvDatensaetze_colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvDatensaetze_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dgvDatensaetze_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chkAlle = new System.Windows.Forms.CheckBox();
			this.pnlTab = new System.Windows.Forms.Panel();
			this.pBoxKatChanged = new System.Windows.Forms.PictureBox();
			this.pnlTab_lblTabreiterKat = new System.Windows.Forms.Label();
			this.pBoxIndexChanged = new System.Windows.Forms.PictureBox();
			this.pnlTab_lblTabreiterIndex = new System.Windows.Forms.Label();
			this.pBoxKontakteChanged = new System.Windows.Forms.PictureBox();
			this.pnlTab_lblTabreiterKontakte = new System.Windows.Forms.Label();
			this.pBoxDateienChanged = new System.Windows.Forms.PictureBox();
			this.pnlTab_lblTabreiterDateien = new System.Windows.Forms.Label();
			this.pBoxACLChanged = new System.Windows.Forms.PictureBox();
			this.pnlTab_lblTabreiterACL = new System.Windows.Forms.Label();
			this.pnlTab_Grundlinie = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKat_LinieUnten = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pnlButtons2 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKat_Linie9 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_Linie2 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pBoxDelAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_pBoxDelDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_dgvCurr = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlKat_dgvCurrColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKat_dgvCurrColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKat_Linie1 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pBoxCurr = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_Linie3 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_lblCurr = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pnlButtons3 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKat_Linie10 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pBoxAddAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_pBoxAddDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_dgvNew = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlKat_dgvNewColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKat_dgvNewColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKat_dgvNewColNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.pnlTab_pnlKat_pBoxAddNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_Linie7 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pBoxNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_Linie4 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_Linie6 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_Linie8 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_Linie5 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_lblNew = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pnlButtons1 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKat_pBoxDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKat_dgvDel = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlKat_dgvDelColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKat_dgvDelColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKat_lblDel = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_RahmenRechts = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_RahmenLinks = new System.Windows.Forms.Label();
			this.pnlTab_pnlKat_pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKat_MS = new System.Windows.Forms.MenuStrip();
			this.pnlTab_pnlKat_MS_tsiReset = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlKat_MS_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlKontakte = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKontakte_LinieUnten = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_pnlButtons2 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKontakte_Linie9 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie3 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie1 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_pBoxDelAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_pBoxDelDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_Linie2 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_dgvCurr = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlKontakte_dgvCurr_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKontakte_dgvCurr_ColImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.pnlTab_pnlKontakte_dgvCurr_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKontakte_pBoxCurr = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_lblCurr = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_pnlButtons3 = new System.Windows.Forms.Panel();
			this.label1pnlTab_pnlKontakte_Linie10 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie10 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_pBoxAddAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_pBoxAddDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_pBoxAddNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_pBoxAddEdit = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_dgvNew = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlKontakte_dgvNew_ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKontakte_dgvNew_ColImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.pnlTab_pnlKontakte_dgvNew_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKontakte_pBoxNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_Linie5 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie6 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie7 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie8 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_Linie4 = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_lblNew = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_pnlButtons1 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKontakte_dgvDel = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlKontakte_dgvDel_ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKontakte_dgvDel_ColImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.pnlTab_pnlKontakte_dgvDel_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlKontakte_pBoxDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlKontakte_lblDel = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_RahmenRechts = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_RahmenLinks = new System.Windows.Forms.Label();
			this.pnlTab_pnlKontakte_pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTab_pnlKontakte_MS = new System.Windows.Forms.MenuStrip();
			this.pnlTab_pnlKontakte_MS_tsiReset = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlKontakte_MS_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlIndex = new System.Windows.Forms.Panel();
			this.pnlTab_pnlIndex_LinieUnten = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_pnlButtons2 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlIndex_Linie9 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_Linie2 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_dgvCurr = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlIndex_dgvCurr_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlIndex_dgvCurr_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlIndex_pBoxDelAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_pBoxCurr = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_pBoxDelDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_Linie1 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_Linie3 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_lblCurr = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_pnlButtons3 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlIndex_Linie10 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_dgvNew = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlIndex_dgvNew_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlIndex_dgvNew_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlIndex_pBoxNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_pBoxAddAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_pBoxAddDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_Linie5 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_pBoxAddNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_Linie6 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_Linie7 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_Linie8 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_Linie4 = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_lblNew = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_RahmenRechts = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_RahmenLinks = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_pnlButtons1 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlIndex_dgvDel = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlIndex_dgvDel_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlIndex_dgvDel_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlIndex_pBoxDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlIndex_lblDel = new System.Windows.Forms.Label();
			this.pnlTab_pnlIndex_pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTab_pnlIndex_MS = new System.Windows.Forms.MenuStrip();
			this.pnlTab_pnlIndex_MS_tsiReset = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlIndex_MS_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlDateien = new System.Windows.Forms.Panel();
			this.pnlTab_pnlDateien_LinieUnten = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_pnlButtons3 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlDateien_Linie11 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_pBoxProperties = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_Linie10 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_dgvNew = new System.Windows.Forms.DataGridView();
			this.pnlLsgGruppe_pnlDateien_dgvNewColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlLsgGruppe_pnlDateien_dgvNewColImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.pnlLsgGruppe_pnlDateien_dgvNewColDatei = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlLsgGruppe_pnlDateien_dgvNewColPfad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlLsgGruppe_pnlDateien_dgvNewColACL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlDateien_pBoxNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_pBoxAddAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_pBoxAddDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_Linie5 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_pBoxAddNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_Linie6 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_Linie7 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_Linie8 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_Linie4 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_lblNew = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_pnlButtons1 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlDateien_dgvDel = new System.Windows.Forms.DataGridView();
			this.pnlLsgGruppe_pnlDateien_dgvDelColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlLsgGruppe_pnlDateien_dgvDelColImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.pnlLsgGruppe_pnlDateien_dgvDelColDateien = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlDateien_pBoxDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_lblDel = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_pnlButtons2 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlDateien_Linie9 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_Linie3 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_Linie1 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_Linie2 = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_dgvCurr = new System.Windows.Forms.DataGridView();
			this.pnlLsgGruppe_pnlDateien_dgvCurrColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlLsgGruppe_pnlDateien_dgvCurrColImg = new System.Windows.Forms.DataGridViewImageColumn();
			this.pnlLsgGruppe_pnlDateien_dgvCurrColDatei = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlDateien_pBoxDelAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_pBoxCurr = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_pBoxDelDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlDateien_lblCurr = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_RahmenRechts = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_RahmenLinks = new System.Windows.Forms.Label();
			this.pnlTab_pnlDateien_pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTab_pnlDateien_MS = new System.Windows.Forms.MenuStrip();
			this.pnlTab_pnlDateien_MS_tsiReset = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlDateien_MS_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlKontakte_cmsSplitAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pnlKontakte_cmsSplitAddPers = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlKontakte_cmsSplitAddGrp = new System.Windows.Forms.ToolStripMenuItem();
			this.bgwSafeKontakte = new System.ComponentModel.BackgroundWorker();
			this.bgwSafeKategorien = new System.ComponentModel.BackgroundWorker();
			this.bgwSafeIndex = new System.ComponentModel.BackgroundWorker();
			this.bgwSafeDateien = new System.ComponentModel.BackgroundWorker();
			this.pnlDateien_cmsSplitAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pnlDateien_cmsSplitAddAlt = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlDateien_cmsSplitAddNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.pBoxSplitter1 = new System.Windows.Forms.PictureBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL_LinieUnten = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pnlButtons2 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL_Linie9 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_Linie3 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_Linie1 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pBoxDelAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_pBoxDelDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_Linie2 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_dgvCurr = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlACL_dgvCurr_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlACL_dgvCurr_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlACL_pBoxCurr = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_lblCurr = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pnlButtons3 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL_pnlFreigeben = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL_chkFreigeben = new System.Windows.Forms.CheckBox();
			this.pnlTab_pnlACL_Linie10 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pBoxAddNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_Linie8 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_Linie7 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pBoxAddAdd = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_pBoxAddDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_dgvNew = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlACL_dgvNew_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlACL_dgvNew_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlACL_pBoxNew = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_lblNew = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_Linie5 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_Linie6 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_Linie4 = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pnlButtons1 = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL_pBoxDelInfo = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_dgvDel = new System.Windows.Forms.DataGridView();
			this.pnlTab_pnlACL_dgvDel_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlACL_dgvDel_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlTab_pnlACL_pBoxDel = new System.Windows.Forms.PictureBox();
			this.pnlTab_pnlACL_lblDel = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_RahmenLinks = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_RahmenRechts = new System.Windows.Forms.Label();
			this.pnlTab_pnlACL_pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTab_pnlACL_MS = new System.Windows.Forms.MenuStrip();
			this.pnlTab_pnlACL_MS_tsiReset = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlTab_pnlACL_MS_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
			this.bgwSafeGruppen = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)this.dgvDatensaetze).BeginInit();
			this.pnlTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pBoxKatChanged).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pBoxIndexChanged).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pBoxKontakteChanged).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pBoxDateienChanged).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pBoxACLChanged).BeginInit();
			this.pnlTab_pnlKat.SuspendLayout();
			this.pnlTab_pnlKat_pnlButtons2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxDelAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxDelDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_dgvCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxCurr).BeginInit();
			this.pnlTab_pnlKat_pnlButtons3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxAddAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxAddDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_dgvNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxAddNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxNew).BeginInit();
			this.pnlTab_pnlKat_pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_pBoxDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKat_dgvDel).BeginInit();
			this.pnlTab_pnlKat_pnlBottom.SuspendLayout();
			this.pnlTab_pnlKat_MS.SuspendLayout();
			this.pnlTab_pnlKontakte.SuspendLayout();
			this.pnlTab_pnlKontakte_pnlButtons2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxDelAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxDelDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_dgvCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxCurr).BeginInit();
			this.pnlTab_pnlKontakte_pnlButtons3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxAddAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxAddDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxAddNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxAddEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_dgvNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxNew).BeginInit();
			this.pnlTab_pnlKontakte_pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_dgvDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlKontakte_pBoxDel).BeginInit();
			this.pnlTab_pnlKontakte_pnlBottom.SuspendLayout();
			this.pnlTab_pnlKontakte_MS.SuspendLayout();
			this.pnlTab_pnlIndex.SuspendLayout();
			this.pnlTab_pnlIndex_pnlButtons2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_dgvCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxDelAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxDelDel).BeginInit();
			this.pnlTab_pnlIndex_pnlButtons3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_dgvNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxAddAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxAddDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxAddNew).BeginInit();
			this.pnlTab_pnlIndex_pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_dgvDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlIndex_pBoxDel).BeginInit();
			this.pnlTab_pnlIndex_pnlBottom.SuspendLayout();
			this.pnlTab_pnlIndex_MS.SuspendLayout();
			this.pnlTab_pnlDateien.SuspendLayout();
			this.pnlTab_pnlDateien_pnlButtons3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_dgvNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxAddAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxAddDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxAddNew).BeginInit();
			this.pnlTab_pnlDateien_pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_dgvDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxDel).BeginInit();
			this.pnlTab_pnlDateien_pnlButtons2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_dgvCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxDelAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlDateien_pBoxDelDel).BeginInit();
			this.pnlTab_pnlDateien_pnlBottom.SuspendLayout();
			this.pnlTab_pnlDateien_MS.SuspendLayout();
			this.pnlKontakte_cmsSplitAdd.SuspendLayout();
			this.pnlDateien_cmsSplitAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pBoxSplitter1).BeginInit();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
			this.pnlTab_pnlACL.SuspendLayout();
			this.pnlTab_pnlACL_pnlButtons2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxDelAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxDelDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_dgvCurr).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxCurr).BeginInit();
			this.pnlTab_pnlACL_pnlButtons3.SuspendLayout();
			this.pnlTab_pnlACL_pnlFreigeben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxAddNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxAddAdd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxAddDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_dgvNew).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxNew).BeginInit();
			this.pnlTab_pnlACL_pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxDelInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_dgvDel).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlTab_pnlACL_pBoxDel).BeginInit();
			this.pnlTab_pnlACL_pnlBottom.SuspendLayout();
			this.pnlTab_pnlACL_MS.SuspendLayout();
			this.SuspendLayout();
			//
			//dgvDatensaetze
			//
			this.dgvDatensaetze.AllowUserToAddRows = false;
			this.dgvDatensaetze.AllowUserToDeleteRows = false;
			this.dgvDatensaetze.AllowUserToResizeColumns = false;
			this.dgvDatensaetze.AllowUserToResizeRows = false;
			this.dgvDatensaetze.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvDatensaetze.BackgroundColor = Color.White;
			this.dgvDatensaetze.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvDatensaetze.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.dgvDatensaetze.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDatensaetze.ColumnHeadersVisible = false;
			this.dgvDatensaetze.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dgvDatensaetze_colIndex,
				this.dgvDatensaetze_colChk,
				this.dgvDatensaetze_colText
			});
			this.dgvDatensaetze.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvDatensaetze.Location = new System.Drawing.Point(60, 18);
			this.dgvDatensaetze.MultiSelect = false;
			this.dgvDatensaetze.Name = "dgvDatensaetze";
			this.dgvDatensaetze.RowHeadersVisible = false;
			this.dgvDatensaetze.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			this.dgvDatensaetze.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dgvDatensaetze.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
			this.dgvDatensaetze.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			this.dgvDatensaetze.RowTemplate.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			this.dgvDatensaetze.RowTemplate.Height = 18;
			this.dgvDatensaetze.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvDatensaetze.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvDatensaetze.Size = new System.Drawing.Size(600, 175);
			this.dgvDatensaetze.TabIndex = 0;
			this.dgvDatensaetze.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDatensaetze_CellContentClick);
			this.dgvDatensaetze.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDatensaetze_KeyDown);
			//
			//dgvDatensaetze_colIndex
			//
			this.dgvDatensaetze_colIndex.HeaderText = "";
			this.dgvDatensaetze_colIndex.MinimumWidth = 2;
			this.dgvDatensaetze_colIndex.Name = "dgvDatensaetze_colIndex";
			this.dgvDatensaetze_colIndex.ReadOnly = true;
			this.dgvDatensaetze_colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDatensaetze_colIndex.Visible = false;
			this.dgvDatensaetze_colIndex.Width = 2;
			//
			//dgvDatensaetze_colChk
			//
			this.dgvDatensaetze_colChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle1.BackColor = Color.White;
			DataGridViewCellStyle1.ForeColor = Color.Navy;
			DataGridViewCellStyle1.NullValue = false;
			DataGridViewCellStyle1.SelectionBackColor = Color.White;
			DataGridViewCellStyle1.SelectionForeColor = Color.Navy;
			this.dgvDatensaetze_colChk.DefaultCellStyle = DataGridViewCellStyle1;
			this.dgvDatensaetze_colChk.HeaderText = "";
			this.dgvDatensaetze_colChk.MinimumWidth = 30;
			this.dgvDatensaetze_colChk.Name = "dgvDatensaetze_colChk";
			this.dgvDatensaetze_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDatensaetze_colChk.Width = 30;
			//
			//dgvDatensaetze_colText
			//
			this.dgvDatensaetze_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvDatensaetze_colText.HeaderText = "";
			this.dgvDatensaetze_colText.Name = "dgvDatensaetze_colText";
			this.dgvDatensaetze_colText.ReadOnly = true;
			this.dgvDatensaetze_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			//
			//chkAlle
			//
			this.chkAlle.AutoSize = true;
			this.chkAlle.Location = new System.Drawing.Point(747, 52);
			this.chkAlle.Name = "chkAlle";
			this.chkAlle.Size = new System.Drawing.Size(201, 22);
			this.chkAlle.TabIndex = 1;
			this.chkAlle.Text = "zu bearbeitende Datensätze";
			this.chkAlle.ThreeState = true;
			this.chkAlle.UseVisualStyleBackColor = true;
			this.chkAlle.Click += new System.EventHandler(this.chkAlle_Click);
			//
			//pnlTab
			//
			this.pnlTab.Controls.Add(this.pBoxKatChanged);
			this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterKat);
			this.pnlTab.Controls.Add(this.pBoxIndexChanged);
			this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterIndex);
			this.pnlTab.Controls.Add(this.pBoxKontakteChanged);
			this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterKontakte);
			this.pnlTab.Controls.Add(this.pBoxDateienChanged);
			this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterDateien);
			this.pnlTab.Controls.Add(this.pBoxACLChanged);
			this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterACL);
			this.pnlTab.Controls.Add(this.pnlTab_Grundlinie);
			this.pnlTab.Location = new System.Drawing.Point(60, 8);
			this.pnlTab.Name = "pnlTab";
			this.pnlTab.Size = new System.Drawing.Size(1150, 41);
			this.pnlTab.TabIndex = 897;
			//
			//pBoxKatChanged
			//
			this.pBoxKatChanged.Cursor = Cursors.Default;
			this.pBoxKatChanged.Image = (Image)resources.GetObject("pBoxKatChanged.Image");
			this.pBoxKatChanged.Location = new System.Drawing.Point(138, 9);
			this.pBoxKatChanged.Name = "pBoxKatChanged";
			this.pBoxKatChanged.Size = new System.Drawing.Size(9, 9);
			this.pBoxKatChanged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxKatChanged.TabIndex = 845;
			this.pBoxKatChanged.TabStop = false;
			this.pBoxKatChanged.Visible = false;
			//
			//pnlTab_lblTabreiterKat
			//
			this.pnlTab_lblTabreiterKat.BackColor = Color.LightSteelBlue;
			this.pnlTab_lblTabreiterKat.FlatStyle = FlatStyle.Flat;
			this.pnlTab_lblTabreiterKat.ForeColor = Color.Navy;
			this.pnlTab_lblTabreiterKat.Location = new System.Drawing.Point(10, 7);
			this.pnlTab_lblTabreiterKat.Name = "pnlTab_lblTabreiterKat";
			this.pnlTab_lblTabreiterKat.Size = new System.Drawing.Size(140, 35);
			this.pnlTab_lblTabreiterKat.TabIndex = 805;
			this.pnlTab_lblTabreiterKat.Tag = "True";
			this.pnlTab_lblTabreiterKat.Text = "Kategorien";
			this.pnlTab_lblTabreiterKat.TextAlign = ContentAlignment.MiddleCenter;
			this.pnlTab_lblTabreiterKat.Click += new System.EventHandler(this.pnlTab_lblTabreiterKat_Click);
			this.pnlTab_lblTabreiterKat.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterKat_Paint);
			this.pnlTab_lblTabreiterKat.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
			this.pnlTab_lblTabreiterKat.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
			//
			//pBoxIndexChanged
			//
			this.pBoxIndexChanged.Cursor = Cursors.Default;
			this.pBoxIndexChanged.Image = (Image)resources.GetObject("pBoxIndexChanged.Image");
			this.pBoxIndexChanged.Location = new System.Drawing.Point(277, 9);
			this.pBoxIndexChanged.Name = "pBoxIndexChanged";
			this.pBoxIndexChanged.Size = new System.Drawing.Size(9, 9);
			this.pBoxIndexChanged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxIndexChanged.TabIndex = 848;
			this.pBoxIndexChanged.TabStop = false;
			this.pBoxIndexChanged.Visible = false;
			//
			//pnlTab_lblTabreiterIndex
			//
			this.pnlTab_lblTabreiterIndex.BackColor = Color.LightSteelBlue;
			this.pnlTab_lblTabreiterIndex.FlatStyle = FlatStyle.Flat;
			this.pnlTab_lblTabreiterIndex.ForeColor = Color.Navy;
			this.pnlTab_lblTabreiterIndex.Location = new System.Drawing.Point(149, 7);
			this.pnlTab_lblTabreiterIndex.Name = "pnlTab_lblTabreiterIndex";
			this.pnlTab_lblTabreiterIndex.Size = new System.Drawing.Size(140, 35);
			this.pnlTab_lblTabreiterIndex.TabIndex = 810;
			this.pnlTab_lblTabreiterIndex.Tag = "False";
			this.pnlTab_lblTabreiterIndex.Text = "Suchwörter";
			this.pnlTab_lblTabreiterIndex.TextAlign = ContentAlignment.MiddleCenter;
			this.pnlTab_lblTabreiterIndex.Click += new System.EventHandler(this.pnlTab_lblTabreiterIndex_Click);
			this.pnlTab_lblTabreiterIndex.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterIndex_Paint);
			this.pnlTab_lblTabreiterIndex.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
			this.pnlTab_lblTabreiterIndex.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
			//
			//pBoxKontakteChanged
			//
			this.pBoxKontakteChanged.Cursor = Cursors.Default;
			this.pBoxKontakteChanged.Image = (Image)resources.GetObject("pBoxKontakteChanged.Image");
			this.pBoxKontakteChanged.Location = new System.Drawing.Point(396, 9);
			this.pBoxKontakteChanged.Name = "pBoxKontakteChanged";
			this.pBoxKontakteChanged.Size = new System.Drawing.Size(9, 9);
			this.pBoxKontakteChanged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxKontakteChanged.TabIndex = 847;
			this.pBoxKontakteChanged.TabStop = false;
			this.pBoxKontakteChanged.Visible = false;
			//
			//pnlTab_lblTabreiterKontakte
			//
			this.pnlTab_lblTabreiterKontakte.BackColor = Color.LightSteelBlue;
			this.pnlTab_lblTabreiterKontakte.FlatStyle = FlatStyle.Flat;
			this.pnlTab_lblTabreiterKontakte.ForeColor = Color.Navy;
			this.pnlTab_lblTabreiterKontakte.Location = new System.Drawing.Point(288, 7);
			this.pnlTab_lblTabreiterKontakte.Name = "pnlTab_lblTabreiterKontakte";
			this.pnlTab_lblTabreiterKontakte.Size = new System.Drawing.Size(120, 35);
			this.pnlTab_lblTabreiterKontakte.TabIndex = 806;
			this.pnlTab_lblTabreiterKontakte.Tag = "False";
			this.pnlTab_lblTabreiterKontakte.Text = "Kontakte";
			this.pnlTab_lblTabreiterKontakte.TextAlign = ContentAlignment.MiddleCenter;
			this.pnlTab_lblTabreiterKontakte.Click += new System.EventHandler(this.pnlTab_lblTabreiterKontakte_Click);
			this.pnlTab_lblTabreiterKontakte.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterKontakte_Paint);
			this.pnlTab_lblTabreiterKontakte.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
			this.pnlTab_lblTabreiterKontakte.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
			//
			//pBoxDateienChanged
			//
			this.pBoxDateienChanged.Cursor = Cursors.Default;
			this.pBoxDateienChanged.Image = (Image)resources.GetObject("pBoxDateienChanged.Image");
			this.pBoxDateienChanged.Location = new System.Drawing.Point(505, 9);
			this.pBoxDateienChanged.Name = "pBoxDateienChanged";
			this.pBoxDateienChanged.Size = new System.Drawing.Size(9, 9);
			this.pBoxDateienChanged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxDateienChanged.TabIndex = 846;
			this.pBoxDateienChanged.TabStop = false;
			this.pBoxDateienChanged.Visible = false;
			//
			//pnlTab_lblTabreiterDateien
			//
			this.pnlTab_lblTabreiterDateien.BackColor = Color.LightSteelBlue;
			this.pnlTab_lblTabreiterDateien.FlatStyle = FlatStyle.Flat;
			this.pnlTab_lblTabreiterDateien.ForeColor = Color.Navy;
			this.pnlTab_lblTabreiterDateien.Location = new System.Drawing.Point(407, 7);
			this.pnlTab_lblTabreiterDateien.Name = "pnlTab_lblTabreiterDateien";
			this.pnlTab_lblTabreiterDateien.Size = new System.Drawing.Size(110, 35);
			this.pnlTab_lblTabreiterDateien.TabIndex = 811;
			this.pnlTab_lblTabreiterDateien.Tag = "False";
			this.pnlTab_lblTabreiterDateien.Text = "Dateien";
			this.pnlTab_lblTabreiterDateien.TextAlign = ContentAlignment.MiddleCenter;
			this.pnlTab_lblTabreiterDateien.Click += new System.EventHandler(this.pnlTab_lblTabreiterDateien_Click);
			this.pnlTab_lblTabreiterDateien.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterDateien_Paint);
			this.pnlTab_lblTabreiterDateien.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
			this.pnlTab_lblTabreiterDateien.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
			//
			//pBoxACLChanged
			//
			this.pBoxACLChanged.Cursor = Cursors.Default;
			this.pBoxACLChanged.Image = (Image)resources.GetObject("pBoxACLChanged.Image");
			this.pBoxACLChanged.Location = new System.Drawing.Point(774, 9);
			this.pBoxACLChanged.Name = "pBoxACLChanged";
			this.pBoxACLChanged.Size = new System.Drawing.Size(9, 9);
			this.pBoxACLChanged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pBoxACLChanged.TabIndex = 922;
			this.pBoxACLChanged.TabStop = false;
			this.pBoxACLChanged.Visible = false;
			//
			//pnlTab_lblTabreiterACL
			//
			this.pnlTab_lblTabreiterACL.BackColor = Color.LightSteelBlue;
			this.pnlTab_lblTabreiterACL.FlatStyle = FlatStyle.Flat;
			this.pnlTab_lblTabreiterACL.ForeColor = Color.Navy;
			this.pnlTab_lblTabreiterACL.Location = new System.Drawing.Point(516, 7);
			this.pnlTab_lblTabreiterACL.Name = "pnlTab_lblTabreiterACL";
			this.pnlTab_lblTabreiterACL.Size = new System.Drawing.Size(270, 35);
			this.pnlTab_lblTabreiterACL.TabIndex = 921;
			this.pnlTab_lblTabreiterACL.Tag = "False";
			this.pnlTab_lblTabreiterACL.Text = "Datensatzberechtigungen";
			this.pnlTab_lblTabreiterACL.TextAlign = ContentAlignment.MiddleCenter;
			this.pnlTab_lblTabreiterACL.Click += new System.EventHandler(this.pnlTab_lblTabreiterACL_Click);
			this.pnlTab_lblTabreiterACL.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterACL_Paint);
			this.pnlTab_lblTabreiterACL.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
			this.pnlTab_lblTabreiterACL.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
			//
			//pnlTab_Grundlinie
			//
			this.pnlTab_Grundlinie.BackColor = Color.LightSlateGray;
			this.pnlTab_Grundlinie.Dock = DockStyle.Bottom;
			this.pnlTab_Grundlinie.ForeColor = Color.LightSlateGray;
			this.pnlTab_Grundlinie.Location = new System.Drawing.Point(0, 40);
			this.pnlTab_Grundlinie.Name = "pnlTab_Grundlinie";
			this.pnlTab_Grundlinie.Size = new System.Drawing.Size(1150, 1);
			this.pnlTab_Grundlinie.TabIndex = 920;
			//
			//pnlTab_pnlKat
			//
			this.pnlTab_pnlKat.Controls.Add(this.pnlTab_pnlKat_LinieUnten);
			this.pnlTab_pnlKat.Controls.Add(this.pnlTab_pnlKat_pnlButtons2);
			this.pnlTab_pnlKat.Controls.Add(this.pnlTab_pnlKat_pnlButtons3);
			this.pnlTab_pnlKat.Controls.Add(this.pnlTab_pnlKat_pnlButtons1);
			this.pnlTab_pnlKat.Controls.Add(this.pnlTab_pnlKat_RahmenRechts);
			this.pnlTab_pnlKat.Controls.Add(this.pnlTab_pnlKat_RahmenLinks);
			this.pnlTab_pnlKat.Location = new System.Drawing.Point(60, 48);
			this.pnlTab_pnlKat.Name = "pnlTab_pnlKat";
			this.pnlTab_pnlKat.Size = new System.Drawing.Size(1150, 255);
			this.pnlTab_pnlKat.TabIndex = 809;
			this.pnlTab_pnlKat.VisibleChanged += new System.EventHandler(this.pnlTab_pnlKat_VisibleChanged);
			//
			//pnlTab_pnlKat_LinieUnten
			//
			this.pnlTab_pnlKat_LinieUnten.BackColor = Color.LightSlateGray;
			this.pnlTab_pnlKat_LinieUnten.Dock = DockStyle.Bottom;
			this.pnlTab_pnlKat_LinieUnten.ForeColor = Color.LightSlateGray;
			this.pnlTab_pnlKat_LinieUnten.Location = new System.Drawing.Point(1, 254);
			this.pnlTab_pnlKat_LinieUnten.Name = "pnlTab_pnlKat_LinieUnten";
			this.pnlTab_pnlKat_LinieUnten.Size = new System.Drawing.Size(1148, 1);
			this.pnlTab_pnlKat_LinieUnten.TabIndex = 949;
			//
			//pnlTab_pnlKat_pnlButtons2
			//
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_Linie9);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_Linie2);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_pBoxDelAdd);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_pBoxDelDel);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_dgvCurr);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_Linie1);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_pBoxCurr);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_Linie3);
			this.pnlTab_pnlKat_pnlButtons2.Controls.Add(this.pnlTab_pnlKat_lblCurr);
			this.pnlTab_pnlKat_pnlButtons2.Location = new System.Drawing.Point(350, 5);
			this.pnlTab_pnlKat_pnlButtons2.Name = "pnlTab_pnlKat_pnlButtons2";
			this.pnlTab_pnlKat_pnlButtons2.Size = new System.Drawing.Size(388, 245);
			this.pnlTab_pnlKat_pnlButtons2.TabIndex = 933;
			//
			//pnlTab_pnlKat_Linie9
			//
			this.pnlTab_pnlKat_Linie9.BackColor = Color.LightSlateGray;
			this.pnlTab_pnlKat_Linie9.ImageAlign = ContentAlignment.MiddleLeft;
			this.pnlTab_pnlKat_Linie9.Location = new System.Drawing.Point(43, 100);
			this.pnlTab_pnlKat_Linie9.Name = "pnlTab_pnlKat_Linie9";
			this.pnlTab_pnlKat_Linie9.Size = new System.Drawing.Size(5, 1);
			this.pnlTab_pnlKat_Linie9.TabIndex = 751;
			this.pnlTab_pnlKat_Linie9.TextAlign = ContentAlignment.MiddleLeft;
			//
			//pnlTab_pnlKat_Linie2
			//
			this.pnlTab_pnlKat_Linie2.BackColor = Color.LightSlateGray;
			this.pnlTab_pnlKat_Linie2.ImageAlign = ContentAlignment.MiddleLeft;
			this.pnlTab_pnlKat_Linie2.Location = new System.Drawing.Point(43, 67);
			this.pnlTab_pnlKat_Linie2.Name = "pnlTab_pnlKat_Linie2";
			this.pnlTab_pnlKat_Linie2.Size = new System.Drawing.Size(5, 1);
			this.pnlTab_pnlKat_Linie2.TabIndex = 750;
			this.pnlTab_pnlKat_Linie2.TextAlign = ContentAlignment.MiddleLeft;
			//
			//pnlTab_pnlKat_pBoxDelAdd
			//
			this.pnlTab_pnlKat_pBoxDelAdd.Cursor = Cursors.Hand;
			this.pnlTab_pnlKat_pBoxDelAdd.Image = Properties.Resources.Backward_16;
			this.pnlTab_pnlKat_pBoxDelAdd.Location = new System.Drawing.Point(11, 57);
			this.pnlTab_pnlKat_pBoxDelAdd.Name = "pnlTab_pnlKat_pBoxDelAdd";
			this.pnlTab_pnlKat_pBoxDelAdd.Size = new System.Drawing.Size(30, 20);
			this.pnlTab_pnlKat_pBoxDelAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pnlTab_pnlKat_pBoxDelAdd.TabIndex = 738;
			this.pnlTab_pnlKat_pBoxDelAdd.TabStop = false;
			this.pnlTab_pnlKat_pBoxDelAdd.Click += new System.EventHandler(this.pnlTab_pnlKat_pBoxDelAdd_Click);
			this.pnlTab_pnlKat_pBoxDelAdd.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
			this.pnlTab_pnlKat_pBoxDelAdd.MouseEnter += new System.EventHandler(ButtonAllDelMouseEnter);
			this.pnlTab_pnlKat_pBoxDelAdd.MouseLeave += new System.EventHandler(ButtonMouseLeave);
			//
			//pnlTab_pnlKat_pBoxDelDel
			//
			this.pnlTab_pnlKat_pBoxDelDel.Cursor = Cursors.Hand;
			this.pnlTab_pnlKat_pBoxDelDel.Image = Properties.Resources.ForwardDel_16;
			this.pnlTab_pnlKat_pBoxDelDel.Location = new System.Drawing.Point(11, 90);
			this.pnlTab_pnlKat_pBoxDelDel.Name = "pnlTab_pnlKat_pBoxDelDel";
			this.pnlTab_pnlKat_pBoxDelDel.Size = new System.Drawing.Size(30, 20);
			this.pnlTab_pnlKat_pBoxDelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pnlTab_pnlKat_pBoxDelDel.TabIndex = 741;
			this.pnlTab_pnlKat_pBoxDelDel.TabStop = false;
			this.pnlTab_pnlKat_pBoxDelDel.Click += new System.EventHandler(this.pnlTab_pnlKat_pBoxDelDel_Click);
			this.pnlTab_pnlKat_pBoxDelDel.Paint += new System.Windows.Forms.PaintEventHandler(ButtonPaint);
			this.pnlTab_pnlKat_pBoxDelDel.MouseEnter += new System.EventHandler(ButtonAllDel_DelMouseEnter);
			this.pnlTab_pnlKat_pBoxDelDel.MouseLeave += new System.EventHandler(ButtonMouseLeave);
			//
			//pnlTab_pnlKat_dgvCurr
			//
			this.pnlTab_pnlKat_dgvCurr.AllowUserToAddRows = false;
			this.pnlTab_pnlKat_dgvCurr.AllowUserToDeleteRows = false;
			this.pnlTab_pnlKat_dgvCurr.AllowUserToResizeColumns = false;
			this.pnlTab_pnlKat_dgvCurr.AllowUserToResizeRows = false;
			this.pnlTab_pnlKat_dgvCurr.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.pnlTab_pnlKat_dgvCurr.BackgroundColor = Color.White;
			this.pnlTab_pnlKat_dgvCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlTab_pnlKat_dgvCurr.CellBorderStyle = DataGridViewCellBorderStyle.None;
			this.pnlTab_pnlKat_dgvCurr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.pnlTab_pnlKat_dgvCurr.ColumnHeadersVisible = false;
			this.pnlTab_pnlKat_dgvCurr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.pnlTab_pnlKat_dgvCurrColID,
				this.pnlTab_pnlKat_dgvCurrColText
			});
			this.pnlTab_pnlKat_dgvCurr.GridColor = Color.Gainsboro;
			this.pnlTab_pnlKat_dgvCurr.Location = new System.Drawing.Point(55, 37);
			this.pnlTab_pnlKat_dgvCurr.MultiSelect = false;
			this.pnlTab_pnlKat_dgvCurr.Name = "pnlTab_pnlKat_dgvCurr";
			this.pnlTab_pnlKat_dgvCurr.RowHeadersVisible = false;
			this.pnlTab_pnlKat_dgvCurr.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			this.pnlTab_pnlKat_dgvCurr.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnlTab_pnlKat_dgvCurr.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
			this.pnlTab_pnlKat_dgvCurr.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			this.pnlTab_pnlKat_dgvCurr.RowTemplate.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			this.pnlTab_pnlKat_dgvCurr.RowTemplate.Height = 18;
			this.pnlTab_pnlKat_dgvCurr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.pnlTab_pnlKat_dgvCurr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.pnlTab_pnlKat_dgvCurr.Size = new System.Drawing.Size(328, 200);
			this.pnlTab_pnlKat_dgvCurr.TabIndex = 3;
			//
			//pnlTab_pnlKat_dgvCurrColID
			//
			this.pnlTab_pnlKat_dgvCurrColID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.pnlTab_pnlKat_dgvCurrColID.HeaderText = "";
			this.pnlTab_pnlKat_dgvCurrColID.MinimumWidth = 2;
			this.pnlTab_pnlKat_dgvCurrColID.Name = "pnlTab_pnlKat_dgvCurrColID";
			this.pnlTab_pnlKat_dgvCurrColID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.pnlTab_pnlKat_dgvCurrColID.Visible = false;
			this.pnlTab_pnlKat_dgvCurrColID.Width = 2;
			//
			//pnlTab_pnlKat_dgvCurrColText
			//
			this.pnlTab_pnlKat_dgvCurrColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
            this.InitializeComponentPart5();
		}
	}
}
