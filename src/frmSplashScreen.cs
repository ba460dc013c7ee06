/*
 * Shows a borderless splash window while the program copies its database file into a cache folder
 * and loads data from that copy. Once the form is shown, one background worker copies the file.
 * Its completion handler opens an OleDb connection to the copy, counts the rows of 17 tables to
 * size the progress bar, and then starts four loader workers in parallel. Each loader sets its own
 * completion flag on the base form, and whichever loader finds all four flags set closes the
 * splash. A failed copy or load ends the application.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using Cyvolor.Properties;
using System.Diagnostics;

namespace Cyvolor
{

    public class frmSplashScreen : Form
    {
        /// <summary>
        /// Owning form: supplies the cache folder, holds the temporary database connection the
        /// loaders share, holds the four completion flags, and shows error messages.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Negated client coordinates of the last mouse-down point, used as the drag offset in
        /// MouseMove.
        /// </summary>
        private Point mouseposition;
        /// <summary>
        /// Set once in Load and drawn by the Paint handler, so it is already filled in before the
        /// first paint.
        /// </summary>
        private string Version;

        private System.ComponentModel.IContainer components;
        internal ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker frmSplashscreen_bgwStartFile;
        internal System.ComponentModel.BackgroundWorker frmSplashscreen_bgwInitdataset1;
        internal System.ComponentModel.BackgroundWorker frmSplashscreen_bgwInitdataset2;
        internal System.ComponentModel.BackgroundWorker frmSplashscreen_bgwInitdataset3;
        internal System.ComponentModel.BackgroundWorker frmSplashscreen_bgwInitdataset4;

        /// <summary>
        /// The base form must be passed in, because the workers use its cache folder and
        /// connection.
        /// </summary>
        public frmSplashScreen(frmBase basisform)
        {
            InitializeComponent();
            Basisform = basisform;
        }
        /// <summary>
        /// Invoke runs the message on the UI thread and blocks the calling thread until clsMsg.show
        /// returns, so a worker can show a message and wait for it.
        /// </summary>
        public void set_Messagebox(string msgTyp, string msgButton, string titel, string text)
        {
            this.Invoke((MethodInvoker) (() => clsMsg.show(msgTyp, msgButton, titel, text, null)));
        }
        /// <summary>
        /// base.OnPaint raises the Paint event, so clsGrafik.Abrunden runs with radius 23 after
        /// frmSplashScreen_Paint has drawn, on every repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            clsGrafik.Abrunden(this, 23);
        }
        private void SplashScreen_Load(object sender, EventArgs e)
        {
            // Reads the file version of the running executable; the prefix is added on the next
            // line.
            Version = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
            Version = "Version " + Version;
        }
        private void frmSplashScreen_Paint(object sender, PaintEventArgs e)
        {
            // The gradient rectangle starts at y = -75 and is 150 high, so only its lower half, y
            // 0 to 75, is visible. The 90-degree vertical gradient shows the band from mid-tone
            // down to LightSteelBlue, which matches BackColor below the band.
            Rectangle rect = new Rectangle(new Point(0, -75), new Size(MaximumSize.Width, 150));
            LinearGradientBrush lb = new LinearGradientBrush(rect, Color.White, Color.LightSteelBlue, 90);
            e.Graphics.FillRectangle(lb, rect);

            SolidBrush sbPentxt = new SolidBrush(Color.Navy);
            SolidBrush sbPenSchatten = new SolidBrush(Color.DarkGray);
            SolidBrush sbPenrahmen = new SolidBrush(Color.Navy);

            Pen penrahmen = new Pen(sbPentxt, 2.0f);
            Pen penschatten = new Pen(sbPenSchatten, 2.0f);

            // The picture is centred horizontally: with MaximumSize.Width 400 and an image 200
            // wide, Left = 200 - 100 = 100. It is drawn at its own size at y 85.
            int Breite = global::Cyvolor.Properties.Resources.CyvolorSplashDBS.Width;
            int Left = MaximumSize.Width / 2 - Breite / 2;

            e.Graphics.DrawImage(
                global::Cyvolor.Properties.Resources.CyvolorSplashDBS,
                Left,
                85,
                Breite,
                global::Cyvolor.Properties.Resources.CyvolorSplashDBS.Height);

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            string stxt = "Cyvolor! - Wissensdatenbank";
            // The title is measured at 21.75 pt. If it fits within 390 px (400 - 10), it is
            // centred at that size. Otherwise it is measured again and drawn at 15.75 pt.
            SizeF txtSize = TextRenderer.MeasureText(stxt, new Font("Calibri", 21.75f, FontStyle.Bold));
            Breite = Convert.ToInt32(txtSize.Width);
            if (Breite <= (MaximumSize.Width - 10))
            {
                Left = MaximumSize.Width / 2 - Breite / 2;
                // The grey copy is drawn first, 3 px right and down, so the navy text on top
                // appears to cast a shadow.
                e.Graphics.DrawString(stxt, new Font("Calibri", 21.75f, FontStyle.Bold), sbPenSchatten, Left + 3, 28);
                e.Graphics.DrawString(stxt, new Font("Calibri", 21.75f, FontStyle.Bold), sbPenrahmen, Left, 25);
            }
            else
            {
                // This is the fallback size for a title too wide for the 21.75 pt test. It is
                // re-centred with its own measured width.
                txtSize = TextRenderer.MeasureText(stxt, new Font("Calibri", 15.75f, FontStyle.Bold));
                Breite = Convert.ToInt32(txtSize.Width);
                Left = MaximumSize.Width / 2 - Breite / 2;

                e.Graphics.DrawString(stxt, new Font("Calibri", 15.75f, FontStyle.Bold), sbPenSchatten, Left + 3, 28);
                e.Graphics.DrawString(stxt, new Font("Calibri", 15.75f, FontStyle.Bold), sbPenrahmen, Left, 25);
            }

            //Linien
            e.Graphics.DrawLine(penschatten, 30, 73, MaximumSize.Width - 20, 73);
            // Each navy rule is drawn over a grey one that is offset 3 px down and 5 px right,
            // matching the title's shadow.
            e.Graphics.DrawLine(penrahmen, 25, 70, MaximumSize.Width - 25, 70);

            e.Graphics.DrawLine(penschatten, 30, 188, MaximumSize.Width - 20, 188);
            // The lower rule pair frames the picture and the progress bar, which sits at y 165.
            e.Graphics.DrawLine(penrahmen, 25, 185, MaximumSize.Width - 25, 185);

            //Version anzeigen
            txtSize = TextRenderer.MeasureText(Version, new Font("Calibri", 12, FontStyle.Regular));
            Breite = Convert.ToInt32(txtSize.Width);
            // The version text is right-aligned to x 355. For text 110 px wide, it starts at 355 -
            // 110 = 245.
            e.Graphics.DrawString(Version, new Font("Calibri", 12, FontStyle.Regular), sbPenrahmen, 355 - txtSize.Width, 192);
        }
        private void frmSplashScreen_MouseDown(object sender, MouseEventArgs e)
        {
            // Storing the negated click point lets MouseMove place the form so the grabbed point
            // stays under the cursor.
            mouseposition = new Point(-e.X, -e.Y);
        }
        private void frmSplashScreen_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                // Example: a click at client (40, 10) with the cursor at screen (500, 300) gives
                // Location (460, 290).
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        private delegate void CloseFormCallback();

        /// <summary>
        /// The loaders call this from worker threads. If InvokeRequired, the method calls itself
        /// again through Invoke so that Close runs on the UI thread.
        /// </summary>
        internal void CloseForm()
        {
            if (this.InvokeRequired)
            {
                CloseFormCallback d = new CloseFormCallback(CloseForm);
                Invoke(d, new object[] { });
            }
            else
            {
                Close();
            }
        }
        private void frmSplashScreen_Shown(object sender, EventArgs e)
        {
            // The copy starts only after the form is visible, so the splash is already on screen
            // during the file work.
            frmSplashscreen_bgwStartFile.RunWorkerAsync();
        }
        private void frmSplashscreen_bgwStartFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result is false from the start, so every early return is reported to the
            // completed handler as a failure.
            e.Result = false;

            // clsSQL.strConn is treated as a file path here. FileInfo resolves it to a full path
            // for the copy source.
            string dataBasePath = new FileInfo(clsSQL.strConn).FullName;
            string tempFilePath = Basisform.DateiCache.FullName + "\\Cyvolor.src";

            if (!Basisform.DateiCache.Exists)
            {
                try
                {
                    // The cache folder is created only when it does not exist. The copy below
                    // needs it as its target directory.
                    Basisform.DateiCache.Create();
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen des Dateicache-Verzeichnisses für die Datenbanksynchronisierung!\r\n" + ex.Message);
                    Application.Exit();
                    return;
                }
            }

            try
            {
                // The copy overwrites any earlier Cyvolor.src in the cache. Only a successful copy
                // sets the result to true.
                File.Copy(dataBasePath, tempFilePath, true);
                e.Result = true;
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Starten der Datenbanksynchronisierung!\r\n" + ex.Message);
                Application.Exit();
                return;
            }
        }
        private void frmSplashscreen_bgwStartFile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. A false result from the copy worker ends the application
            // before any connection is opened.
            if (!Convert.ToBoolean(e.Result)) { Application.Exit(); return; }

            // This path must match the one built in the copy worker, since the connection opens
            // the copied file.
            string TempFilePath = Basisform.DateiCache.FullName + "\\Cyvolor.src";

            Basisform.ConnTempDB = new OleDbConnection("Provider=Microsoft.jet.OleDb.4.0;Data Source=" 
                + TempFilePath + ";Jet OLEDB:Database Password=" + clsSQL.DBPasswort);
            // The connection stays open on the base form. All four loaders receive it and use it
            // in parallel.
            Basisform.ConnTempDB.Open();

            int jmax = 0;

            // The progress maximum is the total row count of all 17 tables. For example, 40 users,
            // 5 computers and 0 in every other table give 45.
            OleDbCommand cmd = new OleDbCommand("Select COUNT (id_Benutzer) from tblBenutzer", Basisform.ConnTempDB);
            jmax = Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblComputer_id) from tblComputer", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblFavoriten_id) from tblFavoriten", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblGruppen1_id) from tblGruppen1", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblGruppen2_id) from tblGruppen2", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblGruppen3_id) from tblGruppen3", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblIndex_id) from tblIndex", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblKategorien1_id) from tblKategorien1", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblKategorien2_id) from tblKategorien2", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblKategorien3_id) from tblKategorien3", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblLinks_id) from tblLinks", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblLinksP_id) from tblLinksP", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblLoesungen_id) from tblLoesungen", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblMessi_id) from tblMessi", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblNamen_id) from tblNamen", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblNotizen_id) from tblNotizen", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());
            cmd = new OleDbCommand("Select COUNT (tblUsergroup_id) from tblUsergroup", Basisform.ConnTempDB);
            jmax += Convert.ToInt32(cmd.ExecuteScalar());

            // With Minimum and Value at 1 and Step 1, each ProgressChanged event moves the bar one
            // unit toward this total.
            progressBar1.Maximum = jmax;
            // The four loaders are started only after the maximum is set, so no progress step
            // arrives before the bar is sized.
            frmSplashscreen_bgwInitdataset1.RunWorkerAsync();
            frmSplashscreen_bgwInitdataset2.RunWorkerAsync();
            frmSplashscreen_bgwInitdataset3.RunWorkerAsync();
            frmSplashscreen_bgwInitdataset4.RunWorkerAsync();
        }
        private void frmSplashscreen_bgwInitdataset1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Starts as true. It becomes false only when InitDataSet1 fails.
            e.Result = true;

            if (!clsDataSet.InitDataSet1(Basisform, Basisform.ConnTempDB, this)) 
            {
                e.Result = false;

                // CancelAsync only sets CancellationPending on the other workers. They stop early
                // only if their own work checks that flag.
                frmSplashscreen_bgwInitdataset2.CancelAsync();
                frmSplashscreen_bgwInitdataset3.CancelAsync();
                frmSplashscreen_bgwInitdataset4.CancelAsync();

                return;
            }

            Basisform.bolfrmBase_bgwSplashScreen1 = true;
            // All four loaders run this same test after setting their own flag. The one that finds
            // all four flags true closes the splash.
            if (Basisform.bolfrmBase_bgwSplashScreen1 && Basisform.bolfrmBase_bgwSplashScreen2 && Basisform.bolfrmBase_bgwSplashScreen3 && Basisform.bolfrmBase_bgwSplashScreen4)
            {
                CloseForm();
            }
        }
        private void frmSplashscreen_bgwInitdataset1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A loader that failed ends the application.
            if (!Convert.ToBoolean(e.Result)) { Application.Exit(); return; }
        }
        private void frmSplashscreen_bgwInitdataset2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = true;

            // Same pattern as loader 1, for the second data set.
            if (!clsDataSet.InitDataSet2(Basisform, Basisform.ConnTempDB, this)) 
            {
                e.Result = false;

                frmSplashscreen_bgwInitdataset1.CancelAsync();
                frmSplashscreen_bgwInitdataset3.CancelAsync();
                frmSplashscreen_bgwInitdataset4.CancelAsync();

                return;
            }

            // Marks this loader as finished before the shared check.
            Basisform.bolfrmBase_bgwSplashScreen2 = true;
            if (Basisform.bolfrmBase_bgwSplashScreen1 && Basisform.bolfrmBase_bgwSplashScreen2 && Basisform.bolfrmBase_bgwSplashScreen3 && Basisform.bolfrmBase_bgwSplashScreen4)
            {
                CloseForm();
            }
        }
        private void frmSplashscreen_bgwInitdataset2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Exits the application when loader 2 failed.
            if (!Convert.ToBoolean(e.Result)) { Application.Exit(); return; }
        }
        private void frmSplashscreen_bgwInitdataset3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = true;

            // Same pattern as loader 1, for the third data set.
            if (!clsDataSet.InitDataSet3(Basisform, Basisform.ConnTempDB, this)) 
            {
                e.Result = false;

                frmSplashscreen_bgwInitdataset1.CancelAsync();
                frmSplashscreen_bgwInitdataset2.CancelAsync();
                frmSplashscreen_bgwInitdataset4.CancelAsync();

                return;
            }

            // Marks loader 3 as finished before the shared check.
            Basisform.bolfrmBase_bgwSplashScreen3 = true;
            if (Basisform.bolfrmBase_bgwSplashScreen1 && Basisform.bolfrmBase_bgwSplashScreen2 && Basisform.bolfrmBase_bgwSplashScreen3 && Basisform.bolfrmBase_bgwSplashScreen4)
            {
                CloseForm();
            }
        }
        /// <summary>
        /// Exits the application when loader 3 failed.
        /// </summary>
        private void frmSplashscreen_bgwInitdataset3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!Convert.ToBoolean(e.Result)) { Application.Exit(); return; }
        }

        private void frmSplashscreen_bgwInitdataset4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = true;

            // Same pattern as loader 1, for the fourth data set.
            if (!clsDataSet.InitDataSet4(Basisform, Basisform.ConnTempDB, this)) 
            {
                e.Result = false;

                frmSplashscreen_bgwInitdataset1.CancelAsync();
                frmSplashscreen_bgwInitdataset2.CancelAsync();
                frmSplashscreen_bgwInitdataset3.CancelAsync();

                return;
            }

            // Marks loader 4 as finished before the shared check.
            Basisform.bolfrmBase_bgwSplashScreen4 = true;
            if (Basisform.bolfrmBase_bgwSplashScreen1 && Basisform.bolfrmBase_bgwSplashScreen2 && Basisform.bolfrmBase_bgwSplashScreen3 && Basisform.bolfrmBase_bgwSplashScreen4)
            {
                CloseForm();
            }
        }

        private void frmSplashscreen_bgwInitdataset4_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Exits the application when this handler receives a false result.
            if (!Convert.ToBoolean(e.Result)) { Application.Exit(); return; }
        }

        private void frmSplashscreen_bgwInitdataset1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Progress events from all four loaders advance the same bar by one step, regardless
            // of the reported percentage.
            progressBar1.PerformStep();
            // Repaints the form along with the bar.
            this.Invalidate();
        }
        private void frmSplashscreen_bgwInitdataset2_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.PerformStep();
            this.Invalidate();
        }
        private void frmSplashscreen_bgwInitdataset3_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.PerformStep();
            this.Invalidate();
        }
        private void frmSplashscreen_bgwInitdataset4_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.PerformStep();
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed, borderless 400 by 230 window with no taskbar entry. The Paint handler
        /// centres its content on MaximumSize.Width 400. It also wires every worker to its handlers
        /// and enables progress reporting and cancellation on the four loaders.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.frmSplashscreen_bgwStartFile = new System.ComponentModel.BackgroundWorker();
            this.frmSplashscreen_bgwInitdataset1 = new System.ComponentModel.BackgroundWorker();
            this.frmSplashscreen_bgwInitdataset2 = new System.ComponentModel.BackgroundWorker();
            this.frmSplashscreen_bgwInitdataset3 = new System.ComponentModel.BackgroundWorker();
            this.frmSplashscreen_bgwInitdataset4 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(75, 165);
            this.progressBar1.Minimum = 1;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(250, 5);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Value = 1;
            // 
            // frmSplashscreen_bgwStartFile
            // 
            this.frmSplashscreen_bgwStartFile.WorkerSupportsCancellation = true;
            this.frmSplashscreen_bgwStartFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmSplashscreen_bgwStartFile_DoWork);
            this.frmSplashscreen_bgwStartFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmSplashscreen_bgwStartFile_RunWorkerCompleted);
            // 
            // frmSplashscreen_bgwInitdataset1
            // 
            this.frmSplashscreen_bgwInitdataset1.WorkerReportsProgress = true;
            this.frmSplashscreen_bgwInitdataset1.WorkerSupportsCancellation = true;
            this.frmSplashscreen_bgwInitdataset1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmSplashscreen_bgwInitdataset1_DoWork);
            this.frmSplashscreen_bgwInitdataset1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.frmSplashscreen_bgwInitdataset1_ProgressChanged);
            this.frmSplashscreen_bgwInitdataset1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmSplashscreen_bgwInitdataset1_RunWorkerCompleted);
            // 
            // frmSplashscreen_bgwInitdataset2
            // 
            this.frmSplashscreen_bgwInitdataset2.WorkerReportsProgress = true;
            this.frmSplashscreen_bgwInitdataset2.WorkerSupportsCancellation = true;
            this.frmSplashscreen_bgwInitdataset2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmSplashscreen_bgwInitdataset2_DoWork);
            this.frmSplashscreen_bgwInitdataset2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.frmSplashscreen_bgwInitdataset2_ProgressChanged);
            this.frmSplashscreen_bgwInitdataset2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmSplashscreen_bgwInitdataset2_RunWorkerCompleted);
            // 
            // frmSplashscreen_bgwInitdataset3
            // 
            this.frmSplashscreen_bgwInitdataset3.WorkerReportsProgress = true;
            this.frmSplashscreen_bgwInitdataset3.WorkerSupportsCancellation = true;
            this.frmSplashscreen_bgwInitdataset3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmSplashscreen_bgwInitdataset3_DoWork);
            this.frmSplashscreen_bgwInitdataset3.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.frmSplashscreen_bgwInitdataset3_ProgressChanged);
            this.frmSplashscreen_bgwInitdataset3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmSplashscreen_bgwInitdataset4_RunWorkerCompleted);
            // 
            // frmSplashscreen_bgwInitdataset4
            // 
            this.frmSplashscreen_bgwInitdataset4.WorkerReportsProgress = true;
            this.frmSplashscreen_bgwInitdataset4.WorkerSupportsCancellation = true;
            this.frmSplashscreen_bgwInitdataset4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmSplashscreen_bgwInitdataset4_DoWork);
            this.frmSplashscreen_bgwInitdataset4.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.frmSplashscreen_bgwInitdataset4_ProgressChanged);
            this.frmSplashscreen_bgwInitdataset4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmSplashscreen_bgwInitdataset4_RunWorkerCompleted);
            // 
            // frmSplashScreen
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.LightSteelBlue;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(400, 230);
            this.Controls.Add(this.progressBar1);
            this.DoubleBuffered = true;
            this.ForeColor = Color.Navy;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(400, 230);
            this.Name = "frmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.Load += new EventHandler(this.SplashScreen_Load);
            this.Shown += new EventHandler(this.frmSplashScreen_Shown);
            this.Paint += new PaintEventHandler(this.frmSplashScreen_Paint);
            this.MouseDown += new MouseEventHandler(this.frmSplashScreen_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmSplashScreen_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
