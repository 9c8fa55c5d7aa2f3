using System.Drawing;
using System.Threading;
using SwgLauncher;
using Xunit;

[Collection("Launcher")]
public class ControlTests
{
    [Fact]
    public void ProgressBarFillsItsShareOfTheWidth()
    {
        ctlProgressBar bar = new ctlProgressBar { Size = new Size(200, 20), BackColor = Color.White, BarColor = Color.Lime, FontColor = Color.Black, FontSize = 8, Progress = 25 };

        using (Bitmap drawn = new Bitmap(200, 20))
        {
            bar.DrawToBitmap(drawn, new Rectangle(0, 0, 200, 20));

            Assert.Equal(Color.Lime.ToArgb(), drawn.GetPixel(45, 2).ToArgb());
            Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(55, 2).ToArgb());
        }
    }

    [Fact]
    public void NothingListeningOnTheStatusPortIsOffline()
    {
        Assert.False(LauncherFixture.Listening(44455));
        clsServerStatus status = new clsServerStatus();
        string[] reported = null;
        Color color = Color.Empty;
        ManualResetEvent updated = new ManualResetEvent(false);
        status.OnUpdate += (description, foreColor, uptime, lastOnline) =>
        {
            reported = new[] { description, lastOnline };
            color = foreColor;
            updated.Set();
            throw new ThreadInterruptedException(); // ends the poller, as a closed window does
        };

        status.StartPoller();

        Assert.True(updated.WaitOne(10000));
        Assert.Equal(new[] { "Offline", "Never" }, reported);
        Assert.Equal(Color.Red, color);
    }
}
