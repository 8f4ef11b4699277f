/*
 * A text box that takes only numbers, parsed and formatted with the fixed culture in
 * Interface._cInfoEnUS. Keystrokes are filtered in OnKeyPress, and text that still fails to parse,
 * for example after pasting, is rolled back in OnTextChanged to the last accepted text. Validate
 * checks number, zero, sign and range; it runs during validation, where OnValidating cancels on
 * failure, and when Enter is pressed. After success the parsed value is stored in _decimalValue
 * and Text is rewritten with the current format pattern; entering the control, and the first click
 * after that, reformat the stored value and select all of it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Globalization;

namespace TELRIVEL
{
    public class NumericTextBox : TextBox
    {
        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after Enter is pressed and the text passes Validate, with DecimalValue already
        /// holding the parsed number.
        /// </summary>
        public event EnterKeyPressedHandler EnterKeyPressed;
        /// <summary>
        /// The sender argument is ignored; subscribers always receive this control as the sender.
        /// </summary>
        protected void OnEnterKeyPressed(object sender, EventArgs e)
        {
            if (EnterKeyPressed != null)
            {
                EnterKeyPressed(this, e);
            }
        }

        /// <summary>
        /// Separator and sign come from the fixed culture rather than the user's settings, so typed
        /// characters match what the parsing methods expect.
        /// </summary>
        public NumericTextBox()
        {
            _numberFormatInfo = Interface._cInfoEnUS.NumberFormat;
            _decimalSeparator = _numberFormatInfo.NumberDecimalSeparator;
            _negativeSign = _numberFormatInfo.NegativeSign;
            AllowZero = true;
        }

        /// <summary>
        /// Lets through only digits, control keys, the decimal separator when DecimalPlaces is
        /// above zero, and the negative sign when AllowNegative is true. With DecimalPlaces 0, the
        /// separator falls to the digit test and is discarded, and ValidNumber turns false. Where a
        /// sign is typed is not checked here; a misplaced sign is caught by OnTextChanged.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string key = e.KeyChar.ToString();

            if (key != _decimalSeparator || DecimalPlaces == 0)
            {
                if (!(AllowNegative && key == _negativeSign))
                {
                    // If not control char or numeric char, discard the keypress.
                    if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)))
                    {
                        // Marking the key handled stops the character from reaching the text.
                        e.Handled = true;
                        ValidNumber = false;
                    }
                    else
                        ValidNumber = true;
                }
                else
                    ValidNumber = true;
            }
            else
                ValidNumber = true;

            // Enter runs the same checks as leaving the field; the event is raised once the value
            // is stored and before the text is reformatted, so handlers see the new value and the
            // raw text.
            if (e.KeyChar == (char)Keys.Enter && this.Validate())
            {
                // Validate has already shown that the text parses as a decimal with the same
                // culture and number style, so this parse does not throw.
                _decimalValue = decimal.Parse(this.Text,Interface._cInfoEnUS);
                OnEnterKeyPressed(this, new EventArgs());
                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
                // Re-arms OnClick so the next click selects the whole reformatted value.
                _enterClickEvent = true;
            }

            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // The flag is cleared while this method writes Text itself, so the nested TextChanged
            // call does nothing and leaves _previousText alone.
            if (_enterOnTextChangedEvent)
            {
                if (this.Text != String.Empty)
                {
                    // A lone separator, or a lone sign when negatives are allowed, is kept as the
                    // start of a number even though it does not parse; empty text is kept too.
                    if (this.Text.Length == 1 &&
                       (this.Text.Substring(0, 1) == _decimalSeparator ||
                       AllowNegative && this.Text.Substring(0, 1) == _negativeSign))
                    {

                    }
                    else
                    {
                        // Anything else that does not parse, such as a second separator or pasted
                        // letters, is replaced with the last accepted text, and the caret moves to
                        // its end.
                        if (!IsNumeric(this.Text))
                        {
                            _enterOnTextChangedEvent = false;
                            this.Text = _previousText;
                            _enterOnTextChangedEvent = true;
                            this.SelectionStart = this.TextLength;
                            this.ScrollToCaret();
                        }
                    }
                }

                // Records the accepted or restored text as the fallback for the next rollback; it
                // starts as "0".
                _previousText = this.Text;
            }
        }

        /// <summary>
        /// Base runs first, so Validating subscribers are called before this check; on failure
        /// Cancel keeps focus here, and OnValidated does not run.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!Validate())
            {
                this.SelectAll();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shows a warning box for the first failed check and returns false, leaving the control
        /// focused with its text selected; it never stores the value, which OnValidated and the
        /// Enter path do.
        /// </summary>
        public bool Validate()
        {
            bool bIsValid = true;
            decimal value;

            // Checks run in this order, so only the first failure is shown: not numeric, zero,
            // negative, then outside MinValue..MaxValue, which a number beyond the decimal range
            // also is.
            if (!IsNumeric(this.Text))
            {
                MessageBox.Show("Por favor ingrese un valor numérico o fraccional.", "Valor inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bIsValid = false;
            }
            else if (!AllowZero &&
                     double.Parse(this.Text, NumberStyles.Number, Interface._cInfoEnUS) == 0)
            {
                // This branch is reached only after IsNumeric passed, so the double.Parse in its
                // condition uses the same style and culture and does not throw.
                MessageBox.Show("Por favor ingrese un valor numérico o fraccional mayor a cero", "Valor inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bIsValid = false;
            }
            else if (!AllowNegative && double.Parse(this.Text, NumberStyles.Number, Interface._cInfoEnUS) < 0)
            {
                MessageBox.Show("Por favor ingrese un valor numérico o fraccional positivo.", "Valor inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bIsValid = false;
            }
            else if (!(decimal.TryParse(this.Text, NumberStyles.Number, Interface._cInfoEnUS, out value) &&
                      (value >= _minValue) && (value <= _maxValue)))
            {
                // The bounds are inclusive: with MinValue 1 and MaxValue 10, both 1 and 10 pass
                // and 11 fails; the limits in the message are printed with the current culture.
                MessageBox.Show("Por favor ingrese un valor numérico mayor o igual a " + _minValue.ToString() + " y menor o igual a " + _maxValue.ToString() + ".", "Valor inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bIsValid = false;
            }

            if (!bIsValid)
            {
                // Select gives the control focus so the selection shows even when Validate is
                // called from elsewhere.
                this.Select();
                this.SelectAll();
            }

            return bIsValid;
        }

        /// <summary>
        /// Runs only after OnValidating lets the change go through, so the text is known to parse;
        /// with the default pattern "0", the text "007" is stored as 7 and shown as "7".
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            _decimalValue = decimal.Parse(this.Text, Interface._cInfoEnUS);
            this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            _enterClickEvent = true;
            base.OnValidated(e);
        }

        /// <summary>
        /// Replaces any text with the stored value, so edits that never passed validation are
        /// dropped when focus returns, and selects it for overwriting.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            this.SelectAll();
            base.OnEnter(e);
        }

        /// <summary>
        /// _enterClickEvent starts true and is set again by validation or Enter, so only the first
        /// click after those selects everything; later clicks place the caret normally.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (_enterClickEvent)
            {
                this.Text = _decimalValue.ToString(_format,Interface._cInfoEnUS);
                this.Select();
                this.SelectAll();
                _enterClickEvent = false;
            }

            base.OnClick(e);
        }

        /// <summary>
        /// Accepts what double.TryParse accepts under NumberStyles.Number with the fixed culture: a
        /// leading or trailing sign, one decimal point, thousands separators and surrounding white
        /// space; empty text fails.
        /// </summary>
        private bool IsNumeric(string Expression)
        {
            double val;
            return double.TryParse(Expression, NumberStyles.Number, Interface._cInfoEnUS, out val);
        }

        /// <summary>
        /// The getter truncates toward zero, so 3.7 gives 3 and -3.7 gives -3, and it throws
        /// OverflowException outside the int range; the setter skips Validate, so MinValue and
        /// MaxValue are not applied.
        /// </summary>
        public int IntValue
        {
            get
            {
                return (int)_decimalValue;
            }
            set
            {
                _decimalValue = value;
                this.Text = value.ToString(_format, Interface._cInfoEnUS);
            }
        }

        /// <summary>
        /// Describes only the last key seen by OnKeyPress: false when that key was discarded, true
        /// otherwise.
        /// </summary>
        public bool ValidNumber
        {
            get;
            set;
        }

        private int _decimalPlaces;
        /// <summary>
        /// A positive count builds the pattern "0." plus that many zeros, so 3 gives "0.000",
        /// replaces any pattern set through Format, and reformats Text at once.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            set
            {
                _decimalPlaces = value;

                if (value > 0)
                {
                    string decimalPattern = "0.";
                    for (short i = 0; i < value; i++)
                        decimalPattern += "0";

                    _format = decimalPattern;
                }
                else
                    _format = Format;

                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            }

        }

        /// <summary>
        /// The default pattern "0" shows whole numbers only; Format and DecimalPlaces both write
        /// this field, and whichever setter runs last wins.
        /// </summary>
        private string _format = "0";
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            }
        }

        /// <summary>
        /// Like the other value setters, this skips Validate and the range limits and updates Text
        /// directly.
        /// </summary>
        public decimal DecimalValue
        {
            get
            {
                return _decimalValue;
            }
            set
            {
                _decimalValue = value;
                this.Text = value.ToString(_format, Interface._cInfoEnUS);
            }
        }

        /// <summary>
        /// The setter's conversion to decimal throws OverflowException for NaN, infinities and
        /// values beyond the decimal range; Text is formatted from the double itself.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                return (double)_decimalValue;
            }
            set
            {
                _decimalValue = (decimal)value;
                this.Text = value.ToString(_format, Interface._cInfoEnUS);
            }
        }

        /// <summary>
        /// Also decides whether the sign can be typed in OnKeyPress and whether a lone sign is kept
        /// in OnTextChanged, not only the check in Validate.
        /// </summary>
        private bool _allowNegative = true;
        public bool AllowNegative
        {
            get
            {
                return _allowNegative;
            }
            set
            {
                _allowNegative = value;
            }
        }

        public bool AllowZero
        {
            get;
            set;
        }

        /// <summary>
        /// Default bounds, applied only in Validate and never in the value setters.
        /// </summary>
        private decimal _minValue = -(decimal)7.9E18;
        public decimal MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        private decimal _maxValue = (decimal)7.9E18;
        public decimal MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// Taken from the fixed culture once, in the constructor, and used to filter keys and
        /// partial input.
        /// </summary>
        NumberFormatInfo _numberFormatInfo;
        string _decimalSeparator;
        string _negativeSign;

        /// <summary>
        /// Holds the last validated or assigned value; Text is brought back in line with it only by
        /// OnEnter, OnClick, OnValidated, the Enter path and the setters.
        /// </summary>
        decimal _decimalValue = 0;

        /// <summary>
        /// Arms the select-all on the next click; the flag below is the re-entry guard used by
        /// OnTextChanged.
        /// </summary>
        bool _enterClickEvent = true;
        bool _enterOnTextChangedEvent = true;
        string _previousText = "0";
    }
}
