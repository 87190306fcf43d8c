/*
 * A Windows Forms screen that lists stored login records by category from the main window's
 * database. It lets the user add, edit, delete and copy records, import and export them as CSV,
 * and lock the screen. Categories are shown on the left with their record counts, and the records
 * of the selected category are shown on the right. Import, export and edit each run on their own
 * BackgroundWorker, and a fourth worker cycles animation frames in a label while import or export
 * runs. The selected record, index and category are kept in fields that most handlers share. A
 * successful export can be followed by deleting all records and starting the uninstaller.
 */
using Microsoft.Win32;
using Perpetuum.Manager;
using Setup;
using SecretumDominum;
using DalleTec.UI.ListView;
using ItemChangedEventArgs = DalleTec.UI.ListView.ItemChangedEventArgs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Util;

/// <summary>
/// Most handlers call GetWindow() and use its database with no null check, so SetMainWindow must
/// run before the user can act on this control. Each row keeps its Record or Category in Tag, and
/// export, delete, edit and search-selection read the data back from there. Nearly every user
/// action first checks that the import, export and edit workers are idle, so only one of them is
/// started from this screen at a time.
/// </summary>
public sealed class ScreenCredentialsManager : UserControl, IScreenHost
{
    public ScreenCredentialsManager()
    {
        this.InitializeComponent();
        this.toolTip = new ToolTip();
        // Heights and widths set in InitializeComponent are in 96-dpi units and are scaled here;
        // at a scale of 1.25 the 24-pixel header becomes 30 and the 233-pixel first column becomes
        // 291.
        this.list.HeaderHeight = (int)((float)this.list.HeaderHeight * MainWindow.dpiScale);
        this.list.ItemHeight = (int)((float)this.list.ItemHeight * MainWindow.dpiScale);
        this.list.Columns.ColumnAt(0).Width = (int)((float)this.list.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
        this.list.Columns.ColumnAt(1).Width = (int)((float)this.list.Columns.ColumnAt(1).Width * MainWindow.dpiScale);
        this.list.Columns.ColumnAt(2).Width = (int)((float)this.list.Columns.ColumnAt(2).Width * MainWindow.dpiScale);
        // The cast to int is applied to the scale before multiplying, so a scale of 1.5 multiplies
        // the width by 1 and a scale of 2.0 doubles it.
        this.transpAddCat.Width *= (int)MainWindow.dpiScale;
        this.transpRemoveCat.Width *= (int)MainWindow.dpiScale;
        this.listCategory.HeaderHeight = (int)((float)this.listCategory.HeaderHeight * MainWindow.dpiScale);
        this.listCategory.ItemHeight = (int)((float)this.listCategory.ItemHeight * MainWindow.dpiScale);
        // The scaled category widths are stored as well as applied, because
        // listCategory_VerticalScrollVisibilityChanged recomputes both columns from these base
        // values each time the scrollbar appears or disappears.
        this.SetCategoryNameWidth((int)((float)this.listCategory.Columns.ColumnAt(0).Width * MainWindow.dpiScale));
        this.SetCategoryCountWidth((int)((float)this.listCategory.Columns.ColumnAt(1).Width * MainWindow.dpiScale));
        this.listCategory.Columns.ColumnAt(0).Width = this.GetCategoryNameWidth();
        this.listCategory.Columns.ColumnAt(1).Width = this.GetCategoryCountWidth();
        this.listCategory.VerticalScrollVisibilityChanged += this.listCategory_VerticalScrollVisibilityChanged;
        // The progress label stays hidden until StartAnimation shows it, and
        // animationWorker_RunWorkerCompleted hides it again.
        this.lbAsScanGif.Visible = false;
        // Only cancellation is enabled for this worker; it loops until CancelAsync is called from
        // the import or export completion handler.
        this.animationWorker = new BackgroundWorker();
        this.animationWorker.DoWork += this.animationWorker_DoWork;
        this.animationWorker.RunWorkerCompleted += this.animationWorker_RunWorkerCompleted;
        this.animationWorker.WorkerSupportsCancellation = true;
        // Import and export report progress so that their ProgressChanged handlers can turn a
        // count into a percentage on the label; the edit worker uses neither flag.
        this.exportWorker.WorkerReportsProgress = true;
        this.exportWorker.WorkerSupportsCancellation = true;
        this.exportWorker.DoWork += this.exportWorker_DoWork;
        this.exportWorker.ProgressChanged += this.exportWorker_ProgressChanged;
        this.exportWorker.RunWorkerCompleted += this.exportWorker_RunWorkerCompleted;
        this.importWorker.WorkerReportsProgress = true;
        this.importWorker.WorkerSupportsCancellation = true;
        this.importWorker.DoWork += this.importWorker_DoWork;
        this.importWorker.ProgressChanged += this.importWorker_ProgressChanged;
        this.importWorker.RunWorkerCompleted += this.importWorker_RunWorkerCompleted;
        this.editWorker.DoWork += this.editWorker_DoWork;
        this.editWorker.RunWorkerCompleted += this.editWorker_RunWorkerCompleted;
        // Both dialogs use the same CSV filter; the worker DoWork methods later read the chosen
        // path from FileName.
        this.saveFileDialog.Filter = "Comma separated values|*.csv";
        this.saveFileDialog.Title = Strings.ExportDatabaseFileLabel();
        this.openFileDialog.Filter = "Comma separated values|*.csv";
        this.openFileDialog.Title = Strings.ChooseImportFileLabel();
        // The label text serves as a placeholder: txtSearch_TextChanged ignores exactly this text,
        // and txtSearch_Enter and txtSearch_Leave swap it out and back in.
        this.txtSearch.Text = Strings.SearchLabel();
        this.btnBack.Text = Strings.GoBackText();
        this.lTitle.Text = Strings.VaultLabel();
        this.list.Columns.ColumnAt(0).Text = Strings.UserPassWebsiteLabel();
        this.list.Columns.ColumnAt(1).Text = Strings.UserPassUserLabel();
        this.list.Columns.ColumnAt(2).Text = Strings.UserPassPasswordLabel();
        this.listCategory.Columns.ColumnAt(0).Text = Strings.CategoriesLabel();
        this.ApplyColors();
    }

    private Record GetSelectedRecord()
    {
        return this.selectedRecord;
    }

    private void SetSelectedRecord(Record record)
    {
        this.selectedRecord = record;
    }

    private Category GetSelectedCategory()
    {
        return this.selectedCategory;
    }

    private void SetSelectedCategory(Category category)
    {
        this.selectedCategory = category;
    }

    public MainWindow GetWindow()
    {
        return this.window;
    }

    public void SetMainWindow(MainWindow mainWindow)
    {
        this.window = mainWindow;
    }

    private int GetSelectedIndex()
    {
        return this.selectedIndex;
    }

    private void SetSelectedIndex(int index)
    {
        this.selectedIndex = index;
    }

    /// <summary>
    /// Replaces the designer colors with the theme palette; each chained assignment gives every
    /// property in the chain the same color.
    /// </summary>
    private void ApplyColors()
    {
        this.listCategory.SelectionColor = (this.listCategory.SuperFlatClickedColor = (this.listCategory.SuperFlatHeaderColor = (this.listCategory.BackColor = ThemeColors.ColorPalette.color_10)));
        this.list.SuperFlatHeaderColor = (this.list.SuperFlatClickedColor = ThemeColors.ColorPalette.color_10);
        this.listCategory.GridColor = (this.listCategory.BorderColor = (this.listCategory.GridColorHorizontal = ThemeColors.ColorPalette.color_14));
        this.list.GridColor = (this.list.BorderColor = (this.list.GridColorHorizontal = ThemeColors.ColorPalette.color_14));
        this.list.SelectionColor = ThemeColors.ColorPalette.color_6;
        this.listCategory.ForeColor = (this.list.ForeColor = (this.listCategory.SelectedTextColor = ThemeColors.ColorPalette.color_13));
        this.txtSearch.ForeColor = Color.Black;
        this.txtSearch.BackColor = ThemeColors.ColorPalette.color_4;
        this.list.SelectedTextColor = ThemeColors.ColorPalette.color_13;
        this.btnBack.SetTextColor(ThemeColors.ButtonColors.color_2);
    }

    /// <summary>
    /// Keeps the two category columns and the remove-category button aligned with the list's usable
    /// width. At a scale of 1.5 the stored widths are 180 and 90. When the scrollbar shows, each
    /// column loses 8 × 1.5 = 12, giving 168 and 78, and the button moves left by half its width
    /// plus the 12 pixels the count column lost. When the scrollbar hides, the columns return to
    /// 180 and 90, and the button's right edge is set on the count column's right edge: 25 + 180 +
    /// 90 − 15 = 280 for a list at x = 25 and a 15-pixel button.
    /// </summary>
    private void listCategory_VerticalScrollVisibilityChanged(object sender, EventArgs e)
    {
        if (this.listCategory.VerticallScrollVisible)
        {
            // The count width is read before it changes, so the button shifts by exactly the
            // amount that column shrank.
            int oldCountWidth = this.listCategory.Columns.ColumnAt(1).Width;
            this.listCategory.Columns.ColumnAt(0).Width = (int)((float)this.GetCategoryNameWidth() - 8f * MainWindow.dpiScale);
            this.listCategory.Columns.ColumnAt(1).Width = (int)((float)this.GetCategoryCountWidth() - 8f * MainWindow.dpiScale);
            this.transpRemoveCat.Location = new Point(this.transpRemoveCat.Location.X - this.transpRemoveCat.Width / 2 - (oldCountWidth - this.listCategory.Columns.ColumnAt(1).Width), this.transpRemoveCat.Location.Y);
        }
        else
        {
            this.listCategory.Columns.ColumnAt(0).Width = this.GetCategoryNameWidth();
            this.listCategory.Columns.ColumnAt(1).Width = this.GetCategoryCountWidth();
            this.transpRemoveCat.Location = new Point(this.listCategory.Location.X + this.listCategory.Columns.ColumnAt(0).Width + this.listCategory.Columns.ColumnAt(1).Width - this.transpRemoveCat.Width, this.transpRemoveCat.Location.Y);
        }
    }

    /// <summary>
    /// Runs once importWorker_DoWork has returned or thrown. One of the three branches writes its
    /// message to the label, and only then is the animation stopped. The record list is reloaded
    /// when a category is selected, and the category list is always reloaded, so imported rows and
    /// the new counts appear.
    /// </summary>
    private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // The status object captures the completion arguments, so that ShowImportError, a
        // parameterless method usable as a MethodInvoker, can read the error message.
        ScreenCredentialsManager.ImportErrorStatus status = new ScreenCredentialsManager.ImportErrorStatus();
        status.completedArgs = e;
        status.owner = this;
        if (status.completedArgs.Cancelled)
        {
            this.lbAsScanGif.Invoke(new MethodInvoker(this.ShowImportCanceled));
        }
        else if (status.completedArgs.Error != null)
        {
            this.lbAsScanGif.Invoke(new MethodInvoker(status.ShowImportError));
        }
        else
        {
            this.lbAsScanGif.Invoke(new MethodInvoker(this.ShowImportDone));
        }
        this.animationWorker.CancelAsync();
        if (this.GetSelectedCategory() != null)
        {
            this.LoadRecords(this.GetSelectedCategory());
        }
        this.LoadCategories();
    }

    /// <summary>
    /// ProgressPercentage carries a byte offset here, as reported by importWorker_DoWork, not a
    /// percentage. For example, an offset of 5,000 in a 20,000-byte file gives 5,000 × 100 / 20,000
    /// = 25, which is shown as "25%".
    /// </summary>
    private void importWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ScreenCredentialsManager.ImportProgressStatus status = new ScreenCredentialsManager.ImportProgressStatus();
        status.owner = this;
        status.percent = (double)(e.ProgressPercentage * 100) / (double)this.importLength;
        this.lbAsScanGif.Invoke(new MethodInvoker(status.ShowImportProgress));
    }

    /// <summary>
    /// Reads the CSV file chosen in openFileDialog and adds one record per data line. Each column
    /// is located by matching header names against database.Columns and the category label, so the
    /// columns may appear in any order in the file. An empty file, a header missing one of the
    /// names (which gives index −1) or a line with too few fields makes the code throw. The
    /// exception is then shown in a dialog and rethrown. Records from earlier lines stay added.
    /// </summary>
    private void importWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            // File.OpenText reads UTF-8 by default but honours a byte order mark, which is why
            // GetReaderPosition checks CurrentEncoding at run time.
            using (StreamReader streamReader = File.OpenText(this.openFileDialog.FileName))
            {
                string headerLine = streamReader.ReadLine();
                string[] header = headerLine.Split(new char[] { ',' });
                if (header.Length == 0)
                {
                    throw new Exception("Malformatted content found");
                }
                string[] columns = this.GetWindow().database.Columns;
                // The file length in bytes is taken once, before the loop, and is the denominator
                // used by importWorker_ProgressChanged.
                this.importLength = streamReader.BaseStream.Length;
                string line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    string[] fields = line.Split(new char[] { ',' });
                    // The category column's index is looked up again on every line, although the
                    // header it is searched in does not change.
                    int categoryIndex = this.IndexOfColumn(header, Strings.CategoryText());
                    // FindCategoryId matches names exactly, so "work" does not match a category
                    // named "Work" and the record goes to the first category instead.
                    int categoryId = this.FindCategoryId(fields[categoryIndex]);
                    if (categoryId == -1)
                    {
                        categoryId = this.GetWindow().database.Categories[0].Id;
                    }
                    // The values are passed to AddRecord from database columns 0, 1, 3, 2 and 4,
                    // then an empty string, then columns 7 and 8. Columns 5 and 6 are never read
                    // from the file, and the seventh argument is always empty.
                    this.GetWindow().database.AddRecord(categoryId, fields[this.IndexOfColumn(header, columns[0])], fields[this.IndexOfColumn(header, columns[1])], fields[this.IndexOfColumn(header, columns[3])], fields[this.IndexOfColumn(header, columns[2])], fields[this.IndexOfColumn(header, columns[4])], string.Empty, fields[this.IndexOfColumn(header, columns[7])], fields[this.IndexOfColumn(header, columns[8])]);
                    // BaseStream.Position runs ahead of the parsed lines because the reader
                    // buffers. GetReaderPosition corrects for this so that progress follows the
                    // lines actually handed out.
                    long position = ScreenCredentialsManager.GetReaderPosition(streamReader);
                    this.importWorker.ReportProgress((int)position);
                }
            }
        }
        catch (Exception ex)
        {
            // DoWork runs on a pool thread, so the dialog is marshalled to the UI thread. Invoke
            // blocks until the dialog closes, so the rethrow and the completion handler come after
            // the user dismisses it.
            this.Invoke(new MethodInvoker(delegate
            {
                MessageDialog messageDialog = new MessageDialog(this.GetWindow(), Strings.ImportFailedMessage() + " " + ex.Message, string.Empty, false, 10, false, false);
                messageDialog.ShowDialog();
            }));
            // Rethrowing lets BackgroundWorker store the exception in
            // RunWorkerCompletedEventArgs.Error, which selects the error branch of
            // importWorker_RunWorkerCompleted.
            throw;
        }
    }

    /// <summary>
    /// Finds how far into the underlying stream the reader has actually consumed.
    /// BaseStream.Position runs ahead because the reader buffers, so this subtracts the bytes of
    /// characters decoded but not yet returned, and any trailing bytes of a split multi-byte
    /// character. It reads the private fields charBuffer, charPos, charLen, byteBuffer and byteLen
    /// of the StreamReader by name.
    /// </summary>
    private static long GetReaderPosition(StreamReader reader)
    {
        char[] charBuffer = (char[])ScreenCredentialsManager.GetReaderField(reader, "charBuffer");
        int charPos = (int)ScreenCredentialsManager.GetReaderField(reader, "charPos");
        int charLen = (int)ScreenCredentialsManager.GetReaderField(reader, "charLen");
        byte[] byteBuffer = (byte[])ScreenCredentialsManager.GetReaderField(reader, "byteBuffer");
        int byteLen = (int)ScreenCredentialsManager.GetReaderField(reader, "byteLen");
        // If 30 ASCII characters are buffered beyond charPos and the encoding is UTF-8, byteCount
        // is 30, and the result sits 30 bytes behind BaseStream.Position.
        int byteCount = reader.CurrentEncoding.GetByteCount(charBuffer, charPos, charLen - charPos);
        int splitCharBytes = 0;
        // Only multi-byte encodings can leave part of a character at the end of byteBuffer;
        // single-byte encodings and an empty byte buffer skip this block, and splitCharBytes stays
        // 0.
        if (byteLen > 0 && !reader.CurrentEncoding.IsSingleByte)
        {
            if (reader.CurrentEncoding.CodePage == 65001)
            {
                byte b = 0;
                // Walks back from the end of byteBuffer over bytes whose top two bits are 10. Each
                // one counted in splitCharBytes also sets bit splitCharBytes of b, so one such
                // byte sets bit 1 and two set bits 1 and 2.
                while (byteBuffer[byteLen - splitCharBytes - 1] >> 6 == 2)
                {
                    b |= (byte)(1 << (splitCharBytes += 1));
                }
                // A lead byte (top bits 11) adds one more count and bit. A complete E2 82 AC gives
                // splitCharBytes = 3 and b = 14, and E2 >> 4 = 14, so nothing is subtracted. If
                // only E2 82 has arrived, splitCharBytes = 2 and b = 6, but E2 >> 5 = 7, so 2
                // bytes are backed off.
                if (byteBuffer[byteLen - splitCharBytes - 1] >> 6 == 3)
                {
                    b |= (byte)(1 << (splitCharBytes += 1));
                }
                // If the lead byte's prefix matches the count, the sequence is whole and nothing
                // is subtracted. For example, buffer ending C3 A9: splitCharBytes = 2, b = 6, and C3 >> 5 =
                // 6, so the sequence is complete. A buffer ending in a lone C3 gives splitCharBytes = 1 and
                // backs off one byte.
                if (splitCharBytes > 1 && byteBuffer[byteLen - splitCharBytes] >> 7 - splitCharBytes == b)
                {
                    splitCharBytes = 0;
                }
            }
            else if (reader.CurrentEncoding.CodePage == 1200)
            {
                if (byteBuffer[byteLen - 1] >= 216)
                {
                    splitCharBytes = 2;
                }
            }
            else if (reader.CurrentEncoding.CodePage == 1201 && byteBuffer[byteLen - 2] >= 216)
            {
                splitCharBytes = 2;
            }
        }
        // For example, Position 4,096 with byteCount 30 and splitCharBytes 2 gives 4,064 bytes
        // actually consumed.
        return reader.BaseStream.Position - byteCount - splitCharBytes;
    }

    /// <summary>
    /// Reads a private field of the reader: the .NET Framework StreamReader names them charBuffer,
    /// charPos and so on; Mono's names them with a leading underscore.
    /// </summary>
    private static object GetReaderField(StreamReader reader, string name)
    {
        BindingFlags flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic;
        // When neither name exists, GetField returns null and the GetValue call throws, which
        // inside importWorker_DoWork ends the import with an error.
        return (reader.GetType().GetField(name, flags) ?? reader.GetType().GetField("_" + name, flags)).GetValue(reader);
    }

    /// <summary>
    /// When the export was started by RequestUninstallExport, this step deletes all records,
    /// launches the uninstaller and exits, in that order, once the export worker has finished
    /// without error or cancellation.
    /// </summary>
    private void exportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // As with import, the status object lets the parameterless ShowExportError read the
        // completion error.
        ScreenCredentialsManager.ExportErrorStatus status = new ScreenCredentialsManager.ExportErrorStatus();
        status.completedArgs = e;
        status.owner = this;
        if (status.completedArgs.Cancelled)
        {
            this.lbAsScanGif.Invoke(new MethodInvoker(this.ShowExportCanceled));
        }
        else if (status.completedArgs.Error != null)
        {
            this.lbAsScanGif.Invoke(new MethodInvoker(status.ShowExportError));
        }
        else
        {
            this.lbAsScanGif.Invoke(new MethodInvoker(this.ShowExportDone));
        }
        this.animationWorker.CancelAsync();
        // Dropping the flag on cancellation or error means a failed export never leads to the
        // records being deleted.
        if (this.uninstallAfterExport && (status.completedArgs.Cancelled || status.completedArgs.Error != null))
        {
            this.uninstallAfterExport = false;
        }
        // The deletion runs only after DoWork has written and closed the file, the uninstaller
        // starts next, and the application exits last.
        if (this.uninstallAfterExport)
        {
            this.GetWindow().database.DeleteAllRecords();
            ScreenCredentialsManager.RunUninstaller();
            this.GetWindow().ExitApplication();
        }
    }

    /// <summary>
    /// For example, 3 records written out of an exportTotal of 12 gives 3 × 100 / 12 = 25, which is
    /// shown as "25%".
    /// </summary>
    private void exportWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        ScreenCredentialsManager.ExportProgressStatus status = new ScreenCredentialsManager.ExportProgressStatus();
        status.owner = this;
        status.percent = (double)(e.ProgressPercentage * 100) / (double)this.exportTotal;
        this.lbAsScanGif.Invoke(new MethodInvoker(status.ShowExportProgress));
    }

    /// <summary>
    /// Writes a header of every database column name, each followed by a comma, and then the
    /// category label, so category is the last column, the name importWorker_DoWork looks for. If
    /// any visible rows are checked, only those are written, in list order. Otherwise every record
    /// in the database is written through the database read cursor, across all categories.
    /// exportTotal is set before the first ReportProgress, so the percentage always has its
    /// denominator. A failure is logged with its stack trace and rethrown into the completion
    /// handler's error branch.
    /// </summary>
    private void exportWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        try
        {
            int written = 0;
            int checkedCount = this.CountChecked();
            List<Category> categoryList = this.GetWindow().database.GetCategoryList();
            // With Encoding.UTF8 the writer puts a byte order mark at the start, and the false
            // argument overwrites any existing file.
            StreamWriter streamWriter = new StreamWriter(this.saveFileDialog.FileName, false, Encoding.UTF8);
            StringBuilder stringBuilder = new StringBuilder();
            string[] columns = this.GetWindow().database.Columns;
            foreach (string column in columns)
            {
                stringBuilder.Append(column + ",");
            }
            stringBuilder.Append(Strings.CategoryText());
            streamWriter.WriteLine(stringBuilder.ToString());
            if (checkedCount > 0)
            {
                this.exportTotal = checkedCount;
                foreach (GLItem glitem in this.list.Items)
                {
                    if (glitem.SubItems.GetSubItem(0).Checked)
                    {
                        // The Tag holds the Record that AddRecordRow attached to this row.
                        Record record = (Record)glitem.Tag;
                        streamWriter.WriteLine(record.ToCsvString(categoryList));
                        written++;
                        this.exportWorker.ReportProgress(written);
                    }
                }
            }
            else
            {
                this.exportTotal = this.GetWindow().database.GetTotalRecordCount();
                this.GetWindow().database.BeginRecordRead();
                while (this.GetWindow().database.GetNextRecord())
                {
                    streamWriter.WriteLine(this.GetWindow().database.CurrentRecord.ToCsvString(categoryList));
                    written++;
                    this.exportWorker.ReportProgress(written);
                }
            }
            streamWriter.Close();
        }
        catch (Exception ex)
        {
            Logger.Write(Strings.ExportFailedMessage() + ": " + ex.StackTrace, false);
            throw;
        }
    }

    /// <summary>
    /// Runs once the loop sees the cancellation, and re-enables only the two controls that
    /// StartAnimation disabled.
    /// </summary>
    private void animationWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        this.lbAsScanGif.Visible = false;
        this.btnBack.Enabled = true;
        this.txtSearch.Enabled = true;
    }

    /// <summary>
    /// Shows 12 frames for 200 ms each, a 2.4-second cycle. Resetting i to −1 at frame 11 makes the
    /// loop wrap to 0, so only a pending cancellation ends it. Cancellation is checked once per
    /// frame, so the label can stay up for about 200 ms after CancelAsync.
    /// </summary>
    private void animationWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker backgroundWorker = sender as BackgroundWorker;
        AnimationFrames frames = new AnimationFrames();
        for (int i = 0; i < 12; i++)
        {
            if (backgroundWorker.CancellationPending)
            {
                break;
            }
            // Invoke needs a window handle. Without one the frame is not set, but the pause and
            // refresh below still run.
            if (this.IsHandleCreated)
            {
                this.Invoke(new Action<Image>(this.SetAnimationFrame), new object[]
                {
                    frames.GetFrames()[i]
                });
            }
            Thread.Sleep(200);
            this.lbAsScanGif.Invoke(new MethodInvoker(this.RefreshAnimation));
            // While an import is running, a full garbage collection is forced once per frame.
            if (this.importWorker.IsBusy)
            {
                GC.Collect();
            }
            if (i == 11)
            {
                i = -1;
            }
        }
    }

    /// <summary>
    /// Skipped while the animation is already running, since RunWorkerAsync on a busy worker throws
    /// InvalidOperationException. The search box and back button stay disabled until
    /// animationWorker_RunWorkerCompleted runs.
    /// </summary>
    private void StartAnimation()
    {
        if (!this.animationWorker.IsBusy)
        {
            this.txtSearch.Enabled = false;
            this.btnBack.Enabled = false;
            this.lbAsScanGif.Text = string.Empty;
            this.lbAsScanGif.Visible = true;
            this.animationWorker.RunWorkerAsync();
        }
    }

    /// <summary>
    /// Linear search with exact, case-sensitive comparison; with duplicate names the first category
    /// wins, and −1 means no match.
    /// </summary>
    private int FindCategoryId(string name)
    {
        List<Category> categories = this.GetWindow().database.Categories;
        int result;
        for (int i = 0; i < categories.Count; i++)
        {
            if (name == categories[i].Name)
            {
                result = categories[i].Id;
                return result;
            }
        }
        result = -1;
        return result;
    }

    /// <summary>
    /// Returns the first header position equal to the column name, or −1. Callers use the result as
    /// an array index without checking it.
    /// </summary>
    private int IndexOfColumn(string[] header, string column)
    {
        int result;
        for (int i = 0; i < header.Length; i++)
        {
            if (column == header[i])
            {
                result = i;
                return result;
            }
        }
        result = -1;
        return result;
    }

    /// <summary>
    /// The credentials screen is re-initialized before navigating, so it shows fresh state when it
    /// appears.
    /// </summary>
    private void btnBack_Click(object sender, EventArgs e)
    {
        this.GetWindow().scrUserPass.Initialize();
        this.GetWindow().NavigateTo(AppScreen.UserPass);
    }

    /// <summary>
    /// Rebuilds the record list for one category, which must not be null when the database is open.
    /// Records are first read from the database cursor into a list, and the rows are built after.
    /// AddRecordRow adds every row unchecked, so the header checkbox ends up enabled only when rows
    /// exist and checked only for an empty category, where 0 checked equals 0 rows.
    /// </summary>
    private void LoadRecords(Category category)
    {
        if (this.GetWindow() != null && this.GetWindow().database.IsOpen)
        {
            this.list.BeginUpdate();
            this.list.Items.Clear();
            List<Record> records = new List<Record>();
            this.GetWindow().database.BeginReadFromCategory(category.Id);
            while (this.GetWindow().database.GetNextRecord())
            {
                records.Add(this.GetWindow().database.CurrentRecord);
            }
            foreach (Record record in records)
            {
                this.AddRecordRow(record);
            }
            this.list.Columns.ColumnAt(0).Enabled = (this.list.Items.Count > 0);
            this.list.Columns.ColumnAt(0).Checked = (this.CountChecked() == this.list.Items.Count);
            this.list.EndUpdate();
            this.list.Invalidate();
            this.LoadScreen();
        }
    }

    /// <summary>
    /// Rebuilds the category rows and marks the first row selected when none is. Only the row's
    /// Selected flag is set; selectedCategory is not changed here.
    /// </summary>
    private void LoadCategories()
    {
        if (this.GetWindow() != null && this.GetWindow().database.IsOpen)
        {
            this.listCategory.BeginUpdate();
            this.listCategory.Items.Clear();
            foreach (Category category in this.GetWindow().database.Categories)
            {
                this.AddCategoryRow(category);
            }
            if (this.listCategory.SelectedItems.Count == 0 && this.listCategory.Items.Count > 0)
            {
                GLItem glitem = this.listCategory.Items.ItemAt(0);
                glitem.Selected = true;
            }
            this.listCategory.EndUpdate();
            this.listCategory.Invalidate();
        }
    }

    /// <summary>
    /// Counts rows whose first cell is checked; an empty list gives 0.
    /// </summary>
    private int CountChecked()
    {
        int count = 0;
        foreach (GLItem glitem in this.list.Items)
        {
            if (glitem.SubItems.GetSubItem(0).Checked)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Builds one record row with website, login and masked password cells. The real password stays
    /// only in the Record held by Tag, and MaskString fills the cell with '*'. The password cell
    /// starts with image 0, and list_Click switches the selected row's image to 1.
    /// </summary>
    public void AddRecordRow(Record record)
    {
        GLItem glitem = new GLItem(this.list);
        glitem.ForeColor = ThemeColors.ColorPalette.color_4;
        glitem.Tag = record;
        string maskedPassword = StringExtensions.MaskString(record.Password, '*');
        GLSubItem urlCell = new GLSubItem
        {
            Text = record.Url,
            Tag = "Url",
            Checked = false
        };
        GLSubItem loginCell = new GLSubItem
        {
            Text = record.Login,
            Tag = "Login"
        };
        GLSubItem passwordCell = new GLSubItem
        {
            Text = maskedPassword,
            ImageIndex = 0,
            ImageAlignment = HorizontalAlignment.Right,
            Tag = "Password"
        };
        glitem.SubItems.AddRange(new GLSubItem[]
        {
            urlCell,
            loginCell,
            passwordCell
        });
        this.list.Items.AddItem(glitem);
    }

    /// <summary>
    /// Each category row shows its record count. GetRecordCount is called once per category, so
    /// LoadCategories makes one count query per row.
    /// </summary>
    public void AddCategoryRow(Category category)
    {
        GLItem glitem = new GLItem(this.listCategory)
        {
            ForeColor = ThemeColors.ColorPalette.color_15,
            BackColor = ThemeColors.ColorPalette.color_0,
            Tag = category
        };
        GLSubItem nameCell = new GLSubItem
        {
            Text = category.Name,
            ForeColor = ThemeColors.ColorPalette.color_15,
            BackColor = ThemeColors.ColorPalette.color_0
        };
        int recordCount = this.GetWindow().database.GetRecordCount(category, false);
        GLSubItem countCell = new GLSubItem
        {
            Text = recordCount.ToString(),
            ForeColor = ThemeColors.ColorPalette.color_15,
            BackColor = ThemeColors.ColorPalette.color_0
        };
        glitem.SubItems.AddRange(new GLSubItem[]
        {
            nameCell,
            countCell
        });
        this.listCategory.Items.AddItem(glitem);
    }

    public void LoadScreen()
    {
    }

    /// <summary>
    /// Enables or disables eleven controls together: both lists, the add, edit, copy, delete,
    /// export and import buttons, both category buttons and the search box. The lock and back
    /// buttons are left as they are. Locking empties both lists, and unlocking reloads them from
    /// the selected category.
    /// </summary>
    private void SetLocked(bool value)
    {
        this.locked = value;
        this.list.Enabled = (this.listCategory.Enabled = (this.btnAdd.Enabled = (this.btnEdit.Enabled = (this.btnCopy.Enabled = (this.btnDelete.Enabled = (this.btnExport.Enabled = (this.transpAddCat.Enabled = (this.transpRemoveCat.Enabled = (this.txtSearch.Enabled = (this.btnImport.Enabled = !value))))))))));
        if (value)
        {
            this.list.BeginUpdate();
            this.list.Items.Clear();
            this.list.EndUpdate();
            this.listCategory.BeginUpdate();
            this.listCategory.Items.Clear();
            this.listCategory.EndUpdate();
        }
        else
        {
            this.LoadRecords(this.GetSelectedCategory());
            this.LoadCategories();
        }
    }

    /// <summary>
    /// The index comes from the event's first value. An index of −1 keeps the previously stored
    /// record, so selectedRecord can outlast the visual selection and is still what btnCopy_Click
    /// copies.
    /// </summary>
    private void list_SelectedIndexChanged(object sender, IntPairEventArgs e)
    {
        this.SetSelectedIndex(e.GetFirstValue());
        if (this.GetSelectedIndex() != -1)
        {
            this.SetSelectedRecord((Record)this.list.Items.ItemAt(this.GetSelectedIndex()).Tag);
        }
    }

    /// <summary>
    /// Marks the password cell of the selected row with image 1 and of every other row with image
    /// 0.
    /// </summary>
    private void list_Click(object sender, EventArgs e)
    {
        foreach (GLItem glitem in this.list.Items)
        {
            glitem.SubItems.GetSubItem(2).ImageIndex = ((glitem.Selected ? 1 : 0));
        }
    }

    /// <summary>
    /// Acts only when the screen becomes visible. While an import is still running it just raises
    /// the progress label, with no reload. Otherwise it clears the record selection and defaults
    /// the category to the database's first one. It then either unlocks, which reloads, or reloads
    /// directly, so edits made on other screens show.
    /// </summary>
    private void ScreenCredentialsManager_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            if (this.importWorker.IsBusy)
            {
                this.lbAsScanGif.BringToFront();
            }
            else
            {
                this.SetSelectedRecord(null);
                this.SetSelectedIndex(-1);
                if (this.GetSelectedCategory() == null && this.GetWindow() != null)
                {
                    this.SetSelectedCategory(this.GetWindow().database.Categories[0]);
                }
                if (this.locked)
                {
                    // Here locked is true, so this is SetLocked(false), which re-enables the
                    // controls and reloads both lists.
                    this.SetLocked(!this.locked);
                }
                else
                {
                    this.LoadRecords(this.GetSelectedCategory());
                    this.LoadCategories();
                }
            }
        }
    }

    /// <summary>
    /// Ignored while any worker is busy, so the record list is not rebuilt during an import, export
    /// or edit.
    /// </summary>
    private void listCategory_SelectedIndexChanged(object sender, IntPairEventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            Category category = (Category)this.listCategory.Items.ItemAt(e.GetFirstValue()).Tag;
            this.SetSelectedCategory(category);
            this.LoadRecords(this.GetSelectedCategory());
        }
    }

    /// <summary>
    /// Returns false and leaves the list untouched when the term is null, no category is selected
    /// or nothing matches. Otherwise it replaces the rows with the distinct matches and returns
    /// true. Only the selected category is ever searched: all its records match when its name
    /// contains the term, and single records match on login, title, URL or about text, ignoring
    /// case. The password is compared as stored against the lower-cased term, so "ABC" becomes
    /// "abc" and matches "xabcx" but not "XABCX".
    /// </summary>
    private bool Search(string term)
    {
        bool result;
        if (term == null || this.GetSelectedCategory() == null)
        {
            result = false;
        }
        else
        {
            bool searchTitle = true;
            bool searchUrl = true;
            bool searchAbout = true;
            bool searchPassword = true;
            bool searchLogin = true;
            List<Record> matches = new List<Record>();
            List<Category> categoryList = this.GetWindow().database.GetCategoryList();
            foreach (Category category in categoryList)
            {
                // The name equality means this adds whole categories only when they share the
                // selected category's name.
                if (category.Name == this.GetSelectedCategory().Name && category.Name.ToLower().Contains(term.ToLower()))
                {
                    this.GetWindow().database.BeginReadFromCategory(category.Id);
                    while (this.GetWindow().database.GetNextRecord())
                    {
                        matches.Add(this.GetWindow().database.CurrentRecord);
                    }
                }
            }
            this.GetWindow().database.BeginReadFromCategory(this.GetSelectedCategory().Id);
            while (this.GetWindow().database.GetNextRecord())
            {
                if ((searchLogin && this.GetWindow().database.CurrentRecord.Login.ToLower().Contains(term.ToLower())) || (searchTitle && this.GetWindow().database.CurrentRecord.Title.ToLower().Contains(term.ToLower())) || (searchUrl && this.GetWindow().database.CurrentRecord.Url.ToLower().Contains(term.ToLower())) || (searchAbout && this.GetWindow().database.CurrentRecord.About.ToLower().Contains(term.ToLower())) || (searchPassword && this.GetWindow().database.CurrentRecord.Password.Contains(term.ToLower())))
                {
                    matches.Add(this.GetWindow().database.CurrentRecord);
                }
            }
            if (matches.Count == 0)
            {
                result = false;
            }
            else
            {
                // Removes duplicates by Id and keeps first-seen order, so [A, B, A] becomes [A,
                // B]. The seed entry is found as a duplicate when the loop reaches it.
                List<Record> distinctMatches = new List<Record>();
                distinctMatches.Add(matches[0]);
                foreach (Record record in matches)
                {
                    bool isNew = true;
                    foreach (Record added in distinctMatches)
                    {
                        if (added.Id == record.Id)
                        {
                            isNew = false;
                        }
                    }
                    if (isNew)
                    {
                        distinctMatches.Add(record);
                    }
                }
                this.list.BeginUpdate();
                this.list.Items.Clear();
                foreach (Record match in distinctMatches)
                {
                    this.AddRecordRow(match);
                }
                this.list.EndUpdate();
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// The placeholder text is ignored. A term with no match leaves the previous rows showing,
    /// because Search returns false without touching the list. An empty box reloads the full
    /// category, which also resets the checkboxes.
    /// </summary>
    private void txtSearch_TextChanged(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy && !this.txtSearch.Text.Equals(Strings.SearchLabel()))
        {
            this.Search(this.txtSearch.Text);
            if (this.txtSearch.Text != null && this.txtSearch.Text.Length == 0)
            {
                this.LoadRecords(this.GetSelectedCategory());
            }
        }
    }

    /// <summary>
    /// The placeholder is cleared only when no worker is busy; text the user typed is kept.
    /// </summary>
    private void txtSearch_Enter(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy && (this.txtSearch.Text.Equals(Strings.SearchLabel()) || this.txtSearch.Text.Equals(string.Empty)))
        {
            this.txtSearch.Text = string.Empty;
        }
    }

    /// <summary>
    /// Restores the placeholder when the box is left empty, with no worker check.
    /// </summary>
    private void txtSearch_Leave(object sender, EventArgs e)
    {
        if (this.txtSearch.Text != null && this.txtSearch.Text.Length == 0)
        {
            this.txtSearch.Text = Strings.SearchLabel();
        }
    }

    /// <summary>
    /// Selects the main-list rows whose record has the same Id as the clicked search row, comparing
    /// by Id, not by reference.
    /// </summary>
    private void searchList_Click(object sender, EventArgs e)
    {
        if (this.searchList.SelectedItems.Count > 0)
        {
            Record record = (Record)((GLItem)this.searchList.SelectedItems[0]).Tag;
            foreach (GLItem glitem in this.list.Items)
            {
                if (record.Id == ((Record)glitem.Tag).Id)
                {
                    glitem.Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// Each hover creates a new ToolTip, separate from the shared toolTip field that the list
    /// handlers replace.
    /// </summary>
    private void btnAdd_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnAdd, Strings.AddTooltip());
    }

    private void btnDelete_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnDelete, Strings.DeleteTooltip());
    }

    private void btnEdit_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnEdit, Strings.EditTooltip());
    }

    private void btnCopy_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnCopy, Strings.CopyPasswordTooltip());
    }

    private void btnLock_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnLock, Strings.LockTooltip());
    }

    private void btnImport_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnImport, Strings.ImportCsvTooltip());
    }

    private void btnExport_MouseHover(object sender, EventArgs e)
    {
        new ToolTip().SetToolTip(this.btnExport, Strings.ExportCsvTooltip());
    }

    /// <summary>
    /// When the product is not registered and the trial has expired, the user is sent to the
    /// registration screen instead. After the file is chosen, the animation starts before the
    /// worker, so the label is up when the first progress report arrives.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                DialogResult dialogResult = this.openFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    this.StartAnimation();
                    this.importWorker.RunWorkerAsync();
                }
            }
        }
    }

    /// <summary>
    /// Export has no trial check. The suggested file name is the label name plus "_logins", and the
    /// filter supplies .csv. Dismissing the dialog clears uninstallAfterExport, so a cancelled
    /// RequestUninstallExport does not trigger an uninstall after a later export.
    /// </summary>
    private void btnExport_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            this.saveFileDialog.FileName = LabelSetup.LabelName + "_logins";
            DialogResult dialogResult = this.saveFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.StartAnimation();
                this.exportWorker.RunWorkerAsync();
            }
            else
            {
                this.uninstallAfterExport = false;
            }
        }
    }

    /// <summary>
    /// The current category is passed to the entry form before it is shown, and both lists reload
    /// after ShowEntryMasterPassword returns, so the counts update.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                this.GetWindow().entryPasswordForm.SelectCategory(this.GetSelectedCategory());
                this.GetWindow().ShowEntryMasterPassword();
                if (this.GetSelectedCategory() != null)
                {
                    this.LoadRecords(this.GetSelectedCategory());
                }
                this.LoadCategories();
            }
        }
    }

    /// <summary>
    /// Checked rows take precedence over the selected row, and one confirmation covers all of them.
    /// With nothing checked and nothing selected, it returns without a dialog. After deleting, the
    /// index is reset and the records are reloaded. selectedRecord is taken from any row still
    /// selected, or set to null. The categories reload to refresh their counts.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
                return;
            }
            this.GetWindow().database.GetTotalRecordCount();
            if (this.CountChecked() > 0)
            {
                MessageDialog messageDialog = new MessageDialog(this.GetWindow(), string.Format(Strings.DeleteWarningMessage(), Strings.DeleteRecordsPrompt()), string.Empty, true, 0, false, false);
                messageDialog.ShowDialog();
                if (DialogResult.Cancel == messageDialog.DialogResult)
                {
                    return;
                }
                // Records are deleted by the Id in each row's Tag; the rows themselves stay until
                // LoadRecords rebuilds the list.
                foreach (GLItem current in this.list.Items)
                {
                    if (current.SubItems.GetSubItem(0).Checked)
                    {
                        Record record = (Record)current.Tag;
                        this.GetWindow().database.DeleteRecord(record.Id);
                    }
                }
            }
            else
            {
                if (this.list.SelectedItems.Count == 0)
                {
                    return;
                }
                MessageDialog messageDialog2 = new MessageDialog(this.GetWindow(), string.Format(Strings.DeleteWarningMessage(), Strings.DeleteRecordsPrompt()), string.Empty, true, 0, false, false);
                messageDialog2.ShowDialog();
                if (DialogResult.Cancel == messageDialog2.DialogResult)
                {
                    return;
                }
                GLItem glitem = (GLItem)this.list.SelectedItems[0];
                this.SetSelectedRecord((Record)glitem.Tag);
                this.GetWindow().database.DeleteRecord(this.GetSelectedRecord().Id);
            }
            this.SetSelectedIndex(-1);
            this.LoadRecords(this.GetSelectedCategory());
            if (this.list.SelectedItems.Count == 0)
            {
                this.SetSelectedRecord(null);
            }
            else
            {
                GLItem glitem2 = (GLItem)this.list.SelectedItems[0];
                this.SetSelectedRecord((Record)glitem2.Tag);
            }
            this.LoadCategories();
        }
    }

    /// <summary>
    /// Needs a selected row. A real click (sender not null) refreshes selectedRecord from the
    /// stored index. The edit worker then hands that record to the entry form, and its completion
    /// handler shows the form and reloads.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy && this.list.SelectedItems.Count != 0)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                if (sender != null && this.GetSelectedIndex() != -1 && this.list.Items.Count > 0)
                {
                    GLItem glitem = this.list.Items.ItemAt(this.GetSelectedIndex());
                    this.SetSelectedRecord((Record)glitem.Tag);
                }
                if (!this.editWorker.IsBusy && this.GetSelectedIndex() != -1 && this.list.Items.Count > 0)
                {
                    this.editWorker.RunWorkerAsync();
                }
            }
        }
    }

    /// <summary>
    /// Does nothing without a selected record; otherwise it clears the clipboard and puts the
    /// password on it as text.
    /// </summary>
    private void btnCopy_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else if (this.GetSelectedRecord() != null)
            {
                string password = this.GetSelectedRecord().Password;
                Clipboard.Clear();
                Clipboard.SetData(DataFormats.Text, password);
            }
        }
    }

    /// <summary>
    /// Toggling from unlocked locks the screen and empties both lists before the UserPass screen is
    /// shown; ScreenCredentialsManager_VisibleChanged unlocks it again when the screen returns.
    /// </summary>
    private void btnLock_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                this.SetLocked(!this.locked);
                this.GetWindow().scrUserPass.Initialize();
                this.GetWindow().NavigateTo(AppScreen.UserPass);
            }
        }
    }

    /// <summary>
    /// A checkbox change sets the header checkbox when every row is checked. A change in row count
    /// sets the password column to 228 scaled pixels from the tenth row on, or 250 otherwise; at a
    /// scale of 1.25 that is 285 versus 312.
    /// </summary>
    private void list_ItemChanged(object sender, ItemChangedEventArgs e)
    {
        if (e.GetChangeKind() == ItemChangeKind.SubItemChanged)
        {
            this.list.Columns.ColumnAt(0).Checked = (this.CountChecked() == this.list.Items.Count);
            return;
        }
        if (e.GetChangeKind() == ItemChangeKind.ItemCountChanged)
        {
            if (this.list.Items.Count > 9)
            {
                this.list.Columns.ColumnAt(2).Width = (int)(228f * MainWindow.dpiScale);
                return;
            }
            this.list.Columns.ColumnAt(2).Width = (int)(250f * MainWindow.dpiScale);
        }
    }

    /// <summary>
    /// Runs on the UI thread after EditRecord; it shows the entry form, then reloads categories and
    /// records so changes show.
    /// </summary>
    private void editWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        this.GetWindow().ShowEntryMasterPassword();
        this.LoadCategories();
        this.LoadRecords(this.GetSelectedCategory());
    }

    /// <summary>
    /// Runs on a pool thread; it only passes the selected record to the entry form.
    /// </summary>
    private void editWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        this.GetWindow().entryPasswordForm.EditRecord(this.GetSelectedRecord());
    }

    /// <summary>
    /// Shows the hovered cell's text as a tooltip; an empty cell leaves the current tooltip as it
    /// is.
    /// </summary>
    private void list_HoverEvent(object sender, CellEventArgs e)
    {
        if (e.GetItemIndex() != -1)
        {
            string cellText = this.list.Items.ItemAt(e.GetItemIndex()).SubItems.GetSubItem(e.GetSubItemIndex()).Text;
            if (!string.IsNullOrEmpty(cellText))
            {
                this.toolTip.SetToolTip(this.list, cellText);
            }
        }
    }

    /// <summary>
    /// Every move over a cell discards and replaces the shared tooltip, so list_HoverEvent always
    /// sets fresh text.
    /// </summary>
    private void list_MouseOverCell(object sender, CellEventArgs e)
    {
        this.toolTip.RemoveAll();
        this.toolTip = new ToolTip();
    }

    /// <summary>
    /// The tooltip is replaced only when the hovered row changes. lastHoverRow starts at −1, so the
    /// first row entered always resets it.
    /// </summary>
    private void listCategory_MouseOverCell(object sender, CellEventArgs e)
    {
        if (this.lastHoverRow != e.GetItemIndex())
        {
            this.toolTip.RemoveAll();
            this.toolTip = new ToolTip();
        }
        this.lastHoverRow = e.GetItemIndex();
    }

    /// <summary>
    /// The index is checked against the row count before use, and only categories with non-empty
    /// ToolTip text set a tooltip.
    /// </summary>
    private void listCategory_HoverEvent(object sender, CellEventArgs e)
    {
        if (e.GetItemIndex() != -1 && e.GetItemIndex() <= this.listCategory.Items.Count - 1 && this.listCategory.Items.ItemAt(e.GetItemIndex()).Tag != null)
        {
            Category category = (Category)this.listCategory.Items.ItemAt(e.GetItemIndex()).Tag;
            if (!string.IsNullOrEmpty(category.ToolTip))
            {
                this.toolTip.SetToolTip(this.listCategory, category.ToolTip);
            }
        }
    }

    /// <summary>
    /// Refused while locked as well as while busy. The dimmer surrounds the modal dialog, and the
    /// categories reload whatever the dialog returned. The event arguments are unused, and
    /// transpAddCat_Click passes null for both.
    /// </summary>
    private void OnAddCategory(object sender, IntPairEventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy && !this.locked)
        {
            this.GetWindow().ShowDimmer();
            PopPasswordCategory popPasswordCategory = new PopPasswordCategory(this.GetWindow());
            popPasswordCategory.ShowDialog();
            this.GetWindow().HideDimmer();
            this.ReloadCategories();
        }
    }

    /// <summary>
    /// Clears the rows and then calls LoadCategories, which clears them again before rebuilding.
    /// </summary>
    private void ReloadCategories()
    {
        if (this.GetWindow() != null && this.GetWindow().database.IsOpen)
        {
            this.listCategory.Items.Clear();
            this.LoadCategories();
        }
    }

    /// <summary>
    /// The busy, lock and trial checks run here even when transpRemoveCat_Click has already made
    /// some of them.
    /// </summary>
    private void OnRemoveCategory(object sender, IntPairEventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy && !this.locked)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                this.RemoveCategory();
            }
        }
    }

    /// <summary>
    /// The dialog opens with the current category preselected. On OK, category Id 1 cannot be
    /// deleted, and only a message is shown. For any other category, all its records are read into
    /// a list, each is moved to category 1, and only then is the category deleted, so none of its
    /// records are deleted with it. Both lists stay in update mode throughout, and LoadCategories
    /// rebuilds the category list at the end.
    /// </summary>
    private void RemoveCategory()
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            PopDeletePasswordCategory popDeletePasswordCategory = new PopDeletePasswordCategory(this.GetWindow());
            if (this.GetSelectedCategory() != null)
            {
                popDeletePasswordCategory.SelectedCategory = this.GetSelectedCategory();
            }
            this.GetWindow().ShowDimmer();
            DialogResult dialogResult = popDeletePasswordCategory.ShowDialog();
            this.GetWindow().HideDimmer();
            if (dialogResult == DialogResult.OK)
            {
                Category category = popDeletePasswordCategory.SelectedCategory;
                this.list.BeginUpdate();
                this.list.Items.Clear();
                this.listCategory.BeginUpdate();
                List<Record> records = new List<Record>();
                if (category != null)
                {
                    if (category.Id == 1)
                    {
                        MessageDialog messageDialog = new MessageDialog(this.GetWindow(), string.Format(Strings.CannotDeleteCategoryMessage(), Strings.QuarantineGeneralText()), string.Empty, false, 0, false, false);
                        this.GetWindow().ShowDimmer();
                        messageDialog.ShowDialog();
                        this.GetWindow().HideDimmer();
                    }
                    else
                    {
                        this.GetWindow().database.BeginReadFromCategory(category.Id);
                        while (this.GetWindow().database.GetNextRecord())
                        {
                            records.Add(this.GetWindow().database.CurrentRecord);
                        }
                        foreach (Record record in records)
                        {
                            this.GetWindow().database.MoveRecord(record.Id, 1);
                        }
                        this.GetWindow().database.DeleteCategory(category.Id);
                        // The category list has not been rebuilt yet here, so row 0 is the first
                        // row from before the deletion.
                        this.SetSelectedCategory((Category)this.listCategory.Items.ItemAt(0).Tag);
                        if (this.GetSelectedCategory() != null)
                        {
                            this.LoadRecords(this.GetSelectedCategory());
                        }
                    }
                }
                this.LoadScreen();
                this.list.EndUpdate();
                this.list.Invalidate();
                this.listCategory.EndUpdate();
                this.listCategory.Refresh();
                this.LoadCategories();
            }
        }
    }

    /// <summary>
    /// The trial check runs before OnAddCategory, which makes its own busy and lock checks.
    /// </summary>
    private void transpAddCat_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                this.OnAddCategory(null, null);
            }
        }
    }

    private void transpAddCat_MouseHover(object sender, EventArgs e)
    {
        this.toolTip.SetToolTip(this.transpAddCat, Strings.AddCategoryTitle());
    }

    /// <summary>
    /// The trial check runs here and again in OnRemoveCategory.
    /// </summary>
    private void transpRemoveCat_Click(object sender, EventArgs e)
    {
        if (!this.importWorker.IsBusy && !this.exportWorker.IsBusy && !this.editWorker.IsBusy)
        {
            if (!LocalSettings.Regged && this.GetWindow().IsTrialExpired())
            {
                this.GetWindow().NavigateTo(AppScreen.Register);
            }
            else
            {
                this.OnRemoveCategory(null, null);
            }
        }
    }

    private void transpRemoveCat_MouseHover(object sender, EventArgs e)
    {
        this.toolTip.SetToolTip(this.transpRemoveCat, Strings.DeleteCategoryText());
    }

    /// <summary>
    /// The handler is detached during the loop so that list_ItemChanged does not recount once per
    /// row; the header checkbox keeps whatever state the caller gave it.
    /// </summary>
    public void SetAllChecked(bool value)
    {
        this.list.ItemChangedEvent -= this.list_ItemChanged;
        foreach (GLItem glitem in this.list.Items)
        {
            glitem.SubItems.GetSubItem(0).Checked = value;
        }
        this.list.ItemChangedEvent += this.list_ItemChanged;
    }

    private int GetCategoryNameWidth()
    {
        return this.categoryNameWidth;
    }

    private void SetCategoryNameWidth(int width)
    {
        this.categoryNameWidth = width;
    }

    private int GetCategoryCountWidth()
    {
        return this.categoryCountWidth;
    }

    private void SetCategoryCountWidth(int width)
    {
        this.categoryCountWidth = width;
    }

    /// <summary>
    /// Sets the flag and then follows the same path as the export button, including the save
    /// dialog; exportWorker_RunWorkerCompleted reads the flag when the export ends.
    /// </summary>
    public void RequestUninstallExport()
    {
        this.uninstallAfterExport = true;
        this.btnExport_Click(null, null);
    }

    /// <summary>
    /// Reads ProductCode from the current user's key for this company and label, returning null
    /// when the value is absent. When the key itself is missing, OpenSubKey returns null and the
    /// GetValue call throws.
    /// </summary>
    private static string GetProductCode()
    {
        string name = string.Format("Software\\{0}\\{1}", LabelSetup.CompanyName, LabelSetup.LabelName);
        RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(name);
        object value = registryKey.GetValue("ProductCode");
        return (value == null) ? null : value.ToString();
    }

    /// <summary>
    /// msiexec /x removes the product with this code, and /passive shows only a progress bar with
    /// no prompts; a null code starts nothing.
    /// </summary>
    private static void UninstallProduct(string productCode)
    {
        if (productCode != null)
        {
            Process.Start("msiexec.exe", string.Format("/passive /x {0}", productCode));
        }
    }

    /// <summary>
    /// Starts uninstall.exe from the folder of the running assembly and returns without waiting for
    /// it.
    /// </summary>
    private static void RunUninstaller()
    {
        Assembly executingAssembly = Assembly.GetExecutingAssembly();
        string directoryName = Path.GetDirectoryName(executingAssembly.Location);
        if (directoryName != null)
        {
            string uninstallerPath = Path.Combine(directoryName, "uninstall.exe");
            Process.Start(uninstallerPath);
        }
    }

    /// <summary>
    /// Reports only import and export; a running edit worker is not counted.
    /// </summary>
    public bool IsWorkerBusy()
    {
        return this.importWorker.IsBusy || this.exportWorker.IsBusy;
    }

    /// <summary>
    /// Only an event whose second value is 0 acts, copying the first column's header checkbox state
    /// to every row.
    /// </summary>
    private void list_ColumnClicked(object sender, IntPairEventArgs e)
    {
        if (e.GetSecondValue() == 0)
        {
            this.SetAllChecked(this.list.Columns.ColumnAt(0).Checked);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls in 96-dpi design units, and the constructor rescales the list metrics
    /// after this returns. The record list starts with one design-time row, which the first
    /// LoadRecords clears. The click, hover, selection and change handlers for the buttons, lists
    /// and search box are attached here.
    /// </summary>
    private void InitializeComponent()
    {
        GLColumn websiteColumn = new GLColumn();
        GLColumn userColumn = new GLColumn();
        GLColumn passwordColumn = new GLColumn();
        GLItem designItem = new GLItem();
        GLSubItem designSubItem1 = new GLSubItem();
        GLSubItem designSubItem2 = new GLSubItem();
        GLSubItem designSubItem3 = new GLSubItem();
        GLColumn categoryColumn = new GLColumn();
        GLColumn countColumn = new GLColumn();
        GLColumn searchColumn = new GLColumn();
        this.btnExport = new PictureBox();
        this.btnImport = new PictureBox();
        this.btnLock = new PictureBox();
        this.btnCopy = new PictureBox();
        this.btnEdit = new PictureBox();
        this.btnDelete = new PictureBox();
        this.btnAdd = new PictureBox();
        this.lTitle = new Label();
        this.transpRemoveCat = new ImageLabel();
        this.transpAddCat = new ImageLabel();
        this.lbAsScanGif = new ImageLabel();
        this.list = new GlacialList();
        this.txtSearch = new SearchCombo();
        this.listCategory = new GlacialList();
        this.btnBack = new ImageButton();
        this.searchList = new GlacialList();
        ((ISupportInitialize)this.btnExport).BeginInit();
        ((ISupportInitialize)this.btnImport).BeginInit();
        ((ISupportInitialize)this.btnLock).BeginInit();
        ((ISupportInitialize)this.btnCopy).BeginInit();
        ((ISupportInitialize)this.btnEdit).BeginInit();
        ((ISupportInitialize)this.btnDelete).BeginInit();
        ((ISupportInitialize)this.btnAdd).BeginInit();
        ((ISupportInitialize)this.btnBack).BeginInit();
        this.SuspendLayout();
        // btnExport
        this.btnExport.Image = ImageResources.IconExport();
        this.btnExport.Location = new Point(645, 30);
        this.btnExport.Margin = new Padding(0, 5, 0, 5);
        this.btnExport.Name = "btnExport";
        this.btnExport.Size = new Size(28, 28);
        this.btnExport.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnExport.TabIndex = 209;
        this.btnExport.TabStop = false;
        this.btnExport.Click += new EventHandler(this.btnExport_Click);
        this.btnExport.MouseHover += new EventHandler(this.btnExport_MouseHover);
        // btnImport
        this.btnImport.Image = ImageResources.IconImport();
        this.btnImport.Location = new Point(610, 30);
        this.btnImport.Margin = new Padding(0, 5, 0, 5);
        this.btnImport.Name = "btnImport";
        this.btnImport.Size = new Size(28, 28);
        this.btnImport.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnImport.TabIndex = 208;
        this.btnImport.TabStop = false;
        this.btnImport.Click += new EventHandler(this.btnImport_Click);
        this.btnImport.MouseHover += new EventHandler(this.btnImport_MouseHover);
        // btnLock
        this.btnLock.Image = ImageResources.IconLock();
        this.btnLock.Location = new Point(575, 30);
        this.btnLock.Margin = new Padding(0, 5, 0, 5);
        this.btnLock.Name = "btnLock";
        this.btnLock.Size = new Size(28, 28);
        this.btnLock.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnLock.TabIndex = 202;
        this.btnLock.TabStop = false;
        this.btnLock.Click += new EventHandler(this.btnLock_Click);
        this.btnLock.MouseHover += new EventHandler(this.btnLock_MouseHover);
        // btnCopy
        this.btnCopy.Image = ImageResources.IconCopy();
        this.btnCopy.Location = new Point(540, 30);
        this.btnCopy.Margin = new Padding(0, 5, 0, 5);
        this.btnCopy.Name = "btnCopy";
        this.btnCopy.Size = new Size(28, 28);
        this.btnCopy.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnCopy.TabIndex = 201;
        this.btnCopy.TabStop = false;
        this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
        this.btnCopy.MouseHover += new EventHandler(this.btnCopy_MouseHover);
        // btnEdit
        this.btnEdit.Image = ImageResources.IconEdit();
        this.btnEdit.Location = new Point(505, 30);
        this.btnEdit.Margin = new Padding(0, 5, 0, 5);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new Size(28, 28);
        this.btnEdit.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnEdit.TabIndex = 200;
        this.btnEdit.TabStop = false;
        this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
        this.btnEdit.MouseHover += new EventHandler(this.btnEdit_MouseHover);
        // btnDelete
        this.btnDelete.Image = ImageResources.IconDelete();
        this.btnDelete.Location = new Point(470, 30);
        this.btnDelete.Margin = new Padding(0, 5, 0, 5);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new Size(28, 28);
        this.btnDelete.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnDelete.TabIndex = 199;
        this.btnDelete.TabStop = false;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        this.btnDelete.MouseHover += new EventHandler(this.btnDelete_MouseHover);
        // btnAdd
        this.btnAdd.Image = ImageResources.IconAdd();
        this.btnAdd.Location = new Point(435, 30);
        this.btnAdd.Margin = new Padding(0, 5, 0, 5);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new Size(28, 28);
        this.btnAdd.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnAdd.TabIndex = 198;
        this.btnAdd.TabStop = false;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        this.btnAdd.MouseHover += new EventHandler(this.btnAdd_MouseHover);
        // lTitle
        this.lTitle.AutoSize = true;
        this.lTitle.Font = new Font("Trebuchet MS", 24f, FontStyle.Bold);
        this.lTitle.ForeColor = Color.White;
        this.lTitle.Location = new Point(18, 21);
        this.lTitle.Margin = new Padding(0);
        this.lTitle.Name = "lTitle";
        this.lTitle.Size = new Size(93, 40);
        this.lTitle.TabIndex = 233;
        this.lTitle.Text = "Vault";
        // transpRemoveCat
        this.transpRemoveCat.BackColor = Color.Transparent;
        this.transpRemoveCat.SetImage(null);
        this.transpRemoveCat.Location = new Point(191, 80);
        this.transpRemoveCat.Name = "transpRemoveCat";
        this.transpRemoveCat.Size = new Size(15, 22);
        this.transpRemoveCat.TabIndex = 212;
        this.transpRemoveCat.Text = "transparentControl2";
        this.transpRemoveCat.Click += new EventHandler(this.transpRemoveCat_Click);
        this.transpRemoveCat.MouseHover += new EventHandler(this.transpRemoveCat_MouseHover);
        // transpAddCat
        this.transpAddCat.BackColor = Color.Transparent;
        this.transpAddCat.SetImage(null);
        this.transpAddCat.Location = new Point(28, 80);
        this.transpAddCat.Name = "transpAddCat";
        this.transpAddCat.Size = new Size(15, 22);
        this.transpAddCat.TabIndex = 211;
        this.transpAddCat.Click += new EventHandler(this.transpAddCat_Click);
        this.transpAddCat.MouseHover += new EventHandler(this.transpAddCat_MouseHover);
        // lbAsScanGif
        this.lbAsScanGif.BackColor = Color.Transparent;
        this.lbAsScanGif.Font = new Font("Trebuchet MS", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        this.lbAsScanGif.SetImage(null);
        this.lbAsScanGif.Location = new Point(340, 92);
        this.lbAsScanGif.Margin = new Padding(0);
        this.lbAsScanGif.Name = "lbAsScanGif";
        this.lbAsScanGif.Size = new Size(220, 220);
        this.lbAsScanGif.TabIndex = 210;
        this.lbAsScanGif.TabStop = false;
        // list
        this.list.AllowColumnResize = false;
        this.list.AllowMultiselect = false;
        this.list.AlternateBackground = Color.DarkGreen;
        this.list.AlternatingColors = false;
        this.list.AutoHeight = false;
        this.list.BackColor = Color.Transparent;
        this.list.BackgroundStretchToFit = true;
        this.list.BorderColor = Color.FromArgb(46, 55, 64);
        this.list.BorderStyle = FlatStyle.Flat;
        this.list.BorderWidth = 1;
        this.list.CheckBoxChecked = ImageResources.CheckboxCheck1();
        this.list.CheckBoxPenOffsetHorizontal = -10;
        this.list.CheckBoxUnchecked = ImageResources.CheckboxUncheck1();
        this.list.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck1disabled();
        this.list.CheckBoxUncheckedPen = null;
        websiteColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        websiteColumn.Asteriks = false;
        websiteColumn.CheckBoxes = true;
        websiteColumn.CheckBoxInHeader = true;
        websiteColumn.Checked = false;
        websiteColumn.Enabled = false;
        websiteColumn.ImageAlignment = HorizontalAlignment.Left;
        websiteColumn.MaxColumnWidth = 300;
        websiteColumn.MinimumColumnWidth = 50;
        websiteColumn.Name = "Website";
        websiteColumn.NumericSort = false;
        websiteColumn.Text = "Website";
        websiteColumn.TextAlignment = ContentAlignment.MiddleLeft;
        websiteColumn.Width = 233;
        userColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        userColumn.Asteriks = false;
        userColumn.CheckBoxes = false;
        userColumn.CheckBoxInHeader = false;
        userColumn.Checked = false;
        userColumn.Enabled = false;
        userColumn.ImageAlignment = HorizontalAlignment.Left;
        userColumn.MaxColumnWidth = 300;
        userColumn.MinimumColumnWidth = 50;
        userColumn.Name = "User";
        userColumn.NumericSort = false;
        userColumn.Text = "User";
        userColumn.TextAlignment = ContentAlignment.MiddleLeft;
        userColumn.Width = 210;
        passwordColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        passwordColumn.Asteriks = false;
        passwordColumn.CheckBoxes = false;
        passwordColumn.CheckBoxInHeader = false;
        passwordColumn.CheckBoxRightPlacement = true;
        passwordColumn.Checked = false;
        passwordColumn.Enabled = false;
        passwordColumn.ImageAlignment = HorizontalAlignment.Right;
        passwordColumn.MaxColumnWidth = 300;
        passwordColumn.MinimumColumnWidth = 50;
        passwordColumn.Name = "Password";
        passwordColumn.NumericSort = false;
        passwordColumn.Text = "Password";
        passwordColumn.TextAlignment = ContentAlignment.MiddleLeft;
        passwordColumn.Width = 220;
        this.list.Columns.AddRange(new GLColumn[]
        {
            websiteColumn,
            userColumn,
            passwordColumn
        });
        this.list.ControlStyle = GLControlStyles.SuperFlat;
        this.list.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.list.ForeColor = Color.White;
        this.list.FullRowSelect = true;
        this.list.GridColor = Color.DimGray;
        this.list.GridColorHorizontal = Color.DimGray;
        this.list.GridLines = GLGridLines.gridBoth;
        this.list.GridLinesInHeader = true;
        this.list.GridLineStyle = GLGridLineStyles.gridSolid;
        this.list.GridLineWidth = 1f;
        this.list.GridTypes = GLGridTypes.gridNormal;
        this.list.HeaderContentAlignment = ContentAlignment.MiddleCenter;
        this.list.HeaderFont = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.list.HeaderHeight = 24;
        this.list.HeaderVisible = true;
        this.list.HeaderWordWrap = false;
        this.list.HideHorizontalScroll = true;
        this.list.HotColumnTracking = false;
        this.list.HotItemTracking = false;
        this.list.HotTrackingColor = Color.White;
        this.list.HoverEvents = true;
        this.list.HoverTime = 1;
        this.list.ImageColumnAccending = ImageResources.Downarrow();
        this.list.ImageColumnDescending = ImageResources.Uparrow();
        this.list.ImageList = null;
        this.list.ItemHeight = 24;
        designItem.BackColor = Color.White;
        designItem.ForeColor = Color.Black;
        designItem.RowBorderColor = Color.Black;
        designItem.RowBorderSize = 0;
        designSubItem1.BackColor = Color.Empty;
        designSubItem1.Checked = false;
        designSubItem1.ForceText = false;
        designSubItem1.ForeColor = Color.Transparent;
        designSubItem1.ImageAlignment = HorizontalAlignment.Left;
        designSubItem1.Text = "1111";
        designSubItem1.TextAlignment = ContentAlignment.MiddleLeft;
        designSubItem2.BackColor = Color.Empty;
        designSubItem2.Checked = false;
        designSubItem2.ForceText = false;
        designSubItem2.ForeColor = Color.Transparent;
        designSubItem2.ImageAlignment = HorizontalAlignment.Left;
        designSubItem2.Text = "1111";
        designSubItem2.TextAlignment = ContentAlignment.MiddleLeft;
        designSubItem3.BackColor = Color.Empty;
        designSubItem3.Checked = false;
        designSubItem3.ForceText = false;
        designSubItem3.ForeColor = Color.Transparent;
        designSubItem3.ImageAlignment = HorizontalAlignment.Left;
        designSubItem3.Text = "1111";
        designSubItem3.TextAlignment = ContentAlignment.MiddleLeft;
        designItem.SubItems.AddRange(new GLSubItem[]
        {
            designSubItem1,
            designSubItem2,
            designSubItem3
        });
        designItem.Text = "1111";
        this.list.Items.AddRange(new GLItem[]
        {
            designItem
        });
        this.list.ItemWordWrap = false;
        this.list.ListStates = ListStates.stateNone;
        this.list.Location = new Point(215, 80);
        this.list.MinimalnaSirinaKolone = 0;
        this.list.Name = "list";
        this.list.Padding = new Padding(5, 0, 5, 0);
        this.list.RadioButton = false;
        this.list.RadioChecked = null;
        this.list.RadioUnchecked = null;
        this.list.RadioUncheckedDisabled = null;
        this.list.Selectable = true;
        this.list.SelectedTextColor = Color.Black;
        this.list.SelectionColor = Color.White;
        this.list.ShowBorder = false;
        this.list.ShowFocusRect = false;
        this.list.Size = new Size(666, 240);
        this.list.SortType = SortTypes.InsertionSort;
        this.list.SuperFlatClickedColor = Color.FromArgb(76, 85, 100);
        this.list.SuperFlatHeaderColor = Color.FromArgb(76, 85, 100);
        this.list.TabIndex = 197;
        this.list.SelectedIndexChanged += new GlacialList.ColumnClickHandler(this.list_SelectedIndexChanged);
        this.list.ColumnClickedEvent += new GlacialList.ColumnClickHandler(this.list_ColumnClicked);
        this.list.ItemChangedEvent += new ItemChangedHandler(this.list_ItemChanged);
        this.list.HoverEvent += new GlacialList.CellEventHandler(this.list_HoverEvent);
        this.list.MouseOverCell += new GlacialList.CellEventHandler(this.list_MouseOverCell);
        this.list.Click += new EventHandler(this.list_Click);
        // txtSearch
        this.txtSearch.Location = new Point(680, 30);
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Size = new Size(181, 27);
        this.txtSearch.TabIndex = 203;
        this.txtSearch.AddTextChangedHandler(new EventHandler(this.txtSearch_TextChanged));
        this.txtSearch.Enter += new EventHandler(this.txtSearch_Enter);
        this.txtSearch.Leave += new EventHandler(this.txtSearch_Leave);
        // listCategory
        this.listCategory.AllowColumnResize = false;
        this.listCategory.AllowMultiselect = false;
        this.listCategory.AlternateBackground = Color.DarkGreen;
        this.listCategory.AlternatingColors = false;
        this.listCategory.AutoHeight = false;
        this.listCategory.BackColor = Color.FromArgb(76, 85, 100);
        this.listCategory.BackgroundStretchToFit = true;
        this.listCategory.BorderColor = Color.Black;
        this.listCategory.BorderStyle = FlatStyle.Flat;
        this.listCategory.BorderWidth = 1;
        this.listCategory.CheckBoxChecked = ImageResources.AddCategory();
        this.listCategory.CheckBoxPenOffsetHorizontal = 0;
        this.listCategory.CheckBoxUnchecked = ImageResources.AddCategory();
        this.listCategory.CheckBoxUncheckedDisabled = ImageResources.AddCategory();
        this.listCategory.CheckBoxUncheckedPen = ImageResources.DeleteCategory();
        categoryColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        categoryColumn.Asteriks = false;
        categoryColumn.CheckBoxes = false;
        categoryColumn.CheckBoxInHeader = true;
        categoryColumn.Checked = false;
        categoryColumn.Enabled = false;
        categoryColumn.ImageAlignment = HorizontalAlignment.Left;
        categoryColumn.MaxColumnWidth = 0;
        categoryColumn.MinimumColumnWidth = 0;
        categoryColumn.Name = "col";
        categoryColumn.NumericSort = false;
        categoryColumn.Text = "Categories";
        categoryColumn.TextAlignment = ContentAlignment.MiddleLeft;
        categoryColumn.Width = 120;
        countColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        countColumn.Asteriks = false;
        countColumn.CheckBoxes = false;
        countColumn.CheckBoxInHeader = true;
        countColumn.CheckBoxRightPlacement = true;
        countColumn.Checked = false;
        countColumn.Enabled = false;
        countColumn.ImageAlignment = HorizontalAlignment.Left;
        countColumn.MaxColumnWidth = 0;
        countColumn.MinimumColumnWidth = 0;
        countColumn.Name = "count";
        countColumn.NumericSort = false;
        countColumn.Text = string.Empty;
        countColumn.TextAlignment = ContentAlignment.MiddleRight;
        countColumn.Width = 60;
        this.listCategory.Columns.AddRange(new GLColumn[]
        {
            categoryColumn,
            countColumn
        });
        this.listCategory.ControlStyle = GLControlStyles.SuperFlat;
        this.listCategory.Font = new Font("Trebuchet MS", 9.75f);
        this.listCategory.ForeColor = Color.WhiteSmoke;
        this.listCategory.FullRowSelect = true;
        this.listCategory.GridColor = Color.Black;
        this.listCategory.GridColorHorizontal = Color.DimGray;
        this.listCategory.GridLines = GLGridLines.gridHorizontal;
        this.listCategory.GridLinesInHeader = false;
        this.listCategory.GridLineStyle = GLGridLineStyles.gridSolid;
        this.listCategory.GridLineWidth = 1f;
        this.listCategory.GridTypes = GLGridTypes.gridNormal;
        this.listCategory.HeaderContentAlignment = ContentAlignment.MiddleRight;
        this.listCategory.HeaderFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.listCategory.HeaderHeight = 24;
        this.listCategory.HeaderVisible = true;
        this.listCategory.HeaderWordWrap = false;
        this.listCategory.HideHorizontalScroll = true;
        this.listCategory.HotColumnTracking = false;
        this.listCategory.HotItemTracking = false;
        this.listCategory.HotTrackingColor = Color.LightGray;
        this.listCategory.HoverEvents = true;
        this.listCategory.HoverTime = 1;
        this.listCategory.ImageColumnAccending = ImageResources.Uparrow();
        this.listCategory.ImageColumnDescending = ImageResources.Downarrow();
        this.listCategory.ImageList = null;
        this.listCategory.ItemHeight = 24;
        this.listCategory.ItemWordWrap = false;
        this.listCategory.ListStates = ListStates.stateNone;
        this.listCategory.Location = new Point(25, 80);
        this.listCategory.MinimalnaSirinaKolone = 0;
        this.listCategory.Name = "listCategory";
        this.listCategory.Padding = new Padding(6, 3, 3, 3);
        this.listCategory.RadioButton = false;
        this.listCategory.RadioChecked = null;
        this.listCategory.RadioUnchecked = null;
        this.listCategory.RadioUncheckedDisabled = null;
        this.listCategory.Selectable = true;
        this.listCategory.SelectedTextColor = Color.Transparent;
        this.listCategory.SelectionColor = Color.Transparent;
        this.listCategory.ShowBorder = false;
        this.listCategory.ShowFocusRect = false;
        this.listCategory.Size = new Size(190, 240);
        this.listCategory.SortType = SortTypes.InsertionSort;
        this.listCategory.SuperFlatClickedColor = Color.FromArgb(76, 85, 100);
        this.listCategory.SuperFlatHeaderColor = Color.FromArgb(76, 85, 100);
        this.listCategory.TabIndex = 196;
        this.listCategory.SelectedIndexChanged += new GlacialList.ColumnClickHandler(this.listCategory_SelectedIndexChanged);
        this.listCategory.HoverEvent += new GlacialList.CellEventHandler(this.listCategory_HoverEvent);
        this.listCategory.MouseOverCell += new GlacialList.CellEventHandler(this.listCategory_MouseOverCell);
        // btnBack
        this.btnBack.SetHoverColorsEnabled(false);
        this.btnBack.Image = ImageResources.B1Normal();
        this.btnBack.SetDisabledImage(ImageResources.B3Disabled());
        this.btnBack.SetNormalImage(ImageResources.B1Normal());
        this.btnBack.SetCheckedImage(ImageResources.B1Pressed());
        this.btnBack.SetHoverImage(ImageResources.B1Hover());
        this.btnBack.SetChecked(false);
        this.btnBack.Location = new Point(383, 345);
        this.btnBack.Name = "btnBack";
        this.btnBack.Size = new Size(115, 30);
        this.btnBack.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnBack.TabIndex = 213;
        this.btnBack.TabStop = false;
        this.btnBack.Text = "Back*";
        this.btnBack.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnBack.SetPressedTextColor(Color.White);
        this.btnBack.SetTextColor(Color.White);
        this.btnBack.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnBack.SetTextFont(new Font("Trebuchet MS", 10f, FontStyle.Bold));
        this.btnBack.SetHoverTextColor(Color.White);
        this.btnBack.Click += new EventHandler(this.btnBack_Click);
        // searchList
        this.searchList.AllowColumnResize = true;
        this.searchList.AllowMultiselect = false;
        this.searchList.AlternateBackground = Color.DarkGreen;
        this.searchList.AlternatingColors = false;
        this.searchList.AutoHeight = false;
        this.searchList.BackColor = Color.Transparent;
        this.searchList.BackgroundStretchToFit = true;
        this.searchList.BorderColor = Color.FromArgb(120, 240, 240, 240);
        this.searchList.BorderStyle = FlatStyle.Flat;
        this.searchList.BorderWidth = 1;
        this.searchList.CheckBoxChecked = ImageResources.CheckboxCheck2();
        this.searchList.CheckBoxPenOffsetHorizontal = 0;
        this.searchList.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
        this.searchList.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
        this.searchList.CheckBoxUncheckedPen = null;
        searchColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        searchColumn.Asteriks = false;
        searchColumn.CheckBoxes = false;
        searchColumn.CheckBoxInHeader = false;
        searchColumn.Checked = false;
        searchColumn.Enabled = false;
        searchColumn.ImageAlignment = HorizontalAlignment.Left;
        searchColumn.MaxColumnWidth = 0;
        searchColumn.MinimumColumnWidth = 0;
        searchColumn.Name = "Column1";
        searchColumn.NumericSort = false;
        searchColumn.Text = "Column";
        searchColumn.TextAlignment = ContentAlignment.MiddleLeft;
        searchColumn.Width = 170;
        this.searchList.Columns.AddRange(new GLColumn[]
        {
            searchColumn
        });
        this.searchList.ControlStyle = GLControlStyles.SuperFlat;
        this.searchList.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.searchList.ForeColor = Color.WhiteSmoke;
        this.searchList.FullRowSelect = true;
        this.searchList.GridColor = Color.FromArgb(120, 240, 240, 240);
        this.searchList.GridColorHorizontal = Color.LightBlue;
        this.searchList.GridLines = GLGridLines.gridBoth;
        this.searchList.GridLinesInHeader = true;
        this.searchList.GridLineStyle = GLGridLineStyles.gridNone;
        this.searchList.GridLineWidth = 1f;
        this.searchList.GridTypes = GLGridTypes.gridOnExists;
        this.searchList.HeaderContentAlignment = ContentAlignment.MiddleLeft;
        this.searchList.HeaderFont = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this.searchList.HeaderHeight = 0;
        this.searchList.HeaderVisible = false;
        this.searchList.HeaderWordWrap = false;
        this.searchList.HideHorizontalScroll = false;
        this.searchList.HotColumnTracking = false;
        this.searchList.HotItemTracking = true;
        this.searchList.HotTrackingColor = Color.LightGray;
        this.searchList.HoverEvents = false;
        this.searchList.HoverTime = 1;
        this.searchList.ImageColumnAccending = null;
        this.searchList.ImageColumnDescending = null;
        this.searchList.ImageList = null;
        this.searchList.ItemHeight = 24;
        this.searchList.ItemWordWrap = false;
        this.searchList.ListStates = ListStates.stateNone;
        this.searchList.Location = new Point(637, 171);
        this.searchList.MinimalnaSirinaKolone = 0;
        this.searchList.Name = "searchList";
        this.searchList.RadioButton = false;
        this.searchList.RadioChecked = null;
        this.searchList.RadioUnchecked = null;
        this.searchList.RadioUncheckedDisabled = null;
        this.searchList.Selectable = true;
        this.searchList.SelectedTextColor = Color.White;
        this.searchList.SelectionColor = Color.SlateGray;
        this.searchList.ShowBorder = true;
        this.searchList.ShowFocusRect = false;
        this.searchList.Size = new Size(210, 117);
        this.searchList.SortType = SortTypes.InsertionSort;
        this.searchList.SuperFlatClickedColor = Color.FromArgb(80, 240, 240, 240);
        this.searchList.SuperFlatHeaderColor = Color.FromArgb(40, 240, 240, 240);
        this.searchList.TabIndex = 207;
        this.searchList.Click += new EventHandler(this.searchList_Click);
        // ScreenCredentialsManager
        this.AllowDrop = true;
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(64, 64, 64);
        this.BackgroundImageLayout = ImageLayout.None;
        this.Controls.Add(this.lTitle);
        this.Controls.Add(this.transpRemoveCat);
        this.Controls.Add(this.transpAddCat);
        this.Controls.Add(this.lbAsScanGif);
        this.Controls.Add(this.btnExport);
        this.Controls.Add(this.btnImport);
        this.Controls.Add(this.list);
        this.Controls.Add(this.txtSearch);
        this.Controls.Add(this.btnLock);
        this.Controls.Add(this.btnCopy);
        this.Controls.Add(this.btnEdit);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.listCategory);
        this.Controls.Add(this.btnBack);
        this.Controls.Add(this.searchList);
        this.DoubleBuffered = true;
        this.Name = "ScreenCredentialsManager";
        this.Size = new Size(900, 405);
        this.VisibleChanged += new EventHandler(this.ScreenCredentialsManager_VisibleChanged);
        ((ISupportInitialize)this.btnExport).EndInit();
        ((ISupportInitialize)this.btnImport).EndInit();
        ((ISupportInitialize)this.btnLock).EndInit();
        ((ISupportInitialize)this.btnCopy).EndInit();
        ((ISupportInitialize)this.btnEdit).EndInit();
        ((ISupportInitialize)this.btnDelete).EndInit();
        ((ISupportInitialize)this.btnAdd).EndInit();
        ((ISupportInitialize)this.btnBack).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// This method and the three after it run on the UI thread through Invoke from the completion
    /// handlers; the text stays until animationWorker_RunWorkerCompleted hides the label.
    /// </summary>
    private void ShowImportCanceled()
    {
        this.lbAsScanGif.Text = Strings.ExportCanceledText() + "!";
    }

    private void ShowImportDone()
    {
        this.lbAsScanGif.Text = Strings.WizardDoneText() + "!";
    }

    private void ShowExportCanceled()
    {
        this.lbAsScanGif.Text = Strings.ExportCanceledText() + "!";
    }

    private void ShowExportDone()
    {
        this.lbAsScanGif.Text = Strings.WizardDoneText() + "!";
    }

    /// <summary>
    /// Called through Invoke once per frame from animationWorker_DoWork.
    /// </summary>
    private void SetAnimationFrame(Image image)
    {
        this.lbAsScanGif.SetImage(image);
    }

    /// <summary>
    /// Called after each frame's 200 ms pause.
    /// </summary>
    private void RefreshAnimation()
    {
        this.lbAsScanGif.RebuildHandle();
    }

    private System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

    private System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();

    /// <summary>
    /// Created in the constructor rather than here, together with its handlers.
    /// </summary>
    private readonly BackgroundWorker animationWorker;

    private readonly BackgroundWorker exportWorker = new BackgroundWorker();

    private readonly BackgroundWorker importWorker = new BackgroundWorker();

    private readonly BackgroundWorker editWorker = new BackgroundWorker();

    private ToolTip toolTip;

    /// <summary>
    /// True while the controls are disabled and the lists are cleared by SetLocked.
    /// </summary>
    private bool locked;

    /// <summary>
    /// Denominator for export progress: the number of checked rows, or all records when none are
    /// checked.
    /// </summary>
    private int exportTotal;

    /// <summary>
    /// Byte length of the import file, read once before parsing starts.
    /// </summary>
    private long importLength;

    /// <summary>
    /// Set by RequestUninstallExport; cleared when the save dialog is dismissed or the export fails
    /// or is cancelled.
    /// </summary>
    private bool uninstallAfterExport;

    private IContainer components;

    private ImageButton btnBack;

    private GlacialList listCategory;

    private GlacialList list;

    private System.Windows.Forms.PictureBox btnAdd;

    private System.Windows.Forms.PictureBox btnDelete;

    private System.Windows.Forms.PictureBox btnCopy;

    private System.Windows.Forms.PictureBox btnEdit;

    private System.Windows.Forms.PictureBox btnLock;

    private SearchCombo txtSearch;

    private GlacialList searchList;

    private System.Windows.Forms.PictureBox btnImport;

    private System.Windows.Forms.PictureBox btnExport;

    private ImageLabel lbAsScanGif;

    private ImageLabel transpAddCat;

    private ImageLabel transpRemoveCat;

    private System.Windows.Forms.Label lTitle;

    private Record selectedRecord;

    private Category selectedCategory;

    private MainWindow window;

    /// <summary>
    /// Row index last hovered in the category list; −1 before any hover.
    /// </summary>
    private int lastHoverRow = -1;

    /// <summary>
    /// −1 means no record row is selected.
    /// </summary>
    private int selectedIndex;

    /// <summary>
    /// Scaled widths of the category columns when no scrollbar shows, used as the base for each
    /// scrollbar adjustment.
    /// </summary>
    private int categoryNameWidth;

    private int categoryCountWidth;

    /// <summary>
    /// Holds the owner and completion arguments so that the error text can be set from a
    /// parameterless method passed to Invoke.
    /// </summary>
    private sealed class ExportErrorStatus
    {
        public ScreenCredentialsManager owner;

        public RunWorkerCompletedEventArgs completedArgs;

        public void ShowExportError()
        {
            this.owner.lbAsScanGif.Text = Strings.SchedulerWarningTitle() + ": " + this.completedArgs.Error.Message;
        }
    }

    /// <summary>
    /// The percentage is floored, so 37.9 is shown as "37%" on the line below the progress text.
    /// </summary>
    private sealed class ExportProgressStatus
    {
        public double percent;

        public ScreenCredentialsManager owner;

        public void ShowExportProgress()
        {
            this.owner.lbAsScanGif.Text = string.Format("{0}{1}{2}", Strings.ExportingProgressText(), Environment.NewLine, Math.Floor(this.percent) + "%");
        }
    }

    /// <summary>
    /// Same role as ExportErrorStatus, for import.
    /// </summary>
    private sealed class ImportErrorStatus
    {
        public ScreenCredentialsManager owner;

        public RunWorkerCompletedEventArgs completedArgs;

        public void ShowImportError()
        {
            this.owner.lbAsScanGif.Text = Strings.SchedulerWarningTitle() + ": " + this.completedArgs.Error.Message;
        }
    }

    /// <summary>
    /// Same role as ExportProgressStatus, with the import progress text; 99.6 is shown as "99%".
    /// </summary>
    private sealed class ImportProgressStatus
    {
        public double percent;

        public ScreenCredentialsManager owner;

        public void ShowImportProgress()
        {
            this.owner.lbAsScanGif.Text = string.Format("{0}{1}{2}", Strings.ImportingProgressText(), Environment.NewLine, Math.Floor(this.percent) + "%");
        }
    }
}
