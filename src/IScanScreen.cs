using System;

/// <summary>
/// A screen that scans and cleans: the main window starts its scan after a clean and refreshes it.
/// </summary>
public interface IScanScreen
{
    void btnScan_Click(object sender, EventArgs e);

    void RefreshAll();
}
