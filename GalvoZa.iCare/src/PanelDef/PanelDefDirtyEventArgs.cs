/*
 * Event data for a panel-definition dirtied notice, carrying only whether the panel also needs
 * repopulating.
 */
using System;

namespace GalvoZa.iCare.PanelDef
{
    public class PanelDefDirtyEventArgs : EventArgs
    {
        public PanelDefDirtyEventArgs(bool needsPopulate)
        {
            NeedsPopulate = needsPopulate;
        }

        public bool NeedsPopulate { get; }
    }
}
