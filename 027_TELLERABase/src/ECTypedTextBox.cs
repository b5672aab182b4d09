using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace TELLERA.Base
{
    /// <summary>
    /// ToolboxBitmap shows the ordinary TextBox icon in the designer toolbox, and DefaultProperty
    /// selects Text first in the property grid.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    [System.ComponentModel.DefaultProperty("Text")]
    public class ECTypedTextBox : TextBox
    {
        /// <summary>
        /// Container created by InitializeComponent and released in Dispose.
        /// </summary>
        IContainer components;

        /// <summary>
        /// Each constructor attaches the Validating and KeyPress handlers exactly once, so every
        /// instance filters keys and validates on focus loss.
        /// </summary>
        public ECTypedTextBox()
        {
            InitializeComponent();
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ECTypedTextBox_Validating);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ECTypedTextBox_KeyPress);
        }

        /// <summary>
        /// Designer constructor: adding the control to the container ties its disposal to the
        /// container's. A null container throws before any handler is attached.
        /// </summary>
        public ECTypedTextBox(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            this.Validating += new System.ComponentModel.CancelEventHandler(this.ECTypedTextBox_Validating);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ECTypedTextBox_KeyPress);

            InitializeComponent();
        }

        #region Routine Stuff

        /// <summary>
        /// Disposes the component container only on explicit disposal, not from a finalizer, and
        /// then lets TextBox release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Class Composition Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Windows.Forms Class Composition Designer generated code

        #endregion Routine Stuff

        #region Private Attributes

        /// <summary>
        /// When null, validation messages go to ECLib.ShowError instead of being attached beside
        /// the control.
        /// </summary>
        private ErrorProvider FErrorIndicator;
        /// <summary>
        /// Inserted into an "F" numeric format, so 2 turns 3.14159 into "3.14" and 7 into "7.00".
        /// </summary>
        private int FDecimalPlaces = 2;
        /// <summary>
        /// Last value the Text setter accepted. A rejected assignment restores it. Edits the user
        /// types never update it; those are checked only on Validating.
        /// </summary>
        private string FPreviousValue = "";

        /// <summary>
        /// When true, empty text passes both the format and the range check whatever the DataType.
        /// </summary>
        private bool FAllowBlank = true;
        /// <summary>
        /// Numeric bounds shared by Float, Integer, the unsigned types, Byte and both hexadecimal
        /// types. The DataType setter overwrites them whenever the type changes.
        /// </summary>
        private double FMaxValue = double.MaxValue;
        private double FMinValue = double.MinValue;
        /// <summary>
        /// Bounds used only for Date and DateTime. They default to the full DateTime range, so
        /// every parseable date passes.
        /// </summary>
        private DateTime FMaxDateTime = DateTime.MaxValue;
        private DateTime FMinDateTime = DateTime.MinValue;
        /// <summary>
        /// Starts as Text, for which every key is accepted and every value is valid and in range.
        /// </summary>
        private ENTTBDataType FDataType = ENTTBDataType.Text;
        /// <summary>
        /// Drives both parsing and display of Time values. When false, seconds are discarded and
        /// hours are always shown.
        /// </summary>
        private bool FShowSeconds = true;
        private bool FShowHoursIfZero;
        /// <summary>
        /// Read once from the culture of the thread that constructs the control, and used by the
        /// DateTime and Time formatting and by Time parsing.
        /// </summary>
        private string FTimeSeparator = Thread.CurrentThread.CurrentCulture.DateTimeFormat.TimeSeparator;

        #endregion Private Attributes

        #region Private Methods

        #region Check Validity

        /// <summary>
        /// Returns whether the current text fits FDataType. For Date, DateTime, Float, Time,
        /// UnsignedFloat and both hexadecimal types, success also rewrites the text into canonical
        /// form. It writes base.Text directly so the overridden Text setter is not re-entered. The
        /// failure message is chosen after the switch so that it quotes the rejected text.
        /// </summary>
        private bool IsValidFormat()
        {
            bool lResult = false;

            // When AllowBlank is false, empty text goes on into the switch: the regex types reject
            // it, parsing types throw and fail, and Text accepts it.
            if ((AllowBlank) && (Text == ""))
            {
                lResult = true;
            }
            else
            {
                switch (FDataType)
                {
                    case ENTTBDataType.Date:

                        lResult = true;
                        try
                        {
                            // Parsing uses the current culture. The time part is then dropped, so
                            // text holding a date and a time becomes the short date alone.
                            DateTime lDateTime = DateTime.Parse(Text);
                            DateTime lDate = new DateTime(lDateTime.Year, lDateTime.Month, lDateTime.Day);
                            base.Text = lDate.ToShortDateString();
                        }
                        catch
                        {
                            lResult = false;
                        }
                        break;

                    case ENTTBDataType.DateTime:

                        lResult = true;

                        try
                        {
                            DateTime lDateTime = DateTime.Parse(Text);
                            // Rewritten as the short date plus a 24-hour time joined by the
                            // culture's separator. The fixed format puts seconds in even when
                            // ShowSeconds is false.
                            base.Text = lDateTime.ToShortDateString() + " " + lDateTime.ToString("HH" + FTimeSeparator + "mm" + FTimeSeparator + "ss");
                        }
                        catch
                        {
                            lResult = false;
                        }

                        break;

                    case ENTTBDataType.Float:

                        lResult = true;

                        try
                        {
                            // Double.Parse follows the current culture's decimal and group
                            // symbols, and its result is reformatted to exactly DecimalPlaces
                            // decimals.
                            Double lValue = Double.Parse(Text);
                            base.Text = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", lValue);
                        }
                        catch
                        {
                            lResult = false;
                        }

                        break;

                    case ENTTBDataType.Integer:

                        // Accepts an optional sign followed by digits, so "+12" and "-3" pass and
                        // "1.0" or "" fail. The text is not rewritten, and magnitude is left to
                        // IsInRange.
                        Regex lIntegerRegex = new Regex("^[-+]?\\d+$");
                        lResult = lIntegerRegex.IsMatch(Text);

                        break;

                    case ENTTBDataType.Text:

                        lResult = true;

                        break;

                    case ENTTBDataType.Time:

                        lResult = true;

                        try
                        {
                            // Works on a copy so that the prefix added below never reaches the
                            // display unless the reformat succeeds.
                            string lText = Text;

                            if (FShowSeconds == true)
                            {
                                // Check if there are at least two separators.

                                if (lText.Split(new string[] { FTimeSeparator }, StringSplitOptions.None).Length < 3)
                                {
                                    // Without two separators, "05:30" would parse as 5 hours 30
                                    // minutes. With "0" prefixed it becomes "0:05:30", which is 0
                                    // hours, 5 minutes, 30 seconds.
                                    lText = "0" + FTimeSeparator + lText;
                                }
                            }

                            DateTime lTime = DateTime.Parse(lText);

                            if (FShowSeconds == false)
                            {
                                // With seconds hidden, any seconds typed are truncated, not
                                // rounded, so "10:15:59" keeps 10:15.
                                lTime = new DateTime(lTime.Year, lTime.Month, lTime.Day, lTime.Hour, lTime.Minute, 0);
                            }

                            string lTimeFormat = "mm";
                            // Hours are left out when they are zero unless ShowHoursIfZero is set
                            // or seconds are hidden, so 0:05:30 shows as "05:30".
                            if ((FShowHoursIfZero == true) || (lTime.Hour > 0) || (FShowSeconds == false))
                            {
                                lTimeFormat = "HH" + FTimeSeparator + lTimeFormat;
                            }

                            // Example: with ShowSeconds true and ShowHoursIfZero false, 0:05:30
                            // gives format "mm:ss" and shows "05:30", while 1:05:30 gives
                            // "HH:mm:ss" and shows "01:05:30".
                            if (FShowSeconds == true)
                            {
                                lTimeFormat = lTimeFormat + FTimeSeparator + "ss";
                            }

                            base.Text = lTime.ToString(lTimeFormat);
                        }
                        catch
                        {
                            lResult = false;
                        }

                        break;

                    case ENTTBDataType.UnsignedFloat:

                        lResult = true;

                        try
                        {
                            Double lValue = Double.Parse(Text);

                            // Negative values fail without touching the text. Zero and positive
                            // values are reformatted like Float.
                            if (lValue < 0)
                            {
                                lResult = false;
                            }
                            else
                            {
                                base.Text = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", lValue);
                            }
                        }
                        catch
                        {
                            lResult = false;
                        }

                        break;

                    case ENTTBDataType.UnsignedInteger:
                    case ENTTBDataType.Byte:


                        // Unsigned integers and bytes share the digits-only pattern. Byte's 255
                        // limit is applied later by IsInRange through the bounds the DataType
                        // setter sets.
                        Regex lUnsignedIntegerRegex = new Regex("^\\d+$");
                        lResult = lUnsignedIntegerRegex.IsMatch(Text);

                        break;

                    case ENTTBDataType.AlphaNumeric:

                        // Only ASCII letters and digits match. KeyPress allows any Unicode letter
                        // or digit, and this pattern then rejects the non-ASCII ones.
                        Regex lAlphaNumericRegex = new Regex("^[a-zA-Z0-9]+$");
                        lResult = lAlphaNumericRegex.IsMatch(Text);

                        break;

                    case ENTTBDataType.HexadecimalBE:

                        lResult = true;

                        try
                        {
                            // Parsed as a 32-bit unsigned base-16 number, then written back in
                            // uppercase and zero-padded to MaxLength digits: with MaxLength 4,
                            // "ab" becomes "00AB".
                            UInt32 lUInt32 = Convert.ToUInt32(Text, 16);
                            base.Text = String.Format("{0:X" + this.MaxLength.ToString() + "}", lUInt32);
                        }
                        catch
                        {
                            lResult = false;
                        }

                        break;

                    case ENTTBDataType.HexadecimalLE:

                        lResult = true;

                        try
                        {
                            // The text goes through ECLib.SwapByteOrder before parsing, and the
                            // padded result goes through it again before display. Padding to
                            // MaxLength is therefore applied to the parsed order, not the
                            // displayed one.
                            UInt32 lUInt32 = Convert.ToUInt32(ECLib.SwapByteOrder(Text), 16);
                            base.Text = ECLib.SwapByteOrder(String.Format("{0:X" + this.MaxLength.ToString() + "}", lUInt32));
                        }
                        catch
                        {
                            lResult = false;
                        }

                        break;

                }
            }

            // Picks a message per type that has one. The default branch covers any type without a
            // dedicated message. Each message format receives the rejected text as its only
            // argument.
            if (!lResult)
            {
                String lErrorMessage = "";

                switch (FDataType)
                {
                    case ENTTBDataType.Date:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidDate, Text);
                        break;
                    case ENTTBDataType.DateTime:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidDateTime, Text);
                        break;
                    case ENTTBDataType.Float:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidDecimal, Text);
                        break;
                    case ENTTBDataType.Integer:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidInteger, Text);
                        break;
                    case ENTTBDataType.Time:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidTime, Text);
                        break;
                    case ENTTBDataType.UnsignedFloat:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidUnsignedFloat, Text);
                        break;
                    case ENTTBDataType.UnsignedInteger:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidUnsignedInteger, Text);
                        break;
                    case ENTTBDataType.Byte:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidByte, Text);
                        break;
                    case ENTTBDataType.AlphaNumeric:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidAlphaNumeric, Text);
                        break;
                    case ENTTBDataType.HexadecimalBE:
                    case ENTTBDataType.HexadecimalLE:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidHexadecimal, Text);
                        break;

                    default:
                        lErrorMessage = String.Format(ELGlobal.TypedEditInvalidValue, Text);
                        break;
                }

                // The ErrorProvider keeps the message beside the control without interrupting the
                // user. The fallback ECLib.ShowError is used on each failure while no provider is
                // assigned.
                if (FErrorIndicator != null)
                {
                    FErrorIndicator.SetError(this, lErrorMessage);
                }
                else
                {
                    ECLib.ShowError(lErrorMessage);
                }
            }

            return lResult;
        }

        /// <summary>
        /// Checks the text against the bounds for FDataType. Both callers evaluate it only after
        /// IsValidFormat succeeds, so the ToDateTime and ToFloat calls here see text that already
        /// parses. Called on unparseable text, those conversions would throw their validation
        /// exception instead of returning false.
        /// </summary>
        private bool IsInRange()
        {
            bool lResult = false;

            // Filled only for types that have bounds, because the out-of-range message quotes both
            // limits.
            String lMinRange = "";
            String lMaxRange = "";

            if ((AllowBlank) && (Text == ""))
            {
                lResult = true;
            }
            else
            {
                switch (FDataType)
                {
                    case ENTTBDataType.Date:

                        // Compares the parsed text, already normalized by IsValidFormat, with
                        // MinDateTime and MaxDateTime inclusive.
                        lResult = (ToDateTime() >= FMinDateTime && ToDateTime() <= FMaxDateTime);

                        lMinRange = FMinDateTime.ToShortDateString();
                        lMaxRange = FMaxDateTime.ToShortDateString();

                        break;

                    case ENTTBDataType.DateTime:

                        lResult = (ToDateTime() >= FMinDateTime && ToDateTime() <= FMaxDateTime);

                        // The range message formats both bounds with a literal ':' rather than
                        // FTimeSeparator.
                        lMinRange = FMinDateTime.ToShortDateString() + " " + FMinDateTime.ToString("HH:mm:ss");
                        lMaxRange = FMaxDateTime.ToShortDateString() + " " + FMaxDateTime.ToString("HH:mm:ss");

                        break;

                    case ENTTBDataType.Float:

                        lResult = (ToFloat() >= FMinValue && ToFloat() <= FMaxValue);

                        lMinRange = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", FMinValue);
                        lMaxRange = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", FMaxValue);

                        break;

                    case ENTTBDataType.Integer:

                        // Integers are compared as doubles. The DataType setter starts the bounds
                        // at the Int32 limits, so "3000000000" passes the regex but fails here.
                        lResult = (ToFloat() >= FMinValue && ToFloat() <= FMaxValue);

                        lMinRange = String.Format("{0:F0}", FMinValue);
                        lMaxRange = String.Format("{0:F0}", FMaxValue);

                        break;

                    case ENTTBDataType.Text:
                    case ENTTBDataType.AlphaNumeric:
                    // These types have no range, so they always pass and the bound strings stay
                    // empty.
                    case ENTTBDataType.Time:

                        lResult = true;

                        break;

                    case ENTTBDataType.UnsignedFloat:

                        // Both bounds are clamped at zero: MinValue -5 acts as 0, and a negative
                        // MaxValue makes 0 the only accepted value.
                        lResult = (ToFloat() >= Math.Max(FMinValue, 0) && ToFloat() <= Math.Max(FMaxValue, 0));

                        lMinRange = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", Math.Max(FMinValue, 0));
                        lMaxRange = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", Math.Max(FMaxValue, 0));

                        break;

                    case ENTTBDataType.UnsignedInteger:
                    case ENTTBDataType.Byte:
                    case ENTTBDataType.HexadecimalBE:
                    case ENTTBDataType.HexadecimalLE:

                        // ToFloat reads hexadecimal text as base 16, so "FF" is compared as 255.
                        // For Byte, "256" passes the digits regex but fails against the 255
                        // maximum.
                        lResult = (ToFloat() >= Math.Max(FMinValue, 0) && ToFloat() <= Math.Max(FMaxValue, 0));

                        lMinRange = String.Format("{0:F0}", Math.Max(FMinValue, 0));
                        lMaxRange = String.Format("{0:F0}", Math.Max(FMaxValue, 0));

                        break;
                }
            }

            if (!lResult)
            {
                // The message format receives the text, the minimum and the maximum as arguments
                // 0, 1 and 2.
                String lErrorMessage = String.Format(ELGlobal.TypedEditOutOfRangeError, Text, lMinRange, lMaxRange);

                if (FErrorIndicator != null)
                {
                    FErrorIndicator.SetError(this, lErrorMessage);
                }
                else
                {
                    ECLib.ShowError(lErrorMessage);
                }
            }

            return lResult;
        }

        #endregion Check Validity

        #endregion Private Methods

        #region Events

        /// <summary>
        /// Clearing the previous error first lets a corrected value lose its marker. Cancelling
        /// keeps focus in the box. Because IsValidFormat rewrites the text, leaving the box also
        /// normalizes what was typed.
        /// </summary>
        private void ECTypedTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (FErrorIndicator != null)
            {
                FErrorIndicator.SetError(this, "");
            }

            if (!(IsValidFormat() && IsInRange()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Filters single typed characters only. Control characters such as backspace and clipboard
        /// shortcuts always pass, so text that arrives by paste is checked only when validation
        /// runs.
        /// </summary>
        private void ECTypedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool lKeyPressed = false;

            switch (FDataType)
            {
                case ENTTBDataType.Float:
                    // Both '.' and ',' and a '-' at any position are let through whatever the
                    // culture. Double.Parse in IsValidFormat decides whether the result is a
                    // number.
                    lKeyPressed = Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '-';
                    break;

                case ENTTBDataType.Integer:
                    lKeyPressed = Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '-';
                    break;

                case ENTTBDataType.UnsignedFloat:
                    lKeyPressed = Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',';
                    break;

                case ENTTBDataType.UnsignedInteger:
                case ENTTBDataType.Byte:
                    lKeyPressed = Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar);
                    break;

                case ENTTBDataType.AlphaNumeric:
                    lKeyPressed = Char.IsControl(e.KeyChar) || Char.IsLetterOrDigit(e.KeyChar);
                    break;

                case ENTTBDataType.HexadecimalBE:
                case ENTTBDataType.HexadecimalLE:

                    // A lowercase hex digit is replaced by its uppercase form in the event, so
                    // typing 'b' inserts 'B'.
                    if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
                    {
                        e.KeyChar = (char)(e.KeyChar - 'a' + 'A');
                    }
                    lKeyPressed = Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'));
                    break;

                // Text, Date, DateTime and Time accept every key and rely only on validation.
                default:
                    lKeyPressed = true;
                    break;
            }

            // Marking the event handled stops the rejected character from reaching the text box.
            if (!lKeyPressed)
            {
                e.Handled = true;
            }
        }

        #endregion Events

        #region Public Methods

        /// <summary>
        /// Assigns through the overridden Text, so the value is validated and normalized. With
        /// DataType Date the time part is then dropped, and an out-of-range value leaves the
        /// previous text.
        /// </summary>
        public void FromDateTime(DateTime pValue)
        {
            this.Text = pValue.ToShortDateString() + " " + pValue.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Builds the same hour, minute and second format as the Time validation. The span is added
        /// to the earliest DateTime, so only the time of day is shown: 25 hours displays as
        /// "01:00:00". A negative span throws, because the sum would fall before DateTime.MinValue.
        /// </summary>
        public void FromTimeSpan(TimeSpan pValue)
        {
            string lTimeFormat = "mm";
            if ((FShowHoursIfZero == true) || (pValue.Hours > 0) || (FShowSeconds == false))
            {
                lTimeFormat = "HH" + FTimeSeparator + lTimeFormat;
            }

            if (FShowSeconds == true)
            {
                lTimeFormat = lTimeFormat + FTimeSeparator + "ss";
            }

            DateTime lDateTime = new DateTime(1, 1, 1) + pValue;

            this.Text = lDateTime.ToString(lTimeFormat);
        }

        /// <summary>
        /// Empty text gives the default DateTime rather than an error. Unparseable text raises the
        /// validation exception built by EGGlobal.Factory, quoting the text.
        /// </summary>
        public DateTime ToDateTime()
        {
            if (this.Text == "")
            {
                return new DateTime();
            }
            else
            {
                try
                {
                    return DateTime.Parse(this.Text);
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidDateTime, Text));
                }
            }
        }

        /// <summary>
        /// Parses the way the Time validation does, including the "0" prefix when seconds are
        /// shown, so "05:30" yields 5 minutes 30 seconds. The result holds only hours, minutes and
        /// seconds, so it is always under one day.
        /// </summary>
        public TimeSpan ToTimeSpan()
        {
            if (this.Text == "")
            {
                return new TimeSpan();
            }
            else
            {
                try
                {
                    string lText = Text;

                    if (FShowSeconds == true)
                    {
                        // Check if there are at least two separators.

                        if (lText.Split(new string[] { FTimeSeparator }, StringSplitOptions.None).Length < 3)
                        {
                            lText = "0" + FTimeSeparator + lText;
                        }
                    }

                    DateTime lTime = DateTime.Parse(lText);

                    if (FShowSeconds == false)
                    {
                        lTime = new DateTime(lTime.Year, lTime.Month, lTime.Day, lTime.Hour, lTime.Minute, 0);
                    }

                    return new TimeSpan(lTime.Hour, lTime.Minute, lTime.Second);
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidTime, Text));
                }
            }
        }

        /// <summary>
        /// Goes through the Text setter: the value is rounded to DecimalPlaces, and a value outside
        /// the bounds restores the previous text.
        /// </summary>
        public void FromFloat(Double pValue)
        {
            this.Text = String.Format("{0:F" + FDecimalPlaces.ToString() + "}", pValue);
        }

        /// <summary>
        /// Empty text reads as 0. The hexadecimal types are read as 32-bit unsigned base-16 numbers
        /// and every other type through Double.Parse with the current culture. IsInRange uses this
        /// for all numeric bounds checks.
        /// </summary>
        public Double ToFloat()
        {
            if (this.Text == "")
            {
                return 0;
            }
            else
            {
                try
                {
                    switch (DataType)
                    {
                        case ENTTBDataType.HexadecimalBE:
                            // Convert.ToUInt32 with base 16 accepts at most eight hex digits, so
                            // larger text fails and is reported as an invalid decimal.
                            return Convert.ToDouble(Convert.ToUInt32(Text, 16));

                        case ENTTBDataType.HexadecimalLE:
                            return Convert.ToDouble(Convert.ToUInt32(ECLib.SwapByteOrder(Text), 16));

                        default:
                            return Double.Parse(Text);
                    }
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidDecimal, Text));
                }
            }
        }

        /// <summary>
        /// The hexadecimal types pad to MaxLength digits, so 10 with MaxLength 2 shows "0A". Other
        /// types use the plain decimal string. Every branch is then validated by the Text setter.
        /// </summary>
        public void FromByte(byte pValue)
        {
            switch (DataType)
            {
                case ENTTBDataType.HexadecimalBE:
                    this.Text = String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue);
                    break;

                case ENTTBDataType.HexadecimalLE:
                    this.Text = ECLib.SwapByteOrder(String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue));
                    break;

                default:
                    this.Text = pValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// "X" formats a negative Int32 as its two's complement, so -1 becomes "FFFFFFFF", which
        /// then passes the unsigned hexadecimal checks as 4294967295.
        /// </summary>
        public void FromInteger(Int32 pValue)
        {
            switch (DataType)
            {
                case ENTTBDataType.HexadecimalBE:
                    this.Text = String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue);
                    break;

                case ENTTBDataType.HexadecimalLE:
                    this.Text = ECLib.SwapByteOrder(String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue));
                    break;

                default:
                    this.Text = pValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Follows the same hexadecimal or decimal choice as FromByte for 16-bit unsigned values.
        /// </summary>
        public void FromUInt16(UInt16 pValue)
        {
            switch (DataType)
            {
                case ENTTBDataType.HexadecimalBE:
                    this.Text = String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue);
                    break;

                case ENTTBDataType.HexadecimalLE:
                    this.Text = ECLib.SwapByteOrder(String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue));
                    break;

                default:
                    this.Text = pValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// The full UInt32 range fits the hexadecimal parsing and the default UInt32 bounds, so any
        /// value round-trips when DataType is hexadecimal.
        /// </summary>
        public void FromUInt32(UInt32 pValue)
        {
            switch (DataType)
            {
                case ENTTBDataType.HexadecimalBE:
                    this.Text = String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue);
                    break;

                case ENTTBDataType.HexadecimalLE:
                    this.Text = ECLib.SwapByteOrder(String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue));
                    break;

                default:
                    this.Text = pValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Hexadecimal text from values above UInt32.MaxValue, including any negative value, cannot
        /// be parsed back by IsValidFormat, so the assignment is rejected and the previous text
        /// restored.
        /// </summary>
        public void FromInt64(Int64 pValue)
        {
            switch (DataType)
            {
                case ENTTBDataType.HexadecimalBE:
                    this.Text = String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue);
                    break;

                case ENTTBDataType.HexadecimalLE:
                    this.Text = ECLib.SwapByteOrder(String.Format("{0:X" + this.MaxLength.ToString() + "}", pValue));
                    break;

                default:
                    this.Text = pValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Empty text reads as 0. Base-16 parsing into Int32 reads "FFFFFFFF" as -1. Overflow and
        /// bad digits become the invalid-integer validation exception.
        /// </summary>
        public Int32 ToInteger()
        {
            if (this.Text == "")
            {
                return 0;
            }
            else
            {
                try
                {
                    switch (DataType)
                    {
                        case ENTTBDataType.HexadecimalBE:
                            return Convert.ToInt32(Text, 16);

                        case ENTTBDataType.HexadecimalLE:
                            return Convert.ToInt32(ECLib.SwapByteOrder(Text), 16);

                        default:
                            return Int32.Parse(Text);
                    }
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidInteger, Text));
                }
            }
        }

        /// <summary>
        /// Empty text reads as 0. Hex or decimal text above 65535 overflows and is rethrown as the
        /// UInt16 validation exception.
        /// </summary>
        public UInt16 ToUInt16()
        {
            if (this.Text == "")
            {
                return 0;
            }
            else
            {
                try
                {
                    switch (DataType)
                    {
                        case ENTTBDataType.HexadecimalBE:
                            return Convert.ToUInt16(Text, 16);

                        case ENTTBDataType.HexadecimalLE:
                            return Convert.ToUInt16(ECLib.SwapByteOrder(Text), 16);

                        default:
                            return UInt16.Parse(Text);
                    }
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidUInt16, Text));
                }
            }
        }

        /// <summary>
        /// Mirrors ToUInt16 with a 32-bit result and its own UInt32 message.
        /// </summary>
        public UInt32 ToUInt32()
        {
            if (this.Text == "")
            {
                return 0;
            }
            else
            {
                try
                {
                    switch (DataType)
                    {
                        case ENTTBDataType.HexadecimalBE:
                            return Convert.ToUInt32(Text, 16);

                        case ENTTBDataType.HexadecimalLE:
                            return Convert.ToUInt32(ECLib.SwapByteOrder(Text), 16);

                        default:
                            return UInt32.Parse(Text);
                    }
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidUInt32, Text));
                }
            }
        }

        /// <summary>
        /// For hexadecimal types the text is parsed as UInt32 first. Convert.ToByte then throws for
        /// values above 255, which is rethrown as the byte validation exception.
        /// </summary>
        public byte ToByte()
        {
            if (this.Text == "")
            {
                return 0;
            }
            else
            {
                try
                {
                    switch (DataType)
                    {
                        case ENTTBDataType.HexadecimalBE:
                            return Convert.ToByte(Convert.ToUInt32(Text, 16));

                        case ENTTBDataType.HexadecimalLE:
                            return Convert.ToByte(Convert.ToUInt32(ECLib.SwapByteOrder(Text), 16));

                        default:
                            return byte.Parse(Text);
                    }
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidByte, Text));
                }
            }
        }

        /// <summary>
        /// Allows up to sixteen hex digits. Failures reuse the invalid-integer message.
        /// </summary>
        public Int64 ToInt64()
        {
            if (this.Text == "")
            {
                return 0;
            }
            else
            {
                try
                {
                    switch (DataType)
                    {
                        case ENTTBDataType.HexadecimalBE:
                            return Convert.ToInt64(Text, 16);

                        case ENTTBDataType.HexadecimalLE:
                            return Convert.ToInt64(ECLib.SwapByteOrder(Text), 16);

                        default:
                            return Int64.Parse(Text);
                    }
                }
                catch
                {
                    throw EGGlobal.Factory.NewValidationException(String.Format(ELGlobal.TypedEditInvalidInteger, Text));
                }
            }
        }
        #endregion Public Methods

        #region Public Attributes

        /// <summary>
        /// Read by both checks. Changing it does not re-check the current text.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public bool AllowBlank
        {
            get { return FAllowBlank; }
            set
            {
                if (FAllowBlank != value)
                {
                    FAllowBlank = value;
                }
            }
        }

        /// <summary>
        /// Changing the type resets the bounds to that type's natural limits, for example 0–255 for
        /// Byte or the Int32 limits for Integer. Text, Time and AlphaNumeric keep the old bounds,
        /// which IsInRange ignores for them. Setting the same type again keeps custom bounds. The
        /// existing text is not re-checked.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public ENTTBDataType DataType
        {
            get { return FDataType; }
            set
            {
                if (FDataType != value)
                {
                    FDataType = value;

                    switch (value)
                    {
                        case ENTTBDataType.Text:
                        case ENTTBDataType.Time:
                        case ENTTBDataType.AlphaNumeric:
                            // nothing
                            break;

                        case ENTTBDataType.Date:
                        case ENTTBDataType.DateTime:
                            FMinDateTime = DateTime.MinValue;
                            FMaxDateTime = DateTime.MaxValue;
                            break;

                        case ENTTBDataType.Float:
                            FMinValue = double.MinValue;
                            FMaxValue = double.MaxValue;
                            break;

                        case ENTTBDataType.Integer:
                            FMinValue = Int32.MinValue;
                            FMaxValue = Int32.MaxValue;
                            break;

                        case ENTTBDataType.UnsignedFloat:
                            FMinValue = 0;
                            FMaxValue = double.MaxValue;
                            break;

                        case ENTTBDataType.UnsignedInteger:
                        case ENTTBDataType.HexadecimalBE:
                        case ENTTBDataType.HexadecimalLE:
                            FMinValue = 0;
                            FMaxValue = UInt32.MaxValue;
                            break;

                        case ENTTBDataType.Byte:
                            FMinValue = 0;
                            FMaxValue = byte.MaxValue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies to the next formatting in IsValidFormat, IsInRange messages and FromFloat. Text
        /// already displayed is not reformatted.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public int DecimalPlaces
        {
            get { return FDecimalPlaces; }
            set
            {
                if (FDecimalPlaces != value)
                {
                    FDecimalPlaces = value;
                }
            }
        }

        /// <summary>
        /// Assigning a provider moves later messages from ECLib.ShowError to the provider.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public ErrorProvider ErrorIndicator
        {
            get { return FErrorIndicator; }
            set
            {
                if (FErrorIndicator != value)
                {
                    FErrorIndicator = value;
                }
            }
        }

        /// <summary>
        /// Upper bound for Date and DateTime, inclusive. No ordering is enforced against
        /// MinDateTime; if the minimum is later, every non-blank date fails.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public DateTime MaxDateTime
        {
            get { return FMaxDateTime; }
            set
            {
                if (FMaxDateTime != value)
                {
                    FMaxDateTime = value;
                }
            }
        }

        /// <summary>
        /// Inclusive upper bound for the numeric types, clamped at zero for unsigned ones. It is
        /// overwritten when DataType changes.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public double MaxValue
        {
            get { return FMaxValue; }
            set
            {
                if (FMaxValue != value)
                {
                    FMaxValue = value;
                }
            }
        }

        /// <summary>
        /// Inclusive lower bound for Date and DateTime. It is reset to DateTime.MinValue when
        /// DataType becomes Date or DateTime.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public DateTime MinDateTime
        {
            get { return FMinDateTime; }
            set
            {
                if (FMinDateTime != value)
                {
                    FMinDateTime = value;
                }
            }
        }

        /// <summary>
        /// Inclusive lower bound for the numeric types. The unsigned and hexadecimal checks treat
        /// any negative value as 0.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public double MinValue
        {
            get { return FMinValue; }
            set
            {
                if (FMinValue != value)
                {
                    FMinValue = value;
                }
            }
        }

        /// <summary>
        /// Forces the hours part for Time text and FromTimeSpan even when hours are zero, so
        /// 0:05:30 shows "00:05:30".
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public bool ShowHoursIfZero
        {
            get { return FShowHoursIfZero; }
            set
            {
                if (FShowHoursIfZero != value)
                {
                    FShowHoursIfZero = value;
                }
            }
        }

        /// <summary>
        /// Changing this alters how later Time text is parsed, including whether "05:30" means
        /// minutes and seconds or hours and minutes.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public bool ShowSeconds
        {
            get { return FShowSeconds; }
            set
            {
                if (FShowSeconds != value)
                {
                    FShowSeconds = value;
                }
            }
        }

        /// <summary>
        /// Every assignment, whether from code, the designer or the From* methods, is validated:
        /// the error marker is cleared, the new text is checked and normalized, and a rejected
        /// value is replaced by the last accepted one.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Localizable(true)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (FErrorIndicator != null)
                {
                    FErrorIndicator.SetError(this, "");
                }

                // The new text is stored first because both checks read Text. IsInRange runs only
                // when the format check passes.
                base.Text = value;

                if ((IsValidFormat() == false) || (IsInRange() == false))
                {
                    // Writing base.Text restores the earlier text without re-running the checks,
                    // and the error message from the failed check stays shown.
                    base.Text = FPreviousValue;
                }
                else
                {
                    // Stores the value as passed, not the normalized form now in base.Text. A
                    // later rollback restores that raw string.
                    FPreviousValue = value;
                }
            }
        }
        #endregion Public Attributes
    }
}
