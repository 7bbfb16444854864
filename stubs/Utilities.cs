// Stand-in for the maker's DRAROTEC.Data.Utilities and DRAROTECText.Logic libraries: the model
// imports these namespaces but uses nothing from them, so each holds only this marker.
namespace DRAROTEC.Data.Utilities
{
    internal static class NamespaceMarker
    {
    }
}

namespace DRAROTECText.Logic
{
    internal static class NamespaceMarker
    {
    }
}
