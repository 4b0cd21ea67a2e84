/*
 * Shows a window with three sections (disk usage, CPU and memory, critical events). Each section
 * can issue a time-based one-time code and accept one back before it opens its detail dialog. Each
 * section builds its TOTP key by appending its own fixed label to a shared byte array: issuing
 * uses secretKey_Prefix and checking uses secretKey_Verify. A check button first tries the
 * clipboard text, then the input box, and only a passing code opens the dialog. The constructor
 * also lists drives for the disk dialog and shows system uptime.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using OtpSharp;

namespace ask.welratix.eu
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared key head for every issued code; each request handler appends its own section
        /// label to it.
        /// </summary>
        private byte[] secretKey_Prefix = Encoding.UTF8.GetBytes("<PREFIX_SECRET_PLACEHOLDER>");
        /// <summary>
        /// Shared key head for every check; a code from a request button passes only when this
        /// holds the same bytes as secretKey_Prefix.
        /// </summary>
        private byte[] secretKey_Verify = Encoding.UTF8.GetBytes("<VERIFY_SECRET_PLACEHOLDER>");


        public Form1()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because driveComboBox exists only from then on.
            PopulateDriveComboBox();
            TimeSpan uptime = TimeUtils.GetSystemUpTime();
            // For example, an uptime of 26 hours 5 minutes shows as "1 days 2 hours 5 minutes 0
            // seconds"; Hours stays within 0 to 23 because whole days go to Days.
            this.uptime.Text = $"{uptime.Days} days {uptime.Hours} hours {uptime.Minutes} minutes {uptime.Seconds} seconds";
        }



        private void key1_request_click(object sender, EventArgs e)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes("1DISKUSAGE");
            // The key is the shared bytes followed by the label bytes, so each section gets its
            // own codes and a disk code opens another section only by chance.
            keyBytes = secretKey_Prefix.Concat(keyBytes).ToArray();
            var totp = new Totp(keyBytes);

            // The code depends on the current time step, so it changes each step (30 seconds by
            // default in OtpSharp).
            string totpCode = totp.ComputeTotp();
            key1_output.Text = totpCode;
            Clipboard.SetText(totpCode);
        }

        private void check_key1_button_click(object sender, EventArgs e)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes("1DISKUSAGE");
            keyBytes = secretKey_Verify.Concat(keyBytes).ToArray();
            var totp = new Totp(keyBytes);
            string clipboardText = Clipboard.GetText();
            long timeStepMatched;
            // The RFC network-delay window also accepts the code of the step just before or just
            // after the current one.
            bool isValidTotp = totp.VerifyTotp(clipboardText, out timeStepMatched, OtpSharp.VerificationWindow.RfcSpecifiedNetworkDelay);
            if (isValidTotp)
            {
                // A valid clipboard code overwrites anything typed; an invalid one leaves the
                // typed text, which is checked below.
                checkkey1_input.Text = clipboardText;
            }

            string key1code = checkkey1_input.Text;
            // Checked again so that a code typed by hand can pass when the clipboard holds nothing
            // usable.
            isValidTotp = totp.VerifyTotp(key1code, out timeStepMatched, OtpSharp.VerificationWindow.RfcSpecifiedNetworkDelay);
            if (isValidTotp)
            {
                check_key1.Checked = true;
                // Passes a drive name such as "C:\"; ShowDialog blocks this form until the dialog
                // closes.
                string selectedDrive = driveComboBox.GetItemText(driveComboBox.SelectedItem);
                LargestDirectoriesForm largestDirectoriesForm = new LargestDirectoriesForm(selectedDrive);
                largestDirectoriesForm.ShowDialog();
            }
            else
            {
                check_key1.Checked = false;
            }
        }

        private void key2_request_click(object sender, EventArgs e)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes("2CPUMEM");
            // Same scheme as the disk section, with its own label.
            keyBytes = secretKey_Prefix.Concat(keyBytes).ToArray();
            var totp = new Totp(keyBytes);
            string totpCode = totp.ComputeTotp();
            key2_output.Text = totpCode;
            Clipboard.SetText(totpCode);
        }

        private void check_key2_button_click(object sender, EventArgs e)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes("2CPUMEM");
            keyBytes = secretKey_Verify.Concat(keyBytes).ToArray();
            var totp = new Totp(keyBytes);
            string clipboardText = Clipboard.GetText();
            long timeStepMatched;
            bool isValidTotp = totp.VerifyTotp(clipboardText, out timeStepMatched, OtpSharp.VerificationWindow.RfcSpecifiedNetworkDelay);
            if (isValidTotp)
            {
                checkkey2_input.Text = clipboardText;
            }

            string key2code = checkkey2_input.Text;
            isValidTotp = totp.VerifyTotp(key2code, out timeStepMatched, OtpSharp.VerificationWindow.RfcSpecifiedNetworkDelay);
            if (isValidTotp)
            {
                check_key2.Checked = true;
                TopProcessesForm topProcessesForm = new TopProcessesForm();
                topProcessesForm.ShowDialog();
            }
            else
            {
                check_key2.Checked = false;
            }
        }


        private void key3_request_click(object sender, EventArgs e)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes("3CRITEV");
            keyBytes = secretKey_Prefix.Concat(keyBytes).ToArray();
            var totp = new Totp(keyBytes);

            string totpCode = totp.ComputeTotp();
            key3_output.Text = totpCode;
            Clipboard.SetText(totpCode);
        }

        private void check_key3_button_click(object sender, EventArgs e)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes("3CRITEV");
            keyBytes = secretKey_Verify.Concat(keyBytes).ToArray();
            var totp = new Totp(keyBytes);
            string clipboardText = Clipboard.GetText();
            long timeStepMatched;
            bool isValidTotp = totp.VerifyTotp(clipboardText, out timeStepMatched, OtpSharp.VerificationWindow.RfcSpecifiedNetworkDelay);
            if (isValidTotp)
            {
                checkkey3_input.Text = clipboardText;
            }

            string key3code = checkkey3_input.Text;
            isValidTotp = totp.VerifyTotp(key3code, out timeStepMatched, OtpSharp.VerificationWindow.RfcSpecifiedNetworkDelay);
            if (isValidTotp)
            {
                check_key3.Checked = true;
                EventViewerForm eventViewerForm = new EventViewerForm();
                eventViewerForm.ShowDialog();
            }
            else
            {
                check_key3.Checked = false;
            }
        }  




        /// <summary>
        /// Lists only fixed drives that report ready, so removable or unmounted drives never
        /// appear.
        /// </summary>
        private void PopulateDriveComboBox()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady && drive.DriveType == DriveType.Fixed)
                {
                    driveComboBox.Items.Add(drive.Name);
                }
            }
            if (driveComboBox.Items.Count > 0)
            {
                // Preselects the first drive so the disk dialog gets a name without a user choice;
                // with no drives, nothing is selected.
                driveComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs when focus enters the uptime group, for instance when its text box is clicked, and
        /// replaces the constructor's text with the result of TimeUtils._GetUptime.
        /// </summary>
        private void groupBox3_Enter(object sender, EventArgs e)
        {
            uptime.Text = TimeUtils._GetUptime();
        }
    }
}
