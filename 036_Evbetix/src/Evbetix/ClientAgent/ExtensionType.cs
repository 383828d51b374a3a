/*
 * Lists the extension kinds and parses their stored form, either a number from 0 to 5 or a text
 * name kept for old data. ToString writes the text names, which Parse accepts back. Solution has
 * neither a number nor a name here, so it converts to an empty string that Parse rejects.
 */
using System;

namespace Evbetix.ClientAgent
{
    public enum ExtensionType
    {
        TraditionalAddOn,
        LightweightAddOn,
        MultipleVersionAddOn,
        XApp,
        LightweightAddOnXApp,
        EVBETIXScript,
        Solution
    }

    class ExtensionTypes
    {
        public const string Lightweight = "LightAddOn";
        public const string Compatible = "AddOn";
        public const string MultpleVersion = "LightAddOnMV";
        public const string EVBETIXScript = "EVBETIXScript";
        public const string XApp = "XApp";
        public const string LightweightXApp = "LightAddOnXApp";

        /// <summary>
        /// Numeric input goes through long.TryParse with default integer styles, so " 2" or "+2"
        /// gives MultipleVersionAddOn, while 6 (Solution) or -1 throws. Text that is not a number,
        /// including a number too large for long, is matched exactly and case-sensitively against
        /// the six names.
        /// </summary>
        public static ExtensionType Parse(string value)
        {
            long number = -1;
            if (long.TryParse(value, out number))
            {
                // The numbers follow enum declaration order, so 0 to 5 equal the enum's own
                // values.
                if (0 <= number && number <= 5)
                    switch (number)
                    {
                        case 0:
                            return ExtensionType.TraditionalAddOn;
                        case 1:
                            return ExtensionType.LightweightAddOn;
                        case 2:
                            return ExtensionType.MultipleVersionAddOn;
                        case 3:
                            return ExtensionType.XApp;
                        case 4:
                            return ExtensionType.LightweightAddOnXApp;
                        case 5:
                            return ExtensionType.EVBETIXScript;                        
                    }
                throw new ArgumentOutOfRangeException("value");
            }
            else
            {
                // Fallback for data stored in old format.
                switch (value)
                {
                    case Lightweight:
                        return ExtensionType.LightweightAddOn;
                    case MultpleVersion:
                        return ExtensionType.MultipleVersionAddOn;
                    case Compatible:
                        return ExtensionType.TraditionalAddOn;
                    case EVBETIXScript:
                        return ExtensionType.EVBETIXScript;
                    case XApp:
                        return ExtensionType.XApp;   
                    case LightweightXApp:
                        return ExtensionType.LightweightAddOnXApp;                     
                    default:
                        throw new ArgumentOutOfRangeException("value");
                }
            }

        }

        /// <summary>
        /// Output is the text form, not the number; for example, MultipleVersionAddOn gives
        /// "LightAddOnMV".
        /// </summary>
        public static string ToString(ExtensionType type)
        {
            switch (type)
            {
                case ExtensionType.TraditionalAddOn:
                    return Compatible;
                case ExtensionType.LightweightAddOn:
                    return Lightweight;
                case ExtensionType.MultipleVersionAddOn:
                    return MultpleVersion;
                case ExtensionType.EVBETIXScript:
                    return EVBETIXScript;
                case ExtensionType.XApp:
                    return XApp;
                
                case ExtensionType.LightweightAddOnXApp:
                    return LightweightXApp;
                default:
                    return "";
            }
        }


    }
}
