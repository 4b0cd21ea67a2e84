/*
 * Drives Form1 without showing it: private controls are fetched by name through reflection and
 * their protected On… methods invoked so designer-wired handlers run. Tests cover startup state,
 * refreshing the uptime, and for each of three key features that a requested code is six digits
 * and copied, while wrong, empty and requested codes fail the check.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ask.welratix.eu;
using Xunit;

// Every test builds windows through the one WinForms driver of Mono, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
    internal static T Field<T>(object target, string name)
    {
        // A misspelt name makes GetField return null and the call throw, failing the test.
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    /// <summary>
    /// Calls a control's protected On… method, so the handler wired in the designer runs.
    /// </summary>
    internal static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    private static void AssertUptime(string text)
    {
        Match m = Regex.Match(text, @"^(\d+) days (\d+) hours (\d+) minutes (\d+) seconds$");
        Assert.True(m.Success, text);
        var shown = new TimeSpan(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value));
        // The shown uptime may trail the live one by up to five seconds but never lead it; shown 3
        // h 2 min 10 s against live 3 h 2 min 12 s gives 2 and passes.
        Assert.InRange((TimeUtils.GetSystemUpTime() - shown).TotalSeconds, 0, 5);
    }

    [Fact]
    public void Start_ListsReadyFixedDrivesAndShowsUptimeIconAndPicture()
    {
        using (var form = new Form1())
        {
            string[] fixedDrives = DriveInfo.GetDrives().Where(d => d.IsReady && d.DriveType == DriveType.Fixed).Select(d => d.Name).ToArray();
            var drives = Field<ComboBox>(form, "driveComboBox");
            // Items must be the ready fixed drives' names, in DriveInfo's order.
            Assert.Equal(fixedDrives, drives.Items.Cast<string>());
            // The first drive is preselected when any exist.
            Assert.Equal(fixedDrives.Length > 0 ? 0 : -1, drives.SelectedIndex);
            AssertUptime(Field<TextBox>(form, "uptime").Text);
            Assert.Equal(ask.welratix.eu.Properties.Resources.Ask_Brirera.Size, form.Icon.Size);
            Assert.NotNull(Field<PictureBox>(form, "pictureBox1").Image);
        }
    }

    [Fact]
    public void UptimeGroupEnter_RefreshesTheUptime()
    {
        using (var form = new Form1())
        {
            var uptime = Field<TextBox>(form, "uptime");
            // Cleared first so the check proves the Enter handler rewrote it.
            uptime.Text = "";
            Raise(Field<GroupBox>(form, "groupBox3"), "OnEnter", EventArgs.Empty);
            AssertUptime(uptime.Text);
        }
    }

    [Theory]
    [InlineData("1")]
    [InlineData("2")]
    [InlineData("3")]
    public void RequestAndCopy_ShowsASixDigitCodeAndCopiesIt(string feature)
    {
        using (var form = new Form1())
        {
            // Controls follow the key{n}_request and key{n}_output naming for features 1 to 3.
            Raise(Field<Button>(form, "key" + feature + "_request"), "OnClick", EventArgs.Empty);
            string code = Field<TextBox>(form, "key" + feature + "_output").Text;
            Assert.Matches(@"^\d{6}$", code);
            Assert.Equal(code, Clipboard.GetText());
        }
    }

    [Theory]
    [InlineData("1")]
    [InlineData("2")]
    [InlineData("3")]
    public void PasteAndCheck_RefusesWrongEmptyAndRequestCodes(string feature)
    {
        using (var form = new Form1())
        {
            var check = Field<Button>(form, "check_key" + feature + "_button");
            var input = Field<TextBox>(form, "checkkey" + feature + "_input");
            var valid = Field<CheckBox>(form, "check_key" + feature);

            // A dialog opened here would block the test, so each case also proves nothing opens.
            Clipboard.SetText("000000");
            input.Text = "000000";
            // Each case ticks the checkbox first, so a pass shows the handler cleared it.
            valid.Checked = true;
            Raise(check, "OnClick", EventArgs.Empty);
            Assert.False(valid.Checked);

            Clipboard.Clear();
            input.Text = "";
            valid.Checked = true;
            Raise(check, "OnClick", EventArgs.Empty);
            Assert.False(valid.Checked);

            // The request code sits on the clipboard; it belongs to the other key and unlocks nothing.
            Raise(Field<Button>(form, "key" + feature + "_request"), "OnClick", EventArgs.Empty);
            valid.Checked = true;
            Raise(check, "OnClick", EventArgs.Empty);
            Assert.False(valid.Checked);
            // The input must still be empty after the refused check.
            Assert.Equal("", input.Text);
        }
    }
}
