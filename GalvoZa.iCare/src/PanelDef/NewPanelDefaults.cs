/*
 * Static entry point that receives a new panel document and table cache; ApplyTo currently leaves
 * both unchanged.
 */
using GalvoZa.iCare.Data.TableCache;

namespace GalvoZa.iCare.PanelDef
{
    public static class NewPanelDefaults
    {
        public static void ApplyTo(PnlDocument document, ITableCache tc)
        {
        }
    }
}
