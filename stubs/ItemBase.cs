// Stand-in for the maker's DRAROTEC.Data library (not served by any registry): the base class of
// the model's hand-read items. The model uses no member of it.
namespace DRAROTEC.Data
{
    public abstract class ItemBase
    {
    }
}
