/*
 * Suspends and resumes painting and layout of WinForms controls using the Win32 WM_SETREDRAW
 * message, nesting by a per-control count. A RefreshDeferral pauses a control only when its count
 * goes from 0 to 1. Disposing it resumes and refreshes the control only when the count drops from
 * 1. StaticDeferrals lets code pair BeginDrawDeferral and EndDrawDeferral calls without holding
 * the object, closing the newest deferral first. FindLowestChildPoint separately locates the
 * bottom edge of a container's visible children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalvoZa.iCare.Util
{
    public static class WinformsHelper {
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        /// <summary>
        /// WM_SETREDRAW; a false wParam stops the window repainting and true re-enables it.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        public static RefreshDeferral DeferRefresh(Control target) {
            return new RefreshDeferral(target);
        }

        public static class StaticDeferrals {
            /// <summary>
            /// Per-control stack of open deferrals; the entry is removed once its stack empties.
            /// </summary>
            private static Dictionary<Control, List<RefreshDeferral>> _staticDeferrals =
                new Dictionary<Control, List<RefreshDeferral>>();

            public static void BeginDrawDeferral(Control target) {
                if (!_staticDeferrals.TryGetValue(target, out List<RefreshDeferral> deferrals))
                {
                    deferrals = new List<RefreshDeferral>();
                    _staticDeferrals.Add(target, deferrals);
                }

                deferrals.Add(new RefreshDeferral(target));
            }

            public static void EndDrawDeferral(Control target) {
                _remove(target);
            }

            private static void _remove(Control target) {
                if (!_staticDeferrals.TryGetValue(target, out List<RefreshDeferral> deferrals))
                    return;

                // Ends the most recent deferral for the control; an end with no matching begin
                // does nothing.
                deferrals[deferrals.Count - 1].Dispose();
                deferrals.RemoveAt(deferrals.Count - 1);
                if (deferrals.Count == 0)
                    _staticDeferrals.Remove(target);
            }
        }

        public class RefreshDeferral : IDisposable
        {
            /// <summary>
            /// Shared by all instances: for two nested deferrals the count goes 1 then 2, the inner
            /// Dispose drops it to 1, and only the outer Dispose resumes drawing and removes the
            /// entry.
            /// </summary>
            private static Dictionary<Control, int> _deferralCounts = new Dictionary<Control, int>();
            private Control _target;

            public RefreshDeferral(Control target)
            {
                _target = target;
                // On a miss the out value is 0, and seeding the entry with 0 lets the increment
                // below succeed.
                if (!_deferralCounts.TryGetValue(_target, out int deferralCount))
                    _deferralCounts.Add(_target, 0); // do this initialization outside of if statement

                if (deferralCount == 0)
                {
                    // Without a window handle no message can be sent, but the count still
                    // increments so nesting stays balanced.
                    if (_target.IsHandleCreated)
                        PauseDrawing(_target);
                }

                _deferralCounts[_target]++; // do this increment outside of if statement
            }

            public void Dispose()
            {
                if (!_deferralCounts.TryGetValue(_target, out int deferralCount))
                    return;

                // Each Dispose call decrements the shared count, regardless of which instance
                // makes it; a control with no entry returns immediately.
                if (deferralCount == 1)
                {
                    if (_target.IsHandleCreated)
                        ResumeDrawing(_target);

                    _deferralCounts.Remove(_target);
                }
                else
                    _deferralCounts[_target]--;
            }
        }

        private static void PauseDrawing(Control target, bool suspendLayout = true)
        {
            SendMessage(target.Handle, WM_SETREDRAW, false, 0);
            if (suspendLayout)
                target.SuspendLayout();
        }

        private static void ResumeDrawing(Control target, bool resumeLayout = true) {
            SendMessage(target.Handle, WM_SETREDRAW, true, 0);
            if (resumeLayout)
                target.ResumeLayout();
            // Forces an immediate repaint, since the control drew nothing while redraw was off.
            target.Refresh();
        }

        /// <summary>
        /// Returns the bottom-left corner of the visible, non-ignored child whose bottom edge is
        /// lowest, preferring the smaller X on ties. For example, children with bottoms at (10,30)
        /// and (5,30) give (5,30). With no such child the result is (0,0).
        /// </summary>
        public static Point FindLowestChildPoint(Control c, params Control[] ignore) {
            Point lowest = new Point(0, 0);

            foreach (Control control in c.Controls) {
                if (!control.Visible)
                    continue;
                if (ignore.Contains(control))
                    continue;
                Point p = new Point(control.Location.X, control.Location.Y + control.Size.Height);
                if ((p.Y > lowest.Y) || (p.Y == lowest.Y && p.X < lowest.X))
                    lowest = p;
            }

            return lowest;
        }
    }
}
