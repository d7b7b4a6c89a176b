/*
 * Shows a small always-on-top bar for switching between, and restoring, top-level windows marked
 * with one of three window properties whose value equals a given UID. A one-second timer
 * enumerates every top-level window and shows a button for each visible tagged window. It copies
 * that window's title into the button's tooltip, and calls Exit once neither the online nor the
 * offline window is maximized. Clicks find a window through FindWindowByUID and either post it a
 * message or maximize it. Dragging snaps the bar to screen edges, and a second timer slides it
 * mostly off screen until the cursor returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Pipes;
using AgRbLibrary;
using System.Runtime.InteropServices;
namespace NavigationBar
{
    public class NavigationBar : Form
    {

        /// <summary>
        /// SW_SHOWMAXIMIZED and SW_MAXIMIZE share the value 3, so the showCmd read from
        /// GetWindowPlacement is compared with the same number that ShowWindow is given.
        /// </summary>
        public const int SW_SHOWMAXIMIZED = 3;
        const string PipeName = "NavigationBarPipe";
        const int WM_NAVI = 1024;
        public const int SW_SHOW = 5;
        public const int SW_RESTORE = 9;
        public const int SW_MAXIMIZE = 3;

        /// <summary>
        /// Pixel distance within which a dragged bar edge jumps onto the matching working-area
        /// edge.
        /// </summary>
        private const int SnapDistance = 20;
        /// <summary>
        /// Pixels of the bar left on screen after it slides off an edge; it is also the starting
        /// offset passed to Location in the constructor.
        /// </summary>
        private const int HideWidth = 10;

        Timer hideTimer;
        Timer checkWindowTimer;
        bool isDragging;
        Point dragOffset;

        const string KEYBOARD_TAG_NAME = "DAX_AGRCP";
        const string ONLINE_TAG_NAME = "DAX_ONLINE";
        const string OFFLINE_TAG_NAME = "DAX_OFFLINE";
        /// <summary>
        /// Value that a window's tag property must hold for the window to count as this bar's; the
        /// timer, Exit and every click compare GetProp results against it cast to IntPtr.
        /// </summary>
        private int agrcpUID;
        private IContainer components;
        private Button btnAgrcp;
        private Button btnOnline;
        private Button btnOffline;
        private Button btnExit;
        /// <summary>
        /// Empty until the first timer tick copies the tagged window titles in; only the restore
        /// text has a fixed default.
        /// </summary>
        string toolTipAgrcp = "";
        string toolTipDAOnline = "";
        string toolTipDAOffline = "";
        string toolTipRestore = "Restore all windows";
        // One tooltip for all buttons: a tooltip disposed right after Show is never seen.
        ToolTip toolTip = new ToolTip();
        

        /// <summary>
        /// Constructor, it will have the UID of the agrcp in nonGUI mode
        /// </summary>
        /// <param name="uid"></param>
        public NavigationBar(int uid) {
            // The UID is stored before the timers start, because every window lookup depends on
            // it.
            agrcpUID = uid;
            this.InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Location = new Point(HideWidth, HideWidth);
            Opacity = 0.8;
            // The three window buttons start hidden and are shown only when a tick of the window
            // timer finds a visible tagged window; the restore button stays visible.
            this.btnAgrcp.Visible = false;
            this.btnOnline.Visible = false;
            this.btnOffline.Visible = false;
            this.SetUIStyles();
            MouseDown += SnapForm_MouseDown;
            MouseMove += SnapForm_MouseMove;
            MouseUp += SnapForm_MouseUp;
            MouseLeave += SnapForm_MouseLeave;
            MouseEnter += SnapForm_MouseEnter;
            // Each child control gets the leave handler too, because leaving a button straight to
            // the outside raises MouseLeave on the button and not on the form.
            foreach (Control button in Controls) button.MouseLeave += SnapForm_MouseLeave;
            btnAgrcp.Click += BtnAgrcp_Click;
            btnOnline.Click += (s, e) => ShowWindow(s, e,ONLINE_TAG_NAME);
            btnOffline.Click += (s, e) => ShowWindow(s, e,OFFLINE_TAG_NAME);
            btnExit.Click += (s, e) => Exit();

            hideTimer = new Timer();
            hideTimer.Interval = 1000;
            hideTimer.Tick += HideTimer_Tick;
            checkWindowTimer = new Timer();
            checkWindowTimer.Interval = 1000;
            checkWindowTimer.Tick += CheckWindowTimer_Tick;
            // Only the window timer starts here; the hide timer waits for a mouse-up or leave. As
            // the first tick comes about a second later, the bar closes then unless a tagged
            // online or offline window is maximized.
            checkWindowTimer.Start();
            btnExit.FlatStyle = FlatStyle.Flat;
            btnOffline.FlatStyle = FlatStyle.Flat;
            btnOnline.FlatStyle = FlatStyle.Flat;
            btnAgrcp.FlatStyle = FlatStyle.Flat;
            btnAgrcp.MouseHover += BtnAgrcp_MouseHover;
            btnOnline.MouseHover += BtnOnline_MouseHover;
            btnOffline.MouseHover += BtnOffline_MouseHover;
            btnExit.MouseHover += BtnExit_MouseHover;
            // With no scaling, the designer's pixel positions and the fixed 60 by 280 size stay as
            // written on any display setting.
            this.AutoScaleMode = AutoScaleMode.None;//important

   

        }

        private void ParseStr(string passFromDAX)
        {
            if (passFromDAX == null)
            {
                return;
            }
            string[] fields = passFromDAX.Split(',');
            MessageBox.Show(passFromDAX);
            if (fields.Length > 4) 
            { 
                toolTipAgrcp=fields[1];
                toolTipDAOnline=fields[2];
                toolTipDAOffline=fields[3];
                toolTipRestore =fields[4];
                if(int.TryParse(fields[0], out int uidOut))
                {
                    agrcpUID = uidOut;
                }
            }

         }
            private void SetUIStyles()
        {
            BackColor = AgilentColor.AgilentPaleBlue;
        }
        private void BtnExit_MouseHover(object sender, EventArgs e)
        {
            Activate();
            Button btn = sender as Button;
            // Shows the text at the button's centre for 2000 ms; the three handlers below do the
            // same with their own tooltip strings.
            toolTip.Show(toolTipRestore, btn, btn.Width / 2, btn.Height / 2, 2000);
        }


        private void BtnOffline_MouseHover(object sender, EventArgs e)
        {
            Activate();
            Button btn = sender as Button;
            toolTip.Show(toolTipDAOffline, btn, btn.Width / 2, btn.Height / 2, 2000);
        }

        private void BtnOnline_MouseHover(object sender, EventArgs e)
        {
            Activate();
            Button btn = sender as Button;
            toolTip.Show(toolTipDAOnline, btn, btn.Width / 2, btn.Height / 2, 2000);

        }

        private void BtnAgrcp_MouseHover(object sender, EventArgs e)
        {
            Activate();
            Button btn = sender as Button;
            toolTip.Show(toolTipAgrcp, btn, btn.Width / 2, btn.Height / 2, 2000);
        }

        private Boolean IsWindowVisibleAndOpen(string tag)
        {
            var hwnd = FindWindowByUID(tag, agrcpUID);

            if (hwnd == IntPtr.Zero) return false;

            return WinApi.IsWindowVisible(hwnd);

        }

        private Boolean IsWindowMaximized(string tag)
        {
            var hwnd = FindWindowByUID(tag, agrcpUID);

            if (hwnd == IntPtr.Zero) return false;
            WinApi.WINDOWPLACEMENT placement = new WinApi.WINDOWPLACEMENT();
            placement.length = Marshal.SizeOf(typeof(WinApi.WINDOWPLACEMENT));
            if (WinApi.GetWindowPlacement(hwnd, ref placement) && placement.showCmd == SW_MAXIMIZE) //SW_SHOWMAXIMIZED
            {
                //It is maximized
                return true;
            }
            return false;

        }

        //Whenever the timer is triggered, show or hide the buttons for the tagged windows,
        //if neither the online nor the offline window is maximized, the bar exits
        private void CheckWindowTimer_Tick(object sender, EventArgs e)
        {
            bool isDAOnlineNotMax = true;
            bool isDAOfflineNotMax = true;
            // The callback returns true each time, so every top-level window is checked against
            // all three tags, and a window carrying several tags updates each matching button.
            WinApi.EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                // Get Window Title
                System.Text.StringBuilder title = new System.Text.StringBuilder(256);
                WinApi.GetWindowText(hWnd, title, 256);


                var windowKeyBoardProp = WinApi.GetProp(hWnd, KEYBOARD_TAG_NAME);
                // A window matches when its property value equals the UID; if several windows
                // share a tag, the last one enumerated decides the button's visibility and
                // tooltip.
                if (windowKeyBoardProp == (IntPtr)agrcpUID)
                {
                    toolTipAgrcp = title.ToString();
                    if (hWnd != IntPtr.Zero && WinApi.IsWindowVisible(hWnd))
                    {
                        //if window is open and visible, previous button can shows
                        this.btnAgrcp.Visible = true;

                    } else
                    {
                        this.btnAgrcp.Visible = false;
                    }
                }
                var windowOnlineProp = WinApi.GetProp(hWnd, ONLINE_TAG_NAME);
                if (windowOnlineProp == (IntPtr)agrcpUID)
                {
                    toolTipDAOnline = title.ToString();
                    if (hWnd != IntPtr.Zero && WinApi.IsWindowVisible(hWnd))
                    {
                        //if window is open and visible, previous button can shows
                        this.btnOnline.Visible = true;
                        WinApi.WINDOWPLACEMENT placement = new WinApi.WINDOWPLACEMENT();
                        placement.length = Marshal.SizeOf(typeof(WinApi.WINDOWPLACEMENT));
                        // Only a visible online window can clear the flag; a hidden or missing one
                        // leaves it true, the same as a non-maximized one.
                        if (WinApi.GetWindowPlacement(hWnd, ref placement) && placement.showCmd == SW_MAXIMIZE) //SW_SHOWMAXIMIZED
                        {
                            //It is maximized
                            isDAOnlineNotMax = false;
                        }

                    } else
                    {
                        this.btnOnline.Visible = false;
                    }
                }
                var windowOfflineProp = WinApi.GetProp(hWnd, OFFLINE_TAG_NAME);
                if (windowOfflineProp == (IntPtr)agrcpUID)
                {
                    toolTipDAOffline = title.ToString();
                    if (hWnd != IntPtr.Zero && WinApi.IsWindowVisible(hWnd))
                    {
                        //if window is open and visible, previous button can shows
                        this.btnOffline.Visible = true;
                        WinApi.WINDOWPLACEMENT placement = new WinApi.WINDOWPLACEMENT();
                        placement.length = Marshal.SizeOf(typeof(WinApi.WINDOWPLACEMENT));
                        if (WinApi.GetWindowPlacement(hWnd, ref placement) && placement.showCmd == SW_MAXIMIZE) //SW_SHOWMAXIMIZED
                        {
                            //It is maximized
                            isDAOfflineNotMax = false;
                        }

                    } else
                    {
                        this.btnOffline.Visible = false;
                    }
                }



                return true;
            }, IntPtr.Zero);
            //Auto close tool bar 
            if (isDAOnlineNotMax & isDAOfflineNotMax)
            {
                this.Exit();
            }
        }
        private void SnapForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true;
                // The grab point is kept in client coordinates, so later moves shift the form by
                // how far the cursor has moved from it.
                dragOffset = e.Location;
            }
        }

        private void SnapForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                var screenArea = Screen.FromControl(this).WorkingArea;
                Point newLocation = Location;
                // The form moves with the cursor, so e.X minus the grab point stays the cursor's
                // movement since the last event, which keeps the grab point under the cursor.
                newLocation.X += e.X - dragOffset.X;
                newLocation.Y += e.Y - dragOffset.Y;
                Location = newLocation;

                // Snap to edges
                if (Math.Abs(Left - screenArea.Left) <= SnapDistance)
                {
                    Left = screenArea.Left;
                }
                if (Math.Abs(Right - screenArea.Right) <= SnapDistance)
                {
                    Left = screenArea.Right - Width;
                }
                if (Math.Abs(Top - screenArea.Top) <= SnapDistance)
                {
                    Top = screenArea.Top;
                }
                if (Math.Abs(Bottom - screenArea.Bottom) <= SnapDistance)
                {
                    Top = screenArea.Bottom - Height;
                }
            }
        }

        private void SnapForm_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
            // Starting the timer here gives a bar just dropped on an edge one second before it
            // slides off.
            hideTimer.Start();
        }

        private void SnapForm_MouseLeave(object sender, EventArgs e)
        {
            // Moving onto a button leaves the form too: hiding starts only once the cursor is off the bar.
            if (!Bounds.Contains(Cursor.Position)) hideTimer.Start();
        }
        private void SnapForm_MouseEnter(object sender, EventArgs e)
        {
            hideTimer.Stop();
            var screenArea = Screen.FromControl(this).WorkingArea;
            // Reverses the slide done by HideTimer_Tick: a bar hanging past an edge is pulled back
            // flush with it, checking left, right, top and bottom in that order and moving along
            // one axis only.
            if (Left < screenArea.Left)
            {
                Location = new Point(screenArea.Left, Top);
            } else if (Right > screenArea.Right)
            {
                Location = new Point(screenArea.Right - this.Width, Top);
            } else if (Top < screenArea.Top)
            {
                Location = new Point(Left, screenArea.Top);
            } else if (Bottom > screenArea.Bottom)
            {
                Location = new Point(Left, screenArea.Bottom - this.Height);
            }
        }

        private void HideTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the slide happens once per start rather than each second.
            hideTimer.Stop();
            var screenArea = Screen.FromControl(this).WorkingArea;
            if (Left == screenArea.Left)
            {
                // With the left edge at 0 and a width of 60, Left becomes 0 - 60 + 10 = -50,
                // leaving a 10-pixel strip for the cursor to enter. A bar not flush with any edge
                // stays where it is.
                Location = new Point(screenArea.Left - this.Width + HideWidth, Top);
            } else if (Right == screenArea.Right)
            {
                // With the right edge at 1920, Left becomes 1910, so again only HideWidth pixels
                // remain on screen.
                Location = new Point(screenArea.Right - HideWidth, Top);
            } else if (Top == screenArea.Top)
            {
                Location = new Point(Left, screenArea.Top - this.Height + HideWidth);
            } else if (Bottom == screenArea.Bottom)
            {
                Location = new Point(Left, screenArea.Bottom - HideWidth);
            }
        }

        private void BtnAgrcp_Click(object sender, EventArgs e)
        {

            var hwnd = FindWindowByUID(KEYBOARD_TAG_NAME, agrcpUID);
            if (hwnd != IntPtr.Zero)
            {

                if (WinApi.IsWindowVisible(hwnd))
                {

                    // PostMessage queues the custom message and returns without waiting for the
                    // window to handle it; the window is then brought to the foreground.
                    WinApi.PostMessage(hwnd, WM_NAVI, IntPtr.Zero, IntPtr.Zero);
                    WinApi.SetForegroundWindow(hwnd);


                }

            }
            // Every button is reset to the pale background before the pressed one is marked, so
            // only one button shows as selected. This runs even when no tagged window was found.
            foreach (var control in this.Controls)
            {
                if (control is Button button)
                {
                    button.BackColor = AgilentColor.AgilentPaleBlue;
                }
            }
            ((Button)sender).BackColor = AgilentColor.AgilentMediumBlue;
        }

        //Restore all tagged windows and close the bar
        private void Exit()
        {
            // Restores each visible window that carries any of the three tags with this UID, so
            // maximized windows are no longer left maximized once the bar is gone.
            WinApi.EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                //Key Board, DA-ONLINE or DA-OFFLINE
                if (WinApi.GetProp(hWnd, KEYBOARD_TAG_NAME) == (IntPtr)agrcpUID
                    || WinApi.GetProp(hWnd, ONLINE_TAG_NAME) == (IntPtr)agrcpUID
                    || WinApi.GetProp(hWnd, OFFLINE_TAG_NAME) == (IntPtr)agrcpUID)
                {
                    if (hWnd != IntPtr.Zero && WinApi.IsWindowVisible(hWnd))
                    {
                        WinApi.ShowWindow(hWnd, SW_RESTORE); //SW_RESTORE
                    }

                }

                return true;
            }, IntPtr.Zero);
            // Close runs after EnumWindows has returned, so every window has been visited before
            // the bar closes.
            Close();
        }


        private void ShowWindow(object sender, EventArgs e, string tag)
        {
            var hwnd = FindWindowByUID(tag, agrcpUID);
            if (hwnd != IntPtr.Zero)
            {

                if (WinApi.IsWindowVisible(hwnd))
                {
                    // Only a visible window is maximized and raised; a hidden or missing window is
                    // left alone, though the pressed button is still highlighted below.
                    WinApi.ShowWindow(hwnd, SW_SHOWMAXIMIZED);
                    WinApi.SetForegroundWindow(hwnd);

                }
            
            }
            foreach (var control in this.Controls)
            {
                if (control is Button button)
                {
                    button.BackColor = AgilentColor.AgilentPaleBlue;
                }
            }
            ((Button)sender).BackColor = AgilentColor.AgilentMediumBlue;
        }

        /// <summary>
        /// By giving a tag name, the UID of the agrcp in nonGUI mode
        /// it will find the window carrying that tag
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="uid"> </param>
        /// <returns></returns>
        public static IntPtr FindWindowByUID(string tag, int uid)
        {
            var foundHwnd = IntPtr.Zero;
            WinApi.EnumWindows(delegate (IntPtr hWnd, IntPtr lParam)
            {
                // The property is read by name on each window; a window without it gives
                // IntPtr.Zero.
                var prop = WinApi.GetProp(hWnd, tag);
                if (prop == (IntPtr)uid)
                {
                    foundHwnd = hWnd;
                    // Returning false stops EnumWindows, so the first matching window in
                    // enumeration order is returned and later ones are ignored.
                    return false;
                }
                return true;
            }, IntPtr.Zero);
            // IntPtr.Zero when no window carries the tag with this value, which every caller
            // checks before using the handle.
            return foundHwnd;
        }

        private void NavigationBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Location = new Point(this.Location.X + e.X - dragOffset.X, this.Location.Y + e.Y - dragOffset.Y);
            }
        }


        private void NavigationBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.MouseMove -= this.NavigationBar_MouseMove;
            this.MouseUp -= this.NavigationBar_MouseUp;
        }

        private void SendCommand(string command)
        {
            try
            {
                using (var pipeClient = new NamedPipeClientStream(PipeName))
                {
                    pipeClient.Connect(1000); // Timeout after 1 second

                    using (var writer = new System.IO.StreamWriter(pipeClient))
                    {
                        writer.AutoFlush = true;
                        writer.WriteLine(command);
                    }
                }
            } catch
            {
                MessageBox.Show("Failed to send command. Make sure the other applications are running.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Draws the drag handle at the top of the bar
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The grip image is disposed after each paint, so it is loaded again on every repaint.
            using (Image gripImage = Properties.Resources.drag_handle)
            {
                // Drawn at x 14 on the top edge, above the first button, which starts at y 26.
                PointF gripPoint = new PointF(14.0F, 0.0F);
                e.Graphics.DrawImage(gripImage, gripPoint);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not when finalizing; the base
            // form then disposes its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NavigationBar));
            this.btnExit = new Button();
            this.btnOffline = new Button();
            this.btnOnline = new Button();
            this.btnAgrcp = new Button();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Image = Properties.Resources.window_restore;
            this.btnExit.Location = new System.Drawing.Point(6, 219);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(48, 48);
            this.btnExit.TabIndex = 0;
            // 
            // btnOffline
            // 
            this.btnOffline.Image = Properties.Resources.Analysis_Templates_16x16;
            this.btnOffline.Location = new System.Drawing.Point(6, 134);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.Size = new System.Drawing.Size(48, 48);
            this.btnOffline.TabIndex = 0;
            // 
            // btnOnline
            // 
            this.btnOnline.Image = Properties.Resources.Chromatograms_16x16;
            this.btnOnline.Location = new System.Drawing.Point(6, 80);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(48, 48);
            this.btnOnline.TabIndex = 0;
            // 
            // btnAgrcp
            // 
            this.btnAgrcp.Image = Properties.Resources.keyboard_32x32;
            this.btnAgrcp.Location = new System.Drawing.Point(6, 26);
            this.btnAgrcp.Name = "btnAgrcp";
            this.btnAgrcp.Size = new System.Drawing.Size(48, 48);
            this.btnAgrcp.TabIndex = 0;
            // 
            // NavigationBar
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(60, 280);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOffline);
            this.Controls.Add(this.btnOnline);
            this.Controls.Add(this.btnAgrcp);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new System.Drawing.Size(60, 280);
            this.MinimumSize = new System.Drawing.Size(60, 280);
            this.Name = "NavigationBar";
            this.Text = "Agrcp Navigator";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
