/*
 * Shows the URL history of one browser scanner at a time, chosen with three browser buttons, and
 * lets the user replace text in those URLs, copy one, or clean that browser. SetMainWindow must
 * come before LoadScreen, because LoadScreen reads the privacy engine through the main window and
 * makes the Chrome scanner current. Until then currentScanner is null and becoming visible draws
 * nothing. ShowScanner redraws the button states and the list from currentScanner, and the replace
 * and clean handlers call it again after changing data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;

/// <summary>
/// The browsing history that the scan found, per browser. An address can be replaced in the
/// browser's history, copied, or the browser's history cleaned.
/// </summary>
public sealed class ScreenBrowserHist : UserControl, IScreenHost
{
    private MainWindow mainWindow;
    /// <summary>
    /// Scanner whose URLs fill the list. The replace, clean and visibility handlers all act on it.
    /// </summary>
    private BrowserHistoryScanner currentScanner;
    private IContainer components;
    private Label lbTitle;
    private Label lbMessage;
    private ImageButton btnChrome;
    private ImageButton btnFirefox;
    private ImageButton btnIe;
    private ListView list;
    private ColumnHeader colUrl;
    private Label lUrlToReplace;
    private TextBox txtUrlToReplace;
    private Label lReplaceWith;
    private TextBox txtReplaceWith;
    private ImageButton btnReplace;
    private ImageButton btnCopy;
    private ImageButton btnClean;

    public ScreenBrowserHist()
    {
        InitializeComponent();
    }

    public MainWindow GetMainWindow()
    {
        return mainWindow;
    }

    public void SetMainWindow(MainWindow value)
    {
        mainWindow = value;
    }

    public void LoadScreen()
    {
        lbTitle.Text = Strings.BrowserDetailsText();
        lbMessage.Text = Strings.BrowserDescriptionText();
        lUrlToReplace.Text = Strings.BrowserUrlToReplaceLabel();
        lReplaceWith.Text = Strings.BrowserReplaceWithLabel();
        btnReplace.Text = Strings.ReplaceButton();
        btnCopy.Text = Strings.BrowserHistCopyButton();
        btnClean.Text = Strings.CleanButton();
        colUrl.Text = Strings.UserPassWebsiteLabel();
        lbTitle.ForeColor = lbMessage.ForeColor = lUrlToReplace.ForeColor = lReplaceWith.ForeColor = ThemeColors.color_0;
        // Makes Chrome current but does not fill the list. That happens only once ShowScanner
        // runs, for example from OnVisibleChanged.
        currentScanner = GetMainWindow().GetPrivacyEngine().ChromeScanner;
    }

    /// <summary>
    /// The history scanner of the browser shown.
    /// </summary>
    public BrowserHistoryScanner GetCurrentScanner()
    {
        return currentScanner;
    }

    private void ShowScanner(BrowserHistoryScanner scanner)
    {
        currentScanner = scanner;
        // Each button is checked only when its scanner is the one passed, compared by reference.
        btnChrome.SetChecked(scanner == GetMainWindow().GetPrivacyEngine().ChromeScanner);
        btnFirefox.SetChecked(scanner == GetMainWindow().GetPrivacyEngine().FirefoxScanner);
        btnIe.SetChecked(scanner == GetMainWindow().GetPrivacyEngine().IeScanner);
        // BeginUpdate and EndUpdate hold off repainting while the list is cleared and refilled, so
        // a long history draws once.
        list.BeginUpdate();
        list.Items.Clear();
        foreach (string url in scanner.URLs)
        {
            list.Items.Add(url);
        }
        list.EndUpdate();
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        // Redraws on every show, so URL changes made while hidden appear.
        if (Visible && currentScanner != null)
        {
            ShowScanner(currentScanner);
        }
    }

    private void btnChrome_Click(object sender, EventArgs e)
    {
        ShowScanner(GetMainWindow().GetPrivacyEngine().ChromeScanner);
    }

    private void btnFirefox_Click(object sender, EventArgs e)
    {
        ShowScanner(GetMainWindow().GetPrivacyEngine().FirefoxScanner);
    }

    private void btnIe_Click(object sender, EventArgs e)
    {
        ShowScanner(GetMainWindow().GetPrivacyEngine().IeScanner);
    }

    private void list_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With MultiSelect off, at most one item is selected. Deselecting leaves the text box as
        // it was, so the last picked URL stays as the search text.
        if (list.SelectedItems.Count > 0)
        {
            txtUrlToReplace.Text = list.SelectedItems[0].Text;
        }
    }

    /// <summary>
    /// Every address of the shown browser that contains the text to replace gets the new text, and
    /// the changed addresses are written back to the browser's history.
    /// </summary>
    private void btnReplace_Click(object sender, EventArgs e)
    {
        string find = txtUrlToReplace.Text;
        int replaced = 0;
        // An empty search text skips the loop and reaches the no-match message, instead of calling
        // string.Replace with an empty old value, which throws.
        if (find.Length > 0)
        {
            for (int i = 0; i < currentScanner.URLs.Count; i++)
            {
                // The count is of URLs, not occurrences. Searching "ab" in "ab/ab" counts 1, while
                // Replace rewrites both, case-sensitively.
                if (currentScanner.URLs[i].Contains(find))
                {
                    currentScanner.URLs[i] = currentScanner.URLs[i].Replace(find, txtReplaceWith.Text);
                    replaced++;
                }
            }
        }
        if (replaced == 0)
        {
            new MessageDialog(GetMainWindow(), Strings.BrowserNothingToClean(), string.Empty, false, 0, false, false).ShowDialog();
            return;
        }
        // The main window gets the scanner whose URL list was edited in place above, and only then
        // is the list redrawn from it.
        GetMainWindow().ReplaceBrowserHistory(currentScanner);
        ShowScanner(currentScanner);
        new MessageDialog(GetMainWindow(), Strings.BrowserReplacedMessage(), string.Empty, false, 0, false, false).ShowDialog();
    }

    private void btnCopy_Click(object sender, EventArgs e)
    {
        if (list.SelectedItems.Count > 0)
        {
            Clipboard.SetText(list.SelectedItems[0].Text);
        }
    }

    /// <summary>
    /// Cleans the shown browser's history only.
    /// </summary>
    private void btnClean_Click(object sender, EventArgs e)
    {
        if (currentScanner.Count == 0)
        {
            new MessageDialog(GetMainWindow(), Strings.BrowserNothingToClean(), string.Empty, false, 0, false, false).ShowDialog();
            return;
        }
        PrivacyEngine engine = GetMainWindow().GetPrivacyEngine();
        // Clearing every scanner's checked flag and then setting the current one leaves it as the
        // only checked scanner when StartClean runs.
        engine.SetScannersChecked(engine.AllScanners, false);
        currentScanner.Checked = true;
        GetMainWindow().StartClean(GetMainWindow().scrScanClean, true);
        ShowScanner(currentScanner);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The normal, checked and hover states share one image, so checking a button, as ShowScanner
    /// does, does not change what it shows.
    /// </summary>
    private static void SetUpButton(ImageButton button, string name, Image image, Point location, Size size)
    {
        button.BackColor = Color.Transparent;
        button.Cursor = Cursors.Hand;
        button.SetNormalImage(image);
        button.SetCheckedImage(image);
        button.SetHoverImage(image);
        button.Location = location;
        button.Name = name;
        button.Size = size;
        button.SizeMode = PictureBoxSizeMode.StretchImage;
        button.SetTextAlignment(ContentAlignment.MiddleCenter);
        button.SetTextColor(Color.White);
    }

    private void InitializeComponent()
    {
        lbTitle = new Label();
        lbMessage = new Label();
        btnChrome = new ImageButton();
        btnFirefox = new ImageButton();
        btnIe = new ImageButton();
        list = new ListView();
        colUrl = new ColumnHeader();
        lUrlToReplace = new Label();
        txtUrlToReplace = new TextBox();
        lReplaceWith = new Label();
        txtReplaceWith = new TextBox();
        btnReplace = new ImageButton();
        btnCopy = new ImageButton();
        btnClean = new ImageButton();
        SuspendLayout();
        // 
        // lbTitle
        // 
        lbTitle.BackColor = Color.Transparent;
        lbTitle.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbTitle.Location = new Point(40, 10);
        lbTitle.Name = "lbTitle";
        lbTitle.Size = new Size(820, 28);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(40, 38);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(820, 36);
        SetUpButton(btnChrome, "btnChrome", ImageResources.BrowserChrome1(), new Point(40, 80), new Size(48, 48));
        SetUpButton(btnFirefox, "btnFirefox", ImageResources.BrowserFirefox1(), new Point(98, 80), new Size(48, 48));
        SetUpButton(btnIe, "btnIe", ImageResources.BrowserIe1(), new Point(156, 80), new Size(48, 48));
        btnChrome.Click += btnChrome_Click;
        btnFirefox.Click += btnFirefox_Click;
        btnIe.Click += btnIe_Click;
        // 
        // list
        // 
        list.Columns.Add(colUrl);
        list.FullRowSelect = true;
        list.HideSelection = false;
        list.Location = new Point(40, 135);
        list.MultiSelect = false;
        list.Name = "list";
        list.Size = new Size(540, 280);
        list.View = View.Details;
        list.SelectedIndexChanged += list_SelectedIndexChanged;
        colUrl.Width = 520;
        // 
        // lUrlToReplace
        // 
        lUrlToReplace.BackColor = Color.Transparent;
        lUrlToReplace.Location = new Point(600, 135);
        lUrlToReplace.Name = "lUrlToReplace";
        lUrlToReplace.Size = new Size(260, 20);
        // 
        // txtUrlToReplace
        // 
        txtUrlToReplace.Location = new Point(600, 158);
        txtUrlToReplace.Name = "txtUrlToReplace";
        txtUrlToReplace.Size = new Size(260, 22);
        // 
        // lReplaceWith
        // 
        lReplaceWith.BackColor = Color.Transparent;
        lReplaceWith.Location = new Point(600, 190);
        lReplaceWith.Name = "lReplaceWith";
        lReplaceWith.Size = new Size(260, 20);
        // 
        // txtReplaceWith
        // 
        txtReplaceWith.Location = new Point(600, 213);
        txtReplaceWith.Name = "txtReplaceWith";
        txtReplaceWith.Size = new Size(260, 22);
        SetUpButton(btnReplace, "btnReplace", ImageResources.B10Normal(), new Point(600, 250), new Size(125, 36));
        SetUpButton(btnCopy, "btnCopy", ImageResources.B10Normal(), new Point(735, 250), new Size(125, 36));
        SetUpButton(btnClean, "btnClean", ImageResources.B10Normal(), new Point(600, 375), new Size(260, 40));
        btnReplace.Click += btnReplace_Click;
        btnCopy.Click += btnCopy_Click;
        btnClean.Click += btnClean_Click;
        // 
        // ScreenBrowserHist
        // 
        BackColor = Color.Transparent;
        Controls.Add(lbTitle);
        Controls.Add(lbMessage);
        Controls.Add(btnChrome);
        Controls.Add(btnFirefox);
        Controls.Add(btnIe);
        Controls.Add(list);
        Controls.Add(lUrlToReplace);
        Controls.Add(txtUrlToReplace);
        Controls.Add(lReplaceWith);
        Controls.Add(txtReplaceWith);
        Controls.Add(btnReplace);
        Controls.Add(btnCopy);
        Controls.Add(btnClean);
        Name = "ScreenBrowserHist";
        Size = new Size(900, 430);
        ResumeLayout(false);
        PerformLayout();
    }
}
