/*
 * Text box for numbers, working in one of two modes chosen by whether RegExToValidate is empty.
 * Without a pattern, OnTextInput lets through only Int32-parsable pieces and one '.' or ','.
 * OnTextChanged then rebuilds the text with CheckAndFixValue, which turns the first separator into
 * ',' and drops everything else. With a pattern, every change checks the whole text and reverts to
 * Prec on failure. GetValue reads the result as a double.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace DRAROTEC.Windows.Controls.ExtendedControls
{
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Whether the text already holds a separator. OnTextInput uses it to refuse a second one,
        /// and OnTextChanged recounts it.
        /// </summary>
        private bool HasDecimalSign = false;
        private string Prec = "";
        string m_sCurrValue = "";
        bool m_bDontElabTextChanged = false;
        /// <summary>
        /// True when RegExToValidate is non-empty. It is set at initialization and, before that, on
        /// every text change.
        /// </summary>
        bool m_bValidateByRegEx;

        public static readonly DependencyProperty AcceptsEmptyValueProperty = DependencyProperty.Register(
            "AcceptsEmptyValue", typeof(bool), typeof(NumericTextBox), new UIPropertyMetadata(true));
        public bool AcceptsEmptyValue
        {
            get { return (bool)GetValue(AcceptsEmptyValueProperty); }
            set { SetValue(AcceptsEmptyValueProperty, value); }
        }



        public static readonly DependencyProperty AcceptsDecimalValueProperty = DependencyProperty.Register(
                "AcceptsDecimalValue", typeof(bool), typeof(NumericTextBox), new UIPropertyMetadata(true));
        public bool AcceptsDecimalValue
        {
            get { return (bool)GetValue(AcceptsDecimalValueProperty); }
            set { SetValue(AcceptsDecimalValueProperty, value); }
        }

        public static readonly DependencyProperty RegExToValidateProperty = DependencyProperty.Register(
                "RegExToValidate", typeof(string), typeof(NumericTextBox), new UIPropertyMetadata(""));
        public string RegExToValidate
        {
            get { return (string)GetValue(RegExToValidateProperty); }
            set { SetValue(RegExToValidateProperty, value); }
        }



        public NumericTextBox()
            : base()
        {

        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Prec is only seeded here in pattern mode; the other mode sets it in
            // CheckAndFixValue.
            if (RegExToValidate.Length > 0)
            {
                m_bValidateByRegEx = true;

                Prec = this.Text;
            }
        }



        protected override void OnTextInput(System.Windows.Input.TextCompositionEventArgs e)
        {
            if (AcceptsDecimalValue)
            {
                // A separator gets through only the first time; later ones are swallowed at any
                // position.
                if (e.Text == "." || e.Text == ",")
                {
                    if (!HasDecimalSign)
                    {
                        HasDecimalSign = true;
                        base.OnTextInput(e);
                    }
                    return;
                }
            }
            if (!m_bValidateByRegEx)
            {
                // Each typed piece must parse as an Int32, so "5" passes while "a" or "-" is
                // dropped. In pattern mode nothing is filtered here.
                if (!IsValidInputValue(e.Text)) return;
            }
            base.OnTextInput(e);


        }
        protected override void OnTextChanged(System.Windows.Controls.TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            // Before initialization the mode is read again on every change, since RegExToValidate
            // may be set after Text.
            if (!IsInitialized) m_bValidateByRegEx = RegExToValidate.Length > 0;

            if (m_bDontElabTextChanged)
            {
                m_bDontElabTextChanged = false;
                // Before initialization the flag is only cleared and the change is still
                // processed.
                if (IsInitialized) return;
            }

            if (!AcceptsEmptyValue && Text.Length == 0)
            {
                m_bDontElabTextChanged = true;
                Text = "0";

                this.SelectionStart = 0;
                this.SelectionLength = Text.Length;
                return;
            }

            string strOriginalChar = string.Empty;
            m_sCurrValue = string.Empty;
            if (e.OriginalSource != null)
            {
                // The text after ": " becomes m_sCurrValue, and strOriginalChar is that text
                // without its last character.
                string s = e.OriginalSource.ToString();
                int index = s.IndexOf(':');
                if (index >= 0)
                {
                    int start = index + 2;
                    int len = s.Length - start;
                    m_sCurrValue = s.Substring(start, len);
                    if (len > 1) strOriginalChar = s.Substring(start, len - 1);

                }
            }
            // If the old text equals the new one minus its last character, one character was
            // appended and OnTextInput already set HasDecimalSign. A deletion or paste recounts it
            // from a ',' in the text.
            if (Prec == "" || Prec != strOriginalChar)
            {
                HasDecimalSign = (Text.IndexOf(',') != -1);
            }

            if (m_bValidateByRegEx)
            {
                if (!IsValidInputValue(m_sCurrValue))
                {
                    int nCaretIndex = 0;
                    if (this.CaretIndex > 0) nCaretIndex = (this.CaretIndex - 1);
                    m_bDontElabTextChanged = true;
                    Text = Prec;
                    this.CaretIndex = nCaretIndex;
                    return;
                }
                Prec = Text;
                return;
            }
            CustomTextChanged();

        }

        public void CustomTextChanged()
        {
            string strTxt = CheckAndFixValue();

            // "*" means there was no current value, so the text is left alone. After a rewrite the
            // caret goes to the end.
            if (strTxt != Text && strTxt != "*")
            {
                m_bDontElabTextChanged = true;
                this.Text = strTxt;

                this.SelectionStart = Text.Length;
            }
        }

        public string CheckAndFixValue()
        {
            // This local flag is separate from the field, so each rebuild allows one separator
            // again.
            bool HasDecimalSign = false;
            string strDigits = "";
            if (m_sCurrValue.Length == 0)
            {
                {
                    return "*";
                }

            }

            // Example with decimals accepted: "1.2.3a" gives '1', then ',' for the first '.', then
            // '2'. The second '.' is skipped, '3' is kept and 'a' fails the Int32 check, so the
            // result is "1,23". Without decimals the result is "123".
            foreach (char c in m_sCurrValue.ToCharArray())
            {
                if (AcceptsDecimalValue)
                {
                    if (c == '.' || c == ',')
                    {
                        if (!HasDecimalSign)
                        {
                            HasDecimalSign = true;
                            strDigits += ",";
                        }
                    }
                }

                if (IsValidInputValue(c.ToString()))
                {
                    strDigits += c.ToString();
                }
            }

            Prec = strDigits;
            return strDigits;
        }

        private bool IsValidInputValue(string strValue)
        {
            // Empty input passes in both modes.
            if (strValue.Length == 0) return true;

            bool bValid = false;
            bool bRegEx = m_bValidateByRegEx;
            if (bRegEx)
            {
                try
                {
                    // The pattern is compiled on every call. One that fails to build sets bRegEx
                    // to false, so the value falls back to the Int32 check.
                    Regex regex = new Regex(RegExToValidate, RegexOptions.IgnoreCase | RegexOptions.Singleline);


                    bValid = regex.IsMatch(strValue);

                }
                catch (ArgumentNullException)
                {
                    bRegEx = false;

                }
                catch (ArgumentOutOfRangeException)
                {
                    bRegEx = false;
                }
                catch (ArgumentException)
                {
                    bRegEx = false;
                }
            }

            if (!bRegEx) bValid = IsNumeric(strValue);
            return bValid;
        }

        public bool IsNumeric(string s)
        {
            Int32 nVal = 0;
            // Parsing uses the current culture and fails on overflow, as with "99999999999".
            return Int32.TryParse(s, out nVal);
        }

        /// <summary>
        /// Example: "1,5" becomes "1.5" and returns 1.5.
        /// </summary>
        public double GetValue()
        {
            double dVal = 0;
            if (Text != "")
            {
                string strVal = Text;
                // Empty text gives 0. Anything else is read with ',' as the decimal separator, as
                // the control writes it, and throws when it is not a number.
                dVal = Convert.ToDouble(strVal.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            }
            return dVal;
        }
    }
}
