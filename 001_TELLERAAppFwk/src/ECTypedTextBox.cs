using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A TextBox descendant that's designed to collect real world data (chars, numbers, etc.) while verifying the
    /// entry format before allowing focus to leave the control. Any invalid text is reported with an error message
    /// unless a separate ErrorProvider is specified.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    [DefaultProperty("Text")]
    public class ECTypedTextBox : TextBox
    {
        private int FDecimalPlaces = 2;
        private ErrorProvider FErrorIndicator = null;
        private string FPreviousValue = "";
        private bool FAllowBlank = true;
        private double FMaxValue = Double.MaxValue;
        private double FMinValue = Double.MinValue;
        private DateTime FMaxDateTime = DateTime.MaxValue;
        private DateTime FMinDateTime = DateTime.MinValue;
        private ENTTBDataType FDataType = ENTTBDataType.Text;
        private bool FShowHoursIfZero = false;
        private bool FShowSeconds = true;
        /// <summary>
        /// Captured once per instance, so a later change of the thread culture does not affect
        /// Date, DateTime or Time formatting.
        /// </summary>
        private readonly string FTimeSeparator = Thread.CurrentThread.CurrentCulture.DateTimeFormat.TimeSeparator;
        private IContainer components;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ECTypedTextBox()
        {
            InitializeComponent();
            Validating += new CancelEventHandler(ECTypedTextBox_Validating);
            KeyPress += new KeyPressEventHandler(ECTypedTextBox_KeyPress);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pContainer">The container the control is to be hosted in.</param>
        public ECTypedTextBox(IContainer pContainer)
        {
            pContainer.Add(this);
            Validating += new CancelEventHandler(ECTypedTextBox_Validating);
            KeyPress += new KeyPressEventHandler(ECTypedTextBox_KeyPress);
            InitializeComponent();
        }

        /// <summary>
        /// Formats the text according to the data type, raising an exception if the text doesn't match it.
        /// </summary>
        /// <param name="pText">The string to format.</param>
        /// <returns>The formatted string.</returns>
        private string FormatText(string pText)
        {
            // Check for blanks first
            if (AllowBlank && (pText == "")) {
                return "";
            }
            // Conversion of pText depends on the data type
            switch (FDataType) {
                case ENTTBDataType.Date:
                    // The time part is discarded, so a Date entry never keeps hours, minutes or
                    // seconds.
                    DateTime oDate = DateTime.Parse(pText);
                    return new DateTime(oDate.Year, oDate.Month, oDate.Day).ToShortDateString();
                case ENTTBDataType.DateTime:
                    DateTime oDT = DateTime.Parse(pText);
                    // The time is always written with seconds, using the current culture's time
                    // separator captured when the control is constructed.
                    return oDT.ToShortDateString() + " " + oDT.ToString("HH" + FTimeSeparator + "mm" + FTimeSeparator + "ss");
                case ENTTBDataType.Float:
                    // The number is rounded to DecimalPlaces digits; with 2 places, "3.14159"
                    // becomes "3.14".
                    return double.Parse(pText).ToString("F" + FDecimalPlaces);
                case ENTTBDataType.Integer:
                    // Sign and digits only, so a decimal point, spaces or an empty string are
                    // rejected.
                    var rIntPatt = new Regex(@"^[-+]?\d+$");
                    if (!rIntPatt.IsMatch(pText)) { throw new Exception(); }
                    return pText;
                case ENTTBDataType.Text:
                    // Return text unaltered
                    return pText;
                case ENTTBDataType.Time:
                    string sText = pText;
                    // A Time entry with fewer than three parts gets a leading zero hour, so "5:30"
                    // is read as 0 hours, 5 minutes and 30 seconds rather than 5 hours and 30
                    // minutes.
                    if (FShowSeconds && (sText.Split(new string[] { FTimeSeparator }, System.StringSplitOptions.None).Length < 3)) {
                        sText = "0" + FTimeSeparator + sText;
                    }
                    DateTime oTime = DateTime.Parse(sText);
                    // Without seconds shown, the seconds are dropped rather than rounded, so
                    // 12:34:59 becomes 12:34.
                    if (!FShowSeconds) {
                        oTime = new DateTime(oTime.Year, oTime.Month, oTime.Day, oTime.Hour, oTime.Minute, 0);
                    }
                    string sPattern = "mm";
                    // Hours appear only when non-zero unless ShowHoursIfZero is set or seconds are
                    // hidden, so 00:07:15 is shown as "07:15" when seconds are shown.
                    if (FShowHoursIfZero || !FShowSeconds || oTime.Hour > 0) { sPattern = "HH" + FTimeSeparator + sPattern; }
                    if (FShowSeconds) { sPattern += FTimeSeparator + "ss"; }
                    return oTime.ToString(sPattern);
                case ENTTBDataType.UnsignedFloat:
                    double lValue = double.Parse(pText);
                    // Negative values are rejected here even though double.Parse accepted them.
                    if (lValue < 0) { throw new Exception(); }
                    return lValue.ToString("F" + FDecimalPlaces);
                case ENTTBDataType.UnsignedInteger:
                case ENTTBDataType.Byte:
                    // Digits only; the Byte limit of 255 is enforced by the range check, not by
                    // this pattern.
                    var rByteOrUIntPatt = new Regex(@"^\d+$");
                    if (!rByteOrUIntPatt.IsMatch(pText)) { throw new Exception(); }
                    return pText;
                case ENTTBDataType.AlphaNumeric:
                    var rAlpPatt = new Regex(@"^[a-zA-Z0-9]+$");
                    if (!rAlpPatt.IsMatch(pText)) { throw new Exception(); }
                    return pText;
                case ENTTBDataType.HexadecimalBigEndian:
                    ulong lReadValue = Convert.ToUInt64(pText, 16);
                    // The value is padded to MaxLength hex digits; with MaxLength 8, "ff" becomes
                    // "000000FF".
                    return lReadValue.ToString("X" + MaxLength);
                case ENTTBDataType.HexadecimalLittleEndian:
                    // The digit order is swapped before and after parsing, so the padding and
                    // normalisation apply to the value while the text keeps the byte order the
                    // user typed.
                    ulong lReadSwappedValue = Convert.ToUInt64(EGFwk.SwapByteOrder(pText), 16);
                    return EGFwk.SwapByteOrder(lReadSwappedValue.ToString("X" + MaxLength));
                default:
                    throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxUnsupportedFormat, FDataType));
            }
        }

        /// <summary>
        /// Returns true if the text held is valid according to the data type and the format associated with it.
        /// </summary>
        /// <returns>A boolean value.</returns>
        private bool IsValidFormat()
        {
            // The formatted text is written straight back, so a valid entry is normalised in place
            // as a side effect of validation.
            try {
                // Format the text. This will raise an exception if the format doesn't match the data type requested,
                // so we know that the text is valid as a result.
                base.Text = FormatText(this.Text);
                return true;
            }
            catch (EXException e) {
                if (FErrorIndicator != null) {
                    FErrorIndicator.SetError(this, "IsValidFormat: " + e.Message);
                }
                else {
                    EGFwk.ShowError("IsValidFormat: " + e.Message);
                }
            }
            catch {
                if (FErrorIndicator != null) {
                    FErrorIndicator.SetError(this, string.Format(ELFwk.TextBoxConversionError, Text, FDataType));
                }
                else {
                    EGFwk.ShowError(string.Format(ELFwk.TextBoxConversionError, Text, FDataType));
                }
            }
            // Reached only after an error has been reported through the indicator or a message
            // box.
            return false;
        }

        /// <summary>
        /// Returns true if the text held is within allowable limits.
        /// </summary>
        /// <returns>A boolean value.</returns>
        private bool CheckRange()
        {
            // This must match the blank rule in FormatText, or a blank entry would pass the format
            // check and then fail to parse here.
            if (AllowBlank && (Text == "")) {
                //  Blank text is acceptable, trivially
                return true;
            }
            switch (FDataType) {
                case ENTTBDataType.Date:
                case ENTTBDataType.DateTime:
                    DateTime dvalue = Get<DateTime>();
                    return (dvalue >= FMinDateTime) && (dvalue <= FMaxDateTime);
                case ENTTBDataType.Float:
                case ENTTBDataType.Integer:
                    double ldvalue = Get<double>();
                    return (ldvalue >= FMinValue) && (ldvalue <= FMaxValue);
                case ENTTBDataType.Text:
                case ENTTBDataType.Time:
                case ENTTBDataType.AlphaNumeric:
                    return true;
                case ENTTBDataType.Byte:
                case ENTTBDataType.UnsignedInteger:
                case ENTTBDataType.UnsignedFloat:
                case ENTTBDataType.HexadecimalBigEndian:
                case ENTTBDataType.HexadecimalLittleEndian:
                    // Negative limits are raised to zero for unsigned types, so a MinValue of -10
                    // acts as 0.
                    double ludvalue = Get<double>();
                    // Hexadecimal values are compared as doubles, so values above 2^53 lose
                    // precision in this comparison.
                    return (ludvalue >= Math.Max(FMinValue, 0.0)) && (ludvalue <= Math.Max(FMaxValue, 0.0));
            }
            throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxUnsupportedFormat, FDataType));
        }

        /// <summary>
        /// Returns the description of the minimum value allowed, according to the data type.
        /// </summary>
        /// <returns>A string.</returns>
        private string GetMinRangeDescription()
        {
            switch (FDataType) {
                case ENTTBDataType.Date:
                    return FMinDateTime.ToShortDateString();
                case ENTTBDataType.DateTime:
                    // Range descriptions always use a colon separator, unlike the culture
                    // separator used to format entered text.
                    return FMinDateTime.ToShortDateString() + " " + FMinDateTime.ToString("HH:mm:ss");
                case ENTTBDataType.Float:
                    return FMinValue.ToString("F" + FDecimalPlaces);
                case ENTTBDataType.Integer:
                    return FMinValue.ToString("F0");
                case ENTTBDataType.Text:
                case ENTTBDataType.Time:
                case ENTTBDataType.AlphaNumeric:
                    return "";
                case ENTTBDataType.UnsignedFloat:
                    return Math.Max(FMinValue, 0.0).ToString("F" + FDecimalPlaces);
                case ENTTBDataType.Byte:
                case ENTTBDataType.UnsignedInteger:
                case ENTTBDataType.HexadecimalBigEndian:
                case ENTTBDataType.HexadecimalLittleEndian:
                    return Math.Max(FMinValue, 0.0).ToString("F0");
            }
            throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxUnsupportedFormat, FDataType));
        }

        /// <summary>
        /// Returns the description of the maximum value allowed, according to the data type.
        /// </summary>
        /// <returns>A string.</returns>
        private string GetMaxRangeDescription()
        {
            switch (FDataType) {
                case ENTTBDataType.Date:
                    return FMaxDateTime.ToShortDateString();
                case ENTTBDataType.DateTime:
                    return FMaxDateTime.ToShortDateString() + " " + FMaxDateTime.ToString("HH:mm:ss");
                case ENTTBDataType.Float:
                    return FMaxValue.ToString("F" + this.FDecimalPlaces);
                case ENTTBDataType.Integer:
                    return FMaxValue.ToString("F0");
                case ENTTBDataType.Text:
                case ENTTBDataType.Time:
                case ENTTBDataType.AlphaNumeric:
                    return "";
                case ENTTBDataType.UnsignedFloat:
                    return Math.Max(FMaxValue, 0.0).ToString("F" + FDecimalPlaces);
                case ENTTBDataType.Byte:
                case ENTTBDataType.UnsignedInteger:
                case ENTTBDataType.HexadecimalBigEndian:
                case ENTTBDataType.HexadecimalLittleEndian:
                    return Math.Max(FMaxValue, 0.0).ToString("F0");
            }
            throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxUnsupportedFormat, FDataType));
        }

        /// <summary>
        /// Returns true if the value held is within range limits.
        /// </summary>
        /// <returns>A boolean value.</returns>
        private bool IsInRange()
        {
            // The limit descriptions are built only when the check fails, so text and time types
            // never need them.
            if (CheckRange()) return true;
            string sText = string.Format(ELFwk.TypedEditOutOfRangeError, Text, GetMinRangeDescription(), GetMaxRangeDescription());
            if (FErrorIndicator != null) {
                FErrorIndicator.SetError(this, sText);
            }
            else {
                EGFwk.ShowError(sText);
            }
            return false;
        }

        /// <summary>
        /// Verifies the format and a valid range of the Text held before allowing the control to lose the focus.
        /// </summary>
        /// <param name="sender">The object requesting the event.</param>
        /// <param name="e">The event parameters.</param>
        private void ECTypedTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The previous error is cleared first, so a stale message does not remain after the
            // entry is corrected.
            if (FErrorIndicator != null) FErrorIndicator.SetError(this, "");
            // Refuse to lose the focus until a valid format is specified
            if (!IsValidFormat() || !IsInRange()) {
                // Cancelling keeps the focus in the control until the entry is valid.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Allows only valid keys to be processed according to the type of data requested.
        /// For example, prevents the user from entering an invalid character for a numeric field.
        /// </summary>
        /// <param name="sender">The object requesting the event.</param>
        /// <param name="e">The EventArgs information describing the key that was pressed.</param>
        private void ECTypedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool bKeyOK;
            switch (FDataType) {
                case ENTTBDataType.Float:
                    // Both '.' and ',' are allowed whatever the culture decimal separator is, so
                    // the parse in FormatText decides which one is valid.
                    bKeyOK = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '-';
                    break;
                case ENTTBDataType.Integer:
                    bKeyOK = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '-';
                    break;
                case ENTTBDataType.UnsignedFloat:
                    bKeyOK = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',';
                    break;
                case ENTTBDataType.UnsignedInteger:
                case ENTTBDataType.Byte:
                    bKeyOK = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar);
                    break;
                case ENTTBDataType.AlphaNumeric:
                    bKeyOK = char.IsControl(e.KeyChar) || char.IsLetterOrDigit(e.KeyChar);
                    break;
                case ENTTBDataType.HexadecimalBigEndian:
                case ENTTBDataType.HexadecimalLittleEndian:
                    // Lower-case hex letters are converted to upper case as they are typed, so the
                    // text always holds upper-case digits.
                    if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f')) { e.KeyChar = (char)(e.KeyChar - (int)'a' + (int)'A'); }
                    bKeyOK = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'));
                    break;
                default:
                    bKeyOK = true;
                    break;
            }
            // Only accept valid data
            if (!bKeyOK) { e.Handled = true; }
        }

        /// <summary>
        /// Returns the textual value of the control as a strongly typed value.
        /// Useful for data retrieval that leaves the need for conversions pretty much behind.
        /// ***SAMPLE USAGE*** Integer lValue = TextBoxInstance.Get{Integer}();
        /// </summary>
        /// <typeparam name="ETDataType">The type to return.</typeparam>
        /// <returns>A strongly typed value.</returns>
        public ETDataType Get<ETDataType>()
        {
            try {
                switch (FDataType) {
                    case ENTTBDataType.Integer:
                        // Blank text reads as zero (or as a default DateTime below) rather than
                        // failing, matching AllowBlank.
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? 0 : long.Parse(this.Text), typeof(ETDataType));
                    case ENTTBDataType.UnsignedInteger:
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? 0 : ulong.Parse(this.Text), typeof(ETDataType));
                    case ENTTBDataType.Float:
                    case ENTTBDataType.UnsignedFloat:
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? 0.0 : double.Parse(this.Text), typeof(ETDataType));
                    case ENTTBDataType.Text:
                    case ENTTBDataType.AlphaNumeric:
                        // Text is returned unchanged, so only string-compatible target types
                        // convert successfully.
                        return (ETDataType)Convert.ChangeType(this.Text, typeof(ETDataType));
                    case ENTTBDataType.Date:
                    case ENTTBDataType.Time:
                    case ENTTBDataType.DateTime:
                        string sDTText = (FDataType == ENTTBDataType.Time && FShowSeconds && (this.Text.Split(new string[] { FTimeSeparator }, System.StringSplitOptions.None).Length < 3)) ? "0" + FTimeSeparator + this.Text : this.Text;
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? new DateTime() : DateTime.Parse(sDTText), typeof(ETDataType));
                    case ENTTBDataType.Byte:
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? 0 : ulong.Parse(this.Text), typeof(ETDataType));
                    case ENTTBDataType.HexadecimalBigEndian:
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? 0 : Convert.ToUInt64(this.Text, 16), typeof(ETDataType));
                    case ENTTBDataType.HexadecimalLittleEndian:
                        return (ETDataType)Convert.ChangeType(this.Text == "" ? 0 : Convert.ToUInt64(EGFwk.SwapByteOrder(this.Text), 16), typeof(ETDataType));
                    default:
                        throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxUnsupportedFormat, FDataType));
                }
            }
            catch (EXException) {
                // Framework exceptions pass through unchanged; all others are wrapped with the
                // conversion message and target type name.
                throw;
            }
            catch (Exception) {
                throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxConversionError, this.Text, typeof(ETDataType).Name));
            }
        }

        /// <summary>
        /// Sets the value of the control according to the configured data type (it will be converted to a
        /// text value). As an example usage, an {Integer} 123 received will be displayed on this control as a valid {Text} "123".
        /// Invalid or out-of-range values raise an exception and the previous value is restored.
        /// </summary>
        /// <param name="pValue">The value to set.</param>
        public void Set(object pValue)
        {
            try {
                string sText;
                // A string is taken as entered and goes through the same formatting as typed
                // input.
                if (pValue is string) {
                    sText = (string)pValue;
                }
                else {
                    switch (FDataType) {
                        case ENTTBDataType.Integer:
                            sText = ((long)Convert.ChangeType(pValue, typeof(long))).ToString();
                            break;
                        case ENTTBDataType.UnsignedInteger:
                            sText = ((ulong)Convert.ChangeType(pValue, typeof(ulong))).ToString();
                            break;
                        case ENTTBDataType.Float:
                        case ENTTBDataType.UnsignedFloat:
                            sText = ((double)Convert.ChangeType(pValue, typeof(double))).ToString();
                            break;
                        case ENTTBDataType.Text:
                        case ENTTBDataType.AlphaNumeric:
                            sText = pValue.ToString();
                            break;
                        case ENTTBDataType.Date:
                            sText = ((DateTime)Convert.ChangeType(pValue, typeof(DateTime))).ToShortDateString();
                            break;
                        case ENTTBDataType.Time:
                            // Time values are always built with seconds; FormatText then drops or
                            // keeps them according to ShowSeconds.
                            sText = ((DateTime)Convert.ChangeType(pValue, typeof(DateTime))).ToString("HH:mm:ss");
                            break;
                        case ENTTBDataType.DateTime:
                            DateTime oDT = (DateTime)Convert.ChangeType(pValue, typeof(DateTime));
                            sText = oDT.ToShortDateString() + " " + oDT.ToString("HH:mm:ss");
                            break;
                        case ENTTBDataType.Byte:
                            sText = ((byte)Convert.ChangeType(pValue, typeof(byte))).ToString();
                            break;
                        case ENTTBDataType.HexadecimalBigEndian:
                            sText = ((ulong)Convert.ChangeType(pValue, typeof(ulong))).ToString("X" + MaxLength);
                            break;
                        case ENTTBDataType.HexadecimalLittleEndian:
                            sText = EGFwk.SwapByteOrder(((ulong)Convert.ChangeType(pValue, typeof(ulong))).ToString("X" + MaxLength));
                            break;
                        default:
                            throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxUnsupportedFormat, FDataType));
                    }
                }
                // The range check reads the control text, so the formatted text must be stored
                // before the check runs.
                base.Text = FormatText(sText);
                if (!CheckRange()) {
                    throw EGFwk.Factory.NewException(
                        string.Format(ELFwk.TypedEditOutOfRangeError, Text, GetMinRangeDescription(), GetMaxRangeDescription()));
                }
                // The unformatted input is stored as the fallback and is reformatted if it is
                // restored.
                FPreviousValue = sText;
            }
            catch (EXException) {
                // Any failure restores the last accepted value, so the control never keeps a
                // rejected entry.
                base.Text = FPreviousValue;
                throw;
            }
            catch (Exception) {
                base.Text = FPreviousValue;
                throw EGFwk.Factory.NewException(string.Format(ELFwk.TextBoxConversionError, pValue, FDataType));
            }
        }

        /// <summary>
        /// Dispose of managed resources.
        /// </summary>
        /// <param name="disposing">Indicates this is a dispose call.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released, and only on an explicit dispose.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer generated code.
        /// </summary>
        private void InitializeComponent() { components = new System.ComponentModel.Container(); }

        /// <summary>
        /// Check whether a blank text should be accepted as an empty {DateTime} or a zero {Numeric} value or block the control
        /// from yielding its focus.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public bool AllowBlank
        {
            get { return FAllowBlank; }
            set { FAllowBlank = value; }
        }

        /// <summary>
        /// The data type this control is to work with. Changing it resets the range limits to the
        /// defaults of the new data type.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public ENTTBDataType DataType
        {
            get { return FDataType; }
            set
            {
                // Limits reset only on an actual change of type, so limits set after the type
                // survive re-setting the same type.
                if (FDataType != value) {
                    FDataType = value;
                    switch (value) {
                        case ENTTBDataType.Byte:
                            FMinValue = 0;
                            FMaxValue = 255;
                            break;
                        case ENTTBDataType.Date:
                        case ENTTBDataType.DateTime:
                            FMinDateTime = DateTime.MinValue;
                            FMaxDateTime = DateTime.MaxValue;
                            break;
                        // Text, Time and AlphaNumeric keep whatever numeric or date limits were
                        // set before.
                        case ENTTBDataType.Text:
                        case ENTTBDataType.Time:
                        case ENTTBDataType.AlphaNumeric:
                            break;
                        case ENTTBDataType.Float:
                            FMinValue = double.MinValue;
                            FMaxValue = double.MaxValue;
                            break;
                        case ENTTBDataType.Integer:
                            // Integer defaults to the 32-bit range, although Get parses the text
                            // as a 64-bit value.
                            FMinValue = int.MinValue;
                            FMaxValue = int.MaxValue;
                            break;
                        case ENTTBDataType.UnsignedFloat:
                            FMinValue = 0;
                            FMaxValue = double.MaxValue;
                            break;
                        case ENTTBDataType.UnsignedInteger:
                        case ENTTBDataType.HexadecimalBigEndian:
                        case ENTTBDataType.HexadecimalLittleEndian:
                            FMinValue = 0;
                            FMaxValue = uint.MaxValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The number of decimal places to use when specifying a {Float} or {UnsignedFloat} numerical value. Will be ignored for
        /// all other DataTypes. Default is {2}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public int DecimalPlaces { get { return FDecimalPlaces; } set { FDecimalPlaces = value; } }

        /// <summary>
        /// Specify the error indicator or {null}, meaning 'use the default indicator'.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public ErrorProvider ErrorIndicator { get { return FErrorIndicator; } set { FErrorIndicator = value; } }

        /// <summary>
        /// The higher limit allowed to this control when handling date and time values. It
        /// is ignored as a {Float}, {Integer} or {Text}. The default is {DateTime.MaxValue}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public DateTime MaxDateTime { get { return FMaxDateTime; } set { FMaxDateTime = value; } }

        /// <summary>
        /// The higher limit allowed to this control when handling numerical values. It
        /// is ignored as a {Text} DataType. The default is {Double.MaxValue}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public double MaxValue { get { return FMaxValue; } set { FMaxValue = value; } }

        /// <summary>
        /// The floor limit allowed to this control when handling date and time values. It
        /// is ignored as a {Float}, {Integer} or {Text}. The default is {DateTime.MinValue}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public DateTime MinDateTime { get { return FMinDateTime; } set { FMinDateTime = value; } }

        /// <summary>
        /// The floor limit allowed to this control when handling numerical values. It
        /// is ignored as a {Text} DataType. The default is {Double.MinValue}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public double MinValue { get { return FMinValue; } set { FMinValue = value; } }

        /// <summary>
        /// Whether to display the hours part of a {Time}-type data, if the time has zero hours. Default is {false}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public bool ShowHoursIfZero { get { return FShowHoursIfZero; } set { FShowHoursIfZero = value; } }

        /// <summary>
        /// Whether to display the seconds part of a {Time}-type data, and the system is to accept it, too. Also controls
        /// whether the seconds are to flow over to the minutes column. Default is {true}.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public bool ShowSeconds { get { return FShowSeconds; } set { FShowSeconds = value; } }

        /// <summary>
        /// The current Text held by this control. This is the value strongly considered for deciding if
        /// focus may leave the control or not, and will always impose a valid format and valid range limits
        /// to the setting. Invalid formats and/or invalid ranges are reported as errors. For valid text,
        /// this method will ensure the formatting option is applied on-the-fly as the value is published. Invalid
        /// text is ignored and the previous value held (whatever it may be) remains.
        /// In order to work with more 'natural' data types, use the {Set} and {Get}
        /// routines.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Localizable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (FErrorIndicator != null) { FErrorIndicator.SetError(this, ""); }
                // The new text is stored before validation because the checks read the control
                // text, not the value.
                base.Text = value;
                if (!IsValidFormat() || !IsInRange()) {
                    // Rejected text reverts to the last accepted value, which starts as an empty
                    // string.
                    base.Text = FPreviousValue;
                }
                else {
                    FPreviousValue = value;
                }
            }
        }
    }
}
