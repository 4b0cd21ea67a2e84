using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

class LargestDirectoriesForm : Form
{
    private DataGridView dataGridView; // Use a DataGridView for better presentation
    
    // The selected drive, e.g., "C:\"
    string drive = "";

    public LargestDirectoriesForm(string drive)
    {
        // Set the application icon
        Icon = ask.welratix.eu.Properties.Resources.Ask_Brirera;

        Text = "Find largest directories on Drive " + drive;

        this.drive = drive;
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
            }
        };

        // Open the clicked directory in Explorer
        dataGridView.CellClick += DataGridView_CellClick;
        // Add the DataGridView to the form
        Controls.Add(dataGridView);

        // Populate the largest directories
        LoadLargestDirectories();
    }

    private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Only clicks on the path column open Explorer; header clicks arrive with RowIndex -1 and
        // are ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex == dataGridView.Columns[0].Index)
        {
            string directoryPath = dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();

            // Create a new process to open the directory with Explorer
            try
            {
                System.Diagnostics.Process.Start("explorer.exe", directoryPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening directory: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void LoadLargestDirectories()
    {
        // Receives every directory under the drive that has at least one subdirectory; leaf
        // folders are never added, so a large folder holding only files cannot appear.
        List<DirectoryInfo> largestDirectories = new List<DirectoryInfo>();

        try
        {
            // An empty or unreadable drive path leaves the list empty and the grid shows only its
            // headers.
            TraverseDirectories(new DirectoryInfo(drive), largestDirectories);
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error: {ex.Message}");
        }

        // Set up DataGridView columns
        dataGridView.ColumnCount = 2;
        dataGridView.Columns[0].Name = "Directory";
        dataGridView.Columns[1].Name = "Size (Bytes)";

        // Set column properties for auto-size
        dataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        // Sort and get top 20 directories
        largestDirectories = largestDirectories.OrderByDescending(dir => GetDirectorySize(dir)).Take(20).ToList();

        // Populate the DataGridView
        foreach (var directory in largestDirectories)
        {
            // Sizes are recomputed here rather than reused from the sort, so a value can differ
            // from the one that ranked it if files changed meanwhile.
            try
            {
                var size = GetDirectorySize(directory);
                dataGridView.Rows.Add(directory.FullName, size);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error processing directory: {directory.FullName} - {ex.Message}");
            }
        }

        AutoSizeForm();
    }

    /// <summary>
    /// Depth-first walk that adds a directory before its children, so parents precede descendants
    /// in the list. An unreadable directory is logged and its whole subtree skipped, while its
    /// siblings still continue.
    /// </summary>
    private static void TraverseDirectories(DirectoryInfo directory, List<DirectoryInfo> largestDirectories)
    {
        try
        {
            var subDirectories = directory.GetDirectories();

            if (subDirectories.Length > 0) // Only include non-empty directories
            {
                largestDirectories.Add(directory);
            }

            foreach (var subDirectory in subDirectories)
            {
                TraverseDirectories(subDirectory, largestDirectories);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error accessing directory: {directory.FullName} - {ex.Message}");
        }
    }

    /// <summary>
    /// Returns 0 when any part of the subtree throws, because the enumeration with AllDirectories
    /// aborts as a whole; an unreadable folder therefore ranks as empty rather than partly counted.
    /// </summary>
    private static long GetDirectorySize(DirectoryInfo directory)
    {
        long size = 0;

        try
        {
            size = directory.GetFiles("*", SearchOption.AllDirectories).Sum(file => file.Length);
        }
        catch (UnauthorizedAccessException ex)
        {
            Console.WriteLine($"Access denied: {directory.FullName} - {ex.Message}");
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Error calculating directory size: {directory.FullName} - {ex.Message}");
        }

        return size;
    }
    
    private void AutoSizeForm()
    {
        int scrollBarWidth = 16;

        // Set form height to match the DataGridView's total height
        int headerHeight = dataGridView.ColumnHeadersHeight;
        int rowsHeight = dataGridView.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
        // Frame height is the outer height minus the client height, taken before ClientSize is
        // changed.
        int borderHeight = this.Height - this.ClientSize.Height;

        // Height fits the header, all visible rows and the window frame, plus 16 px so a
        // horizontal scrollbar does not hide the last row.
        int totalFormHeight = headerHeight + rowsHeight + borderHeight + scrollBarWidth;

        int width = 1000;
        width+= scrollBarWidth;//add slot for scrolling

        this.ClientSize = new Size(width, totalFormHeight);
    }

    private static int GetWidth(DataGridView grid)
    {
        // Sum up column widths to determine total form width
        int totalWidth = 0;
        foreach (DataGridViewColumn column in grid.Columns)
        {
            totalWidth += column.Width;
        }

        return totalWidth;
    }
}
