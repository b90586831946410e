// Stand-in for the Elink debug probe's SDK, a device library that no registry serves.
// DataIO's device calls take an SWD and its settings hold XRegs; nothing calls a member of either,
// so both are empty and no probe is reached.
namespace Elink
{
    public class SWD
    {
    }
}

namespace Elink.Config
{
    public class XRegs
    {
    }
}
