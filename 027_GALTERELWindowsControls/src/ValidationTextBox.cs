using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;
using GALTEREL.Windows.Controls.Providers;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// For Int and Double, blocks typed characters that would make the text fail the pattern. It
    /// also removes an added span when the resulting text cannot be parsed as a double.
    /// </summary>
    public class ValidationTextBox : TextBox
    {
        #region プロパティ
        /// <summary>
        /// 入力文字列のみ可、数
        /// </summary>
        public static readonly DependencyProperty ValidationTypeProperty = DependencyProperty.Register("ValidationType", typeof(ValidationTypes), typeof(ValidationTextBox), new PropertyMetadata(ValidationTypes.All));
        /// <summary>
        /// 各種入力文字列のみ可
        /// </summary>
        public ValidationTypes ValidationType
        {
            set { SetValue(ValidationTypeProperty, value); }
            get { return (ValidationTypes)GetValue(ValidationTypeProperty); }
        }

        public static readonly DependencyProperty SanitizationRuleProperty = DependencyProperty.Register("SanitizationRule", typeof(SanitizationRules), typeof(ValidationTextBox), new PropertyMetadata(SanitizationRules.None));
        /// <summary>
        /// Characters that would make the text fail this rule are not taken; it comes before ValidationType.
        /// </summary>
        public SanitizationRules SanitizationRule
        {
            set { SetValue(SanitizationRuleProperty, value); }
            get { return (SanitizationRules)GetValue(SanitizationRuleProperty); }
        }

        /// <summary>
        /// The validation rules checked after each change, with the resources they refer to.
        /// </summary>
        public ResourceDictionary Rules { get; } = new ResourceDictionary();

        #endregion

        #region 関数
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Replaces any style set on the control with the "TextBox" resource each time the
            // template is applied. FindResource throws if that key is missing.
            this.Style = this.FindResource("TextBox") as Style;
        }
        #endregion

        #region イベント関連
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ValidationTextBox()
        {
            // キーイベントのハンドラを追加しておく
            this.PreviewKeyDown += new KeyEventHandler(ValidationTextBox_PreviewKeyDown);
            this.TextChanged += new TextChangedEventHandler(ValidationTextBox_TextChanged);
        }

        /// <summary>
        /// 押下された
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // 指定された文字列のみ可（入力規制定義がすべてのとき以外）
            Regex pattern = GetRegex();
            if (pattern != null)
            {

                // The candidate is the current text with the selection replaced by the typed text at
                // the caret, for example "12" plus "3" at the end gives "123".
                string result = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.Text);
                // 小数点入力時は末尾に0を補って判定する
                if (e.Text == ".")
                {
                    // A trailing point on its own fails the Double pattern, so "12." is tested as
                    // "12.0". Under Int, "12.0" still fails.
                    result = result + "0";
                }

                if (pattern.IsMatch(result) == false)
                {
                    // Handled keeps the rejected characters out of the text.
                    e.Handled = true;
                }
            }

            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// 入力された  -- For .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidationTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs after every change for Int and Double, whatever the source of the change.
            if (ValidationType == ValidationTypes.Int || ValidationType == ValidationTypes.Double)
            {
                if (e.Changes.Count > 0)
                {
                    ValidationTextBox text = sender as ValidationTextBox;
                    // Only the first change is inspected. Removing its added span at its offset
                    // undoes that change, and the caret is put back at the offset.
                    TextChange[] changes = new TextChange[e.Changes.Count];
                    e.Changes.CopyTo(changes, 0);

                    // 入力された位置
                    int iOffsetPos = changes[0].Offset;
                    // 入力された
                    if (changes[0].AddedLength > 0)
                    {
                        // 変換できるかチェック
                        double iVal = 0;
                        // 変換できない文字列が入力された
                        if (double.TryParse(text.Text, out iVal) == false)
                        {
                            // 不要な文字列を削除（入力文字列の長さで削除）
                            text.Text = text.Text.Remove(iOffsetPos, changes[0].AddedLength);
                            // カーソルを元の位置に戻す
                            text.Select(iOffsetPos, 0);
                        }
                    }
                }
            }
            CheckRules();
        }

        /// <summary>
        /// Marks the Text binding invalid with the first failing rule, else clears it.
        /// </summary>
        private void CheckRules()
        {
            BindingExpression expression = GetBindingExpression(TextProperty);
            if (expression == null) return;
            foreach (TypeRule rule in Rules.Values.OfType<TypeRule>())
            {
                ValidationResult result = rule.Validate(Text, CultureInfo.CurrentCulture);
                if (!result.IsValid)
                {
                    System.Windows.Controls.Validation.MarkInvalid(expression, new ValidationError(new DataErrorValidationRule(), expression, result.ErrorContent, null));
                    return;
                }
            }
            System.Windows.Controls.Validation.ClearInvalid(expression);
        }

        /// <summary>
        /// 正規表現
        /// </summary>
        /// <returns></returns>
        private Regex GetRegex()
        {
            // Null when nothing restricts the input; any other type is checked against the Int pattern.
            Regex pattern = GetRegex(SanitizationRule);
            if (pattern != null) return pattern;
            pattern = new Regex(RegexExpressionProvider.INT_EXPRESSION);
            switch (ValidationType)
            {
                case ValidationTypes.All:
                case ValidationTypes.Any:
                case ValidationTypes.Text:
                    return null;
                case ValidationTypes.Int:
                    pattern = new Regex(RegexExpressionProvider.INT_EXPRESSION);
                    break;
                case ValidationTypes.Double:
                    pattern = new Regex(RegexExpressionProvider.DOUBLE_EXPRESSION);
                    break;
                default:
                    break;
            }
            return pattern;
        }

        /// <summary>
        /// The whole-text pattern of a sanitization rule; null for None.
        /// </summary>
        internal static Regex GetRegex(SanitizationRules rule)
        {
            switch (rule)
            {
                case SanitizationRules.Numeric:
                    return new Regex(RegexExpressionProvider.DOUBLE_EXPRESSION);
                case SanitizationRules.NonNegativeIntegerString:
                    return new Regex(RegexExpressionProvider.INT_EXPRESSION);
                default:
                    return null;
            }
        }

        /// <summary>
        /// キーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidationTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion
    }
}
