using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Xunit;

namespace OZEmodelace.Tests
{
    /// <summary>
    /// The uninstaller through the msiexec stand-in, and the clock control.
    /// </summary>
    public class PartsTests
    {
        [Fact]
        public void UninstallerStartsInstallerOnceForEachUninstallSwitch()
        {
            ProcessStartInfo info = new ProcessStartInfo("mono",
                "Uninstall.exe \"/u=\\\"C:\\Program Files\\OZE\\OZEmodelace.msi\\\"\" /x=other.msi /u");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            using (Process uninstall = Process.Start(info))
            {
                // The stand-in inherits the output, so reading to the end waits for it too.
                string output = uninstall.StandardOutput.ReadToEnd();
                Assert.Equal("msiexec stand-in:\n/x\nC:\\Program Files\\OZE\\OZEmodelace.msi\n", output);
            }
        }

        [Fact]
        public void ClockDrawsHandsOfTimeItsHostSets()
        {
            using (ClockControl.Clock clock = new ClockControl.Clock())
            {
                clock.AutoTimeUpdates = false;
                clock.SizeScale = 1;
                Assert.Equal(new Size(160, 160), clock.Size);

                clock.DisplayTime = new DateTime(2024, 1, 1, 3, 0, 0);
                Assert.Equal(new[] { true, false }, HourHandSides(clock));
                clock.DisplayTime = new DateTime(2024, 1, 1, 9, 0, 0);
                Assert.Equal(new[] { false, true }, HourHandSides(clock));
            }
        }

        /// <summary>
        /// Whether a hand is drawn right and left of the centre, where at a full hour only the
        /// hour hand lies.
        /// </summary>
        static bool[] HourHandSides(ClockControl.Clock clock)
        {
            using (Bitmap bitmap = new Bitmap(160, 160))
            {
                clock.DrawToBitmap(bitmap, new Rectangle(0, 0, 160, 160));
                return new[] { bitmap.GetPixel(105, 80).G == 192, bitmap.GetPixel(55, 80).G == 192 };
            }
        }
    }
}
