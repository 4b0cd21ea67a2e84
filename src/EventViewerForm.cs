using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

internal class EventViewerForm : Form
{
    private DataGridView dataGridView; // Use a DataGridView for better presentation

    public EventViewerForm()
    {
        InitializeComponent();

        // Set the application icon
        Icon = ask.welratix.eu.Properties.Resources.Ask_Brirera;

        Text = "Show chronological and critical Windows System events";

        LoadCriticalAndFatalEvents();
    }

    private void InitializeComponent()
    {

        // Initialize the DataGridView
        dataGridView = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            BackgroundColor = Color.FromArgb(30, 30, 30), // Dark background
            ForeColor = Color.White, // Text color
            GridColor = Color.FromArgb(0, 0, 0), // Grid color
            RowHeadersVisible = false, // Hide row headers for cleaner look
            ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(64, 64, 64), // Column header background
                ForeColor = Color.White, // Column header text color
                Font = new Font("Segoe UI", 9, FontStyle.Bold),
                Alignment = DataGridViewContentAlignment.MiddleCenter, // Center header text
                WrapMode = DataGridViewTriState.True // Enable word wrap in headers
            },
            DefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(30, 30, 30), // Cell background
                ForeColor = Color.White, // Cell text color
                SelectionBackColor = Color.FromArgb(50, 50, 50), // Highlight row color when selected
                SelectionForeColor = Color.White, // Highlighted text color
                Font = new Font("Segoe UI", 9), // Cell font
                WrapMode = DataGridViewTriState.True // Enable word wrap in cells
            },
            AutoGenerateColumns = true
        };

        // Add the DataGridView to the form
        Controls.Add(dataGridView);

    }

    /// <summary>
    /// Column sizing waits until the form loads, after the data source is bound in the constructor.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // The fixed ClientSize set afterwards applies to the restored size, not the maximized
        // window.
        this.WindowState = FormWindowState.Maximized;

        // Set each column width
        dataGridView.AutoResizeColumns();

        // Set the DataGridView to fill the form's width
        dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        AutoSizeForm();
    }

    /// <summary>
    /// Keeps Warning, Error and audit entries, dropping only Information.
    /// </summary>
    private void LoadCriticalAndFatalEvents()
    {
        try
        {
            // Open the System event log
            using (var eventLog = new EventLog("System"))
            {
                // Filter for Critical and Fatal events
                var criticalAndFatalEvents = eventLog.Entries
                    .Cast<EventLogEntry>()
                    .Where(entry => entry.EntryType != EventLogEntryType.Information) // Include all types except Information
                    .Select(entry => new
                    {
                        EventID = entry.InstanceId,
                        Source = entry.Source,
                        Message = entry.Message,       // Full message
                        TimeGenerated = entry.TimeGenerated
                    })
                    .ToList();

                // Bind the data to the DataGridView
                dataGridView.DataSource = criticalAndFatalEvents;
            }
        }
        catch (Exception ex)
        {
            // Reading the System log can fail without sufficient rights; the grid then stays
            // empty.
            MessageBox.Show("Error loading events: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    private void AutoSizeForm()
    {
        int scrollBarWidth = 16;

        int totalFormHeight = 900 + scrollBarWidth;//add slot for scrolling

        int width = 1000;
        width += scrollBarWidth;//add slot for scrolling

        this.ClientSize = new Size(width, totalFormHeight);
    }
}
