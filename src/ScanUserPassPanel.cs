using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;
using Util.Browser;

/// <summary>
/// Results of the user and password scan: the exposed logins, listed one by one while the
/// progress indicator advances.
/// </summary>
public sealed class ScanUserPassPanel : UserControl, IProgressHost
{
    private int issueCount;
    private ScanElement currentResult;
    private IContainer components;
    private ProgressIndicator progressBar;
    private Label lDescription;
    private ListView list;
    private ColumnHeader colWebsite;
    private ColumnHeader colUser;
    private ColumnHeader colBrowser;

    public ScanUserPassPanel()
    {
        InitializeComponent();
        progressBar.SetBorderColor(ThemeColors.ProgressColors.BorderColor);
        progressBar.BackColor = ThemeColors.ProgressColors.BackgroundColor;
        progressBar.SetBarColor(ThemeColors.ProgressColors.ValueColor);
        lDescription.Text = Strings.LoginMessageText();
        lDescription.ForeColor = ThemeColors.TextColor;
        colWebsite.Text = Strings.UserPassWebsiteLabel();
        colUser.Text = Strings.UserPassUserLabel();
        colBrowser.Text = Strings.BrowserLabel();
    }

    public ProgressIndicator GetProgressIndicator()
    {
        return progressBar;
    }

    public ScanElement GetCurrentResult()
    {
        return currentResult;
    }

    public void SetCurrentResult(ScanElement element)
    {
        currentResult = element;
    }

    public void SetIssueCount(int count)
    {
        issueCount = count;
    }

    /// <summary>
    /// While loading, the progress indicator shows and the list fills; before that only the
    /// description is shown.
    /// </summary>
    public void SetLoadingState(bool loading)
    {
        progressBar.Visible = loading;
        list.Visible = loading;
        lDescription.Visible = true;
    }

    /// <summary>
    /// Lists one exposed login.
    /// </summary>
    public void RegisterFailedLogin(Login login)
    {
        ListViewItem item = new ListViewItem(new string[] { login.Url, login.UserName, login.Browser.ToString() });
        item.Tag = login;
        list.Items.Add(item);
        issueCount = list.Items.Count;
        list.EnsureVisible(list.Items.Count - 1);
    }

    public void HideDescription()
    {
        lDescription.Visible = false;
    }

    public void ResetResults()
    {
        list.Items.Clear();
        issueCount = 0;
        progressBar.SetValue(0);
        SetLoadingState(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        progressBar = new ProgressIndicator();
        lDescription = new Label();
        list = new ListView();
        colWebsite = new ColumnHeader();
        colUser = new ColumnHeader();
        colBrowser = new ColumnHeader();
        SuspendLayout();
        // 
        // progressBar
        // 
        progressBar.Location = new Point(20, 10);
        progressBar.Name = "progressBar";
        progressBar.Size = new Size(560, 12);
        progressBar.Visible = false;
        // 
        // lDescription
        // 
        lDescription.BackColor = Color.Transparent;
        lDescription.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lDescription.Location = new Point(20, 28);
        lDescription.Name = "lDescription";
        lDescription.Size = new Size(560, 36);
        // 
        // list
        // 
        list.Columns.AddRange(new ColumnHeader[] { colWebsite, colUser, colBrowser });
        list.FullRowSelect = true;
        list.Location = new Point(20, 68);
        list.Name = "list";
        list.Size = new Size(560, 195);
        list.View = View.Details;
        list.Visible = false;
        colWebsite.Width = 300;
        colUser.Width = 160;
        colBrowser.Width = 90;
        // 
        // ScanUserPassPanel
        // 
        BackColor = Color.Transparent;
        Controls.Add(progressBar);
        Controls.Add(lDescription);
        Controls.Add(list);
        Name = "ScanUserPassPanel";
        Size = new Size(600, 275);
        ResumeLayout(false);
    }
}
