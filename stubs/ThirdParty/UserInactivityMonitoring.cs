// Stand-in for the UserInactivityMonitoring library (no registry serves it): an inactivity monitor over the
// program's own keyboard and mouse input, written from what the program calls.
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;

namespace UserInactivityMonitoring
{
    public enum MonitorType
    {
        System
    }

    public interface IInactivityMonitor : IDisposable
    {
        bool Enabled { get; set; }
        double Interval { get; set; }
        ISynchronizeInvoke SynchronizingObject { get; set; }
        bool MonitorKeyboardEvents { get; set; }
        bool MonitorMouseEvents { get; set; }

        /// <summary>Raised once when no input has come for Interval milliseconds.</summary>
        event ElapsedEventHandler Elapsed;

        /// <summary>Raised on the first input after Elapsed.</summary>
        event EventHandler Reactivated;
    }

    public static class MonitorCreator
    {
        public static IInactivityMonitor CreateInstance(MonitorType type)
        {
            return new InputInactivityMonitor();
        }
    }

    /// <summary>
    /// Watches the input messages of the program's message loop; each key press or mouse action
    /// restarts a one-shot timer of Interval milliseconds.
    /// </summary>
    internal sealed class InputInactivityMonitor : IInactivityMonitor, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MBUTTONDOWN = 0x0207;
        private const int WM_MOUSEWHEEL = 0x020A;

        private readonly System.Timers.Timer _timer = new System.Timers.Timer { AutoReset = false, Interval = 60000 };
        private bool _enabled;
        private bool _inactive;
        private bool _filterAdded;
        private bool _disposed;

        public event ElapsedEventHandler Elapsed;
        public event EventHandler Reactivated;

        public InputInactivityMonitor()
        {
            _timer.Elapsed += Timer_Elapsed;
        }

        public bool MonitorKeyboardEvents { get; set; }
        public bool MonitorMouseEvents { get; set; }

        public double Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return _timer.SynchronizingObject; }
            set { _timer.SynchronizingObject = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_disposed)
                {
                    throw new ObjectDisposedException(nameof(InputInactivityMonitor));
                }
                _enabled = value;
                _inactive = false;
                if (value)
                {
                    if (!_filterAdded)
                    {
                        Application.AddMessageFilter(this);
                        _filterAdded = true;
                    }
                    _timer.Stop();
                    _timer.Start();
                }
                else
                {
                    _timer.Stop();
                }
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (!_enabled)
            {
                return false;
            }

            bool keyboard = m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN;
            bool mouse = m.Msg == WM_MOUSEMOVE || m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN
                || m.Msg == WM_MBUTTONDOWN || m.Msg == WM_MOUSEWHEEL;
            if ((keyboard && MonitorKeyboardEvents) || (mouse && MonitorMouseEvents))
            {
                OnActivity();
            }
            return false;
        }

        private void OnActivity()
        {
            _timer.Stop();
            _timer.Start();
            if (_inactive)
            {
                _inactive = false;
                Reactivated?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!_enabled)
            {
                return;
            }
            _inactive = true;
            Elapsed?.Invoke(this, e);
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            _enabled = false;
            if (_filterAdded)
            {
                Application.RemoveMessageFilter(this);
            }
            _timer.Dispose();
        }
    }
}
