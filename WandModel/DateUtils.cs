/*
 * Declares an internal DateUtils class that holds only an empty constructor.
 */
namespace WandModel
{
    class DateUtils
    {
        public DateUtils()
        {

        }
    }
}
