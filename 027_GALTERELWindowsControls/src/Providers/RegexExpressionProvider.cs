/*
 * Holds regex pattern strings for checking numeric input. Both patterns are anchored at start and
 * end, so they must match the whole text.
 */
namespace GALTEREL.Windows.Controls.Providers
{
    public class RegexExpressionProvider
    {
        // 整数のみ
        public const string INT_EXPRESSION = @"^\d+$";

        // 小数のみ（整数部があることが前提>そうしなければ小数点入力をロジックとして認めたくない）
        public const string DOUBLE_EXPRESSION = @"^(-?\d+)(\.\d+)?$";
    }
}
