/*
 * Text box that keeps its text to letters and digits of any script, plus the characters listed in
 * AdmittedExtraChars. After every change the whole text is checked. A failing text is replaced by
 * the last accepted one, kept in Prec, and the caret moves back one place. When AcceptsEmptyValue
 * is false, clearing the box puts a selected "0" in it. Each assignment the control makes to Text
 * sets m_bDontElabTextChanged first, so the TextChanged it raises is skipped once.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace DRAROTEC.Windows.Controls.ExtendedControls
{
    public class LettersNumbersTextBox : TextBox
    {
        public LettersNumbersTextBox()
            : base()
        {

        }


        /// <summary>
        /// Last text that passed validation; it starts as the text present at initialization.
        /// </summary>
        private string Prec = "";
        public static readonly DependencyProperty AcceptsEmptyValueProperty = DependencyProperty.Register(
            "AcceptsEmptyValue", typeof(bool), typeof(LettersNumbersTextBox), new UIPropertyMetadata(true));
        public bool AcceptsEmptyValue
        {
            get { return (bool)GetValue(AcceptsEmptyValueProperty); }
            set { SetValue(AcceptsEmptyValueProperty, value); }
        }

        public static readonly DependencyProperty AdmittedExtraCharsProperty = DependencyProperty.Register(
            "AdmittedExtraChars", typeof(string), typeof(LettersNumbersTextBox), new UIPropertyMetadata(""));

        public string AdmittedExtraChars
        {
            get { return (string)GetValue(AdmittedExtraCharsProperty); }
            set { SetValue(AdmittedExtraCharsProperty, value); }
        }
        string m_sCurrValue = "";
        bool m_bDontElabTextChanged = false;
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            Prec = this.Text;
        }

        protected override void OnTextChanged(System.Windows.Controls.TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (m_bDontElabTextChanged)
            {
                m_bDontElabTextChanged = false;
                return;
            }

            if (!AcceptsEmptyValue && Text.Length == 0)
            {
                // Set before the assignment, because setting Text raises TextChanged again at
                // once.
                m_bDontElabTextChanged = true;
                Text = "0";

                // With the "0" selected, the next typed character replaces it.
                this.SelectionStart = 0;
                this.SelectionLength = Text.Length;
                return;
            }



            string strOriginalChar = "";
            m_sCurrValue = "";
            if (e.OriginalSource != null)
            {
                // The sender's ToString gives the type name, ": " and the text, so the text starts
                // two characters after the first colon. Without a colon the value stays empty and
                // passes, since the pattern allows zero characters.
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

            if (!IsValidInputValue(m_sCurrValue))
            {
                int nCaretIndex = 0;
                // One inserted character before the caret is assumed. Typing "#" after "ab" (caret
                // 3) restores "ab" with the caret at 2; at caret 0 it stays at 0.
                if (this.CaretIndex > 0) nCaretIndex = (this.CaretIndex - 1);
                m_bDontElabTextChanged = true;
                Text = Prec;
                this.CaretIndex = nCaretIndex;
                return;
            }


            Prec = Text;
        }

        private bool IsValidInputValue(string strValue)
        {
            // A pattern that cannot be built or matched makes the input count as invalid.
            bool bValid = false;
            try
            {
                string strFormat = "^([\\p{L}\\p{N}";
                string strExtraChars = "";
                string strFormat1 = "]*)$";

                if (AdmittedExtraChars.Length > 0)
                {
                    // Extra characters go inside the character class, each of '\', ']', '[', '^'
                    // and '-' after a backslash. For example, ".-_" gives ^([\p{L}\p{N}.\-_]*)$.
                    strExtraChars = Regex.Replace(this.AdmittedExtraChars, @"[\\\]\[^-]", @"\$0");
                }

                // The pattern is built anew on each call, so a changed AdmittedExtraChars applies
                // from the next edit.
                Regex regex = new Regex(strFormat + strExtraChars + strFormat1, RegexOptions.IgnoreCase | RegexOptions.Singleline);


                bValid = regex.IsMatch(strValue);

            }
            catch (ArgumentNullException)
            {

            }
            catch (ArgumentOutOfRangeException)
            {

            }
            catch (ArgumentException)
            {

            }
            return bValid;
        }
    }
}
