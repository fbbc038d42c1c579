/*
 * Shows one borderless, topmost notification window at the bottom-right of the screen's working
 * area. A single timer drives it: each tick acts on toastWindowState, so the window fades in,
 * stays up for three seconds, then fades out and closes. A static flag, locked on the type, stops
 * ShowToast from opening a second toast while one is up. OnLoad sets the flag, and the end of a
 * fade-out, a message click or the close button clears it. Hovering holds the toast at full
 * opacity, and moving the mouse away starts the fade-out again.
 */
using ICARE_MGR_CSharp;
using Infragistics.Win.Misc;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DToast : Form
    {
        /// <summary>
        /// Shared by all instances. While it is true, ShowToast does nothing, so a message that
        /// arrives during that time is dropped.
        /// </summary>
        private static bool _toastUp;
        private string _message;
        private object _toastTargetArgs;
        private Timer timerFadeIn;
        private ToastState toastWindowState;

        public delegate void ToastTargetClickHandler(object sender, ToastSelectEventArgs args);

        public event ToastTargetClickHandler ToastClick;

        public DToast()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Traces the outline clockwise from the top-left, alternating straight edges with
        /// 90-degree corner arcs of diameter 2*radius. For example, rect (0,0,100,50) with radius
        /// 10 gives a top edge from x=10 to x=90, then an arc in the box (80,0,20,20) starting at
        /// 270 degrees.
        /// </summary>
        public static GraphicsPath CreateRoundedRectPath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddLine(rect.Left + radius, rect.Top, rect.Right - radius, rect.Top);
            path.AddArc(rect.Right - (2 * radius), rect.Top, radius * 2, radius * 2, 270, 90);
            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);
            path.AddArc(rect.Right - (radius * 2), rect.Bottom - (radius * 2), radius * 2, radius * 2, 0, 90);
            path.AddLine(rect.Right - (2 * radius), rect.Bottom, rect.Left + radius, rect.Bottom);
            path.AddArc(rect.Left, rect.Bottom - (2 * radius), 2 * radius, 2 * radius, 90, 90);
            path.AddLine(rect.Left, rect.Bottom - radius, rect.Left, rect.Top + radius);
            path.AddArc(rect.Left, rect.Top, 2 * radius, 2 * radius, 180, 90);
            return path;
        }

        public static void ShowToast(string msg, object callbackArgs, ToastTargetClickHandler ToastLauncher)
        {
            // Locking on the type makes the flag check, the creation and the Show call one step
            // against OnLoad and the close handlers, which update the same flag under the same
            // lock.
            lock (typeof(DToast))
            {
                if (!_toastUp)
                {
                    var toast = new DToast()
                    {
                        _message = msg
                    };

                    // The label shows the text; _message only keeps a copy.
                    toast.ulblNotificationMsg.Text = msg;
                    toast._toastTargetArgs = callbackArgs;

                    if (ToastLauncher != null)
                    {
                        toast.ToastClick += ToastLauncher;
                    }

                    toast.Show();
                }
            }
        }
        
        protected override void OnMouseEnter(EventArgs e)
        {
            StopFade();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            StartFade();
        }

        /// <summary>
        /// Handlers run before Close, so they can still read the toast.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (ToastClick != null)
            {
                ToastClick(this, new ToastSelectEventArgs(_toastTargetArgs));
            }

            Close();
        }

        /// <summary>
        /// Base painting is skipped; the group box docked to fill covers the client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Do nothing...
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Done nothing...
        }

        /// <summary>
        /// Each tick lowers the opacity by 0.05, so starting from 1 it takes about 20 ticks of 100
        /// ms to reach the cutoff, where the toast closes and frees the flag.
        /// </summary>
        void DoFadeDown()
        {
            if (Opacity > 0.01)
            {
                Opacity -= 0.05;
                Update();
            }
            else
            {
                Close();
                lock (typeof(DToast))
                {
                    _toastUp = false;
                }
            }
        }

        /// <summary>
        /// Opacity starts at 0 from the designer and rises 0.05 per tick. Once it passes 0.99 the
        /// state becomes Visible and the interval becomes 3000 ms, so the next tick, three seconds
        /// later, starts the fade-out.
        /// </summary>
        void DoFadeIn()
        {
            if (Opacity < 0.99)
            {
                Opacity = Opacity + 0.05;
                Update();
            }
            else
            {
                toastWindowState = ToastState.Visible;
                timerFadeIn.Interval = 3000;
            }
        }

        /// <summary>
        /// A Tag of "Locked" cancels a single close, then clears itself so the next close goes
        /// through.
        /// </summary>
        private void DToast_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
            }
        }

        private void EnterCloseBox(object sender, EventArgs e)
        {
            StopFade();
        }

        /// <summary>
        /// The Nothing state, the default before OnLoad runs, falls through and does nothing.
        /// </summary>
        void FadeTick(object sender, EventArgs e)
        {
            switch (toastWindowState)
            {
                case ToastState.FadeUp:
                    DoFadeIn();
                    break;

                case ToastState.Visible:
                    StartFadeOut();
                    break;

                case ToastState.FadeDown:
                    DoFadeDown();
                    break;
            }
        }

        private void LeaveCloseBox(object sender, EventArgs e)
        {
            StartFade();
        }

        private void Notification_MouseClick(object sender, MouseEventArgs e)
        {
            if (ToastClick != null)
            {
                ToastClick(this, new ToastSelectEventArgs(_toastTargetArgs));
            }

            Close();

            lock (typeof(DToast))
            {
                _toastUp = false;
            }
        }

        /// <summary>
        /// Uses the working area's size, not its origin, to put the window flush with the
        /// bottom-right corner.
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            lock (typeof(DToast))
            {
                _toastUp = true;
            }

            Left = SystemInformation.WorkingArea.Size.Width - Size.Width;
            Top = SystemInformation.WorkingArea.Size.Height - Size.Height;
            timerFadeIn.Enabled = true;
            toastWindowState = ToastState.FadeUp;
        }

        /// <summary>
        /// Goes straight to FadeDown from the current opacity. Because StopFade left the opacity at
        /// 1, this runs a full fade-out.
        /// </summary>
        void StartFade()
        {
            Font = new Font("Microsoft Sans Serif", 8.25F);
            Invalidate();
            StartFadeOut();
            timerFadeIn.Enabled = true;
        }

        void StartFadeOut()
        {
            timerFadeIn.Interval = 100;
            toastWindowState = ToastState.FadeDown;
        }

        /// <summary>
        /// Stops the timer so the toast stays fully opaque while the mouse is over it.
        /// </summary>
        void StopFade()
        {
            Font = new Font("Microsoft Sans Serif", 8.25F);
            Invalidate();
            Opacity = 1;
            timerFadeIn.Enabled = false;
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Close();

            lock (typeof(DToast))
            {
                _toastUp = false;
            }
        }
    }
}
