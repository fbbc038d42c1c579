// Stand-in RPMS server: what the panel view's tabs ask for beyond their lists: the My Measures tab's
// layout (the system default of data/layout_defaults.txt type MM).
using System.Data;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelViewJobRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET MEASURES VIEW", c => Results.Select(c.Data.Table("layout_defaults"), r => Results.Str(r, "TYPE") == "MM", "TYPE"));
        }
    }
}
