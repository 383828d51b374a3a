/*
 * Keeps the known schema format version strings and compares a format version with the runtime's
 * current one. Both strings are parsed with System.Version, so each part is compared as a number,
 * not as text.
 */
namespace BELLERIA.Runtime {
    internal class SchemaVersionManager {
        /// <summary>
        /// 比较格式描述.
        /// </summary>
        /// <param name="formatVer">格式描述版本</param>
        /// <returns>较大返回+1，否则0，较小返回-1</returns>
        public static int CompareToRuntime(string formatVer) {
            // Parsing throws for null, empty or malformed text, and for a single part such as "2".
            // Example: "2.50" parses to minor 50, so it sorts below "2.51" and "2.52".
            System.Version fdVer = new System.Version(formatVer);
            System.Version rtVer = new System.Version(SchemaVersions.CurrentVersion);

            return fdVer.CompareTo(rtVer);
        }
    }

    public class SchemaVersions {
        public static string VERSION_1_0 = "1.0";
        public static string VERSION_2_0 = "2.0";
        /// <summary>
        /// Written as "2.50", so its minor part is 50 when parsed and orders just below the 51 and
        /// 52 of the later versions.
        /// </summary>
        public static string VERSION_2_5 = "2.50";
        /// <remarks>
        /// 1.明确指定namespace name,修正与XSL输出历史行为不一致的地方.
        /// 2.修改cursor的定义属性.
        /// 3.修改ver2.0和ver2.5的对应XSD.
        /// </remarks>
        public static string VERSION_2_51 = "2.51";
        /// <remarks>
        /// 1. 添加单元审核RuleServices
        /// 2. 添加cr解析适配器类型
        /// 3. 添加cr原型输出格式.
        /// </remarks>
        public static string VERSION_2_52 = "2.52";

        /// <summary>
        /// Assembly中的版本描述.
        /// </summary>
        public static string CurrentVersion = VERSION_2_52;

        public SchemaVersions() { }
    }
}
