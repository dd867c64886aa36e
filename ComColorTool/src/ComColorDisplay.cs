/*
 * A Windows Forms window that loads one or more CSV files chosen by the user, passes them to
 * ComColorEngine, and shows the resulting rows in a grid with a footer row of totals beneath it.
 * Confirming the open dialog runs FillGridview, which shows a progress bar fed by the engine's
 * line events, binds the sorted list, sets localized headers and fixed widths, then fills and lays
 * out the footer. ResizeFooter lines each footer text box up under its grid column, so it must run
 * after the widths are set and while grid and footer are visible. The save dialog exports whatever
 * list is bound to the grid at that moment. Visible text comes from the
 * ComColorTool.ComColorDisplay resources through _resourceManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComColorTool.Core;
using System.Resources;
using System.Reflection;
using System.Drawing;

namespace ComColorTool
{
    public class ComColorDisplay : Form
    {
        /// <summary>
        /// Looks up localized strings by key; used for labels, column headers, error messages and
        /// also handed to the Excel export.
        /// </summary>
        private ResourceManager _resourceManager;

        private IContainer components;
        private OpenFileDialog openFileDialog1;
        private Button btnUpload;
        private DataGridView gvCounter;
        private Label lblSousTitre;
        private Label lblTitle;
        private Button btnExit;
        private Label lblDate;
        private ProgressBar progressBar1;
        private Panel pnlFooter;
        private TextBox txtMonoPrintInf;
        private TextBox txtColorPrintSup;
        private TextBox txtColorPrintInf;
        private TextBox txtTotal;
        private TextBox txtMonoPrintTotal;
        private TextBox txtMonoPrintSup;
        private TextBox txtColorPrintTotal;
        private PictureBox picColorLine;
        private Button btnExcel;
        private SaveFileDialog saveFileDialog1;
        private TextBox txtScanTotal;
        private TextBox txtColorCopyInf;
        private TextBox txtColorCopySup;
        private TextBox txtColorCopyTotal;
        private TextBox txtMonoCopyInf;
        private TextBox txtMonoCopySup;
        private TextBox txtMonoCopyTotal;
        private TextBox txtMonoTotal;
        private TextBox txtColorTotal;
        private TextBox txtScanTotalA4;
        private TextBox txtScanTotalA3;

        public ComColorDisplay()
        {
            InitializeComponent();

            // Created after InitializeComponent and before UpdateUi, because UpdateUi needs both
            // the controls and this manager.
            _resourceManager = new ResourceManager("ComColorTool.ComColorDisplay", Assembly.GetExecutingAssembly());
            UpdateUi();
        }

        /// <summary>
        /// Applies resource texts and centers the title on the form's current width: a 1580-pixel
        /// form and a 300-pixel label give Left = 640. Grid, progress bar and footer stay hidden
        /// until a file is loaded.
        /// </summary>
        private void UpdateUi()
        {
            lblTitle.Text = _resourceManager.GetString("Title");
            lblSousTitre.Text = _resourceManager.GetString("SsTitle");
            btnUpload.Text = _resourceManager.GetString("btnUpload");
            Text = _resourceManager.GetString("FormTitle");
            btnExit.Text = _resourceManager.GetString("Exit");
            openFileDialog1.Title = _resourceManager.GetString("FileTitle");
            btnExcel.Text = _resourceManager.GetString("Export");
            lblTitle.Left = (this.Size.Width - lblTitle.Size.Width) / 2;

            gvCounter.Visible = false;
            progressBar1.Visible = false;
            pnlFooter.Visible = false;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// false means "working": wait cursor and progress bar on, grid and footer off; true
        /// reverses every one of these.
        /// </summary>
        private void switchGv(bool gvVisible)
        {
            this.UseWaitCursor = !gvVisible;
            gvCounter.Visible = gvVisible;
            progressBar1.Visible = !gvVisible;
            pnlFooter.Visible = gvVisible;
        }

        /// <summary>
        /// Multiselect is on, so FileNames can hold several CSV paths, all sent to the engine in
        /// one call.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FillGridview(((OpenFileDialog) sender).FileNames);
        }

        /// <summary>
        /// A new engine is built per load, so the progress handler is attached only once to each
        /// engine.
        /// </summary>
        private void FillGridview(string[] filenames)
        {
            try
            {
                ComColorEngine engine = new ComColorEngine();

                // Hides the grid first so the progress bar is visible while the engine reads
                // lines.
                switchGv(false);
                engine.OnLineUpdate += engine_OnLineUpdate;
                ComColorDataHeader comColorDataHeader;
                // The out header carries the totals for the footer and the start and end dates for
                // lblDate.
                List<ComColorDataToShown> list = engine.GetListToShown(filenames, out comColorDataHeader);
                // string.CompareTo compares by the current culture, so row order follows culture
                // rules for Name.
                list.Sort((c, c2) => c.Name.CompareTo(c2.Name));
                gvCounter.DataSource = list;
                // Binding generates the columns indexed below, so this code expects at least 18
                // columns; fewer raise an exception that the catch blocks report. The grid is made
                // visible here, before FillFooter, because ResizeFooter only works on visible
                // controls.
                switchGv(true);
                // Resource keys do not follow column index: columns 13 and 14 use col16 and col17,
                // and columns 15 to 17 use col13 to col15.
                gvCounter.Columns[0].HeaderText = _resourceManager.GetString("col0");
                gvCounter.Columns[1].HeaderText = _resourceManager.GetString("col1");
                gvCounter.Columns[2].HeaderText = _resourceManager.GetString("col2");
                gvCounter.Columns[3].HeaderText = _resourceManager.GetString("col3");
                gvCounter.Columns[4].HeaderText = _resourceManager.GetString("col4");
                gvCounter.Columns[5].HeaderText = _resourceManager.GetString("col5");
                gvCounter.Columns[6].HeaderText = _resourceManager.GetString("col6");
                gvCounter.Columns[7].HeaderText = _resourceManager.GetString("col7");
                gvCounter.Columns[8].HeaderText = _resourceManager.GetString("col8");
                gvCounter.Columns[9].HeaderText = _resourceManager.GetString("col9");
                gvCounter.Columns[10].HeaderText = _resourceManager.GetString("col10");
                gvCounter.Columns[11].HeaderText = _resourceManager.GetString("col11");
                gvCounter.Columns[12].HeaderText = _resourceManager.GetString("col12");
                gvCounter.Columns[13].HeaderText = _resourceManager.GetString("col16");
                gvCounter.Columns[14].HeaderText = _resourceManager.GetString("col17");
                gvCounter.Columns[15].HeaderText = _resourceManager.GetString("col13");
                gvCounter.Columns[16].HeaderText = _resourceManager.GetString("col14");
                gvCounter.Columns[17].HeaderText = _resourceManager.GetString("col15");
                // The first column is 135 pixels, the other 17 are 80, so the columns sum to 135 +
                // 17 × 80 = 1495 pixels.
                gvCounter.Columns[0].Width = 135;
                gvCounter.Columns[1].Width = 80;
                gvCounter.Columns[2].Width = 80;
                gvCounter.Columns[3].Width = 80;
                gvCounter.Columns[4].Width = 80;
                gvCounter.Columns[5].Width = 80;
                gvCounter.Columns[6].Width = 80;
                gvCounter.Columns[7].Width = 80;
                gvCounter.Columns[8].Width = 80;
                gvCounter.Columns[9].Width = 80;
                gvCounter.Columns[10].Width = 80;
                gvCounter.Columns[11].Width = 80;
                gvCounter.Columns[12].Width = 80;
                gvCounter.Columns[13].Width = 80;
                gvCounter.Columns[14].Width = 80;
                gvCounter.Columns[15].Width = 80;
                gvCounter.Columns[16].Width = 80;
                gvCounter.Columns[17].Width = 80;

                // Must follow the width settings, because ResizeFooter copies these widths onto
                // the footer boxes.
                FillFooter(comColorDataHeader);

                // The Date resource is a format string taking the start date as {0} and the end
                // date as {1}, both in current-culture short date form.
                lblDate.Text = String.Format(_resourceManager.GetString("Date"), comColorDataHeader.StartDate.ToShortDateString(), comColorDataHeader.EndDate.ToShortDateString());
                lblDate.Left = (this.Size.Width - lblDate.Width) / 2;
                lblTitle.Left = (this.Size.Width - lblTitle.Size.Width) / 2;
            }
            catch (FormatException ex)
            {
                // Any FormatException in the try, from the engine or from formatting the Date
                // resource, is shown through the ErreurLigne message.
                MessageBox.Show(String.Format(_resourceManager.GetString("ErreurLigne"), ex.Message));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even after an error, so the wait cursor and progress bar never stay on; the
                // grid then shows whatever data it last had.
                switchGv(true);
            }
        }

        /// <summary>
        /// Rebuilds the bar's range from each event, so TotalLine may change between events; Value
        /// must lie between 0 and TotalLine.
        /// </summary>
        private void engine_OnLineUpdate(object sender, LineUpdatedArgs args)
        {
            progressBar1.Minimum = 0;
            progressBar1.Maximum = args.TotalLine;
            progressBar1.Value = args.CurrentLine;
            progressBar1.Text = args.CurrentLine + " / " + args.TotalLine;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the header's 17 totals into the footer boxes, then realigns them with the grid
        /// columns.
        /// </summary>
        public void FillFooter(ComColorDataHeader comColorDataHeader)
        {
            txtColorPrintInf.Text = comColorDataHeader.ColorPrintInfA4.ToString();
            txtColorPrintSup.Text = comColorDataHeader.ColorPrintSupA4.ToString();
            txtColorPrintTotal.Text = comColorDataHeader.ColorPrintTotal.ToString();
            txtMonoPrintInf.Text = comColorDataHeader.MonoPrintInfA4.ToString();
            txtMonoPrintSup.Text = comColorDataHeader.MonoPrintSupA4.ToString();
            txtMonoPrintTotal.Text = comColorDataHeader.MonoPrintTotal.ToString();
            txtColorCopyInf.Text = comColorDataHeader.ColorCopyInfA4.ToString();
            txtColorCopySup.Text = comColorDataHeader.ColorCopySupA4.ToString();
            txtColorCopyTotal.Text = comColorDataHeader.ColorCopyTotal.ToString();
            txtMonoCopyInf.Text = comColorDataHeader.MonoCopyInfA4.ToString();
            txtMonoCopySup.Text = comColorDataHeader.MonoCopySupA4.ToString();
            txtMonoCopyTotal.Text = comColorDataHeader.MonoCopyTotal.ToString();
            txtColorTotal.Text = comColorDataHeader.ColorTotal.ToString();
            txtMonoTotal.Text = comColorDataHeader.MonoTotal.ToString();
            txtScanTotalA4.Text = comColorDataHeader.ScanA4.ToString();
            txtScanTotalA3.Text = comColorDataHeader.ScanA3.ToString();
            txtScanTotal.Text = comColorDataHeader.Scan.ToString();

            ResizeFooter();
        }

        /// <summary>
        /// Sizes the grid to its columns, centers it, then chains the footer boxes left to right to
        /// match the column edges.
        /// </summary>
        public void ResizeFooter()
        {
            if (gvCounter.Visible)
            {
                // Adds the vertical scroll bar's width so the last column is not covered: with a
                // 17-pixel scroll bar, 1495 + 17 = 1512.
                gvCounter.Width = gvCounter.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + SystemInformation.VerticalScrollBarWidth;
                // Widens the form's maximum, with a 20-pixel margin, only when the grid would not
                // fit; 1512 + 20 = 1532 stays under the designer maximum of 1580, so nothing
                // changes then.
                if (MaximumSize.Width < gvCounter.Width + 20)
                {
                    MaximumSize = new Size(gvCounter.Width + 20, MaximumSize.Height);
                    Width = MaximumSize.Width;
                }
                gvCounter.Left = (this.Size.Width - gvCounter.Size.Width) / 2;
            }
            if (pnlFooter.Visible)
            {
                // Puts the footer directly under the grid's last row.
                pnlFooter.Top = gvCounter.Bottom;
                // The 12 pixel shift offsets pnlFooter's own left edge, which sits 12 pixels into the
                // form.
                txtTotal.Left = gvCounter.Left - 12;
                // Each later box starts at the previous box's Right and takes the width of the
                // matching grid column, so all footer edges line up with the grid's column edges.
                txtTotal.Width = gvCounter.Columns[0].Width;
                txtTotal.Text = _resourceManager.GetString("Total");
                txtColorPrintInf.Left = txtTotal.Right;
                txtColorPrintInf.Width = gvCounter.Columns[1].Width;
                txtColorPrintSup.Left = txtColorPrintInf.Right;
                txtColorPrintSup.Width = gvCounter.Columns[2].Width;
                txtColorPrintTotal.Left = txtColorPrintSup.Right;
                txtColorPrintTotal.Width = gvCounter.Columns[3].Width;
                txtMonoPrintInf.Left = txtColorPrintTotal.Right;
                txtMonoPrintInf.Width = gvCounter.Columns[4].Width;
                txtMonoPrintSup.Left = txtMonoPrintInf.Right;
                txtMonoPrintSup.Width = gvCounter.Columns[5].Width;
                txtMonoPrintTotal.Left = txtMonoPrintSup.Right;
                txtMonoPrintTotal.Width = gvCounter.Columns[6].Width;
                txtColorCopyInf.Left = txtMonoPrintTotal.Right;
                txtColorCopyInf.Width = gvCounter.Columns[7].Width;
                txtColorCopySup.Left = txtColorCopyInf.Right;
                txtColorCopySup.Width = gvCounter.Columns[8].Width;
                txtColorCopyTotal.Left = txtColorCopySup.Right;
                txtColorCopyTotal.Width = gvCounter.Columns[9].Width;
                txtMonoCopyInf.Left = txtColorCopyTotal.Right;
                txtMonoCopyInf.Width = gvCounter.Columns[10].Width;
                txtMonoCopySup.Left = txtMonoCopyInf.Right;
                txtMonoCopySup.Width = gvCounter.Columns[11].Width;
                txtMonoCopyTotal.Left = txtMonoCopySup.Right;
                txtMonoCopyTotal.Width = gvCounter.Columns[12].Width;
                txtColorTotal.Left = txtMonoCopyTotal.Right;
                txtColorTotal.Width = gvCounter.Columns[13].Width;
                txtMonoTotal.Left = txtColorTotal.Right;
                txtMonoTotal.Width = gvCounter.Columns[14].Width;
                txtScanTotalA4.Left = txtMonoTotal.Right;
                txtScanTotalA4.Width = gvCounter.Columns[15].Width;
                txtScanTotalA3.Left = txtScanTotalA4.Right;
                txtScanTotalA3.Width = gvCounter.Columns[16].Width;
                txtScanTotal.Left = txtScanTotalA3.Right;
                txtScanTotal.Width = gvCounter.Columns[17].Width;
            }
        }

        /// <summary>
        /// The export itself runs in saveFileDialog1_FileOk once the user confirms a file name.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Before any load the grid has no data source, so confirming the dialog does nothing.
            if (gvCounter.DataSource == null)
            {
                return;
            }
            try
            {
                // Converts the bound list to a DataSet and writes it to the chosen file; the cast
                // expects the List set in FillGridview.
                ComColorEngine.exportToExcel(ComColorEngine.ToDataSet((List<ComColorDataToShown>)(gvCounter.DataSource)), ((SaveFileDialog)sender).FileName, _resourceManager);
            }
            catch (Exception ex)
            {
                // Export errors are shown with an empty caption and the Hand icon, and the form
                // stays open.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control: CSV open dialog with multiselect, XLS save dialog, a read-only
        /// styled grid, and the footer text boxes placed inside pnlFooter; the form maximum of 1580
        /// × 1080 is the one ResizeFooter may widen.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComColorDisplay));
            this.openFileDialog1 = new OpenFileDialog();
            this.btnUpload = new Button();
            this.gvCounter = new DataGridView();
            this.lblSousTitre = new Label();
            this.lblTitle = new Label();
            this.btnExit = new Button();
            this.lblDate = new Label();
            this.progressBar1 = new ProgressBar();
            this.pnlFooter = new Panel();
            this.txtMonoTotal = new TextBox();
            this.txtMonoCopyTotal = new TextBox();
            this.txtColorTotal = new TextBox();
            this.txtScanTotalA3 = new TextBox();
            this.txtScanTotal = new TextBox();
            this.txtMonoCopySup = new TextBox();
            this.txtColorPrintTotal = new TextBox();
            this.txtScanTotalA4 = new TextBox();
            this.txtMonoCopyInf = new TextBox();
            this.txtMonoPrintTotal = new TextBox();
            this.txtColorCopyTotal = new TextBox();
            this.txtMonoPrintSup = new TextBox();
            this.txtColorCopySup = new TextBox();
            this.txtMonoPrintInf = new TextBox();
            this.txtColorCopyInf = new TextBox();
            this.txtColorPrintSup = new TextBox();
            this.txtColorPrintInf = new TextBox();
            this.txtTotal = new TextBox();
            this.picColorLine = new PictureBox();
            this.btnExcel = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            ((ISupportInitialize)(this.gvCounter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((ISupportInitialize)(this.picColorLine)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.csv";
            this.openFileDialog1.Filter = "*.csv|*.csv";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.FileOk += new CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnUpload.Location = new Point(1322, 502);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(238, 23);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "button1";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // gvCounter
            // 
            this.gvCounter.AllowUserToAddRows = false;
            this.gvCounter.AllowUserToDeleteRows = false;
            this.gvCounter.AllowUserToResizeColumns = false;
            this.gvCounter.AllowUserToResizeRows = false;
            alternatingRowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            alternatingRowsStyle.BackColor = Color.Gainsboro;
            alternatingRowsStyle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            alternatingRowsStyle.ForeColor = Color.Black;
            this.gvCounter.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.gvCounter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gvCounter.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.gvCounter.BackgroundColor = SystemColors.ControlLightLight;
            this.gvCounter.BorderStyle = BorderStyle.None;
            this.gvCounter.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gvCounter.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(64, 64, 64);
            columnHeadersStyle.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = Color.White;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gvCounter.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.gvCounter.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.gvCounter.DefaultCellStyle = defaultCellStyle;
            this.gvCounter.EnableHeadersVisualStyles = false;
            this.gvCounter.GridColor = Color.FromArgb(0, 0, 91);
            this.gvCounter.Location = new Point(12, 94);
            this.gvCounter.Name = "gvCounter";
            this.gvCounter.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.gvCounter.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.gvCounter.RowHeadersVisible = false;
            this.gvCounter.RowHeadersWidth = 50;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsStyle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rowsStyle.ForeColor = Color.Black;
            this.gvCounter.RowsDefaultCellStyle = rowsStyle;
            this.gvCounter.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvCounter.Size = new Size(1550, 374);
            this.gvCounter.TabIndex = 0;
            // 
            // lblSousTitre
            // 
            this.lblSousTitre.AutoEllipsis = true;
            this.lblSousTitre.AutoSize = true;
            this.lblSousTitre.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSousTitre.Location = new Point(12, 32);
            this.lblSousTitre.Name = "lblSousTitre";
            this.lblSousTitre.Size = new Size(76, 16);
            this.lblSousTitre.TabIndex = 3;
            this.lblSousTitre.Text = "lblSousTitre";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.Location = new Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(72, 22);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "lblTitle";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.Location = new Point(1470, 530);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(90, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "button2";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.FlatStyle = FlatStyle.Popup;
            this.lblDate.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDate.Location = new Point(12, 79);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(0, 14);
            this.lblDate.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 234);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(1540, 27);
            this.progressBar1.TabIndex = 6;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlFooter.Controls.Add(this.txtMonoTotal);
            this.pnlFooter.Controls.Add(this.txtMonoCopyTotal);
            this.pnlFooter.Controls.Add(this.txtColorTotal);
            this.pnlFooter.Controls.Add(this.txtScanTotalA3);
            this.pnlFooter.Controls.Add(this.txtMonoCopySup);
            this.pnlFooter.Controls.Add(this.txtColorPrintTotal);
            this.pnlFooter.Controls.Add(this.txtScanTotal);
            this.pnlFooter.Controls.Add(this.txtMonoCopyInf);
            this.pnlFooter.Controls.Add(this.txtMonoPrintTotal);
            this.pnlFooter.Controls.Add(this.txtScanTotalA4);
            this.pnlFooter.Controls.Add(this.txtColorCopyTotal);
            this.pnlFooter.Controls.Add(this.txtMonoPrintSup);
            this.pnlFooter.Controls.Add(this.txtColorCopySup);
            this.pnlFooter.Controls.Add(this.txtMonoPrintInf);
            this.pnlFooter.Controls.Add(this.txtColorCopyInf);
            this.pnlFooter.Controls.Add(this.txtColorPrintSup);
            this.pnlFooter.Controls.Add(this.txtColorPrintInf);
            this.pnlFooter.Controls.Add(this.txtTotal);
            this.pnlFooter.Location = new Point(12, 474);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new Size(1550, 22);
            this.pnlFooter.TabIndex = 7;
            // 
            // txtMonoTotal
            // 
            this.txtMonoTotal.BackColor = SystemColors.Control;
            this.txtMonoTotal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMonoTotal.Location = new Point(1207, 0);
            this.txtMonoTotal.MaximumSize = new Size(230, 20);
            this.txtMonoTotal.MinimumSize = new Size(80, 20);
            this.txtMonoTotal.Name = "txtMonoTotal";
            this.txtMonoTotal.ReadOnly = true;
            this.txtMonoTotal.Size = new Size(80, 20);
            this.txtMonoTotal.TabIndex = 12;
            this.txtMonoTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMonoCopyTotal
            // 
            this.txtMonoCopyTotal.BackColor = SystemColors.Control;
            this.txtMonoCopyTotal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMonoCopyTotal.Location = new Point(1035, 0);
            this.txtMonoCopyTotal.MaximumSize = new Size(230, 20);
            this.txtMonoCopyTotal.MinimumSize = new Size(80, 20);
            this.txtMonoCopyTotal.Name = "txtMonoCopyTotal";
            this.txtMonoCopyTotal.ReadOnly = true;
            this.txtMonoCopyTotal.Size = new Size(80, 21);
            this.txtMonoCopyTotal.TabIndex = 17;
            this.txtMonoCopyTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorTotal
            // 
            this.txtColorTotal.BackColor = SystemColors.Control;
            this.txtColorTotal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtColorTotal.Location = new Point(1121, 0);
            this.txtColorTotal.MaximumSize = new Size(230, 20);
            this.txtColorTotal.MinimumSize = new Size(80, 20);
            this.txtColorTotal.Name = "txtColorTotal";
            this.txtColorTotal.ReadOnly = true;
            this.txtColorTotal.Size = new Size(80, 20);
            this.txtColorTotal.TabIndex = 18;
            this.txtColorTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtScanTotalA3
            // 
            this.txtScanTotalA3.BackColor = SystemColors.Control;
            this.txtScanTotalA3.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtScanTotalA3.Location = new Point(1379, 0);
            this.txtScanTotalA3.MaximumSize = new Size(230, 20);
            this.txtScanTotalA3.MinimumSize = new Size(80, 20);
            this.txtScanTotalA3.Name = "txtScanTotalA3";
            this.txtScanTotalA3.ReadOnly = true;
            this.txtScanTotalA3.Size = new Size(80, 20);
            this.txtScanTotalA3.TabIndex = 20;
            this.txtScanTotalA3.TextAlign = HorizontalAlignment.Center;
            // 
            // txtScanTotal
            // 
            this.txtScanTotal.BackColor = SystemColors.Control;
            this.txtScanTotal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtScanTotal.Location = new Point(1465, 0);
            this.txtScanTotal.MaximumSize = new Size(230, 20);
            this.txtScanTotal.MinimumSize = new Size(80, 20);
            this.txtScanTotal.Name = "txtScanTotal";
            this.txtScanTotal.ReadOnly = true;
            this.txtScanTotal.Size = new Size(80, 20);
            this.txtScanTotal.TabIndex = 7;
            this.txtScanTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMonoCopySup
            // 
            this.txtMonoCopySup.BackColor = SystemColors.Control;
            this.txtMonoCopySup.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMonoCopySup.Location = new Point(949, 0);
            this.txtMonoCopySup.MaximumSize = new Size(230, 20);
            this.txtMonoCopySup.MinimumSize = new Size(80, 20);
            this.txtMonoCopySup.Name = "txtMonoCopySup";
            this.txtMonoCopySup.ReadOnly = true;
            this.txtMonoCopySup.Size = new Size(80, 21);
            this.txtMonoCopySup.TabIndex = 16;
            this.txtMonoCopySup.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorPrintTotal
            // 
            this.txtColorPrintTotal.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.txtColorPrintTotal.Location = new Point(261, 0);
            this.txtColorPrintTotal.MaximumSize = new Size(230, 20);
            this.txtColorPrintTotal.MinimumSize = new Size(80, 20);
            this.txtColorPrintTotal.Name = "txtColorPrintTotal";
            this.txtColorPrintTotal.ReadOnly = true;
            this.txtColorPrintTotal.Size = new Size(80, 21);
            this.txtColorPrintTotal.TabIndex = 6;
            this.txtColorPrintTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtScanTotalA4
            // 
            this.txtScanTotalA4.BackColor = SystemColors.Control;
            this.txtScanTotalA4.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtScanTotalA4.Location = new Point(1293, 0);
            this.txtScanTotalA4.MaximumSize = new Size(230, 20);
            this.txtScanTotalA4.MinimumSize = new Size(80, 20);
            this.txtScanTotalA4.Name = "txtScanTotalA4";
            this.txtScanTotalA4.ReadOnly = true;
            this.txtScanTotalA4.Size = new Size(80, 20);
            this.txtScanTotalA4.TabIndex = 19;
            this.txtScanTotalA4.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMonoCopyInf
            // 
            this.txtMonoCopyInf.BackColor = SystemColors.Control;
            this.txtMonoCopyInf.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtMonoCopyInf.Location = new Point(863, 0);
            this.txtMonoCopyInf.MaximumSize = new Size(230, 20);
            this.txtMonoCopyInf.MinimumSize = new Size(80, 20);
            this.txtMonoCopyInf.Name = "txtMonoCopyInf";
            this.txtMonoCopyInf.ReadOnly = true;
            this.txtMonoCopyInf.Size = new Size(80, 21);
            this.txtMonoCopyInf.TabIndex = 15;
            this.txtMonoCopyInf.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMonoPrintTotal
            // 
            this.txtMonoPrintTotal.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.txtMonoPrintTotal.Location = new Point(519, 0);
            this.txtMonoPrintTotal.MaximumSize = new Size(230, 20);
            this.txtMonoPrintTotal.MinimumSize = new Size(80, 20);
            this.txtMonoPrintTotal.Name = "txtMonoPrintTotal";
            this.txtMonoPrintTotal.ReadOnly = true;
            this.txtMonoPrintTotal.Size = new Size(80, 21);
            this.txtMonoPrintTotal.TabIndex = 5;
            this.txtMonoPrintTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorCopyTotal
            // 
            this.txtColorCopyTotal.BackColor = SystemColors.Control;
            this.txtColorCopyTotal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtColorCopyTotal.Location = new Point(777, 0);
            this.txtColorCopyTotal.MaximumSize = new Size(230, 20);
            this.txtColorCopyTotal.MinimumSize = new Size(80, 20);
            this.txtColorCopyTotal.Name = "txtColorCopyTotal";
            this.txtColorCopyTotal.ReadOnly = true;
            this.txtColorCopyTotal.Size = new Size(80, 21);
            this.txtColorCopyTotal.TabIndex = 14;
            this.txtColorCopyTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMonoPrintSup
            // 
            this.txtMonoPrintSup.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.txtMonoPrintSup.Location = new Point(433, 0);
            this.txtMonoPrintSup.MaximumSize = new Size(230, 20);
            this.txtMonoPrintSup.MinimumSize = new Size(80, 20);
            this.txtMonoPrintSup.Name = "txtMonoPrintSup";
            this.txtMonoPrintSup.ReadOnly = true;
            this.txtMonoPrintSup.Size = new Size(80, 21);
            this.txtMonoPrintSup.TabIndex = 4;
            this.txtMonoPrintSup.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorCopySup
            // 
            this.txtColorCopySup.BackColor = SystemColors.Control;
            this.txtColorCopySup.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtColorCopySup.Location = new Point(691, 0);
            this.txtColorCopySup.MaximumSize = new Size(230, 20);
            this.txtColorCopySup.MinimumSize = new Size(80, 20);
            this.txtColorCopySup.Name = "txtColorCopySup";
            this.txtColorCopySup.ReadOnly = true;
            this.txtColorCopySup.Size = new Size(80, 21);
            this.txtColorCopySup.TabIndex = 13;
            this.txtColorCopySup.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMonoPrintInf
            // 
            this.txtMonoPrintInf.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.txtMonoPrintInf.Location = new Point(347, 0);
            this.txtMonoPrintInf.MaximumSize = new Size(230, 20);
            this.txtMonoPrintInf.MinimumSize = new Size(80, 20);
            this.txtMonoPrintInf.Name = "txtMonoPrintInf";
            this.txtMonoPrintInf.ReadOnly = true;
            this.txtMonoPrintInf.Size = new Size(80, 21);
            this.txtMonoPrintInf.TabIndex = 3;
            this.txtMonoPrintInf.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorCopyInf
            // 
            this.txtColorCopyInf.BackColor = SystemColors.Control;
            this.txtColorCopyInf.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtColorCopyInf.Location = new Point(605, 0);
            this.txtColorCopyInf.MaximumSize = new Size(230, 20);
            this.txtColorCopyInf.MinimumSize = new Size(80, 20);
            this.txtColorCopyInf.Name = "txtColorCopyInf";
            this.txtColorCopyInf.ReadOnly = true;
            this.txtColorCopyInf.Size = new Size(80, 21);
            this.txtColorCopyInf.TabIndex = 12;
            this.txtColorCopyInf.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorPrintSup
            // 
            this.txtColorPrintSup.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.txtColorPrintSup.Location = new Point(175, 0);
            this.txtColorPrintSup.MaximumSize = new Size(230, 20);
            this.txtColorPrintSup.MinimumSize = new Size(80, 20);
            this.txtColorPrintSup.Name = "txtColorPrintSup";
            this.txtColorPrintSup.ReadOnly = true;
            this.txtColorPrintSup.Size = new Size(80, 21);
            this.txtColorPrintSup.TabIndex = 2;
            this.txtColorPrintSup.TextAlign = HorizontalAlignment.Center;
            // 
            // txtColorPrintInf
            // 
            this.txtColorPrintInf.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.txtColorPrintInf.Location = new Point(89, 0);
            this.txtColorPrintInf.MaximumSize = new Size(230, 20);
            this.txtColorPrintInf.MinimumSize = new Size(80, 20);
            this.txtColorPrintInf.Name = "txtColorPrintInf";
            this.txtColorPrintInf.ReadOnly = true;
            this.txtColorPrintInf.Size = new Size(80, 21);
            this.txtColorPrintInf.TabIndex = 1;
            this.txtColorPrintInf.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTotal.Location = new Point(3, 0);
            this.txtTotal.MaximumSize = new Size(230, 20);
            this.txtTotal.MinimumSize = new Size(80, 20);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(80, 21);
            this.txtTotal.TabIndex = 0;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // picColorLine
            // 
            this.picColorLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picColorLine.Image = Properties.Resources.ligne_chromatique;
            this.picColorLine.ImageLocation = "";
            this.picColorLine.InitialImage = null;
            this.picColorLine.Location = new Point(1, 542);
            this.picColorLine.Name = "picColorLine";
            this.picColorLine.Size = new Size(1570, 13);
            this.picColorLine.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picColorLine.TabIndex = 9;
            this.picColorLine.TabStop = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExcel.Location = new Point(1322, 530);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(120, 23);
            this.btnExcel.TabIndex = 11;
            this.btnExcel.Text = "button2";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "*.xls|*.xls";
            this.saveFileDialog1.FileOk += new CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // ComColorDisplay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(1564, 555);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSousTitre);
            this.Controls.Add(this.gvCounter);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.picColorLine);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(1580, 1080);
            this.MinimumSize = new Size(800, 550);
            this.Name = "ComColorDisplay";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ComColorDisplay";
            ((ISupportInitialize)(this.gvCounter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            ((ISupportInitialize)(this.picColorLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
