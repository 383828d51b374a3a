/*
 * Holds one barcode entry with two long keys and two strings, each behind a property whose setter
 * reports its own name to RegisterChangedField before storing the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class ItemBarCode : DIData
    {

        private long AbsEntryField;

        private long UoMEntryField;

        private string BarcodeField;

        private string FreeTextField;

        public long AbsEntry
        {
            get
            {
                return AbsEntryField;
            }
            set
            {
                // AbsEntry and UoMEntry start at 0 when unset, and assigning 0 still reports the
                // name.
                RegisterChangedField("AbsEntry");
                AbsEntryField = value;
            }
        }

        public long UoMEntry
        {
            get
            {
                return UoMEntryField;
            }
            set
            {
                RegisterChangedField("UoMEntry");
                UoMEntryField = value;
            }
        }

        public string Barcode
        {
            get
            {
                return BarcodeField;
            }
            set
            {
                // The barcode text is stored as given, with no check for null, empty or duplicate
                // codes.
                RegisterChangedField("Barcode");
                BarcodeField = value;
            }
        }

        public string FreeText
        {
            get
            {
                return FreeTextField;
            }
            set
            {
                RegisterChangedField("FreeText");
                FreeTextField = value;
            }
        }

    }
}
