using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

/// <summary>
/// Modal crash notice. It sends the report while being constructed and ends the process when its
/// button is clicked.
/// </summary>
public sealed class CrashReporter : Form
{
    private string _message;

    private IContainer components;
    private Button buttonSend;
    private RichTextBox txtExcMsg;
    private Label lMessage;

    public CrashReporter(Exception e)
    {
        InitializeComponent();
        Icon = ImageResources.AppIcon();
        // These are stored in Setup.Global before LoadExceptionData sends the report.
        Setup.Global.Cpu = Setup.FingerPrint.CpuId();
        Setup.Global.Bios = Setup.FingerPrint.BiosId();
        Setup.Global.Board = Setup.FingerPrint.BaseId();
        Setup.Global.Disk = Setup.FingerPrint.DiskId();

        buttonSend.Text = Strings.CrashReporterClose();
        lMessage.Text = Strings.CrashReporterText();
        // The send runs synchronously here, so the dialog cannot appear until every send attempt
        // has finished or failed.
        LoadExceptionData(e);
    }

    private void LoadExceptionData(Exception e)
    {
        StringBuilder builder = new StringBuilder();
        builder.AppendLine(string.Format("Ver: {0}", Setup.Helper.VersionString));
        builder.AppendLine(string.Format("Registered: {0}", SecretumDominum.LocalSettings.Regged));
        System.Globalization.CultureInfo currentCulture = System.Windows.Forms.Application.CurrentCulture;
        builder.AppendLine(string.Format("System Language: {0}", currentCulture.ToString()));
        builder.AppendLine(string.Format("Is Admin: {0}", Util.Permissions.IsUserAdministrator));
        Exception inner = e;
        int iCounter = 0;
        // Walks the InnerException chain. #0 is the exception passed in, and each nested one adds
        // 1.
        while (inner != null)
        {
            builder.AppendLine();
            builder.AppendLine(string.Format("Type #{0} {1}", iCounter, inner.GetType()));
            foreach (var prop in inner.GetType().GetProperties())
            {
                var key = string.Format("{0} #{1}", prop.Name, iCounter);
                var val = string.Format("{0}", prop.GetValue(inner, null));
                // Data is listed entry by entry below. Only the outermost stack trace is written,
                // at the end. Empty values are skipped.
                if (prop.Name != "StackTrace" && prop.Name != "Data" && !string.IsNullOrEmpty(prop.Name) && !string.IsNullOrEmpty(val))
                    builder.AppendLine(string.Format("{0}: {1}", key, val));
            }
            if (inner.Data != null)
            {
                foreach (DictionaryEntry dictionary in inner.Data)
                {
                    builder.AppendLine(string.Format("Dictionary Entry #{0}: Key: {1} Value: {2}", iCounter, dictionary.Key, dictionary.Value));
                }
            }
            inner = inner.InnerException;
            iCounter++;
        }
        builder.AppendLine();
        builder.AppendLine("StackTrace:");
        builder.AppendLine(e.StackTrace);
        _message = builder.ToString();
        txtExcMsg.Text = _message;
        SendBugReportForm(SecretumDominum.LocalSettings.Regged, false);
    }

    private void buttonSend_Click(object sender, EventArgs e)
    {
        // Kill ends the process at once, without the normal shutdown sequence.
        Process.GetCurrentProcess().Kill();
        Close();
    }

    private void SendBugReportForm(bool registered, bool repeat)
    {
        var request = WebRequest.Create(Setup.LabelSetup.BugReportLink);
        var reportString = Setup.Helper.ReportString(string.Empty, registered, "bugreport");

        // URL-encoding lets the report carry '&' and '=' without breaking the form fields.
        reportString += string.Format("&bugreport={0}", HttpUtility.UrlEncode(_message));

        var bugReport = Encoding.UTF8.GetBytes(reportString);

        request.Method = "POST";
        request.Timeout = 10000;
        request.ContentType = "application/x-www-form-urlencoded";
        // ContentLength must be the UTF-8 byte count, not the string length.
        request.ContentLength = bugReport.Length;

        try
        {
            using (var reqStream = request.GetRequestStream())
            {
                reqStream.Write(bugReport, 0, bugReport.Length);
                using (var webResponse = request.GetResponse())
                using (var stream = webResponse.GetResponseStream())
                using (var reader = new StreamReader(stream))
                    reader.ReadToEnd();
            }
        }
        catch (Exception ex)
        {
            // This retries exactly once. The retry logs its own failure first, then this attempt's
            // failure is logged.
            if (!repeat)
                SendBugReportForm(registered, true);

            Util.Logger.Write("CrashReporter.SendBugReport()", ex.Message);
        }
    }

    private void CrashReporter_FormClosed(object sender, FormClosedEventArgs e)
    {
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
        this.buttonSend = new Button();
        this.txtExcMsg = new RichTextBox();
        this.lMessage = new Label();
        this.SuspendLayout();
        // 
        // buttonSend
        // 
        this.buttonSend.Location = new Point(264, 64);
        this.buttonSend.Name = "buttonSend";
        this.buttonSend.Size = new Size(73, 23);
        this.buttonSend.TabIndex = 2;
        this.buttonSend.Text = Strings.CrashReporterClose();
        this.buttonSend.UseVisualStyleBackColor = true;
        this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
        // 
        // txtExcMsg
        // 
        this.txtExcMsg.Location = new Point(4, 66);
        this.txtExcMsg.Name = "txtExcMsg";
        this.txtExcMsg.ReadOnly = true;
        this.txtExcMsg.Size = new Size(21, 10);
        this.txtExcMsg.TabIndex = 0;
        this.txtExcMsg.Text = string.Empty;
        this.txtExcMsg.Visible = false;
        // 
        // lMessage
        // 
        this.lMessage.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lMessage.Location = new Point(9, 9);
        this.lMessage.Name = "lMessage";
        this.lMessage.Size = new Size(328, 54);
        this.lMessage.TabIndex = 3;
        this.lMessage.Text = "We are sorry but something unexpected has occured.\nPlease restart the application.";
        // 
        // CrashReporter
        // 
        this.AcceptButton = this.buttonSend;
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.ClientSize = new Size(341, 88);
        this.Controls.Add(this.lMessage);
        this.Controls.Add(this.txtExcMsg);
        this.Controls.Add(this.buttonSend);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CrashReporter";
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.TopMost = true;
        this.FormClosed += new FormClosedEventHandler(this.CrashReporter_FormClosed);
        this.ResumeLayout(false);
    }
}
