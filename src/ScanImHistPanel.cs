using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;

/// <summary>
/// Results of the messenger history scan: a bar per messenger with its record count, and the
/// total, filled in while the progress indicator advances.
/// </summary>
public sealed class ScanImHistPanel : UserControl, IProgressHost
{
    private int issueCount;
    private ScanElement scanElement;
    private readonly List<ImScanner> slots = new List<ImScanner>();
    private IContainer components;
    private ProgressIndicator progressBar;
    private Label lTitle;
    private Label lDescription;
    private Label lIssueCount;
    private CHistogramControl chart;

    public ScanImHistPanel()
    {
        InitializeComponent();
        progressBar.SetBorderColor(ThemeColors.ProgressColors.BorderColor);
        progressBar.BackColor = ThemeColors.ProgressColors.BackgroundColor;
        progressBar.SetBarColor(ThemeColors.ProgressColors.ValueColor);
        lTitle.Text = Strings.ImDetailsText();
        lDescription.Text = Strings.ImMessageText();
        lTitle.ForeColor = lDescription.ForeColor = lIssueCount.ForeColor = chart.ForeColor = ThemeColors.TextColor;
        ResetErrors();
    }

    public ProgressIndicator GetProgressIndicator()
    {
        return progressBar;
    }

    public ScanElement GetScanElement()
    {
        return scanElement;
    }

    public void SetScanElement(ScanElement element)
    {
        scanElement = element;
    }

    public void SetIssueCount(int count)
    {
        issueCount = count;
        lIssueCount.Text = issueCount.ToString();
    }

    public void ShowProgressBar(bool visible)
    {
        progressBar.Visible = visible;
        lDescription.Visible = !visible;
    }

    public void SelectChartBar(int level)
    {
        chart.SetMaxValue(level);
    }

    /// <summary>
    /// Shows how many records of one messenger have been found so far; each messenger keeps the
    /// bar it got first.
    /// </summary>
    public void UpdateScannerErrors(ImScanner scanner, int count)
    {
        int slot = slots.IndexOf(scanner);
        if (slot < 0)
        {
            slots.Add(scanner);
            chart.GetValues().Add(0);
            slot = slots.Count - 1;
        }
        chart.GetValues()[slot] = count;
        int total = 0;
        foreach (int value in chart.GetValues())
        {
            total += value;
        }
        SetIssueCount(total);
        chart.Invalidate();
    }

    public void ResetErrors()
    {
        slots.Clear();
        chart.GetValues().Clear();
        SetIssueCount(0);
        progressBar.SetValue(0);
        ShowProgressBar(false);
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
        lTitle = new Label();
        lDescription = new Label();
        lIssueCount = new Label();
        chart = new CHistogramControl();
        SuspendLayout();
        // 
        // progressBar
        // 
        progressBar.Location = new Point(20, 10);
        progressBar.Name = "progressBar";
        progressBar.Size = new Size(560, 12);
        // 
        // lTitle
        // 
        lTitle.BackColor = Color.Transparent;
        lTitle.Font = new Font("Trebuchet MS", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lTitle.Location = new Point(20, 28);
        lTitle.Name = "lTitle";
        lTitle.Size = new Size(440, 22);
        // 
        // lIssueCount
        // 
        lIssueCount.BackColor = Color.Transparent;
        lIssueCount.Font = new Font("Trebuchet MS", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lIssueCount.Location = new Point(460, 28);
        lIssueCount.Name = "lIssueCount";
        lIssueCount.Size = new Size(120, 30);
        lIssueCount.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lDescription
        // 
        lDescription.BackColor = Color.Transparent;
        lDescription.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lDescription.Location = new Point(20, 55);
        lDescription.Name = "lDescription";
        lDescription.Size = new Size(560, 36);
        // 
        // chart
        // 
        chart.SetGridColor(Color.FromArgb(80, 0, 0, 0));
        chart.SetBarColors(new List<Color> { Color.FromArgb(66, 133, 244) });
        chart.SetValues(new List<int>());
        chart.SetLabelSpacing(2);
        chart.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        chart.Location = new Point(89, 95);
        chart.Name = "chart";
        chart.Size = new Size(411, 170);
        // 
        // ScanImHistPanel
        // 
        BackColor = Color.Transparent;
        Controls.Add(progressBar);
        Controls.Add(lTitle);
        Controls.Add(lIssueCount);
        Controls.Add(lDescription);
        Controls.Add(chart);
        Name = "ScanImHistPanel";
        Size = new Size(600, 275);
        ResumeLayout(false);
    }
}
