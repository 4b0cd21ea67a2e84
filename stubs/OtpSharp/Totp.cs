// Replacement for the OtpSharp package, which the NuGet registry here does not serve: only the
// members that Form1 calls, each handing the work to Otp.NET (6 digits, 30-second steps, SHA-1).
namespace OtpSharp
{
    public class Totp
    {
        private readonly OtpNet.Totp totp;

        public Totp(byte[] secretKey)
        {
            totp = new OtpNet.Totp(secretKey);
        }

        public string ComputeTotp()
        {
            return totp.ComputeTotp();
        }

        public bool VerifyTotp(string totp, out long timeStepMatched, VerificationWindow window)
        {
            return this.totp.VerifyTotp(totp, out timeStepMatched, window.Window);
        }
    }

    public class VerificationWindow
    {
        /// <summary>
        /// Accepts the time step just before and just after the current one.
        /// </summary>
        public static readonly VerificationWindow RfcSpecifiedNetworkDelay = new VerificationWindow(OtpNet.VerificationWindow.RfcSpecifiedNetworkDelay);

        internal readonly OtpNet.VerificationWindow Window;

        private VerificationWindow(OtpNet.VerificationWindow window)
        {
            Window = window;
        }
    }
}
