/*
 * Builds three feature windows and compares the rows of each form's private grid with data the
 * test arranges itself: a temporary directory tree, a fake explorer program on PATH, the current
 * process, and entries in a file-backed System event log. Each test gets a fresh instance, so the
 * constructor makes its own temporary folder and Dispose deletes it recursively. Environment
 * variables changed by a test are restored in finally blocks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class FeatureFormsTests : IDisposable
{
    private readonly string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public FeatureFormsTests()
    {
        Directory.CreateDirectory(temp);
    }

    public void Dispose()
    {
        Directory.Delete(temp, true);
    }

    /// <summary>
    /// Creates the directory at any depth and, when fileBytes is positive, one zero-filled data.bin
    /// of exactly that length, so expected sizes are known sums.
    /// </summary>
    private string MakeDirectory(string path, long fileBytes)
    {
        string full = Path.Combine(temp, path);
        Directory.CreateDirectory(full);
        if (fileBytes > 0)
        {
            File.WriteAllBytes(Path.Combine(full, "data.bin"), new byte[fileBytes]);
        }
        return full;
    }

    private static object[][] Rows(Form form, params string[] columns)
    {
        var grid = Form1Tests.Field<DataGridView>(form, "dataGridView");
        // Skips the blank new-row placeholder and returns the named columns' values in the order
        // given.
        return grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
            .Select(row => columns.Select(column => row.Cells[column].Value).ToArray()).ToArray();
    }

    [Fact]
    public void LargestDirectories_ListsTheTwentyLargestWithSubdirectoriesLargestFirst()
    {
        string root = MakeDirectory("root", 0);
        for (int i = 1; i <= 21; i++)
        {
            // Each dN holds only sub with N*10 bytes, so dN's size is N*10 (d7 is 70) and d1 and
            // d2 are the two smallest.
            MakeDirectory(Path.Combine("root", "d" + i, "sub"), i * 10);
        }
        // The largest folder of all holds only files, so it is left out.
        MakeDirectory(Path.Combine("root", "filesonly"), 5000);

        using (var form = new LargestDirectoriesForm(root))
        {
            // Root comes first with 5000 plus 10+20+…+210 = 2310, i.e. 7310; reversed Range(3, 19)
            // then gives d21 down to d3, 20 rows in all, so d1, d2 and every sub folder are
            // absent.
            var expected = new[] { new object[] { root, 5000L + 2310L } }
                .Concat(Enumerable.Range(3, 19).Reverse().Select(i => new object[] { Path.Combine(root, "d" + i), i * 10L }));
            Assert.Equal(expected, Rows(form, "Directory", "Size (Bytes)"));
        }
        // An empty path must still give both named columns and no rows.
        using (var form = new LargestDirectoriesForm(""))
        {
            var grid = Form1Tests.Field<DataGridView>(form, "dataGridView");
            Assert.Equal(new[] { "Directory", "Size (Bytes)" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Empty(Rows(form));
        }
    }

    [Fact]
    public void LargestDirectories_PathCellClickOpensExplorerWithThatPath()
    {
        string root = MakeDirectory(Path.Combine("tree", "sub"), 1);
        // The tree folder has one subdirectory, so it is the only row.
        root = Path.GetDirectoryName(root);
        string bin = MakeDirectory("bin", 0);
        string opened = Path.Combine(bin, "opened");
        // The script appends its first argument as a line to the opened file, leaving a trace of
        // each launch.
        File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        // Putting bin first makes the form's explorer.exe lookup find this script.
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            using (var form = new LargestDirectoriesForm(root))
            {
                var grid = Form1Tests.Field<DataGridView>(form, "dataGridView");
                // Mono's grid raises no CellClick for a header, so the form's handler gets that one directly.
                typeof(LargestDirectoriesForm).GetMethod("DataGridView_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, -1) });
                // A size-column click must start nothing; the one-second wait gives a wrongly
                // started script time to write.
                Form1Tests.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 0));
                Thread.Sleep(1000);
                Assert.False(File.Exists(opened));

                Form1Tests.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                // Polls for up to about ten seconds, since the script runs as a separate process.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                {
                    Thread.Sleep(100);
                }
                // A single line proves the header and size clicks launched nothing and the path
                // cell passed root.
                Assert.Equal(new[] { root }, File.ReadAllLines(opened));
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [Fact]
    public void TopProcesses_ListsThisProcessSortedByCpuTimeLargestFirst()
    {
        using (var process = Process.GetCurrentProcess())
        using (var form = new TopProcessesForm())
        {
            var rows = Rows(form, "ProcessName", "Id", "TotalProcessorTime", "WorkingSet64");
            Assert.Contains(rows, row => (int)row[1] == process.Id && (string)row[0] == process.ProcessName && (long)row[3] > 0);
            var times = rows.Select(row => (TimeSpan)row[2]).ToList();
            // Rows must already be in descending TotalProcessorTime order.
            Assert.Equal(times.OrderByDescending(t => t), times);
        }
    }

    [Fact]
    public void CriticalEvents_ShowsAllButInformationEntriesOfTheSystemLog()
    {
        // Mono's event log then lives in the temporary folder, not the machine's.
        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + temp);
        try
        {
            EventLog.CreateEventSource("AskTests", "System");
            using (var log = new EventLog("System") { Source = "AskTests" })
            {
                log.WriteEntry("disk failed", EventLogEntryType.Error, 11);
                log.WriteEntry("disk almost full", EventLogEntryType.Warning, 12);
                log.WriteEntry("logon refused", EventLogEntryType.FailureAudit, 13);
                log.WriteEntry("service started", EventLogEntryType.Information, 14);
            }
            using (var form = new EventViewerForm())
            {
                // The three non-Information entries must appear in write order, with EventID as a
                // long.
                Assert.Equal(new[]
                {
                    new object[] { 11L, "AskTests", "disk failed" },
                    new object[] { 12L, "AskTests", "disk almost full" },
                    new object[] { 13L, "AskTests", "logon refused" },
                }, Rows(form, "EventID", "Source", "Message"));
                // Each TimeGenerated must fall within the last minute.
                Assert.All(Rows(form, "TimeGenerated"), row => Assert.InRange((DateTime)row[0], DateTime.Now.AddMinutes(-1), DateTime.Now));
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
        }
    }
}
