/*
 * Base user control for panel-definition editors. The host constructor takes the table cache from
 * the host and sets the background. Subclasses raise PanelDirtied through NotifyPanelDirtied, and
 * disposal clears its subscribers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public class PanelDefFormBase : UserControl, IRaisePanelDirtied
    {
        protected IPanelDefHost _host;
        protected Data.TableCache.ITableCache _tableCache;
        static readonly Color DefaultBackground = Color.FromArgb(221, 232, 244);

        public PanelDefFormBase(IPanelDefHost host)
        {
            _host = host;
            // The cache is read once here, so later changes to the host's cache are not seen.
            _tableCache = host.GetTableCache();

            SetBackgroundForDesignOrRun(this);
        }

        public PanelDefFormBase()
        {
            // Outside design mode there is no host and no cache, so construction is refused.
            if (!ProgramContext.IsInDesignMode)
            {
                throw new System.InvalidOperationException("Parameterless constructor is only intended for use by the designer.");
            }

            SetBackgroundForDesignOrRun(this);
        }

        public event System.EventHandler<PanelDefDirtyEventArgs> PanelDirtied;

        public virtual void NotifyPanelDirtied(bool needsPopulate)
        {
            // Does nothing when there are no subscribers.
            PanelDirtied?.Invoke(this, new PanelDefDirtyEventArgs(needsPopulate));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Runs after base disposal and drops handler references so subscribers are no longer
            // held.
            PanelDirtied = null;
        }

        /// <summary>
        /// Called from the constructors, so overrides run before derived constructor bodies.
        /// </summary>
        protected virtual void SetBackgroundForDesignOrRun(Control control)
        {
            control.BackColor = DefaultBackground;
        }
    }
}
