/*
 * Event data carrying an arbitrary toast payload object, set once at construction.
 */
using System;

namespace GalvoZa.iCare
{
    public class ToastSelectEventArgs : EventArgs
    {
        public ToastSelectEventArgs(object ToastArgs)
        {
            this.ToastArgs = ToastArgs;
        }

        public object ToastArgs { get; }
    }
}
