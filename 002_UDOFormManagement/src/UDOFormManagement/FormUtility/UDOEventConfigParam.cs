/*
 * Holds fixed counts for event filters, item and form data event categories and UI types, plus the
 * index where form data events start.
 */
namespace UDOFormManagement.FormUtility
{
    class UDOEventConfigParam
    {
        internal const int EventFilterCount = 33;
        internal const int ItemEventCatergoryCount = 60;
        internal const int FormDataEventCatergoryCount = 40;
        internal const int FirstFormDataEventIndex = 33;
        internal const int UITypeCount = 130;
    }
}
