/*
 * Runs the NavigationBar form on the test thread for UID 7 and checks it from outside. Each test
 * writes window lines to the file named by USER32_STUB_WINDOWS, shows the bar and pumps the
 * message loop so that its timers tick. It then asserts on the bar's controls and on the user32
 * calls listed in the file named by USER32_STUB_LOG. The private fields checkWindowTimer,
 * hideTimer and toolTip are read by reflection, so renaming them breaks these tests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AgRbLibrary;
using Xunit;

namespace NavigationBar.Tests
{
    /// <summary>
    /// Drives the bar against the user32 stand-in (stubs/user32): each test writes the windows
    /// file that the stand-in plays and reads back the calls that the bar made.
    /// </summary>
    public class NavigationBarTests : IDisposable
    {
        /// <summary>
        /// Each line is handle|visible flag|show state|title|PROP=value, where show state 1 is
        /// normal and 3 is maximized; the tests below see ShowWindow 9 turn 2 or 3 into 1, and
        /// ShowWindow 3 set 3.
        /// </summary>
        const string Keyboard = "101|1|1|Keyboard 7|DAX_AGRCP=7";
        const string OnlineMaximized = "102|1|3|Online 7|DAX_ONLINE=7";
        const string Offline = "103|1|1|Offline 7|DAX_OFFLINE=7";
        const string Untagged = "104|1|3|Untagged|";
        const string OtherUidOnline = "105|1|3|Online 8|DAX_ONLINE=8";

        readonly string windowsFile = Path.GetTempFileName();
        readonly string logFile = Path.GetTempFileName();
        NavigationBar bar;

        public NavigationBarTests()
        {
            // xUnit builds a new instance for each test, so these process-wide variables point
            // every test at its own pair of temp files before any bar exists.
            Environment.SetEnvironmentVariable("USER32_STUB_WINDOWS", windowsFile);
            Environment.SetEnvironmentVariable("USER32_STUB_LOG", logFile);
        }

        public void Dispose()
        {
            if (bar != null)
            {
                // A closed bar's timers keep running: stop them so that they do not tick in the next test.
                foreach (string timer in new[] { "checkWindowTimer", "hideTimer" })
                {
                    ((System.Windows.Forms.Timer)typeof(NavigationBar).GetField(timer, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bar)).Stop();
                }
                bar.Dispose();
            }
            File.Delete(windowsFile);
            File.Delete(logFile);
        }

        void Start(params string[] windows)
        {
            // The list is written before the bar is built, and the bar is always for UID 7, the
            // UID the window constants carry.
            File.WriteAllLines(windowsFile, windows);
            bar = new NavigationBar(7);
            bar.Show();
        }

        static void Pump(double seconds)
        {
            // WinForms timers tick only through the message loop, and no Application.Run is active
            // here, so this loop drains messages with DoEvents every 10 ms until the time is up.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calling the protected On* handler raises the event as if real input had arrived.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        Control Button(string name)
        {
            return bar.Controls[name];
        }

        void AssertHighlighted(string name)
        {
            foreach (Control button in bar.Controls)
            {
                Assert.Equal(button.Name == name ? AgilentColor.AgilentMediumBlue : AgilentColor.AgilentPaleBlue, button.BackColor);
            }
        }

        [Fact]
        public void Start_ShowsBorderlessTopMostPaleBlueBarWithOnlyTheRestoreButton()
        {
            Start(OnlineMaximized);
            Pump(0.3);

            Assert.Equal(FormBorderStyle.None, bar.FormBorderStyle);
            Assert.True(bar.TopMost);
            Assert.Equal(AgilentColor.AgilentPaleBlue, bar.BackColor);
            // Mono keeps the width at its minimum window size; the bar's own limits say 60x280.
            Assert.Equal(280, bar.Height);
            Assert.Equal(new Size(60, 280), bar.MaximumSize);
            Assert.True(Button("btnExit").Visible);
            Assert.False(Button("btnAgrcp").Visible || Button("btnOnline").Visible || Button("btnOffline").Visible);
        }

        [Fact]
        public void Program_WithoutANumericUid_PrintsUsageAndExitsWith1()
        {
            foreach (string arguments in new[] { "", "seven" })
            {
                // Runs the built assembly under mono, so mono must be on the PATH; the first pass
                // gives no argument and the second a non-numeric one.
                var start = new ProcessStartInfo("mono", "\"" + typeof(NavigationBar).Assembly.Location + "\" " + arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                };
                using (Process program = Process.Start(start))
                {
                    string error = program.StandardError.ReadToEnd();
                    program.WaitForExit();
                    Assert.Equal(1, program.ExitCode);
                    Assert.StartsWith("usage: NavigationBar.exe <agrcp UID>", error);
                }
            }
        }

        [Fact]
        public void Tick_ShowsAButtonForEachVisibleWindowTaggedWithItsUidAndHidesItAgain()
        {
            // Offline 7 has visible flag 0, and the visible offline window belongs to UID 8, so
            // after a tick only the keyboard and online buttons show.
            Start(Keyboard, OnlineMaximized, "103|0|1|Offline 7|DAX_OFFLINE=7", Untagged, "106|1|1|Offline 8|DAX_OFFLINE=8");
            Pump(1.3);

            Assert.True(Button("btnAgrcp").Visible);
            Assert.True(Button("btnOnline").Visible);
            Assert.False(Button("btnOffline").Visible);

            // Hiding the keyboard window hides its button on the next tick; the bar stays open
            // because Online 7 is still maximized, and these ticks log no calls.
            File.WriteAllLines(windowsFile, new[] { "101|0|1|Keyboard 7|DAX_AGRCP=7", OnlineMaximized });
            Pump(1.1);

            Assert.False(Button("btnAgrcp").Visible);
            Assert.False(bar.IsDisposed);
            Assert.Empty(File.ReadAllLines(logFile));
        }

        [Fact]
        public void Tick_WhenNeitherOnlineNorOfflineIsMaximized_RestoresTheTaggedWindowsAndCloses()
        {
            // Online 7 is minimized and Offline 7 normal, so one tick restores every UID 7 window
            // in list order, keyboard included, skips the untagged and UID 8 ones, and disposes
            // the bar.
            Start(Keyboard, "102|1|2|Online 7|DAX_ONLINE=7", Offline, Untagged, OtherUidOnline);
            Pump(1.3);

            Assert.True(bar.IsDisposed);
            Assert.Equal(new[] { "ShowWindow 101 9", "ShowWindow 102 9", "ShowWindow 103 9" }, File.ReadAllLines(logFile));
            Assert.Equal("102|1|1|Online 7|DAX_ONLINE=7", File.ReadAllLines(windowsFile)[1]);
        }

        [Fact]
        public void KeyboardButton_PostsWmNaviBringsItsWindowToTheFrontAndIsHighlighted()
        {
            Start(Keyboard, OnlineMaximized);
            Pump(1.3);

            ((Button)Button("btnAgrcp")).PerformClick();

            // The keyboard window gets message 1024 by PostMessage rather than being maximized,
            // and the order of the two calls is part of the check.
            Assert.Equal(new[] { "PostMessage 101 1024", "SetForegroundWindow 101 0" }, File.ReadAllLines(logFile));
            AssertHighlighted("btnAgrcp");
        }

        [Fact]
        public void OnlineAndOfflineButtons_MaximizeTheirWindowBringItToTheFrontAndAreHighlighted()
        {
            Start(Keyboard, OnlineMaximized, Offline);
            Pump(1.3);

            ((Button)Button("btnOffline")).PerformClick();

            // Clicking maximizes (ShowWindow 3) before bringing the window to the front, and the
            // file records the new show state.
            Assert.Equal(new[] { "ShowWindow 103 3", "SetForegroundWindow 103 0" }, File.ReadAllLines(logFile));
            Assert.Equal("103|1|3|Offline 7|DAX_OFFLINE=7", File.ReadAllLines(windowsFile)[2]);
            AssertHighlighted("btnOffline");

            ((Button)Button("btnOnline")).PerformClick();

            Assert.Equal(new[] { "ShowWindow 103 3", "SetForegroundWindow 103 0", "ShowWindow 102 3", "SetForegroundWindow 102 0" }, File.ReadAllLines(logFile));
            AssertHighlighted("btnOnline");
        }

        [Fact]
        public void RestoreButton_RestoresOnlyVisibleWindowsTaggedWithItsUidAndCloses()
        {
            // No pump: the restore button works before any tick. Window 101 is tagged but has
            // visible flag 0, so it is neither restored nor changed.
            Start("101|0|2|Keyboard 7|DAX_AGRCP=7", OnlineMaximized, "103|1|3|Offline 7|DAX_OFFLINE=7", Untagged, OtherUidOnline);

            ((Button)Button("btnExit")).PerformClick();

            Assert.True(bar.IsDisposed);
            Assert.Equal(new[] { "ShowWindow 102 9", "ShowWindow 103 9" }, File.ReadAllLines(logFile));
            Assert.Equal(new[] { "101|0|2|Keyboard 7|DAX_AGRCP=7", "102|1|1|Online 7|DAX_ONLINE=7", "103|1|1|Offline 7|DAX_OFFLINE=7", Untagged, OtherUidOnline }, File.ReadAllLines(windowsFile));
        }

        [Fact]
        public void Drag_SnapsWithin20PxHidesPastTheEdgeAfterTheMouseLeavesTheBarAndComesBackOnEnter()
        {
            Start(OnlineMaximized);
            Rectangle area = Screen.FromControl(bar).WorkingArea;
            // Parks the cursor in the working area's far corner, off the bar, so that a mouse
            // leave counts as leaving it.
            Cursor.Position = new Point(area.Right - 1, area.Bottom - 1);
            int top = area.Top + 100;

            // 21 px from the left edge is beyond the 20 px snap distance, so the bar stays where
            // it was dropped and never hides.
            DragTo(area.Left + 21, top);
            Assert.Equal(new Point(area.Left + 21, top), bar.Location);
            Raise(bar, "OnMouseLeave", EventArgs.Empty);
            Pump(1.2);
            Assert.Equal(new Point(area.Left + 21, top), bar.Location);

            // At 20 px the bar snaps to the edge; after a leave it is still there at 0.5 s, but by
            // 1.2 s it has slid out with 10 px left on screen: left = area.Left - Width + 10.
            DragTo(area.Left + 20, top);
            Assert.Equal(new Point(area.Left, top), bar.Location);
            Raise(bar, "OnMouseLeave", EventArgs.Empty);
            Pump(0.5);
            Assert.Equal(area.Left, bar.Left);
            Pump(0.7);
            Assert.Equal(new Point(area.Left - bar.Width + 10, top), bar.Location);

            Raise(bar, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(new Point(area.Left, top), bar.Location);

            // Moving onto a button leaves the form, but the bar hides only after the cursor is off it.
            Cursor.Position = bar.PointToScreen(new Point(30, 240));
            Pump(0.2);
            Raise(bar, "OnMouseLeave", EventArgs.Empty);
            Pump(1.2);
            Assert.Equal(new Point(area.Left, top), bar.Location);
            Cursor.Position = new Point(area.Right - 1, area.Bottom - 1);
            // A leave from the button also starts the hide, now that the cursor is off the bar.
            Raise(Button("btnExit"), "OnMouseLeave", EventArgs.Empty);
            Pump(1.2);
            Assert.Equal(new Point(area.Left - bar.Width + 10, top), bar.Location);
        }

        void DragTo(int left, int top)
        {
            // Example: bar at Left 100, target 21: the move goes to client x 5 + 21 - 100 = -74, a
            // 79 px shift from the press at 5, which lands the bar at 21.
            Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5 + left - bar.Left, 5 + top - bar.Top, 0));
            Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The drag itself starts the hide timer; a hide is tested after an explicit mouse leave.
            Raise(bar, "OnMouseEnter", EventArgs.Empty);
        }

        [Fact]
        public void Hover_ShowsEachButtonsTooltipTextTakenFromItsWindowsTitle()
        {
            Start(Keyboard, OnlineMaximized, Offline);
            Pump(1.3);
            var toolTip = (ToolTip)typeof(NavigationBar).GetField("toolTip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bar);

            foreach (var expected in new[] { Tuple.Create("btnAgrcp", "Keyboard 7"), Tuple.Create("btnOnline", "Online 7"), Tuple.Create("btnOffline", "Offline 7"), Tuple.Create("btnExit", "Restore all windows") })
            {
                Raise(Button(expected.Item1), "OnMouseHover", EventArgs.Empty);
                Pump(0.1);
                // Mono's ToolTip shows its text in a window of its own.
                var window = (Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(toolTip);
                Assert.True(window.Visible);
                Assert.Equal(expected.Item2, window.Text);
            }
        }

        [Fact]
        public void FindWindowByUID_GivesTheFirstWindowWhosePropertyEqualsTheUidElseZero()
        {
            // Two lines carry DAX_ONLINE=7: the first, 102, must win over 106, and the UID 8 line
            // before them must be skipped.
            File.WriteAllLines(windowsFile, new[] { OtherUidOnline, Keyboard, OnlineMaximized, "106|1|1|Online 7 too|DAX_ONLINE=7" });

            Assert.Equal((IntPtr)102, NavigationBar.FindWindowByUID("DAX_ONLINE", 7));
            // No window tagged for UID 9 and no DAX_OFFLINE property in this list both give
            // IntPtr.Zero.
            Assert.Equal(IntPtr.Zero, NavigationBar.FindWindowByUID("DAX_ONLINE", 9));
            Assert.Equal(IntPtr.Zero, NavigationBar.FindWindowByUID("DAX_OFFLINE", 7));
        }
    }
}
