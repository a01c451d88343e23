/*
 * Int-backed enum naming seven consecutive values, 0 to 6: item count, failures, then one per item
 * kind.
 */
namespace TORTEZA.SyriRaComponent.Classes
{
    internal enum UpdateProgressRecordItem: int
    {
        itemCount = 0,
        failed = 1,
        mails = 2,
        contacts = 3,
        calender = 4,
        journals = 5,
        tasks = 6
    }
}
