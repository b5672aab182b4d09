using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace TELLERA.AppFwk
{
	/// <summary>
	/// This is the main class in the Application Framework. It defines globals used throughout the
	/// application and includes utility functions common to all applications.
	/// </summary>
	public static class EGFwk
	{
		#region Constants

		/// <summary>
		/// Determines how close values must be to each other with respect to IsClose calculations.
		/// </summary>
		public const double EPSILON = 0.0000000001;

		/// <summary>
		/// The substitution decrypt finds each character's position in ENCRYPT_B and emits the
		/// character at the same position here. The two strings must therefore keep equal lengths
		/// and aligned order, and a character repeated in ENCRYPT_B would only ever map through its
		/// first position.
		/// </summary>
		private const string ENCRYPT_A = @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!£$%^&*()_+-=[]{}'#@~,./\|<>?`¬¦€ ";
		/// <summary>
		/// Every character passed to the substitution decrypt must occur in this string, or that
		/// call throws.
		/// </summary>
		private const string ENCRYPT_B = @"x-8BV/$}g4r`Ol)IaG.Dc2>M!s€eLw#P0]y9j&¦S3{,C o<XT(m?u¬qK^UbZ=QA@6H_k£F[vh|d1NWz+7p%fn*EtR'\~JY5i";
		/// <summary>
		/// The folder under the user's ApplicationData where DoWriteLog keeps the log file.
		/// </summary>
		private const string APP_DATA_FOLDER = "Midafen";
		/// <summary>
		/// Root of every registry path used here: this key, then Application.ProductName, then the
		/// optional sub-key, under HKLM or HKCU.
		/// </summary>
		private const string REGISTRY_KEY_BASE = "SOFTWARE\\Midafen";

		/// <summary>
		/// Lists the legitimate access levels to which users can be allocated.
		/// </summary>
		public const string VALID_ACCESS_LEVELS = "VACMDFEN";

		/// <summary>
		/// The ID of a record that has none yet.
		/// </summary>
		public const int NULL_ID = -1;

		#endregion

		#region External Methods

		/// <summary>
		/// Finds a window by comparing its title.
		/// </summary>
        [DllImport("user32.dll")]
        public static extern int FindWindow(string pClassName, string pWindowName);

        /// <summary>
        /// Retrieves the short path form of the specified path.
        /// </summary>
        [DllImport("Kernel32", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetShortPathName(string pLongPath, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder pShortPath, [MarshalAs(UnmanagedType.U4)] int pBufferSize);

		#endregion

		#region Events

		/// <summary>
		/// Indicates that a status update was triggered.
		/// </summary>
		/// <param name="pMessage">The status update message.</param>
		public delegate void EHStatusUpdate(string pMessage);
		
		/// <summary>
		/// Occurs when an error updating the status is caused.
		/// </summary>
		public static event EHStatusUpdate OnStatusUpdate;

		#endregion

		#region Public Methods

		/// <summary>
		/// Adds an attribute to this node.
		/// </summary>
		/// <param name="pNode">This node.</param>
		/// <param name="pName">The name of the attribute.</param>
		/// <param name="pValue">The value of the attribute.</param>
		/// <returns>The additional attribute.</returns>
		public static XmlAttribute AddAttribute(this XmlNode pNode, string pName, string pValue)
		{
			// pNode must be an element that belongs to a document: an XmlDocument node has no
			// OwnerDocument, and non-element nodes have no Attributes collection. Appending a name
			// that is already present replaces the existing attribute.
			XmlAttribute xAttribute = pNode.OwnerDocument.CreateAttribute(pName);
			xAttribute.Value = pValue;
			pNode.Attributes.Append(xAttribute);
			return xAttribute;
		}

		/// <summary>
		/// Add element to this node.
		/// </summary>
		/// <param name="pNode">This node.</param>
		/// <param name="pName">The name of the new element.</param>
		/// <returns>The additional element.</returns>
		public static XmlElement AddElement(this XmlNode pNode, string pName)
		{
			// Fails on an XmlDocument node itself, whose OwnerDocument is null.
			XmlElement xElement = pNode.OwnerDocument.CreateElement(pName);
			pNode.AppendChild(xElement);
			return xElement;
		}

		/// <summary>
		/// Adds the command line parameter used to control debug mode.
		/// </summary>
		/// <param name="pCode">The parameter code.</param>
		public static void AddDebugModeCommandLineParam(string pCode)
		{
			// The debug switch takes no value and has no alternative codes. ParseCommandLineParams
			// sets InDebugMode when it appears.
			DoAddCommandLineParam(pCode, ELFwk.DebugParameterName, ELFwk.DebugParameterDescription, false, false, new string[] { }, ENCommandLineParamType.Debug);
		}

		/// <summary>
		/// Adds the command line parameter used to display a help message.
		/// </summary>
		public static void AddHelpCommandLineParam()
		{
			// Always registered as "h", with "?" and a localised alternative, so it can be added
			// only once. It clashes with any application parameter that uses those codes.
			DoAddCommandLineParam("h", ELFwk.HelpParameterName, ELFwk.HelpParameterDescription, false, false, new string[] { "?", ELFwk.HelpParameterAlternativeCode }, ENCommandLineParamType.Help);
		}

		/// <summary>
		/// Adds the command line parameter used to define the security level to connect to the DB.
		/// </summary>
		/// <param name="pCode">The parameter code.</param>
		/// <param name="pName">The parameter name.</param>
		/// <param name="pHelpText">The text to display for this parameter when help is required.</param>
		/// <param name="pHasValue">Indicates whether the parameter must be followed by a value in the command line.</param>
		/// <param name="pIsCompulsory">Indicates whether the parameter must appear in the command line.</param>
		public static void AddCommandLineParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory)
		{
			AddCommandLineParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, new string[] { });
		}

		/// <summary>
		/// Adds the command line parameter used to define the security level to connect to the DB.
		/// </summary>
		/// <param name="pCode">The parameter code.</param>
		/// <param name="pName">The parameter name.</param>
		/// <param name="pHelpText">The text to display for this parameter when help is required.</param>
		/// <param name="pHasValue">Indicates whether the parameter must be followed by a value in the command line.</param>
		/// <param name="pIsCompulsory">Indicates whether the parameter must appear in the command line.</param>
		/// <param name="pAltCodes">Lists any set of alternative parameter codes that may be used to reference this parameter.</param>
		public static void AddCommandLineParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory, string[] pAltCodes)
		{
			// Registration order matters: it decides which positional parameter a free value fills
			// and the order of the usage text.
			DoAddCommandLineParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, pAltCodes, ENCommandLineParamType.Normal);
		}

		/// <summary>
		/// Adds the command line parameter used to control verbose mode.
		/// </summary>
		/// <param name="pCode">The parameter code.</param>
		public static void AddVerboseModeCommandLineParam(string pCode)
		{
			// Takes no value; ParseCommandLineParams sets InVerboseMode when it appears.
			DoAddCommandLineParam(pCode, ELFwk.VerboseModeParameterName, ELFwk.VerboseModeParameterDescription, false, false, new string[] { }, ENCommandLineParamType.Verbose);
		}

        /// <summary>
        /// Provides the description associated with the specified level code.
        /// </summary>
        /// <param name="pAccessLevel">An access level code.</param>
        /// <returns>The description of the specified access level code.</returns>
        internal static string AccessLevelCodeToDescription(char pAccessLevel)
        {
            // Unknown codes, lower-case letters included, keep the undefined description.
            string result = ELFwk.AccessUndefined;

            switch (pAccessLevel)
            {
                case 'V':
                    result = ELFwk.AccessReadOnly;
                    break;
                case 'A':
                    result = ELFwk.AccessAmend;
                    break;
                case 'C':
                    result = ELFwk.AccessCreate;
                    break;
                case 'M':
                    result = ELFwk.AccessMaintain;
                    break;
                case 'D':
                    result = ELFwk.AccessDelete;
                    break;
                case 'F':
                    result = ELFwk.AccessFull;
                    break;
                case 'E':
                    result = ELFwk.AccessExecute;
                    break;
                case 'N':
                    result = ELFwk.AccessNone;
                    break;
                // 'Z' has a description here but is absent from VALID_ACCESS_LEVELS, so
                // AccessLevelSelections never offers it.
                case 'Z':
                    result = ELFwk.AccessEmergency;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts an array of bytes into a single 32-bit integer.
        /// </summary>
        /// <param name="pBytes">A series of bytes.</param>
        /// <returns>The integer represented by the array of bytes.</returns>
        public static uint ByteArrayToUInt32(byte[] pBytes)
        {
            // Big-endian, so the first byte is the most significant: {0x01, 0x02} gives 0x0102 =
            // 258, and an empty array gives 0. More than four bytes would overflow a uint.
            if (pBytes.Length > 4)
            {
                throw Factory.NewException(String.Format(ELFwk.ConvertByteArrayToUInt32TooManyBytesError, pBytes.Length));
            }

            uint result = 0;
            for (byte i = 0; i < pBytes.Length; i++)
            {
                result *= 256;
                result += pBytes[i];
            }

            return result;
        }

        /// <summary>
        /// Checks that a file can be accessed exclusively.
        /// </summary>
        /// <param name="pFilePathName">The file to check.</param>
        /// <returns>Whether the file can be exclusively accessed.</returns>
        public static bool CanGetExclusiveAccess(string pFilePathName)
        {
            // Opens with FileShare.None and closes at once, so any other open handle makes the
            // open fail with IOException. A missing file or folder also raises an IOException
            // subtype and reports false. A permission failure raises UnauthorizedAccessException,
            // which is not caught and propagates.
            bool result = true;

            try
            {
                // Try to read from the NONE accessable file
                using (FileStream stream = new FileStream(pFilePathName, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                }
            }
            // Failed to get exclusive file access
            catch (IOException)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Clear all the error icons from a DataGridView.
        /// </summary>
        /// <param name="pGrid">The grid.</param>
		public static void ClearErrors(this DataGridView pGrid)
		{
			// Only cell error icons are cleared; a row's own ErrorText is left as it is.
			foreach (DataGridViewRow row in pGrid.Rows)
			{
				foreach (DataGridViewCell cell in row.Cells)
				{
					cell.ErrorText = "";
				}
			}
		}

        /// <summary>
        /// Compare two items, allowing for any of them to be null.
        /// </summary>
        /// <typeparam name="ETDataType">The type of data being compared.</typeparam>
        /// <param name="pItem1">The 1st item to be compared.</param>
        /// <param name="pItem2">The 2nd item to be compared.</param>
        /// <returns> - 1 if pItem1 is less than pItem2
        ///             0 if pItem1 = pItem2
        ///             + 1 if pItem1 is greater than pItem2</returns>
        public static int Compare<ETDataType>(ETDataType pItem1, ETDataType pItem2) where ETDataType : IComparable
        {
            // A null item sorts before any non-null one, and two nulls compare equal. For value
            // types the null tests are always false and CompareTo decides.
            int result = 0;

            if (pItem1 == null)
            {
                if (pItem2 != null)
                {
                    result = -1;
                }
            }
            // item1 isn't null
            else if (pItem2 == null)
            {
                result = 1;
            }
            else
            {
                result = pItem1.CompareTo(pItem2);
            }

            return result;
        }

        /// <summary>
        /// Get confirmation that the specified action should be carried out.
        /// </summary>
        /// <param name="pText">Action to be carried out.</param>
        /// <returns>Whether the user has confirmed the action, or cancelled it.</returns>
        public static bool Confirmed(string pText)
        {
            // Only Yes counts as confirmation; closing the box returns false.
            return MessageBox.Show(pText, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Deregisters the database manager.
        /// </summary>
        /// <param name="pID">The ID of the DB manager to be deregistered.</param>
        public static void DeregisterDBManager(byte pID)
        {
            ((ECDBManager)FDBManagers[pID]).Shutdown();
            // The manager is shut down before it is removed. An unknown ID throws
            // KeyNotFoundException, and a manager that is not an ECDBManager throws
            // InvalidCastException, both before anything is removed.
            FDBManagers.Remove(pID);
        }

		/// <summary>
		/// Draws a gradient shaded button onto the canvas.
		/// </summary>
		/// <param name="pCanvas">The Graphics object on which the button is to be painted.</param>
		/// <param name="pColour">The colour of the button.</param>
		/// <param name="pText">Text to be written on the button.</param>
		/// <param name="pMouseIn">Shows whether the mouse is hovering over the button.</param>
		/// <param name="pChecked">Shows whether the button is checked.</param>
		/// <param name="pEnabled">Shows whether the button is enabled.</param>
		/// <param name="pRect">The boundary of the button.</param>
		/// <param name="pFont">The font of the text.</param>
		/// <param name="pUseColourForText">Define whether to colour the text of the button.</param>
		/// <param name="pBorderSize">Define the Size of the Border for the button.</param>
		public static void DrawButton(this Graphics pCanvas, Color pColour, string pText, bool pMouseIn, bool pChecked, bool pEnabled, Rectangle pRect, Font pFont, bool pUseColourForText = true, int pBorderSize = 2)
		{
			// Clears the whole canvas, so the canvas must be the button's own surface. The inner
			// rectangle starts at (1,1) and uses only pRect's size, leaving room for the border
			// pen.
			pCanvas.Clear(SystemColors.Control);
			var rectBorders = new Rectangle(1, 1, pRect.Width - 2, pRect.Height - 2);
			DrawGradientRectangle(pCanvas, pColour, pText, pMouseIn, pChecked, pEnabled, pFont, pUseColourForText, pBorderSize, rectBorders);
		}


		/// <summary>
		/// Draw a pair of gradient shaded rectangles centred on the middle of given rectangle, to show the time of a switching on or off event on a display.
		/// </summary>
		/// <param name="pCanvas">The Graphics object on which the rectangle is to be painted.</param>
		/// <param name="pColour">The colour of the rectangle.</param>
		/// <param name="pText">Text to be written to the box</param>
		/// <param name="pMouseIn">Shows whether the mouse is hovering over the button</param>
		/// <param name="pChecked">Shows whether the drawing area is checked</param>
		/// <param name="pEnabled">Shows whether the drawing area is enabled</param>
		/// <param name="pFont">Define the text to be written on the button</param>
		/// <param name="pUseColourForText">Define whether to colour the text of the button</param>
		/// <param name="pBorderSize">Define the Size of the Border for the rectangle</param>
		/// <param name="pSwitchingTimesBounds">The boundary of the rectangles</param>
		public static void DrawGradientRectangle(this System.Drawing.Graphics pCanvas, Color pColour, String pText, bool pMouseIn, bool pChecked, bool pEnabled, Font pFont, bool pUseColourForText, int pBorderSize, Rectangle pSwitchingTimesBounds)
		{

			// Shading rule shared by the drawing helpers. The top colour is the base with its
			// luminosity divided by 1.1, the bottom is a fixed 85, and the loop widens the gap
			// until the bottom is at least 20 brighter. A base luminosity of 60 gives 54.5 against
			// 85 and needs no pass; a top of 90.9 takes two passes to reach 70.9 against 95.
			var topColour = new ECHSLColour(pColour);
			var bottomColour = new ECHSLColour(pColour);
			topColour.Luminosity = topColour.Luminosity / 1.1;
			bottomColour.Luminosity = 85;

			while (bottomColour.Luminosity - topColour.Luminosity < 20)
			{
				topColour.Luminosity -= 10;
				bottomColour.Luminosity += 5;
			}

			// Hover or checked darkens the top by 15 and the bottom by 5, which deepens the
			// contrast.
			if (pMouseIn || pChecked)
			{
				bottomColour.Luminosity -= 5;
				topColour.Luminosity -= 15;
			}
			// Each half is Height / 2. Math.Max keeps each at least one pixel, because
			// LinearGradientBrush rejects a rectangle of zero height or width.
			var topRectangle = new Rectangle(pSwitchingTimesBounds.Left, pSwitchingTimesBounds.Top, Math.Max(1, pSwitchingTimesBounds.Width), Math.Max(1, pSwitchingTimesBounds.Height / 2));
			var bottomRectangle = new Rectangle(pSwitchingTimesBounds.Left, pSwitchingTimesBounds.Top + pSwitchingTimesBounds.Height / 2, Math.Max(1, pSwitchingTimesBounds.Width), Math.Max(1, pSwitchingTimesBounds.Height / 2));
			// The gradient is filled only for an enabled control that is checked or hovered.
			// Otherwise whatever lies beneath stays, and only the border and text are drawn.
			if (pEnabled && (pChecked || pMouseIn))
			{
				// The brushes are built on rectangles one pixel taller at each end, then shrunk
				// back before filling. This keeps the filled rows inside the gradient span, so the
				// edge rows do not pick up the brush's wrapped colour.
				topRectangle.Inflate(0, 1);
				bottomRectangle.Inflate(0, 1);
				// The top half runs from light to dark and the bottom half from dark to light, so
				// the darkest band sits in the middle.
				var topLgb = new LinearGradientBrush(topRectangle, bottomColour, topColour, LinearGradientMode.Vertical);
				var bottomLgb = new LinearGradientBrush(bottomRectangle, topColour, bottomColour, LinearGradientMode.Vertical);
				topRectangle.Inflate(0, -1);
				bottomRectangle.Inflate(0, -1);
				pCanvas.FillRectangle(topLgb, topRectangle);
				pCanvas.FillRectangle(bottomLgb, bottomRectangle);

			}
			// Set after the fill, so for a disabled control only the border and text take this
			// lighter top colour.
			if (!pEnabled)
			{
				topColour.Luminosity = 70;
			}

			// The border is derived from the top colour with a fixed luminosity of 30.
			ECHSLColour borderColour = new ECHSLColour(topColour);
			borderColour.Luminosity = 30;
			var borderPen = new Pen(borderColour, pBorderSize);
			pCanvas.DrawRectangle(borderPen, pSwitchingTimesBounds);

			Color bottomColour1 = topColour;
			// Weighted brightness of the top colour: 0.3 R, 0.59 G and 0.11 B, each channel 0–255.
			// A score under 70 counts as dark; pure blue scores 28.05 and pure red 76.5.
			double score = (0.3 * bottomColour1.R + 0.59 * bottomColour1.G + 0.11 * bottomColour1.B);
			// With pUseColourForText the text takes the light bottom colour on a dark top and the
			// border colour otherwise. Without it, an unfilled control gets the border colour and
			// a filled one white or black by the same score.
			var fontBrush = new SolidBrush(pUseColourForText ? (score < 70 ? bottomColour : borderColour) : (!pChecked && !pMouseIn) ? borderColour : (score < 70 ? Color.White : Color.Black));
			// The text is centred on the bounds using its measured size, truncated to whole
			// pixels.
			var tsize = pCanvas.MeasureString(pText, pFont).ToSize();

			pCanvas.DrawString(pText, pFont, fontBrush, new Point(pSwitchingTimesBounds.Left + pSwitchingTimesBounds.Width / 2 - tsize.Width / 2, pSwitchingTimesBounds.Top + pSwitchingTimesBounds.Height / 2 - tsize.Height / 2));
		}


		/// <summary>
		/// Draw a gradient shaded rectangle to show a switching on or off event on a display
		/// </summary>
		/// <param name="pGraphics">The Graphics object on which the rectangle is to be painted.</param>
		/// <param name="pRectangle">The points of the rectangle.</param>
		/// <param name="pText">The text to be written in the rectangle.</param>
		/// <param name="pColour">The basic colour of the rectangle.</param>
		/// <param name="pFont">The font type for the text.</param>
		/// <param name="pDrawBorder">Is the border to be drawn around the rectangle?</param>
		/// <param name="pIsDisabled">Is the rectangle information correct and complete?</param>
		/// <param name="pUseColourForText">Should the text be made up of the same colours used for the rectangle?</param>
		/// <param name="pHoverOn">Should the colours of the rectangle change when the mouse hovers over it?</param>
		public static void DrawGradientRectangle1(this Graphics pGraphics, Rectangle pRectangle, string pText, Color pColour, Font pFont, bool pDrawBorder, bool pIsDisabled, bool pUseColourForText, bool pHoverOn = false)
		{
			// Inset by one pixel on each side horizontally; the full height is kept.
			var recSwitchingTimesPoints = new Rectangle(pRectangle.Left + 1, pRectangle.Top, pRectangle.Width - 2, pRectangle.Height);
			// A disabled rectangle is shaded from light grey whatever pColour is, and later gets
			// the fixed luminosities 70 and 90.
			if (pIsDisabled) pColour = Color.LightGray;
			var topColour = new ECHSLColour(pColour);
			var bottomColour = new ECHSLColour(pColour);
			topColour.Luminosity = topColour.Luminosity / 1.1;
			bottomColour.Luminosity = 85;
			while (bottomColour.Luminosity - topColour.Luminosity < 20)
			{
				topColour.Luminosity -= 10;
				bottomColour.Luminosity += 5;
			}
			// Hover here darkens the top by 5 and the bottom by 15, the reverse of
			// DrawGradientRectangle.
			if (pHoverOn)
			{
				topColour.Luminosity -= 5;
				bottomColour.Luminosity -= 15;
			}
			if (pIsDisabled)
			{
				topColour.Luminosity = 70;
				bottomColour.Luminosity = 90;
			}
			// The bottom half takes the remainder, so odd heights are fully covered: a height of
			// 21 splits into 10 and 11.
			var half = Math.Max(1, recSwitchingTimesPoints.Height / 2);
			var topRectangle = new Rectangle(recSwitchingTimesPoints.Left, recSwitchingTimesPoints.Top, Math.Max(1, recSwitchingTimesPoints.Width), half);
			var bottomRectangle = new Rectangle(recSwitchingTimesPoints.Left, recSwitchingTimesPoints.Top + half, Math.Max(1, recSwitchingTimesPoints.Width), Math.Max(1, recSwitchingTimesPoints.Height - half));
			// Same one-pixel widening as in DrawGradientRectangle. This helper always fills,
			// whatever the state.
			topRectangle.Inflate(0, 1);
			bottomRectangle.Inflate(0, 1);
			var topLgb = new LinearGradientBrush(topRectangle, bottomColour, topColour, LinearGradientMode.Vertical);
			var bottomLgb = new LinearGradientBrush(bottomRectangle, topColour, bottomColour, LinearGradientMode.Vertical);
			topRectangle.Inflate(0, -1);
			bottomRectangle.Inflate(0, -1);

			pGraphics.FillRectangle(topLgb, topRectangle);
			pGraphics.FillRectangle(bottomLgb, bottomRectangle);

			var borderColour = new ECHSLColour(topColour);
			borderColour.Luminosity = 30;

			if (pDrawBorder)
			{
				var penOutline = new Pen(borderColour);
				pGraphics.DrawRectangle(penOutline, recSwitchingTimesPoints);
			}

			// Same brightness score as in DrawGradientRectangle, but here the dark threshold is
			// 50.
			var score = 0.3 * topColour.R + 0.59 * topColour.G + 0.11 * topColour.B;
			var fontBrush = new SolidBrush(pUseColourForText ? (score < 50 ? bottomColour : borderColour) :
							(score < 50 ? Color.White : Color.Black));
			var tsize = pGraphics.MeasureString(pText, pFont).ToSize();

			pGraphics.DrawString(pText, pFont, fontBrush, new Point(recSwitchingTimesPoints.Left + recSwitchingTimesPoints.Width / 2 - tsize.Width / 2 - 1, recSwitchingTimesPoints.Top + recSwitchingTimesPoints.Height / 2 - tsize.Height / 2));
		}

		/// <summary>
		/// Draw a set of gradient shaded rectangles up the centre of the rectangle passed to show rates on a display
		/// </summary>
		/// <param name="pGraphics">The Graphics object on which the rectangle is to be painted.</param>
		/// <param name="pRectangle">The points of the rectangle.</param>
		/// <param name="pText">The text to be written in the rectangle.</param>
		/// <param name="pColour">The basic colour of the rectangle.</param>
		/// <param name="pFont">The font type for the text.</param>
		/// <param name="pDrawBorder">Is the border to be drawn around the rectangle?</param>
		/// <param name="pIsDisabled">Is the rectangle information correct and complete?</param>
		/// <param name="pUseColourForText">Should the text be made up of the same colours used for the rectangle?</param>
		/// <param name="pHoverOn">Should the colours of the rectangle change when the mouse hovers over it?</param>
		public static void DrawRateRectangle(this Graphics pGraphics, Rectangle pRectangle, string pText, Color pColour, Font pFont, bool pDrawBorder, bool pIsDisabled, bool pUseColourForText, bool pHoverOn = false)
		{
			var rateRectanglePoints = new Rectangle(pRectangle.Left + 1, pRectangle.Top, pRectangle.Width - 2, pRectangle.Height);
			// The enabled state stands in for hover, checked and enabled alike. An enabled rate
			// rectangle is therefore always filled, while a disabled one shows only a one-pixel
			// border and its text. The bounds are inset one pixel on each side.
			DrawGradientRectangle(pGraphics, pColour, pText, !pIsDisabled, !pIsDisabled, !pIsDisabled, pFont, pUseColourForText, 1, rateRectanglePoints);
		}

		/// <summary>
		/// Draw a pair of gradient shaded rectangles side by side, centred on the middle of given rectangle.
		/// </summary>
		/// <param name="pCanvas">The Graphics object on which the rectangle is to be painted.</param>
		/// <param name="pColour">The colour of the rectangle.</param>
		/// <param name="pText">Text to be written to the box</param>
		/// <param name="pMouseIn">Shows whether the mouse is hovering over the button</param>
		/// <param name="pChecked">Shows whether the drawing area is checked</param>
		/// <param name="pEnabled">Shows whether the drawing area is enabled</param>
		/// <param name="pFont">Define the text to be written on the button</param>
		/// <param name="pUseColourForText">Define whether to colour the text of the button</param>
		/// <param name="pBorderSize">Define the Size of the Border for the rectangle</param>
		/// <param name="pSwitchingTimesBounds">The boundary of the rectangles</param>
		public static void DrawVerticalGradientRectangle(this Graphics pCanvas, Color pColour, String pText, bool pMouseIn, bool pChecked, bool pEnabled, Font pFont, bool pUseColourForText, int pBorderSize, Rectangle pSwitchingTimesBounds)
		{
			// A disabled control is shaded from light grey. The fill depends only on checked or
			// hover, not on being enabled.
			if (!pEnabled) pColour = Color.LightGray;
			var topColour = new ECHSLColour(pColour);
			var bottomColour = new ECHSLColour(pColour);
			topColour.Luminosity = topColour.Luminosity / 1.1;
			bottomColour.Luminosity = 85;

			while (bottomColour.Luminosity - topColour.Luminosity < 20)
			{
				topColour.Luminosity -= 10;
				bottomColour.Luminosity += 5;
			}

			if (pMouseIn || pChecked)
			{
				bottomColour.Luminosity -= 5;
				topColour.Luminosity -= 15;
			}
			// The halves split the width, each at least one pixel wide.
			var leftRectangle = new Rectangle(pSwitchingTimesBounds.Left, pSwitchingTimesBounds.Top, Math.Max(1, pSwitchingTimesBounds.Width / 2), Math.Max(1, pSwitchingTimesBounds.Height));
			var rightRectangle = new Rectangle(pSwitchingTimesBounds.Left + pSwitchingTimesBounds.Width / 2, pSwitchingTimesBounds.Top, Math.Max(1, pSwitchingTimesBounds.Width / 2) + 1, Math.Max(1, pSwitchingTimesBounds.Height)); //then there are no gaps anywhere
			if ((pChecked || pMouseIn))
			{
				// The left brush gains one pixel on each side and the right brush five, both
				// restored before filling, so the filled areas stay inside the gradient span.
				leftRectangle.Inflate(1, 0);
				rightRectangle.Inflate(5, 0);
				// The left half runs light to dark and the right half dark to light, so the
				// darkest band runs down the vertical centre.
				var leftLgb = new LinearGradientBrush(leftRectangle, bottomColour, topColour, LinearGradientMode.Horizontal);
				var rightLgb = new LinearGradientBrush(rightRectangle, topColour, bottomColour, LinearGradientMode.Horizontal);
				leftRectangle.Inflate(-1, 0);
				rightRectangle.Inflate(-5, 0);
				pCanvas.FillRectangle(leftLgb, leftRectangle);
				pCanvas.FillRectangle(rightLgb, rightRectangle);

			}
			if (!pEnabled)
			{
				topColour.Luminosity = 70;
			}

			ECHSLColour borderColour = new ECHSLColour(topColour);
			borderColour.Luminosity = 30;
			var borderPen = new Pen(borderColour, pBorderSize);
			pCanvas.DrawRectangle(borderPen, pSwitchingTimesBounds);

			Color bottomColour1 = topColour;
			double score = (0.3 * bottomColour1.R + 0.59 * bottomColour1.G + 0.11 * bottomColour1.B);
			var fontBrush = new SolidBrush(pUseColourForText ? (score < 70 ? bottomColour : borderColour) : (!pChecked && !pMouseIn) ? borderColour : (score < 70 ? Color.White : Color.Black));
			var font = pFont;
			var tsize = pCanvas.MeasureString(pText, font).ToSize();

			pCanvas.DrawString(pText, font, fontBrush, new Point(pSwitchingTimesBounds.Left + pSwitchingTimesBounds.Width / 2 - tsize.Width / 2, pSwitchingTimesBounds.Top + pSwitchingTimesBounds.Height / 2 - tsize.Height / 2));
		}

        /// <summary>
        /// Reverses the character substitution encryption of a string of text.
        /// </summary>
        /// <param name="pText">The string to be decrypted.</param>
        /// <returns>The decrypted string. </returns>
        public static string MidafenDecrypt(this string pText)
        {
            // This is a plain character substitution; an empty string gives "". The encrypt method
            // beside it does not produce this form: it returns a SHA-256 hash, which cannot be
            // reversed here.
            string result = "";
            foreach (char c in pText)
            {
                int index = EGFwk.ENCRYPT_B.IndexOf(c);

                if (index < 0)
                {
                    throw Factory.NewException(String.Format(ELFwk.EncryptionInvalidCharacterError, pText, c));
                }

                result += EGFwk.ENCRYPT_A[index];
            }

            return result;
        }

        /// <summary>
        /// Subjects a string of text to an non-reversible encryption process.
        /// </summary>
        /// <param name="pText">The string to be encrypted.</param>
        /// <returns>The encrypted string. </returns>
        public static string MidafenEncrypt(string pText)
        {
            // One-way: the result is the 64-character lower-case hex SHA-256 of the UTF-8 bytes. A
            // stored value can only be checked by hashing the candidate again and comparing.
            return GetSHA256(pText);
        }

        /// <summary>
        /// Converts a given input string to its corresponding SHA256 string.
        /// </summary>
        /// <param name="text">The input string to be converted.</param>
        /// <returns> The corresponding SHA256 string.</returns>
        public static string GetSHA256(string text)
        {
            // Convert the input string to a byte array from UTF8 char set (UTF8 string)
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(text);
            // Compute the hash
            HashAlgorithm algorithm = SHA256.Create();
            byte[] hash = algorithm.ComputeHash(inputBytes);

            string mydata = string.Empty;
            foreach (byte b in hash)
            {
                // Two lower-case hex digits per byte, giving 64 characters. ToHex produces upper
                // case, so the two forms do not match under a case-sensitive comparison.
                mydata += b.ToString("x2");
            }

            return mydata;
        }

        /// <summary>
        /// Subjects a string of text to an ecryption process.
        /// </summary>
        /// <param name="pText">The string to be encrypted.</param>
        /// <returns>The en/decrypted string.</returns>
		public static string EncryptOrDecrypt(this string pText)
		{
			// XOR with a key that starts at 6504 and grows by 6504 per character, wrapping at 16
			// bits, so the second character uses 13008. XOR is its own inverse, so the same call
			// both encrypts and decrypts when the text is processed from its first character. The
			// output may hold any UTF-16 code unit, control characters included.
			var encryptIntoText = "";
			var numberCrypter = Convert.ToUInt16(0);
			foreach (var textChar in pText)
			{
				numberCrypter = Convert.ToUInt16((numberCrypter + 6504) & 0xFFFF);
				var chr = Convert.ToChar(textChar ^ numberCrypter);
				encryptIntoText += chr.ToString();
			}
			return encryptIntoText;
		}

        /// <summary>
        /// Starts executing an application from within this application.
        /// </summary>
        /// <param name="pAppName">Filename of the application to be executed.</param>
        /// <param name="pWorkingDir">Working directory of the application to be executed.</param>
        /// <param name="pParams">Command line parameters for the application to be executed.</param>
        /// <param name="pWindowStyle">The style of window to be opened for displaying results.</param>
        /// <param name="pWaitForExit">Whether to wait for the application to terminate before allowing this application to continue.</param>
        public static void Execute(string pAppName, string pWorkingDir, string pParams, ProcessWindowStyle pWindowStyle, bool pWaitForExit)
        {
            // UseShellExecute resolves pAppName through the shell, so it may also be a document
            // opened with its associated program.
            Process process = Process.Start(new ProcessStartInfo() { UseShellExecute = true, WorkingDirectory = pWorkingDir, FileName = pAppName, Arguments = pParams, WindowStyle = pWindowStyle });

            if (pWaitForExit)
            {
                // WaitForExit has no timeout, so this thread blocks until the started process
                // ends.
                process.WaitForExit();
                if (!process.HasExited)
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Extracts the short path name for the current file.
        /// </summary>
        /// <param name="pLongName">The long form of the file path name.</param>
        /// <returns>The short form of the specified file path name.</returns>
        public static string ExtractShortPathName(this string pLongName)
        {
            // GetShortPathName returns 0 on failure. SetLastError on the import is what lets
            // GetLastWin32Error report the cause. The path must exist.
            StringBuilder sb = new StringBuilder(1024);
            if (GetShortPathName(pLongName, sb, 1024) == 0)
            {
                throw Factory.NewException(String.Format(ELFwk.ExtractShortPathNameError, pLongName, Marshal.GetLastWin32Error()));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Translates an hexadecimal value into a date/time.
        /// </summary>
        /// <param name="pMeterFormatTime">The meter value to be translated.</param>
        /// <param name="pYear2Digits">The 2-digit year to be used.</param>
        /// <returns>A datetime  conversion of the hex value.</returns>
        public static DateTime FLAGToDateTime(this string pMeterFormatTime, int pYear2Digits)
        {
            // The time component is too short so add leading zero seconds to produce something we can use
            if (pMeterFormatTime.Length < 14)
            {
                // Layout, two characters each from the left: seconds, minutes, hours, day, month,
                // two characters that are never read, then the year. A 12-character value gains
                // "00" as its seconds and becomes 14 characters long, so it still takes its year
                // from the string and not from pYear2Digits.
                pMeterFormatTime = "00" + pMeterFormatTime;
            }

            int year = DateTime.Now.Year;

            // Convert the string components of the meter time into integers 

            // Update TranslateMeterTime() & FLAGToDateTime() to be able to convert BCD 
            // time readings to HEX time readings.
            // For a date/time reading from a meter, you have no idea whether the 
            // components are in BCD or HEX. above 0x19 then you know that it 
            // must be in HEX except in the case of the year component where the 
            // Hex representation of 2000-2016 is the same value as the BCD and there 
            // is no other identifier for the master.
            // In this situation I assume the year (0x00 to 0x16) fields to be BCD 
            // and then check after conversion to see that the meter time falls before 
            // the current time.
            int month, day, hour, minute, second;
            try
            {
                // Month and day are read as hex, high bits are masked off, and the result is
                // turned from BCD into decimal. Month "12" is 0x12, giving 1 × 10 + 2 = 12. Day
                // "31" is 0x31, which the 0x3F mask leaves at 0x31, giving 31. The month keeps its
                // low 5 bits and the day its low 6.
                month = Int32.Parse(pMeterFormatTime.Substring(8, 2), NumberStyles.HexNumber) & 0x1F;
                month = 10 * (month / 16) + (month & 0x0F);
                day = Int32.Parse(pMeterFormatTime.Substring(6, 2), NumberStyles.HexNumber) & 0x3F;
                day = 10 * (day / 16) + (day & 0x0F);
                // Hours, minutes and seconds are parsed as decimal, so their BCD digits read
                // directly. A hex letter here raises FormatException.
                hour = Convert.ToInt32(pMeterFormatTime.Substring(4, 2));
                minute = Convert.ToInt32(pMeterFormatTime.Substring(2, 2));
                second = Convert.ToInt32(pMeterFormatTime.Substring(0, 2));
            }
            catch (Exception ex)
            {
                // Only parse and substring failures are wrapped. A string shorter than the offsets
                // need raises ArgumentOutOfRangeException, which is an ArgumentException and so is
                // wrapped too. The DateTime built at the end lies outside this try, so an
                // impossible day or month there surfaces unwrapped.
                if (ex is ArgumentException || ex is OverflowException || ex is FormatException)
                {
                    throw Factory.NewException(ELFwk.ConvertFLAGMeterTimeError + ":\n\n" + ex.Message, ex);
                }
                else
                {
                    throw;
                }
            }

            // Convert the meter specific 24:00 into 23:59:59
            if ((hour == 24) && (minute == 0))
            {
                // DateTime rejects hour 24. Only 24:00 is mapped, so an hour of 24 with other
                // minutes still fails when the DateTime is built.
                hour = 23;
                minute = 59;
                second = 59;
            }

            // Convert the 2-digit year into a 4-digit year
            if (pMeterFormatTime.Length == 14)
            {
                // With 14 characters the year digits at 12–13 are read as decimal and added to
                // 1900. Values below 70 fall before 1970 and are moved on by 100, so "05" ends as
                // 2005 and "85" stays 1985.
                year = Convert.ToInt32(pMeterFormatTime.Substring(12, 2)) + 1900;

                // In case the parsing shifts us back before 1970
                if (year < 1970)
                {
                    year += 100;
                }
            }
            else
            {
                // This branch is reached only when the padded length is not 14, for example from
                // an original 10-character value. It takes the current century plus pYear2Digits %
                // 100, then steps back a year if midnight of that day still lies ahead of now.
                year = (year / 100) * 100 + pYear2Digits % 100;

                // check if it is a future date and if so adjust the year down by one
                if (new DateTime(year, month, day) > DateTime.Now)
                {
                    year--;
                }
            }

            // Covert the components into a time/date
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// Provides the value associated with the specified setting from the application configuration file.
        /// </summary>
        /// <typeparam name="ETDataType">The type of the setting to be returned.</typeparam>
        /// <param name="pSetting">The name of the setting to be returned.</param>
        /// <param name="pDefaultValue">A default value to be used if the setting cannot be found.</param>
        /// <returns>The specified setting, parsed to the specified type. If the setting cannot be found, or it is invalid, then
		/// the default is taken instead.</returns>
        public static ETDataType GetAppSetting<ETDataType>(string pSetting, ETDataType pDefaultValue)
        {
            // Connect to the application's configuration file
            AppSettingsReader reader = new AppSettingsReader();

            // AppSettingsReader throws when the key is missing or its text cannot be converted to
            // ETDataType. The bare catch turns both, and any other failure, into pDefaultValue.
            try
            {
                // Read the setting as the specified type
                return (ETDataType)reader.GetValue(pSetting, typeof(ETDataType));
            }
            // If there was an error reading the setting, use default value
            catch
            {
                return pDefaultValue;
            }
        }

        /// <summary>
        /// Provides an internal representation of the specified command line parameter.
        /// </summary>
        /// <param name="pCode">The command line parameter code.</param>
        /// <returns>The command line parameter settings, or null if not found.</returns>
        public static IECommandLineParam GetCommandLineParam(string pCode)
        {
            // Exact, case-sensitive match on the main code or on any alternative code.
            // DoAddCommandLineParam refuses a code or alternative that an earlier parameter
            // already matches.
            IECommandLineParam result = null;

            foreach (IECommandLineParam param in FCommandLineParams)
            {
                if (param.Code == pCode)
                {
                    result = param;
                }
                else
                {
                    foreach (string testCode in param.AltCodes)
                    {
                        if (testCode == pCode)
                        {
                            result = param;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the database manager for a specified ID.
        /// </summary>
        /// <param name="pID">The database manager ID.</param>
        /// <returns>The matching database manager registered with the application framework.</returns>
        public static IEDBManager GetDBManager(byte pID)
        {
            // Throws KeyNotFoundException for an ID that was never registered or has been
            // deregistered.
            return FDBManagers[pID];
        }

        /// <summary>
        /// Provides an internal representation of the specified command line parameter.
        /// </summary>
        /// <param name="pPosition">The command line parameter position, by count of defined positional parameters.</param>
        /// <returns>The command line parameter settings, or null if not found.</returns>
        public static IECommandLineParam GetCommandLineParam(int pPosition)
        {
            // pPosition is 1-based and counts only positional parameters, those with an empty
            // Code, in registration order. Zero, or a number past the last one, gives null.
            IECommandLineParam result = null;
            int posCount = 0;

            // Count through the positional parameters until we find the specified parameter
            foreach (IECommandLineParam param in FCommandLineParams)
            {
                if (param.Code == "")
                {
                    posCount++;

                    // If this is the required positional parameter
                    if (posCount == pPosition)
                    {
                        result = param;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a list of the externally agumented objects that have the specified attribute and conform to the specified file type.
        /// </summary>
        /// <param name="pAttribute">The type of the attribute to be checked for..</param>
        /// <param name="pFileType">The type of file to be searched for - essentially this is the file extension e.g. DLL should be DLL etc..</param>
        /// <returns>The list of objects.</returns>
        public static List<object> GetExternalTaggedObjects(this Type pAttribute, string pFileType)
        {
            // Each type needs a public parameterless constructor. Activator failures are not
            // caught here, so one bad type fails the whole call.
            return GetExternalTaggedTypes(pAttribute, pFileType).Select(pType => Activator.CreateInstance(pType)).ToList();
        }

        /// <summary>
        /// Returns a list of the types that have the specified attribute and conform to the specified file type, that are found in the external files located
        /// within the same folder as the current application.
        /// </summary>
        /// <param name="pAttribute">The type of the attribute to be checked for..</param>
        /// <param name="pFileType">The type of file to be searched for - essentially this is the file extension e.g. DLL should be DLL etc..</param>
        /// <returns>The list of object types.</returns>
        public static List<Type> GetExternalTaggedTypes(this Type pAttribute, string pFileType)
        {
            // Only the application's own folder is scanned, not sub-folders. pFileType is the
            // extension without a dot, as in "dll". Each file's failure is reported through
            // ShowError and the scan moves on, so the result holds the types from the files that
            // did load.
            List<Type> result = new List<Type>();

            foreach (string libFileName in Directory.GetFiles(Application.StartupPath, "*." + pFileType, SearchOption.TopDirectoryOnly))
            {
                try
                {
                    Assembly assembly = null;

                    // Load the assembly
                    if (File.Exists(libFileName))
                    {
                        assembly = Assembly.LoadFile(libFileName);
                    }
                    else
                    {
                        ShowError(String.Format(ELFwk.LoadPlugInError, libFileName));
                    }

                    // Find concrete types that carry the specified attribute
                    if (assembly != null)
                    {
                        try
                        {
                            // Concrete classes only. Inherit true also accepts the attribute from
                            // a base class where its usage allows inheritance.
                            result.AddRange(assembly.GetTypes().Where(pType => !pType.IsAbstract).Where(pType => pType.IsDefined(pAttribute, true)));
                        }
                        catch
                        {
                            // Don't check this assembly again - ignore it from now on
                            FAssembliesToIgnore.Add(assembly);

                            // The assembly has just been added to FAssembliesToIgnore, so
                            // InstantiateObject skips it later. Rethrowing hands the error to the
                            // handlers below for reporting.
                            throw;
                        }
                    }
                }
                catch (BadImageFormatException)
                {
                    ShowError(String.Format(ELFwk.InvalidPlugInError, libFileName));
                }
                catch (ReflectionTypeLoadException reflectionEx)
                {
                    // Create a message consisting of the exception and all inner exceptions
                    string message = String.Format(ELFwk.PlugInReadError, libFileName) + ":\n\n" + reflectionEx;
                    if (reflectionEx.InnerException != null)
                    {
                        message += "\n\n" + reflectionEx.InnerException;
                    }

                    // ... and for each load exception
                    message = reflectionEx.LoaderExceptions.Aggregate(message, (pCurrent, pLoadex) => pCurrent + ("\n\n" + pLoadex));

                    ShowError(message);
                }
                catch (Exception ex)
                {
                    // Create a message consisting of the exception and all inner exceptions
                    string message = String.Format(ELFwk.PlugInReadError, libFileName) + ":\n\n" + ex;
                    if (ex.InnerException != null)
                    {
                        message += "\n\n" + ex.InnerException;
                    }

                    ShowError(message);
                }
            }
            return result;
        }

        /// <summary>
        /// Read an application specific setting from a key in the registry. This uses the application's name as the root under the HKLM
        /// key SOFTWARE.
        /// </summary>
        /// <typeparam name="ETDataType">The expected data type of the value.</typeparam>
        /// <param name="pSubKey">The child key where the value is to be found. To set a value directly under the root application key,
        /// leave this blank.</param>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pDefault">A default value to use if there is a problem with the setting.</param>
        /// <returns>The value read from the registry, or the specified default if there is a problem with the setting.</returns>
        public static ETDataType GetRegistryAppValue<ETDataType>(string pSubKey, string pEntry, ETDataType pDefault)
        {
            return GetRegistryValue(Registry.LocalMachine, pSubKey, pEntry, pDefault);
        }

        /// <summary>
        /// Read an application specific setting from the root key in the registry. This uses the application's name as the root under the HKLM
        /// key SOFTWARE.
        /// </summary>
        /// <typeparam name="ETDataType">The expected data type of the value.</typeparam>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pDefault">A default value to use if there is a problem with the setting.</param>
        /// <returns>The value read from the registry, or the specified default if there is a problem with the setting.</returns>
        public static ETDataType GetRegistryAppValue<ETDataType>(string pEntry, ETDataType pDefault)
        {
            return GetRegistryValue(Registry.LocalMachine, "", pEntry, pDefault);
        }

        /// <summary>
        /// Read a user specific setting from a key in the registry. This uses the application's name as the root under the HKCU
        /// key SOFTWARE.
        /// </summary>
        /// <typeparam name="ETDataType">The expected data type of the value.</typeparam>
        /// <param name="pSubKey">The child key where the value is to be found. To set a value directly under the root application key,
        /// leave this blank.</param>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pDefault">A default value to use if there is a problem with the setting.</param>
        /// <returns>The value read from the registry, or the specified default if there is a problem with the setting.</returns>
        public static ETDataType GetRegistryUserValue<ETDataType>(string pSubKey, string pEntry, ETDataType pDefault)
        {
            return GetRegistryValue(Registry.CurrentUser, pSubKey, pEntry, pDefault);
        }

        /// <summary>
        /// Read a user specific setting from the root key in the registry. This uses the application's name as the root under the HKCU
        /// key SOFTWARE.
        /// </summary>
        /// <typeparam name="ETDataType">The expected data type of the value.</typeparam>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pDefault">A default value to use if there is a problem with the setting.</param>
        /// <returns>The value read from the registry, or the specified default if there is a problem with the setting.</returns>
        public static ETDataType GetRegistryUserValue<ETDataType>(string pEntry, ETDataType pDefault)
        {
            return GetRegistryValue(Registry.CurrentUser, "", pEntry, pDefault);
        }

        /// <summary>
        /// Handles an exception consistently throughout the application.
        /// </summary>
        /// <param name="pEx">The exception to handle.</param>
        public static void HandleException(Exception pEx)
        {
            // In debug mode the full exception text replaces the bare message, including its type,
            // stack trace and inner exceptions.
            ShowError(String.Format(ELFwk.GenericErrorMessage, InDebugMode ? pEx.ToString() : pEx.Message));
        }

        /// <summary>
        /// Handles an exception consistently throughout the application.
        /// </summary>
        /// <param name="pMessage">The user-specified message to be diaplyed to the user.</param>
        /// <param name="pEx">The exception to handle.</param>
        public static void HandleException(string pMessage, Exception pEx)
        {
            if (InDebugMode)
            {
                // This overload never shows pEx.Message, only the caller's text, plus the stack
                // trace in debug mode.
                ShowError(pMessage + "\n\n" + pEx.StackTrace);
            }
            else
            {
                ShowError(pMessage);
            }
        }

        /// <summary>
        /// Converts a hex string into the actual string of ascii characters.
        /// </summary>
        /// <param name="pHexStr">The string to be converted.</param>
        /// <returns>The ascii string equivalent of a hex string.</returns>
        public static string HexToAscii(this string pHexStr)
        {
            // Empty input passes IsHex and yields "". Each pair of digits forms one character code
            // from 0 to 255, and an odd final digit is dropped: "4142" gives "AB".
            if (!IsHex(pHexStr))
            {
                throw Factory.NewException(String.Format(ELFwk.InvalidHexString, pHexStr));
            }

            // Convert string into character codes
            string result = "";
            for (; pHexStr.Length > 1; pHexStr = pHexStr.Remove(0, 2))
            {
                result += ((char)Byte.Parse(pHexStr.Substring(0, 2), NumberStyles.HexNumber)).ToString();
            }

            return result;
        }

        /// <summary>
        /// Converts a hex string into an array of bytes.
        /// </summary>
        /// <param name="pHexStr">The string to be converted.</param>
        /// <returns>The array of bytes equivalent of a hex string.</returns>
        public static byte[] HexToByteArray(this string pHexStr)
        {
            // The array holds Length / 2 bytes, so an odd trailing digit is ignored: "0A1" gives
            // {0x0A}.
            if (!IsHex(pHexStr))
            {
                throw Factory.NewException(String.Format(ELFwk.InvalidHexString, pHexStr));
            }

            // Create byte array to accept data
            byte[] result = new byte[pHexStr.Length / 2];

            // Write string into byte array
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Byte.Parse(pHexStr.Substring(2 * i, 2), NumberStyles.HexNumber);
            }

            return result;
        }

        /// <summary>
        /// Converts a null value into the specified alternative.
        /// </summary>
        /// <typeparam name="ETDataType">The type of the value being checked.</typeparam>
        /// <param name="pValue">The value being checked.</param>
        /// <param name="pSubstitute">The value to be used instead of a null.</param>
        /// <returns>A substitute if the value being checked is null; the original value otherwise.</returns>
        public static ETDataType IfNull<ETDataType>(this ETDataType pValue, ETDataType pSubstitute)
        {
            // Only DBNull.Value is replaced. pValue must not be a null reference, since Equals is
            // called on it.
            return pValue.Equals(DBNull.Value) ? pSubstitute : pValue;
        }

        /// <summary>
        /// Initialises the whole of the application framework.
        /// </summary>
        public static void Init()
        {
            // Guarded so the unhandled-exception handler is attached only once; Reset clears the
            // flag.
            if (!FInitDone)
            {
                // Catch all unhandled exceptions
                AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;

                // The leading newline becomes an empty stamped line of its own, separating runs in
                // the log.
                WriteToLog("\n" + ELFwk.LogApplicationStarted);
                FInitDone = true;
            }
        }

        /// <summary>
        /// Instantiates an object that has been marked with a particular attribute and resides in the currently loaded assemblies.
        /// </summary>
        /// <param name="pAttribute">The attribute that indicates a particular class.</param>
        /// <returns>An object of the class marked in this way.</returns>
        public static object InstantiateObject(this Type pAttribute)
        {
            object result = null;

            // Find the types that carry the specified attribute
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Assemblies whose types failed to list in GetExternalTaggedTypes are skipped.
                if (!FAssembliesToIgnore.Contains(assembly))
                {
                    try
                    {
                        foreach (Type type in assembly.GetTypes())
                        {
                            if (!type.IsAbstract && type.IsDefined(pAttribute, true))
                            {
                                if (result != null)
                                {
                                    throw Factory.NewException(String.Format(ELFwk.MultipleClassesWithAttributeError, pAttribute.Name));
                                }
                                else
                                {
                                    // Needs a public parameterless constructor. A failure here is
                                    // caught below and reported, and the scan continues with the
                                    // next assembly.
                                    result = Activator.CreateInstance(type);
                                }
                            }
                        }
                    }
                    catch (ReflectionTypeLoadException reflectionEx)
                    {
                        // Create a message consisting of the exception and all inner exceptions
                        string message = String.Format(ELFwk.PlugInReadError, assembly.Location) + ":\n\n" + reflectionEx;
                        if (reflectionEx.InnerException != null)
                        {
                            message += "\n\n" + reflectionEx.InnerException;
                        }

                        // ... and for each load exception
                        message = reflectionEx.LoaderExceptions.Aggregate(message, (pCurrent, pLoadex) => pCurrent + ("\n\n" + pLoadex));

                        ShowError(message);
                    }
                    catch (Exception ex)
                    {
                        // Create a message consisting of the exception and all inner exceptions
                        string message = String.Format(ELFwk.PlugInReadError, assembly.Location) + ":\n\n" + ex;
                        if (ex.InnerException != null)
                        {
                            message += "\n\n" + ex.InnerException;
                        }

                        ShowError(message);
                    }
                }
            }

            // Throws when no loaded, non-skipped assembly gave an instance.
            if (result == null)
            {
                throw Factory.NewException(String.Format(ELFwk.NoClassesWithAttributeError, pAttribute.Name));
            }

            return result;
        }

        /// <summary>
        /// Checks whether a value is the default value of its type.
        /// </summary>
        /// <typeparam name="ETDataType">The type of the value being checked.</typeparam>
        /// <param name="pValue">The value to be checked.</param>
        /// <returns>Whether the value equals the default value of its type.</returns>
        public static bool IsDefault<ETDataType>(this ETDataType pValue)
        {
            // For reference types this is a null test. For value types it compares with the zeroed
            // value: 0, false or an all-default struct.
            return EqualityComparer<ETDataType>.Default.Equals(pValue, default(ETDataType));
        }

        /// <summary>
        /// Mono offers a shortcut key to the menus of every window under the main window, not only
        /// to the active one's. Keeps the keys of the items and their sub-items in pKeys and clears
        /// them, for SetShortCuts to set while their window is active.
        /// </summary>
        public static void KeepShortCuts(this ToolStripItemCollection pItems, Dictionary<ToolStripMenuItem, Keys> pKeys)
        {
            // Recurses through sub-menus. pKeys.Add throws on an item already kept, so each menu
            // is kept only once, before SetShortCuts is used.
            foreach (ToolStripMenuItem lMenuItem in pItems.OfType<ToolStripMenuItem>())
            {
                pKeys.Add(lMenuItem, lMenuItem.ShortcutKeys);
                lMenuItem.ShortcutKeys = Keys.None;
                lMenuItem.DropDownItems.KeepShortCuts(pKeys);
            }
        }

        /// <summary>
        /// Checks whether a string represents a valid hexadecimal number.
        /// </summary>
        /// <param name="pValue">The string to be checked.</param>
        /// <returns>Whether the specified string represents a valid hex number.</returns>
        public static bool IsHex(this string pValue)
        {
            // ToUpper lets lower-case digits pass. An empty string also passes, since All over no
            // characters is true.
            return pValue.ToUpper().All(pChar => "0123456789ABCDEF".Contains(pChar));
        }

        /// <summary>
        /// Checks whether a string represents a valid single value.
        /// </summary>
        /// <param name="pValue">The string to be checked.</param>
        /// <returns>Whether the string represents a valid single value.</returns>
        public static bool IsSingleValue(this string pValue)
        {
            // Digits only, with no sign, separator or space. In .NET, \d also matches decimal
            // digits from other scripts.
            Regex rgx = new Regex(@"^(\d+)$");
            return rgx.IsMatch(pValue);
        }

        /// <summary>
        /// Checks whether a string represents a valid value range.
        /// </summary>
        /// <param name="pValue">The string to be checked.</param>
        /// <returns>Whether the string represents a valid value range.</returns>
        public static bool IsValueRange(this string pValue)
        {
            // Comma-separated single values or a..b ranges, with no spaces: "5" and "1..3,7"
            // match, while "3..", "1, 2" and "" do not. A range is not checked for a ≤ b.
            Regex rgx = new Regex(@"^(\d+|\d+\.\.\d+)(,(\d+|\d+\.\.\d+))*$");
            return rgx.IsMatch(pValue);
        }

        /// <summary>
        /// Parses the specified command line parameters and determines whether these represent a valid program execution.
        /// </summary>
        /// <param name="pParams">The full set of parameters passed to the application when being loaded.</param>
        /// <returns>The application should be executed.</returns>
        public static bool ParseCommandLineParams(string[] pParams)
        {
            // Reset all the parameters to not specified
            foreach (IECommandLineParam param in FCommandLineParams)
			{
			    // Every parameter starts out unspecified, so a second parse starts afresh.
			    param.ResetSpecified();
			}
			
			bool result = true;
			
			// Allocate the supplied parameters to the instances in the framework
			IECommandLineParam currentParam = null;
			// currentParam holds an option still waiting for its value. It is cleared once the
			// value arrives, or at once when the option takes none.
			foreach (string curParam in pParams)
			{
				// If it is an option; where '/' separates directories it begins a path, not an option
				if (((curParam[0] == '/') && (Path.DirectorySeparatorChar != '/')) || (curParam[0] == '-'))
				{
					// If it is preceeded by an option, our processing wasn't what we thought
					if (currentParam != null)
					{
						throw new EXCommandLineParamException(String.Format(ELFwk.FoundParameterNotValueError, currentParam.Name, curParam) + "\n\n" + UsageHelpText);
					}
									
					// Check for single slash (or minus)
					if (curParam.Substring(1) == "")
					{
						throw new EXCommandLineParamException(String.Format(ELFwk.InvalidCommandLineParameter, curParam) + "\n\n" + UsageHelpText);
					}
					
					// Find the matching parameter based on its code
					currentParam = GetCommandLineParam(curParam.Substring(1));
					// The lookup uses the token without its first character, so "-x" and "/x" both
					// reach the code "x".
					if (currentParam == null)
					{
						throw new EXCommandLineParamException(String.Format(ELFwk.InvalidCommandLineParameter, curParam) + "\n\n" + UsageHelpText);
					}

                    // Indicate that the option has been provided
                    currentParam.SetSpecified();

                    // Do extra processing depending on parameter type
                    switch (currentParam.ParamType)
                    {
                        // Debug, Help and Verbose never take a value, so currentParam is cleared
                        // straight away.
                        case ENCommandLineParamType.Debug:
                            {
                                // Set flag
                                currentParam = null;
                                InDebugMode = true;

                                break;
                            }
						
						case ENCommandLineParamType.Help:
						{
							// Display help message if required, and don't proceed with the program
							ShowInfo(UsageHelpText);
							// Help stops parsing at once and skips validation, so compulsory
							// parameters need not be given alongside it.
							result = false;
							currentParam = null;
							
							break;
						}
						
						// An option with a value stays in currentParam so that the next token
						// becomes its value.
						case ENCommandLineParamType.Normal:
						{
							// If this option doesn't have attached value, then it won't go into the options array
							if (!currentParam.HasValue)
							{
								currentParam = null;
							}

							break;
						}
						
						case ENCommandLineParamType.Verbose:
						{
							// Set flag
							currentParam = null;
							InVerboseMode = true;
							
							break;
						}
					}
					
					if (!result)
					{
						break;
					}
				}
				// It's not an option - it must be an option's value
				else
				{
					// Find the matching option based on the token we were expecting
					if (currentParam != null)
					{
                        currentParam.Value = curParam;
						currentParam = null;
					}
					else
					{
                        // Find matching option based on default processing requirements
						IECommandLineParam defaultParam = null;
						// A free value fills the first positional parameter, in registration
						// order, that is not yet marked specified. When none is left the token is
						// rejected.
						foreach (IECommandLineParam testParam in FCommandLineParams)
						{
							if (!testParam.IsSpecified && (testParam.Code == ""))
							{
								defaultParam = testParam;
								break;
							}
						}
						
						if (defaultParam != null)
						{
						    defaultParam.Value = curParam;
							currentParam = null;
						}
						else
						{
							throw new EXCommandLineParamException(String.Format(ELFwk.InvalidCommandLineParameter, curParam) + "\n\n" + UsageHelpText);
						}
					}
				}
			}
			
			// Validate command line parameters
			if (result)
			{
				// Throws for a compulsory parameter that is missing, or for a specified value
				// parameter whose value is empty.
				ValidateCommandLineParams();
			}

			return result;
		}

		/// <summary>
		/// Convert a string to a given date type. If there is a problme with the value provided, a default is specified, to be used instead.
		/// </summary>
		/// <typeparam name="ETDataType">The type to convert to.</typeparam>
		/// <param name="pValue">The value to be parsed.</param>
		/// <param name="pDefault">The default value to be used in case the specified value cannot be parsed.</param>
		/// <returns>The parsed value, or the default if it cannot be parsed.</returns>
		public static ETDataType ParseOrDefault<ETDataType>(this string pValue, ETDataType pDefault) 
		{
			try
			{
				// Convert.ChangeType uses the current culture and cannot target Nullable<T>, so
				// such types always return pDefault. A null pValue for a value type also falls
				// back to the default.
				return (ETDataType)Convert.ChangeType(pValue, typeof(ETDataType));
			}
			catch (Exception) 
			{
				return pDefault;
			}
		}

        /// <summary>
        /// Registers a DB manager with the application framework.
        /// </summary>
        /// <param name="pID">The ID of the DB manager to register.</param>
        /// <param name="pDBManager">The DB manager to register.</param>
        /// <param name="pTables">Any tables associated with the DB manager to register.</param>
        /// <param name="pUpgradeable">Whether checks will be made and the database upgraded if necessary during the database check.</param>
        /// <param name="pSecurityManager">The security manager for the database.</param>
        public static void RegisterDBManager(byte pID, IEDBManager pDBManager, IEnumerable<IEDBTable> pTables, bool pUpgradeable, IESecurityInternalManager pSecurityManager)
        {
            // A manager that does not implement IEDBInternalManager is ignored without error.
            IEDBInternalManager dbName = pDBManager as IEDBInternalManager;

            if (dbName != null)
            {
                // A duplicate ID throws here, before any table or security manager is touched.
                FDBManagers.Add(pID, dbName);

                if (pTables != null)
                {
                    foreach (IEDBTable table in pTables)
                    {
                        dbName.RegisterTable(table);
                    }
                }

                // Determine the security manager of the database - there can be only one!
                if (pSecurityManager != null)
                {
                    // A second security manager throws here, but its database manager stays
                    // registered from the Add above.
                    if (FSecurityManager != null)
                    {
                        throw InternalFactory.NewDBException(ELFwk.MultipleSecurityManagersRegistered);
                    }

                    FSecurityManager = pSecurityManager;

                    if (FSecurityManager != null)
                    {
                        FSecurityManager.DatabaseManager = dbName;
                    }
                }

                if (pUpgradeable)
				{
                    // The schema check runs after the security manager has its database set. It
                    // receives the security manager passed in this call, which may be null.
                    dbName.CheckSchema(pSecurityManager);
				}

                // Initialise runs on every registration once any security manager exists, not only
                // on the one that supplied it.
                if (FSecurityManager != null)
                {
                    FSecurityManager.Initialise();
                }
            }
        }

        /// <summary>
        /// Removes any empty tabs that are usually used during development time.
        /// </summary>
        /// <param name="pTabControl">The TabControl.</param>
        public static void RemoveEmptyTabs(this TabControl pTabControl)
		{
            // Temporary turn visible on
            pTabControl.Show();
            // Control.Visible reports false while any parent is hidden, so the tab control and
            // every page are shown first, letting each control report its own setting. Tabs with
            // no visible controls, empty ones included, are then removed through a copied list,
            // because TabPages cannot change while it is being enumerated. The control is hidden
            // if no tabs remain.
            foreach (TabPage page in pTabControl.TabPages)
            {
                page.Show();
            }

			// Get tabs without any visible controls and remove them
            pTabControl.TabPages.OfType<TabPage>().Where(pTabPage => !pTabPage.Controls.Cast<Control>().Any(pControl => pControl.Visible)).Select(pTabPage => pTabPage).ToList().ForEach(pTabPage => pTabControl.TabPages.Remove(pTabPage));

            // Set the originally visible state
            pTabControl.Visible = pTabControl.TabPages.Count > 0;
        }

        /// <summary>
        /// Removes non-printing characters from a given input string.
        /// </summary>
        /// <param name="pInput">The input string.</param>
        /// <returns>The input string without non-printing characters.</returns>
        public static string RemoveNonPrintingCharacters(this string pInput)
        {
            // Keeps codes 32 to 127 inclusive and turns everything else into '.', tabs, line
            // breaks and non-ASCII letters included: "A\tB" gives "A.B".
            return pInput.Aggregate("", (pCurrent, pChar) => pCurrent + ((pChar >= 32) && (pChar <= 127) ? pChar : '.'));
        }

        /// <summary>
        /// Removes the progress screen from the screen if displayed.
        /// </summary>
        public static void RemoveProgress()
        {
            if (FProgressForm != null)
            {
                // Disposed and cleared so that ShowProgress can create a new form later.
                FProgressForm.Dispose();
                FProgressForm = null;
            }
        }

        /// <summary>
        /// Removes the splash screen from the screen if displayed.
        /// </summary>
        public static void RemoveSplash()
        {
            if (FSplashForm != null)
            {
                FSplashForm.Dispose();
                FSplashForm = null;
            }
        }

        /// <summary>
        /// Reset the Application Framework back to its initial configuration - this will remove everything registered
        /// with the framework (including any command line parameters) and make it as if the framework had just been started,
        /// and did not know about DBs or Security Managers etc..
        /// </summary>
        public static void Reset()
        {
            // DB managers are shut down before the dictionary holding them is cleared.
            Shutdown();

            FDBManagers.Clear();
            FSecurityManager = null;
			FCommandLineParams.Clear();
            
            if (OnStatusUpdate != null)
            {
                // Handlers are removed one by one through the invocation list, leaving the event
                // with no subscribers.
                foreach (Delegate invocation in OnStatusUpdate.GetInvocationList())
                {
                    OnStatusUpdate -= (EHStatusUpdate)invocation;
                }
            }

            // AboutFormType, SplashScreenType and the list of ignored assemblies keep their
            // values.
            FInitDone = false;
            FLoggingLevel = ENLoggingLevel.None;
			FIconFile = "App.ico";
            InDebugMode = false;
			InVerboseMode = false;
        }

        /// <summary>
        /// Requests confirmation fro the user on whether variable information should be saved prior to exiting.
        /// </summary>
        /// <returns>Indicates whether the user decided to save the data, discard the data, or cancel action.</returns>
        public static ENSaveChanges SaveChanges()
        {
            // Yes saves and No discards. Anything else, closing the box included, cancels.
            switch (MessageBox.Show(ELFwk.SaveChangesPrompt, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    {
                        return ENSaveChanges.Save;
                    }

                case DialogResult.No:
                    {
                        return ENSaveChanges.Discard;
                    }

                default:
                    {
                        return ENSaveChanges.Cancel;
                    }
            }
        }

        /// <summary>
        /// Set an application specific setting in the registry. This uses the application's name as the root under the HKLM
        /// key SOFTWARE.
        /// </summary>
        /// <param name="pSubKey">The child key where the value is to be found. To set a value directly under the root application key,
        /// leave this blank.</param>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pValue">The value to be set.</param>
        public static void SetRegistryAppValue(string pSubKey, string pEntry, object pValue)
        {
            // Writing under HKLM normally needs administrative rights, and a failure is not caught
            // here.
            SetRegistryValue(Registry.LocalMachine, pSubKey, pEntry, pValue);
        }

        /// <summary>
        /// Set an application specific setting in the registry. This uses the application's name as the root under the HKLM
        /// key SOFTWARE.
        /// </summary>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pValue">The value to be set.</param>
        public static void SetRegistryAppValue(string pEntry, object pValue)
        {
            SetRegistryValue(Registry.LocalMachine, "", pEntry, pValue);
        }

        /// <summary>
        /// Set a user specific setting in the registry. This uses the application's name as the root under the HKCU
        /// key SOFTWARE.
        /// </summary>
        /// <param name="pSubKey">The child key where the value is to be found. To set a value directly under the root application key,
        /// leave this blank.</param>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pValue">The value to be set.</param>
        public static void SetRegistryUserValue(string pSubKey, string pEntry, object pValue)
        {
            SetRegistryValue(Registry.CurrentUser, pSubKey, pEntry, pValue);
        }

        /// <summary>
        /// Set a user specific setting in the registry. This uses the application's name as the root under the HKCU
        /// key SOFTWARE.
        /// </summary>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pValue">The value to be set.</param>
        public static void SetRegistryUserValue(string pEntry, object pValue)
        {
            SetRegistryValue(Registry.CurrentUser, "", pEntry, pValue);
        }

        /// <summary>
        /// Sets the shortcut keys kept by KeepShortCuts while their window is active, and clears
        /// them while it is not.
        /// </summary>
        public static void SetShortCuts(this Dictionary<ToolStripMenuItem, Keys> pKeys, bool pActive)
        {
            foreach (KeyValuePair<ToolStripMenuItem, Keys> lShortCut in pKeys)
            {
                // Inactive windows get Keys.None, so only the active window's items respond to
                // their shortcut keys.
                lShortCut.Key.ShortcutKeys = pActive ? lShortCut.Value : Keys.None;
            }
        }

        /// <summary>
        /// Sets the status update information.
        /// </summary>
        /// <param name="pText">The status update information.</param>
        public static void SetStatusUpdate(string pText)
        {
            if (OnStatusUpdate != null)
            {
                // With no subscribers nothing happens.
                OnStatusUpdate(pText);
            }
        }

        /// <summary>
        /// Displays an error message to the user in a consistent manner.
        /// </summary>
        /// <param name="pText">The text to display.</param>
        public static void ShowError(string pText)
        {
            // Errors are also logged, subject to LoggingLevel; ShowInfo and ShowWarning are not
            // logged.
            MessageBox.Show(pText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            WriteErrorToLog(pText);
        }

        /// <summary>
        /// Displays an information message to the user in a consistent manner.
        /// </summary>
        /// <param name="pText">The text to display.</param>
        public static void ShowInfo(string pText)
        {
            MessageBox.Show(pText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows a progress screen with the progress of the task displayed.
        /// </summary>
        /// <param name="pTask">The detail of the task being carried out</param>
        public static void ShowProgress(string pTask)
        {
            if (FProgressForm == null)
            {
                // While a progress form is shown, later calls are ignored, pTask included.
                FProgressForm = InternalFactory.NewProgressScreen(pTask);
            }
        }

        /// <summary>
        /// Shows a default or customised splash screen for the application.
        /// </summary>
        public static void ShowSplash()
        {
            if (FSplashForm == null)
            {
                FSplashForm = InternalFactory.NewSplashScreen();
            }
        }

        /// <summary>
        /// Displays a wait form to indicate a lengthy user-requested task is being carried out.
        /// </summary>
        public static void ShowWait()
        {
            UIWait.ShowWait();
        }

        /// <summary>
        /// Displays an warning message to the user in a consistent manner.
        /// </summary>
        /// <param name="pText">The text to display.</param>
        public static void ShowWarning(string pText)
        {
            MessageBox.Show(pText, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Shutdown the Application Framework. This will close down all connections to the DB and stop all external
        /// processing.
        /// </summary>
        public static void Shutdown()
        {
            // Every registered manager must be an ECDBManager. The dictionary is left intact; only
            // Reset or DeregisterDBManager removes entries.
            foreach (KeyValuePair<byte, IEDBInternalManager> mgr in FDBManagers)
            {
                ((ECDBManager)mgr.Value).Shutdown();
            }

            WriteToLog(ELFwk.LogApplicationFinished);
        }

        /// <summary>
        /// Remove all occurrences of CR/LF in a string.
        /// </summary>
        /// <param name="pText">The text to be changed.</param>
        /// <returns>A string with all CR/LF characters converted to spaces.</returns>
        public static string StripCRLF(this string pText)
        {
            // A CR LF pair becomes two spaces, so the length is unchanged.
            return (pText.Replace('\n', ' ').Replace('\r', ' '));
        }

        /// <summary>
        /// Swap the positions of two items in a list.
        /// </summary>
        /// <param name="pList">The list containing the two items.</param>
        /// <param name="pItem1">The first item to be swapped.</param>
        /// <param name="pItem2">The second item to be swapped.</param>
        public static void Swap(this IList pList, object pItem1, object pItem2)
		{
            // Both items must be in the list and must differ. IndexOf finds the first occurrence,
            // so with repeated items only the first of each moves.
            if (!pList.Contains(pItem1))
            {
                throw Factory.NewException(ELFwk.SwapItemNotInList);
            }

            if (!pList.Contains(pItem2))
            {
                throw Factory.NewException(ELFwk.SwapItemNotInList);
            }

            if (pItem1.Equals(pItem2))
            {
                throw Factory.NewException(ELFwk.SwapItemError);
            }

            int i1 = pList.IndexOf(pItem1);
            int i2 = pList.IndexOf(pItem2);

            pList[i1] = pItem2;
            pList[i2] = pItem1;
        }

        /// <summary>
        /// Swap the positions of two items in a list.
        /// </summary>
        /// <param name="pList">The list containing the two items.</param>
        /// <param name="pItem1">The first item to be swapped.</param>
        /// <param name="pItem2">The second item to be swapped.</param>
        public static void Swap<ETItemType>(this IList<ETItemType> pList, ETItemType pItem1, ETItemType pItem2)
		{
			// Same rules as the non-generic Swap.
			if (!pList.Contains(pItem1))
			{
				throw Factory.NewException(ELFwk.SwapItemNotInList);
			}

			if (!pList.Contains(pItem2))
			{
				throw Factory.NewException(ELFwk.SwapItemNotInList);
			}
			
			if (pItem1.Equals(pItem2))
			{
				throw Factory.NewException(ELFwk.SwapItemError);
			}

            int i1 = pList.IndexOf(pItem1);
            int i2 = pList.IndexOf(pItem2);

            pList[i1] = pItem2;
            pList[i2] = pItem1;
		}

        /// <summary>
        /// Swaps the byte order of a hex string.
        /// </summary>
        /// <param name="pHexData">The string to be swapped, represented in hex format.</param>
        /// <returns>The string result.</returns>
        public static string SwapByteOrder(this string pHexData)
        {
            // Takes two-character groups from the end: "A1B2C3" gives "C3B2A1". With an odd length
            // the leftover first character is dropped.
            if (!IsHex(pHexData))
            {
                throw Factory.NewException(String.Format(ELFwk.InvalidHexString, pHexData));
            }

            string hexData = pHexData;
            string result = "";

            while (hexData.Length >= 2)
            {
                result += hexData.Substring(hexData.Length - 2, 2);
                hexData = hexData.Remove(hexData.Length - 2, 2);
            }

            return result;
        }

        /// <summary>
        /// Replaces all double quotes with single quotes.
        /// </summary>
        /// <param name="pText">The source text.</param>
        /// <returns>The text converted so that all double quotes are single quotes</returns>
		public static string SwapDoubleQuotes(this string pText)
		{
			return pText.Replace('"', '\'');
		}

        /// <summary>
        /// Switches the connections of two database objects.
        /// </summary>
        /// <param name="pDB1">The first database connection.</param>
        /// <param name="pDB2">The second database connection.</param>
        public static void SwitchDBConnections(IEDBConnection pDB1, IEDBConnection pDB2)
        {
            // Connections of any other kind are left unchanged without error.
            if ((pDB1 is IEDBInternalConnection) && (pDB2 is IEDBInternalConnection))
            {
                if (((IEDBInternalConnection)pDB1).IsInTransaction || ((IEDBInternalConnection)pDB2).IsInTransaction)
                {
                    throw InternalFactory.NewDBException(ELFwk.CannotSwitchDatabasesMidTransaction);
                }

                // Both databases and managers are read before either SwitchTo, because SwitchTo
                // replaces them.
                IDbConnection db1 = (IDbConnection)((IEDBInternalConnection)pDB1).DB;
                IEDBInternalManager mgr1 = (IEDBInternalManager)((IEDBInternalConnection)pDB1).Manager;
                IDbConnection db2 = (IDbConnection)((IEDBInternalConnection)pDB2).DB;
                IEDBInternalManager mgr2 = (IEDBInternalManager)((IEDBInternalConnection)pDB2).Manager;

                ((IEDBInternalConnection)pDB1).SwitchTo(mgr2, db2);
                ((IEDBInternalConnection)pDB2).SwitchTo(mgr1, db1);

                // Each manager is told of the swap only after both connections have moved.
                mgr1.SwitchConnections((IEDBInternalConnection)pDB1, (IEDBInternalConnection)pDB2);
                mgr2.SwitchConnections((IEDBInternalConnection)pDB2, (IEDBInternalConnection)pDB1);
            }
        }

        /// <summary>
        /// Converts a datetime.
        /// </summary>
        /// <param name="pDateTime">The string to be converted.</param>
        /// <returns>The result.</returns>
        public static string ToAccess(this DateTime pDateTime)
        {
            // '#' delimits a date literal in Access SQL, and HH gives a 24-hour clock.
            return "#" + pDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "#";
        }

        /// <summary>
        /// Converts a string that is assumed to be Y/N to a boolean value.
        /// </summary>
        /// <param name="pStr">The string to be converted.</param>
        /// <returns>Whether the specified text is indicative of a true value or false.</returns>
        public static bool ToBool(this string pStr)
        {
            // True when the first character is Y or y, so "Yes" and "y" both count. Null, empty
            // and anything else give false.
            return !String.IsNullOrEmpty(pStr) && (pStr.Substring(0, 1).ToUpper() == "Y");
        }

        /// <summary>
        /// Convert a Y/N string to a descriptive boolean text string.
        /// </summary>
        /// <param name="pStr">The string being interpreted.</param>
        /// <returns>The string value converted to boolean, with descriptive text.</returns>
        public static string ToBoolText(this string pStr)
        {
            return ToBool(pStr).ToText();
        }

        /// <summary>
        /// Converts a byte array into a string of hex characters.
        /// </summary>
        /// <param name="pBytes">The array of bytes.</param>
        /// <returns>The hex string.</returns>
        public static string ToHex(this byte[] pBytes)
        {
            // Two upper-case hex digits per byte with no separators: {0x0A, 0xFF} gives "0AFF".
            return pBytes.Aggregate("", (pCurrent, pItem) => pCurrent + String.Format("{0:X2}", pItem));
        }

        /// <summary>
        /// Convert a data set into a result set. This reads all records in the data set and creates a ECResultSet object
        /// from it. As a result, the data set itself is closed.
        /// </summary>
        /// <param name="pReader">The data set to be converted.</param>
        /// <returns>The result set.</returns>
        public static List<IEDBResult> ToResultSet(this IDataReader pReader)
        {
            // All rows are read into memory. The reader is closed even when reading fails.
            List<IEDBResult> result = new List<IEDBResult>();
            
            try
            {
                while (pReader.Read())
                {
                    IEDBResultInternal record = InternalFactory.NewDBResult();

                    for (int i = 0; i < pReader.FieldCount; i++)
                    {
                        record.AddData(InternalFactory.NewDBData(pReader.GetName(i), pReader.GetFieldType(i), pReader.GetValue(i)));
                    }

                    result.Add(record);
                }
            }
            finally
            {
                pReader.Close();
            }

            return result;
        }

        /// <summary>
        /// Converts a filename, possibly with a path, directory name, to a short name that has all the special characters
        /// stripped out so that it may be added to a URI or URL etc..
        /// </summary>
        /// <param name="pFullName">The filename to be converted.</param>
        /// <param name="pMaxLen">The maximum permissable length of the name to be converted.</param>
        /// <returns>The converted name of the file.</returns>
        public static string ToShortFileName(this string pFullName, int pMaxLen)
        {
            int i = 0;
            string result = "";

            // Go through each character in the full path/file name string, copying acceptable search characters until
            // the name is the correct lenth, or we run out of characters
            while ((result.Length < pMaxLen) && (i < pFullName.Length))
            {
                // "C:\My Docs\a.txt" with pMaxLen 8 gives "CMyDocsa". pMaxLen counts kept
                // characters, not characters read.
                if (" .+\\/:*|?%<>,&".IndexOf(pFullName[i]) < 0)
                {
                    result += pFullName[i];
                }

                i++;
            }

            return result;
        }

        /// <summary>
        /// Convert a bool into a Y/N string value.
        /// </summary>
        /// <param name="pBool">The boolean value to be converted.</param>
        /// <returns>A Y/N string representation of the boolean value.</returns>
        public static string ToShortText(this bool pBool)
        {
            return pBool ? "Y" : "N";
        }

        /// <summary>
        /// Converts a string into a SQL compliant string.
        /// </summary>
        /// <param name="pText">The string to be converted.</param>
        /// <returns>The SQL converted string.</returns>
        public static string ToSQL(this string pText)
        {
            string result = "";
            
            foreach (char c in pText)
            {
                // A single quote inside an SQL string literal is escaped by doubling it, so "it's"
                // becomes "it''s". The surrounding quotes are not added.
                if (c == '\'')
                {
                    result += "''";
                }
                else
                {
                    result += c;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts a boolean into a descriptive string.
        /// </summary>
        /// <param name="pBool">The boolean to be converted.</param>
        /// <returns>The string containing the boolean value descriptively.</returns>
        public static string ToText(this bool pBool)
        {
            return (pBool ? ELFwk.BooleanTrueDescription : ELFwk.BooleanFalseDescription);
        }

        /// <summary>
		/// Represent a datetime value in XML Schema date format.
		/// </summary>
        /// <param name="pValue">The datetime value to be converted.</param>
		/// <returns>The datetime value converted to the XML Schema date format.</returns>
		public static string ToXML(this DateTime pValue)
		{
			// Built right to left, each part padded with zeros to a fixed total length: seconds to
			// 16, minutes to 19, hours to 22, day to 25, month to 28 and year to 33. A time of
			// 9:05:03 ends in "T09:05:03.0000000-00:00". The fraction is always zero and the
			// offset always -00:00, whatever the Kind.
			string DTStr = ".0000000-00:00";
			DTStr = pValue.Second + DTStr;
			while (DTStr.Length < 16) DTStr = "0" + DTStr;
			DTStr = ":" + DTStr;
			DTStr = pValue.Minute + DTStr;
			while (DTStr.Length < 19) DTStr = "0" + DTStr;
			DTStr = ":" + DTStr;
			DTStr = pValue.Hour + DTStr;
			while (DTStr.Length < +22) DTStr = "0" + DTStr;
			DTStr = "T" + DTStr;
			DTStr = pValue.Day + DTStr;
			while (DTStr.Length < 25) DTStr = "0" + DTStr;
			DTStr = "-" + DTStr;
			DTStr = pValue.Month + DTStr;
			while (DTStr.Length < 28) DTStr = "0" + DTStr;
			DTStr = "-" + DTStr;
			DTStr = pValue.Year + DTStr;
			while (DTStr.Length < 33) DTStr = "0" + DTStr;

			return DTStr;
		}

        /// <summary>
        /// Translates a meter value to a date/time.
        /// </summary>
        /// <param name="pMeterFormatTime">The meter value to be translated.</param>
        /// <param name="pYear2Digits">The 2-digit year to be used.</param>
        /// <returns>A datetime  conversion of the hex value.</returns>
        public static DateTime TranslateMeterTime(this string pMeterFormatTime, int pYear2Digits)
        {
            // The time component is too short so add leading zero seconds to produce something we can use
            if (pMeterFormatTime.Length < 14)
            {
                // Same parsing as FLAGToDateTime and differs only in the error message, so the two
                // are kept in step.
                pMeterFormatTime = "00" + pMeterFormatTime;
            }

            int year = DateTime.Now.Year;

            // Convert the string components of the meter time into integers 

			// Update TranslateMeterTime() & FLAGToDateTime() to be able to convert BCD 
			// time readings to HEX time readings.
			// For a date/time reading from a meter, you have no idea whether the 
			// components are in BCD or HEX. above 0x19 then you know that it 
			// must be in HEX except in the case of the year component where the 
			// Hex representation of 2000-2016 is the same value as the BCD and there 
			// is no other identifier for the master.
			// In this situation I assume the year (0x00 to 0x16) fields to be BCD 
			// and then check after conversion to see that the meter time falls before 
			// the current time.
			int month, day, hour, minute, second;
            try
            {
                month = Int32.Parse(pMeterFormatTime.Substring(8, 2), NumberStyles.HexNumber) & 0x1F;
                month = 10 * (month / 16) + (month & 0x0F);
                day = Int32.Parse(pMeterFormatTime.Substring(6, 2), NumberStyles.HexNumber) & 0x3F;
                day = 10 * (day / 16) + (day & 0x0F);
                hour = Convert.ToInt32(pMeterFormatTime.Substring(4, 2));
                minute = Convert.ToInt32(pMeterFormatTime.Substring(2, 2));
                second = Convert.ToInt32(pMeterFormatTime.Substring(0, 2));
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException || ex is OverflowException || ex is FormatException)
                {
                    throw Factory.NewException(ELFwk.ConvertMeterTimeError + ":\n\n" + ex.Message, ex);
                }
                else
                {
                    throw;
                }
            }

            // Convert the meter specific 24:00 into 23:59:59
            if ((hour == 24) && (minute == 0))
            {
                hour = 23;
                minute = 59;
                second = 59;
            }

            // Convert the 2-digit year into a 4-digit year
            if (pMeterFormatTime.Length == 14)
            {
                year = Convert.ToInt32(pMeterFormatTime.Substring(12, 2)) + 1900;
                
                // In case the parsing shifts us back before 1970
                if (year < 1970)
                {
                    year += 100;
                }
            }
            else
            {
                year = year / 100 * 100 + pYear2Digits % 100;

			    // check if it is a future date and if so adjust the year down by one
                if (new DateTime(year, month, day) > DateTime.Now)
                {
                    year--;
                }
            }

            // Covert the components into a time/date
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// Converts an integer into a given number of bytes.
        /// </summary>
        /// <param name="pValue">The integer to be converted.</param>
        /// <param name="pByteCount">The number of bytes that should be written to.</param>
        /// <returns>An array of bytes</returns>
        public static byte[] UInt32ToByteArray(uint pValue, byte pByteCount)
        {
            // Big-endian, the inverse of ByteArrayToUInt32: 258 in 3 bytes gives {0, 1, 2}. The
            // check rejects values that do not fit, such as 256 in one byte. A byte count of 0
            // accepts only 0 and returns an empty array. Powers of 256 up to 256^4 are exact in a
            // double, so the arithmetic is exact.
            byte[] result = new byte[pByteCount];

            if (pValue >= Math.Pow(256, pByteCount))
            {
                throw Factory.NewException(String.Format(ELFwk.InvalidIntToByteArrayConversionError, pValue, pByteCount));
            }

            uint value = pValue;

            // Write each byte I to 256^(c - i) where c is the byte count and i is the result byte index
            // (this neatly works even when c = 1)
            for (int i = pByteCount - 1; i >= 0; i--)
            {
                result[pByteCount - 1 - i] = (byte)(value / Math.Pow(256, i));
                value = (uint)(value % Math.Pow(256, i));
            }

            return result;
        }

        /// <summary>
        /// Wites the specified text to the log with an error tag.
        /// </summary>
        /// <param name="pText">The text to write.</param>
		public static void WriteErrorToLog(string pText)
        {
            // Logged at both Full and ErrorsOnly; WriteToLog logs only at Full.
            if (FLoggingLevel == ENLoggingLevel.Full || FLoggingLevel == ENLoggingLevel.ErrorsOnly)
            {
                DoWriteLog(pText);
            }
        }

        /// <summary>
        /// Wites the specified text to the log.
        /// </summary>
        /// <param name="pText">The text to write.</param>
		public static void WriteToLog(string pText)
        {
            if (FLoggingLevel == ENLoggingLevel.Full)
            {
                DoWriteLog(pText);
            }
        }

        #endregion

        #region Public Data Access

        /// <summary>
        /// The type of the standard about form to display when required (UIAbout by default). This can be specified in the
        /// ProjectPreferences method, otherwise, UIAbout will do.
        /// </summary>
		public static Type AboutFormType
		{
			get { return FAboutFormType; }
			set { FAboutFormType = value; }
		}
		
        /// <summary>
        /// A list of the available access levels.
        /// </summary>
		public static List<IESelection<string>> AccessLevelSelections
		{
            // One entry per character of VALID_ACCESS_LEVELS, in that order, built afresh on each
            // read.
            get { return VALID_ACCESS_LEVELS.Select(pLevel => Factory.NewSelection(AccessLevelCodeToDescription(pLevel), pLevel.ToString())).ToList(); }
		}

		/// <summary>
		/// Date and time formatting/parsing information for the default culture of this application. Using the
		/// result of this getter you can do:
		/// "myDate".ParseDate("12 March 2009", EGFwk.DateTimeFormat.MonthDayPattern);
		/// where myDate is type DateTime. Other variants include "FullDateTimePattern", "LongDatePattern" and
		/// "ShortDatePattern".
		/// </summary>
		public static DateTimeFormatInfo DateTimeFormat
		{
			get { return CultureInfo.CurrentCulture.DateTimeFormat; }
		}
		
        /// <summary>
        /// Provides a reference to the normal button caption in a culture neutral way:
        /// </summary>
        public static string DefaultOKButton
        {
            get { return ELFwk.OKButton; }
        }

        /// <summary>
        /// Provides a reference to the normal button caption in a culture neutral way:
        /// </summary>
        public static string DefaultCloseButton
        {
            get { return ELFwk.CloseButton; }
        }

        /// <summary>
        /// Provides a reference to the normal button caption in a culture neutral way:
        /// </summary>
        public static string DefaultCancelButton
        {
            get { return ELFwk.CancelButton; }
        }

        /// <summary>
        /// Accessor to the enriched type factory used to create external-facing type instances from the Application
        /// Framework. Prior to just calling the Factory itself, you should call Initialise in order to set defaults.
        /// Through this accessor, you can get at types that implement the external interfaces as well as utility
        /// methods to set up a whole range of different objects.
        /// </summary>
        public static IEFwkFactory Factory
        {
            get { return FFactory; }
        }

		/// <summary>
		/// Provides a reference to the standard File menu caption in a culture neutral way.
		/// </summary>
		public static string FileMenuText
		{
			get { return ELFwk.FileMenuItem; }
		}
		
		/// <summary>
		/// Provides a reference to the standard Help menu caption in a culture neutral way.
		/// </summary>
		public static string HelpMenuText
		{
			get { return ELFwk.HelpMenuItem; }
		}
		
		/// <summary>
		/// Hides the wait form
		/// </summary>
		public static void HideWait()
		{
			UIWait.HideWait();
		}

        /// <summary>
        /// Provides the icon for the form from a resource embedded in the application itself. This needs
        /// to be set to Embed Resource in the project property, and given the file name App.ico as a resource
        /// name, including the default namespace. If this condition is not met correctly, then an exception
        /// will be thrown.
        /// </summary>
        public static Icon Icon
        {
            get
            {
                Icon result = null;
                string name = Assembly.GetEntryAssembly().GetName(false).Name;

				// This is not a nice way of doing it, but the compiler adds namespaces to file names and we don't
				// have expression syntax in LINQ to do this.
				Stream iconFile = null;
				var iconFileFound = false;
				foreach (var manifestName in Assembly.GetEntryAssembly().GetManifestResourceNames())
				{
					// Resource names carry the default namespace and folders as a dot-separated
					// prefix, so only the ending is matched and the first match wins. A new Icon
					// is built on every read.
					if (manifestName.EndsWith("."+ FIconFile))
					{
						iconFile = Assembly.GetEntryAssembly().GetManifestResourceStream(manifestName);
						iconFileFound = true;
						break;
					}
				}
				
                if (!iconFileFound)
                {
                    throw Factory.NewException(String.Format(ELFwk.ProjectFileMissing, FIconFile, name));
                }
                else if (iconFile == null)
                {
                    throw Factory.NewException(String.Format(ELFwk.ProjectFileNotEmbedded, FIconFile, name));
                }
                else
                {
                    result = new Icon(iconFile);
                }

                return result;
            }
        }

		/// <summary>
		/// The name of the embedded icon file to use as the form's icon. Defaults to "App.ico".
		/// </summary>
		public static string IconFile
		{
			get { return FIconFile; }
			set { FIconFile = value; }
		}
		
		/// <summary>
		/// Determines whether the application is being run in debugging mode. If it is, then
		/// expand exceptions in message boxes etc..
		/// </summary>
		public static bool InDebugMode {get;set;}

        /// <summary>
        /// Internal accessor to the same enriched type factory used to create external-facing type instances
        /// from the Application Framework, but implementing the additional internal interface so that view models
        /// etc. can be created.
        /// </summary>
        internal static IEFwkInternalFactory InternalFactory
        {
            get { return FFactory; }
        }
		
		/// <summary>
		/// Determines whether the application is being run in verbose mode. If it is, then
		/// expand messages etc..
		/// </summary>
		public static bool InVerboseMode {get;set;}

        /// <summary>
        /// Determines the level of logging used by the application.
        /// </summary>
        public static ENLoggingLevel LoggingLevel
        {
            get { return FLoggingLevel; }
            set { FLoggingLevel = value; }
        }
		
		/// <summary>
		/// Provides access to the security manager responsible for managing user access to the application.
		/// This will only be null if the program is running in standalone mode and the security mechanism
		/// has not been switched off in programmatically.
		/// </summary>
		public static IESecurityManager SecurityManager
		{
			get { return FSecurityManager; }
		}

        /// <summary>
        /// Provides access to the security manager responsible for managing user access to the application.
        /// This will only be null if the program is running in standalone mode and the security mechanism
        /// has not been switched off in programmatically.
        /// </summary>
        internal static IESecurityInternalManager SecurityManagerAdmin
        {
            get { return FSecurityManager; }
        }
		
        /// <summary>
        /// The type of the standard splash form to display when required. This can be specified in the properties
        /// method, otherwise, UISplash will do.
        /// </summary>
        public static Type SplashScreenType
        {
            get { return FSplashScreenType; }
            set { FSplashScreenType = value; }
        }

        /// <summary>
        /// Provides a reference to the standard System menu caption in a culture neutral way.
        /// </summary>
        public static string SystemMenuText
        {
            get { return ELFwk.SystemMenuItem; }
        }
		
		/// <summary>
		/// Returns a set of parameter configuration information that can be used to construct a title screen or about screen.
		/// </summary>
		public static string UsageHelpText
		{
			get
			{
                // The first line lists every parameter's HelpName in registration order. The
                // options section then shows coded parameters as "-code" and positional ones by
                // name.
                string result = ELFwk.CommandLineHelpTextUsage + ": " + Application.ExecutablePath + "\n";
                
                foreach (IECommandLineParam param in FCommandLineParams)
				{
					result += param.HelpName + " ";
				}
				
				result += "\n\n" + ELFwk.CommandLineHelpTextOptions + ":\n";
				
				foreach (IECommandLineParam param in FCommandLineParams)
				{
					result += (param.Code != "" ? "   -" + param.Code + " = " + param.HelpText + "\n" : "   " + param.Name + " = " + param.HelpText + "\n");
				}
				
				return result;
			}
		}

	    /// <summary>
	    /// Provides the logged in name of the currently executing operating system.
	    /// </summary>
	    public static string UserName
	    {
		    get { return Environment.UserName; }
	    }
		
		#endregion

	    #region Private/Protected Methods

		/// <summary>
		/// Codes and alternatives are checked only against parameters already registered.
		/// </summary>
		private static void DoAddCommandLineParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory, string[] pAltCodes, ENCommandLineParamType pParamType)
		{
            // Positional parameters cannot have alternative codes nor the '-', '/' prefix characters since they cannot 'appear' on the command line in
            // the normal way
            if (pCode != "")
            {
                // Check that the specified parameter name is not already used
                if (GetCommandLineParam(pCode) != null)
                {
                    throw new EXCommandLineParamException(String.Format(ELFwk.DuplicateCommandLineParameterError, pCode));
                }

                // Check against all alternative codes supplied
                foreach (string altCode in pAltCodes)
                {
                    if (GetCommandLineParam(altCode) != null)
                    {
                        throw new EXCommandLineParamException(String.Format(ELFwk.DuplicateCommandLineParameterError, altCode));
                    }
                }
            }
            else
            {
                if (!pHasValue)
                {
                    throw new EXCommandLineParamException(ELFwk.PositionalCommandLineParameterError);
                }

                if (pAltCodes.Length != 0)
                {
                    throw new EXCommandLineParamException(ELFwk.PositionalCommandLineParameterAltCodeError);
                }
            }

			// Appended at the end, so registration order is both the positional order and the
			// order shown in the usage text.
			FCommandLineParams.Add(Factory.NewCommandLineParam(pCode, pName, pHelpText, pHasValue, pIsCompulsory, pAltCodes, pParamType));
		}

        /// <summary>
        /// Handles messages to the log.
        /// </summary>
        /// <param name="pText">The message to be written.</param>
        private static void DoWriteLog(string pText)
        {
            // Any failure, from creating the directory to writing, is swallowed so that logging
            // never throws into callers such as ShowError.
            try
            {
                // Ensure that log file directory exists
                string logDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + APP_DATA_FOLDER;
                if (!Directory.Exists(logDir))
                {
                    Directory.CreateDirectory(logDir);
                }

                // One file per entry assembly, opened for appending. Each line of pText gets its
                // own timestamp and user prefix, and a '\r' before a '\n' stays at the end of its
                // row.
                TextWriter tw = File.AppendText(logDir + "\\" + Assembly.GetEntryAssembly().GetName().Name + ".log");

                try
                {
                    // For each individual row in the string
                    foreach (string row in pText.Split(new[] { '\n' }))
                    {
                        tw.WriteLine("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Environment.UserName + "] " + row);
                        tw.Flush();
                    }
                }
                finally
                {
                    tw.Close();
                }
            }
            catch
            {
                // Otherwise, don't bother - it's only a log
            }
        }

        /// <summary>
        /// Gets an application specific setting from the registry, under the specified base key.
        /// </summary>
        /// <typeparam name="ETDataType">The expected data type of the value.</typeparam>
        /// <param name="pBaseKey">The base key, user or machine.</param>
        /// <param name="pSubKey">The child key where the value is to be found. To set a value directly under the root application key,
        /// leave this blank.</param>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pDefault">A default value to use if there is a problem with the setting.</param>
        /// <returns>The value read from the registry, or the specified default if there is a problem with the setting.</returns>
        private static ETDataType GetRegistryValue<ETDataType>(RegistryKey pBaseKey, string pSubKey, string pEntry, ETDataType pDefault)
        {
            // The path is REGISTRY_KEY_BASE, then ProductName, then the optional pSubKey. A
            // missing key or value yields pDefault. An IConvertible value is converted to
            // ETDataType and a failed conversion is not caught here; arrays such as string[] or
            // byte[] are cast directly.
            RegistryKey key = pBaseKey.OpenSubKey(REGISTRY_KEY_BASE + @"\" + Application.ProductName + (String.IsNullOrEmpty(pSubKey) ? "" : @"\" + pSubKey));

            if (key == null)
            {
                return pDefault;
            }
            else
            {
                object result = key.GetValue(pEntry, pDefault);

                if (result is IConvertible)
                {
                    return (ETDataType)Convert.ChangeType(result, typeof(ETDataType));
                }
                else
                {
                    return (ETDataType)result;
                }
            }
        }

        /// <summary>
        /// Sets an application specific setting in the registry, under the specified base key.
        /// </summary>
        /// <param name="pBaseKey">The base key, user or machine.</param>
        /// <param name="pSubKey">The child key where the value is to be found. To set a value directly under the root application key,
        /// leave this blank.</param>
        /// <param name="pEntry">The name of the value to be set.</param>
        /// <param name="pValue">The value to be set.</param>
        private static void SetRegistryValue(RegistryKey pBaseKey, string pSubKey, string pEntry, object pValue)
        {
            // CreateSubKey opens the key for writing and creates it, along with any missing
            // parents. The registry value type follows the .NET type of pValue, so an int is
            // stored as a DWORD.
            RegistryKey key = pBaseKey.CreateSubKey(REGISTRY_KEY_BASE + @"\" + Application.ProductName + (String.IsNullOrEmpty(pSubKey) ? "" : @"\" + pSubKey));
            key.SetValue(pEntry, pValue);
        }

        /// <summary>
        /// Handles unhandled exceptions thrown by our error handling mechanism.
        /// </summary>
        /// <param name="sender">Unused parameter automatically passed to handler.</param>
        /// <param name="e">Unused parameter automatically passed to handler.</param>
        private static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            // Reporting only: the runtime still ends the process once this handler returns.
            Exception ex = (Exception)e.ExceptionObject;
            ShowError(
                String.Format(ELFwk.UnhandledErrorHeader, ex.Message) + "\n" +
                "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorClass, ex.GetType().FullName) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorApplication, Assembly.GetEntryAssembly().GetName().Name) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorVersion, Assembly.GetEntryAssembly().GetName().Version) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorMachine, Environment.MachineName) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorOSVersion, Environment.OSVersion) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorDomain, Environment.UserDomainName) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorUserName, Environment.UserName) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorCLR, Environment.Version) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorWorkingSet, Environment.WorkingSet) + "\n" +
                "  " + String.Format(ELFwk.UnhandledErrorCurrentDirectory, Environment.CurrentDirectory));
        }

        /// <summary>
        /// Goes through the command line parameter list for the application and validates them creating
        /// exceptions if problems are found.
        /// </summary>
        private static void ValidateCommandLineParams()
        {
            // Look for parameter not specified that are compulsory
            foreach (IECommandLineParam param in FCommandLineParams)
            {
                if (param.IsCompulsory && !param.IsSpecified)
                {
                    throw new EXCommandLineParamException(String.Format(ELFwk.MissingCommandLineParameter, param.Name) + "\n\n" + UsageHelpText);
                }
                else if (param.IsSpecified && param.HasValue && param.Value.Equals(""))
                {
                    throw new EXCommandLineParamException(String.Format(ELFwk.InvalidCommandLineParameterValue, param.Name) + "\n\n" + UsageHelpText);
                }
            }
        }
		
		#endregion

        #region Private/Protected Data Members

        /// <summary>
        /// Created together with the class, so Factory and InternalFactory are usable before Init.
        /// </summary>
        private static readonly IEFwkInternalFactory FFactory = new ECFwkFactory();
		private static bool FInitDone = false;
        /// <summary>
        /// Keyed by the byte ID given to RegisterDBManager.
        /// </summary>
        private static readonly Dictionary<byte, IEDBInternalManager> FDBManagers = new Dictionary<byte, IEDBInternalManager>();
        private static IESecurityInternalManager FSecurityManager = null;
        private static IUForm FSplashForm = null;
        private static IUForm FProgressForm = null;
        private static ENLoggingLevel FLoggingLevel = ENLoggingLevel.None;
        /// <summary>
        /// Kept in registration order, which fixes the positional numbering and the usage text.
        /// </summary>
        private static readonly List<IECommandLineParam> FCommandLineParams = new List<IECommandLineParam>();
        /// <summary>
        /// Filled by GetExternalTaggedTypes and read by InstantiateObject.
        /// </summary>
        private static readonly List<Assembly> FAssembliesToIgnore = new List<Assembly>();
        private static string FIconFile = "App.ico";
        private static Type FAboutFormType = typeof(UIAbout);
        private static Type FSplashScreenType = typeof(UISplash);

        #endregion
    }
}
