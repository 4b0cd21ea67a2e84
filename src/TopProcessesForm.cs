/*
 * Lists running processes in a dark-styled grid, ordered by total processor time with the most
 * first. The constructor builds the grid, then LoadTopProcesses copies each process into a
 * _processData row and binds the list. Column headers are then renamed by property name, so those
 * names must match the _processData properties. When reading a process's time or memory throws, it
 * still gets a row, with zero values and a note.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

internal class TopProcessesForm : Form
{
    private DataGridView dataGridView;

    public TopProcessesForm()
    {
        // InitializeComponent must run first, because LoadTopProcesses binds to and configures
        // dataGridView.
        InitializeComponent();

        // Set the application icon
        Icon = ask.welratix.eu.Properties.Resources.Ask_Brirera;

        Text = "Find the Processes by intensive CPU and Memory Usage";

        LoadTopProcesses();
    }

    private void InitializeComponent()
    {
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

        Controls.Add(dataGridView);
    }

    private void LoadTopProcesses()
    {
        var processDataList = new List<_processData>();

        try
        {
            var processes = Process.GetProcesses();
            foreach (var process in processes)
            {
                // Reading TotalProcessorTime or WorkingSet64 can throw for processes this account
                // may not inspect. The catch then keeps the process with zero time and memory,
                // which places it among the last rows.
                try
                {
                    var processData = new _processData(
                        ProcessName: process.ProcessName,
                        Id: process.Id,
                        TotalProcessorTime: process.TotalProcessorTime,
                        WorkingSet64: process.WorkingSet64
                    );
                    processDataList.Add(processData);
                }
                catch (Exception)
                {
                    var processData = new _processData(
                        ProcessName: process.ProcessName,
                        Id: process.Id,
                        TotalProcessorTime: TimeSpan.Zero,
                        WorkingSet64: 0,
                        ProcessNote: "Admin needed"
                    );
                    processDataList.Add(processData);
                }
                finally
                {
                    // Each Process is disposed once its values are copied, because the row holds
                    // only plain values.
                    process.Dispose();
                }
            }
        }
        catch (Exception ex)
        {
            // If GetProcesses itself fails, the code below still runs with whatever the list
            // holds.
            MessageBox.Show("Error retrieving processes: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // Sort by CPU usage
        var topProcessesByCPU = processDataList.OrderByDescending(x => x.TotalProcessorTime).ToList();

        // With AutoGenerateColumns on, each public property of _processData becomes a column named
        // after it, which the name lookups below depend on.
        dataGridView.DataSource = new BindingSource(topProcessesByCPU, null); // Bind the data source

        // Customize column titles
        dataGridView.Columns["ProcessName"].HeaderText = "Process Name";
        dataGridView.Columns["Id"].HeaderText = "Process ID";
        dataGridView.Columns["TotalProcessorTime"].HeaderText = "CPU used time";
        dataGridView.Columns["WorkingSet64"].HeaderText = "Working Set (Bytes)";
        dataGridView.Columns["ProcessNote"].HeaderText = "Note";

        // "N0" groups digits, so 12345678 shows as 12,345,678 under an English culture.
        dataGridView.Columns["WorkingSet64"].DefaultCellStyle.Format = "N0"; // Format numbers with commas

        // Set each column width
        dataGridView.AutoResizeColumns();

        // Set the DataGridView to fill the form's width
        dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        AutoSizeForm();
    }

    /// <summary>
    /// The client size is fixed at 1016 by 916 pixels, which is 1000 by 900 plus 16 for a scroll
    /// bar each way, whatever the row count.
    /// </summary>
    private void AutoSizeForm()
    {
        int scrollBarWidth = 16;

        int totalFormHeight = 900 + scrollBarWidth;//add slot for scrolling

        int width = 1000;
        width += scrollBarWidth;//add slot for scrolling

        this.ClientSize = new Size(width, totalFormHeight);
    }

    public class _processData
    {
        public string ProcessName { get; set; }=String.Empty;
        public int Id { get; set; } = default;
        public TimeSpan TotalProcessorTime { get; set; }=default;
        public long WorkingSet64 { get; set; }=default;
        public string ProcessNote { get; set; }=String.Empty;

        public _processData(string ProcessName, int Id, TimeSpan TotalProcessorTime, long WorkingSet64, string ProcessNote)
        {
            this.ProcessName = ProcessName;
            this.Id = Id;
            this.TotalProcessorTime = TotalProcessorTime;
            this.WorkingSet64 = WorkingSet64;
            this.ProcessNote = ProcessNote;
        }

        /// <summary>
        /// Passes an empty note, for rows whose values were read without error.
        /// </summary>
        public _processData(string ProcessName, int Id, TimeSpan TotalProcessorTime, long WorkingSet64):this(ProcessName, Id, TotalProcessorTime, WorkingSet64, String.Empty)
        {

        }
    }
}
