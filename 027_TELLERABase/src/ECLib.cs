using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace TELLERA.Base
{
	/// <summary>
	/// Shared conversion, dialog and grid helpers. Errors are built with
	/// EGGlobal.Factory.NewException, using messages from ELGlobal.
	/// </summary>
	public static class ECLib
	{
		/// <summary>Convert Boolean to Boolean String (Y or N).</summary>
		/// <param name="pBool">Boolean.</param>
		/// <returns>String "Y" or "N".</returns>
		public static string BoolToStr(bool pBool)
		{
			if (pBool)
			{
				return "Y";
			}
			else
			{
				return "N";
			}
		}

		/// <summary>Convert Boolean to Boolean String Description.</summary>
		/// <param name="pBool">Boolean.</param>
		/// <returns>Yes or No.</returns>
		public static string BoolToDesc(bool pBool)
		{
			if (pBool)
			{
				return ELGlobal.BooleanTrueDescription;
			}
			else
			{
				return ELGlobal.BooleanFalseDescription;
			}
		}

		/// <summary>Converts a Byte Array into a Hex String</summary>
		/// <param name="pBytes">Byte Array.</param>
		/// <returns>Hex String</returns>
		public static string ByteArrayToHex(byte[] pBytes)
		{
			string Result = "";
			foreach (byte B in pBytes)
			{
				// Two uppercase digits per byte, so {0x0A, 0xFF} gives "0AFF" and an empty array
				// gives "".
				Result += string.Format("{0:X2}", B);
			}
			return Result;
		}

		/// <summary>Convert a Byte Array to an unsigned Integer.</summary>
		/// <param name="pBytes">Byte Array.</param>
		/// <returns>Unsigned Integer.</returns>
		public static uint ByteArrayToUInt32(byte[] pBytes)
		{
			// Big-endian: the first byte is the most significant. {0x01, 0x02} gives 258 and an
			// empty array gives 0. At most four bytes fit in a uint.
			if (pBytes.Length > 4)
			{
				throw EGGlobal.Factory.NewException(
					string.Format(ELGlobal.ConvertByteArrayToUInt32TooManyBytesError, pBytes.Length));
			}
			uint Result=0;
			for (byte Idx = 0; Idx < pBytes.Length; Idx++)
			{
				Result *= 256;
				Result += pBytes[Idx];
			}
			return Result;
		}

		#region CanGetExclusiveAccess - uses Windows API
		[DllImport("kernel32.dll", EntryPoint = "_lopen", SetLastError = true)]
		static extern int _lopen(string lpPathName, int iReadWrite);
		[DllImport("kernel32.dll", EntryPoint = "_lclose", SetLastError = true)]
		static extern int _lclose(int hFile);
		#endregion
		/// <summary>Determines if exclusive access to a file can be obtained.</summary>
		/// <param name="pFilePathName">Full path filename.</param>
		/// <returns>True - Exclusive file access granted. False - Exclusive file access denied.</returns>
		public static bool CanGetExclusiveAccess(string pFilePathName)
		{
			const int NUMERIC_READ_WRITE = 17;

			int FileHandle = _lopen(pFilePathName, NUMERIC_READ_WRITE);
			bool Result = false;
			// -1 means the open failed, and any failure, including a missing file, reports false.
			if (FileHandle != -1)
			{
				Result = true;
			}
			_lclose(FileHandle);
			return Result;
		}

		/// <summary>Clear error icons and text from a DataGridView.</summary>
		/// <param name="pGrid">DataGridView instance.</param>
		public static void ClearGridErrors(DataGridView pGrid)
		{
			foreach (DataGridViewRow R in pGrid.Rows)
			{
				foreach (DataGridViewCell C in R.Cells)
				{
					C.ErrorText = "";
				}
			}
		}

		public static bool Confirmed(string pText)
		{
			return (MessageBox.Show(pText,
			Application.ProductName,
			MessageBoxButtons.YesNo,
			MessageBoxIcon.Question)) == DialogResult.Yes;
		}

		/// <summary>Convert a DateTime to a string using the Storage Date Time Format.</summary>
		/// <param name="pValue">DateTime.</param>
		/// <returns>String.</returns>
		public static string DateTimeToString(DateTime pValue)
		{
			string Result = "";
			// Returns "" while no storage manager is set.
			if (EGStorage.Manager != null)
			{
				Result = pValue.ToString(EGStorage.Manager.DateTimeFormat);
			}
			return Result;
		}

		/// <summary>Converts a DateTime to a string that XML can understand.</summary>
		/// <param name="pValue">The DateTime.</param>
		/// <returns>An XML compatible string.</returns>
		public static string DateTimeToXML(DateTime pValue)
		{
			// The string is built right to left. Each loop left-pads the field just prepended, and
			// its target length counts the whole suffix already built. 2024-03-05 07:08:09 gives
			// "2024-03-05T07:08:09.0000000-00:00", 33 characters. The offset is always -00:00,
			// whatever the DateTime's Kind.
			string Result = ".0000000-00:00";
			Result = pValue.Second.ToString() + Result;
			while (Result.Length < 16)
			{
				Result = "0" + Result;
			}
			Result = ":" + Result;
			Result = pValue.Minute.ToString() + Result;
			while (Result.Length < 19)
			{
				Result = "0" + Result;
			}
			Result = ":" + Result;
			Result = pValue.Hour.ToString() + Result;
			while (Result.Length < 22)
			{
				Result = "0" + Result;
			}
			Result = "T" + Result;
			Result = pValue.Day.ToString() + Result;
			while (Result.Length < 25)
			{
				Result = "0" + Result;
			}
			Result = "-" + Result;
			Result = pValue.Month.ToString() + Result;
			while (Result.Length < 28)
			{
				Result = "0" + Result;
			}
			Result = "-" + Result;
			Result = pValue.Year.ToString() + Result;
			// The year is padded to four digits, so year 5 becomes "0005".
			while (Result.Length < 33)
			{
				Result = "0" + Result;
			}
			return Result;
		}

        private const string ENCRYPT_A =
            @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!£$%^&*()_+-=[]{}'#@~,./\|<>?`¬¦€ ";
        private const string ENCRYPT_B =
            @"x-8BV/$}g4r`Ol)IaG.Dc2>M!s€eLw#P0]y9j&¦S3{,C o<XT(m?u¬qK^UbZ=QA@6H_k£F[vh|d1NWz+7p%fn*EtR'\~JY5i";

		/// <summary>Decrypt a string.</summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		public static string Decrypt(string pText)
		{
			string Result = "";
			foreach (char C in pText)
			{
				// Each character's position in ENCRYPT_B selects the character at the same
				// position in ENCRYPT_A. Encrypt does the reverse, so both tables must keep the
				// same length and unique characters. Only Encrypt raises EXEncryptionException,
				// while this method raises the factory exception.
				int Idx = ENCRYPT_B.IndexOf(C);
				if (Idx < 0)
				{
					throw EGGlobal.Factory.NewException(string.Format(
						ELGlobal.EncryptionInvalidCharacterError, pText, C));
				}
				Result += ENCRYPT_A[Idx];
			}
			return Result;
		}

		public static string DeriveShortName(string pFullName, int pMaxLen)
		{
			// Excluded characters are dropped, not replaced. Reading stops at pMaxLen characters
			// or at the end of the input, so "My File.txt" with 6 gives "MyFile", and pMaxLen of 0
			// or less gives "".
			const string EXCLUDED = " .+\\/:*|?%<>,&";
			int i = 0;
			string Result = "";
			while (Result.Length < pMaxLen)
			{
				if (i < pFullName.Length)
				{
					if (EXCLUDED.IndexOf(pFullName[i]) < 0)
					{
						Result += pFullName[i];
					}
					i++;
				}
				else
				{
					break;
				}
			}

			return Result;
		}

		/// <summary>Encrypt a string.</summary>
		/// <param name="pText"></param>
		/// <returns></returns>
		public static string Encrypt(string pText)
		{
			string Result = "";
			foreach (char C in pText)
			{
				int Idx = ENCRYPT_A.IndexOf(C);
				if (Idx < 0)
				{
					throw new EXEncryptionException(string.Format(
						ELGlobal.EncryptionInvalidCharacterError, pText, C));
				}
				Result += ENCRYPT_B[Idx];
			}
			return Result;
		}

		/// <summary>Encrypt/Decrypt string (XOR algorithm).</summary>
		/// <param name="pText">Text to Encrypt/Decrypt.</param>
		/// <returns>Encrypted text.</returns>
		public static string EncryptOrDecrypt(string pText)
		{
			int Count, FullCount = pText.Length;
			string Result = "";
			UInt16 RandA = 0;
			for (Count = 0; Count < FullCount; Count++)
			{
				// The key steps by 6504 per character, masked to 16 bits so the conversion cannot
				// overflow. XOR with the same key sequence undoes itself, so running this twice
				// returns the input.
				RandA = Convert.ToUInt16((RandA + 6504) & 0xFFFF);
				char C = (char)(pText[Count] ^ (char)RandA);
				Result = Result + C.ToString();
			}
			return Result;
		}

		/// <summary>Executes an Application, File, WebPage or other information source</summary>
		/// <param name="pAppName">Name of the application, file, Web Page etc., that you wish to execute</param>
		/// <param name="pWorkingDir">Working directory you want the application to start in</param>
		/// <param name="pParams">Parameters that are used when the application is started</param>
		/// <param name="pWindowStyle">How the Application window is to be shown</param>
		/// <param name="pWaitForExit">Wait for the application to be closed before returning, or run asynchronously</param>
		public static void Execute(string pAppName, string pWorkingDir, string pParams, ProcessWindowStyle pWindowStyle, bool pWaitForExit)
		{
			ProcessStartInfo P = new ProcessStartInfo();
			// With shell execute, pAppName may be a document or web address opened by its
			// associated program, and Process.Start may return null when no new process starts.
			P.UseShellExecute = true;
			P.WorkingDirectory = pWorkingDir;
			P.FileName = pAppName;
			P.Arguments = pParams;
			P.WindowStyle = pWindowStyle;
			Process p = Process.Start(P);
			if (pWaitForExit && p != null)
			{
				p.WaitForExit();
				if (!p.HasExited)
				{
					p.Kill();
				}
			}
		}

		[DllImport("user32.dll", EntryPoint = "FindWindow")]
		public static extern int FindWindow(string lpClassName, string lpWindowName);

		/// <summary>
		/// Takes a given filename in long form and returns the 8.3-format name.
		/// </summary>
		/// <remarks>
		/// The file must be on a mounted drive, otherwise the call to the unmanaged
		/// Win32 API fails and we throw an exception. 
		/// </remarks>
		#region ExtractShortPathName - uses Windows API
		[DllImport("kernel32.dll", EntryPoint = "GetShortPathName", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int GetShortPathName(
			  string longPath,
			  [MarshalAs(UnmanagedType.LPTStr)] StringBuilder ShortPath,
			  [MarshalAs(UnmanagedType.U4)] int bufferSize);
		#endregion
		public static string ExtractShortPathName(string pLongName)
		{
			string Result = "";
			StringBuilder shortFile = new StringBuilder(1024);
			int result = GetShortPathName(pLongName, shortFile, 1024);

			// Zero means failure. SetLastError on the import lets GetLastWin32Error return the
			// matching code.
			if (result != 0)
			{
				Result = shortFile.ToString();
			}
			else
			{
				throw EGGlobal.Factory.NewException(string.Format(ELGlobal.ExtractShortPathNameError,
					pLongName, Marshal.GetLastWin32Error()));
			}
			return Result;
		}

		/// <summary>Returns the Windows login name for the user.</summary>
		/// <returns>The Windows login name for the user.</returns>
		public static string GetUserName()
		{
			return Environment.UserName;
		}

		/// <summary>Returns the Windows login name for the user truncated to 40 characters.</summary>
		/// <returns>The Windows login name for the user truncated to 40 characters.</returns>
		public static string GetUserNameForStorage()
		{
			string Result = GetUserName();
			// Longer names are cut to 40 characters, not rejected.
			if (Result.Length > 40)
			{
				Result = Result.Substring(0, 40);
			}
			return Result;
		}

		/// <summary>Converts Hexdecimal string to Integer</summary>
		/// <param name="pHex">The Hexdecimal string</param>
		/// <returns>The Integer representation</returns>
		public static int HexToInt(string pHex)
		{
			int Result = 0;
			for (int i = 0; i < pHex.Length; i++)
			{
				// Case-insensitive, with no prefix or whitespace allowed. "1F" gives 31 and ""
				// gives 0. Only up to eight digits fit in an int.
				Result *= 16;
				if (pHex[i] >= 'a' && pHex[i] <= 'f')
				{
					Result += pHex[i] - 'a' + 10;
				}
				else if (pHex[i] >= 'A' && pHex[i] <= 'F')
				{
					Result += pHex[i] - 'A' + 10;
				}
				else if (pHex[i] >= '0' && pHex[i] <= '9')
				{
					Result += pHex[i] - '0';
				}
				else
				{
					throw EGGlobal.Factory.NewException(string.Format(ELGlobal.HexToIntInvalidCharacterError,(int)pHex[i]));
				}
			}
			return Result;
		}

		/// <summary>Handle Exceptions of type Exception (base class)</summary>
		/// <param name="pEx">The Exception</param>
		public static void HandleException(Exception pEx)
		{
			// Debug mode shows ToString, which includes the stack trace and inner exceptions.
			// Otherwise only Message is shown.
			if (EGGlobal.InDebugMode)
			{
				ShowError(string.Format(ELGlobal.GenericErrorMessage, pEx.ToString()));
			}
			else
			{
				ShowError(string.Format(ELGlobal.GenericErrorMessage, pEx.Message));
			}
		}

		/// <summary>Handle Exceptions of type Exception (base class) with customized message.</summary>
		/// <param name="pMessage">The message to show on the error.</param>
		/// <param name="pEx">The Exception</param>
		public static void HandleException(string pMessage, Exception pEx)
		{
			if (EGGlobal.InDebugMode)
			{
				ShowError(pMessage + "\n\n" + pEx.StackTrace);
			}
			else
			{
				ShowError(pMessage);
			}
		}

		/// <summary>Converts a Hexidecimal string to Ascii string</summary>
		/// <param name="pHexStr">The hexidecimal string</param>
		/// <returns>The Ascii string</returns>
		public static string HexStringToAscii(string pHexStr)
		{
			string Result = "";
			// Two characters are read per output character, and an odd trailing character is
			// ignored, so "414" gives "A".
			while (pHexStr.Length > 1)
			{
				Result += (char)HexToInt(pHexStr.Substring(0, 2));
				pHexStr = pHexStr.Remove(0, 2);
			}
			return Result;
		}

		/// <summary>Converts a Hex string to a Byte Array</summary>
		/// <param name="pHexStr">The Hexadecimal string</param>
		/// <returns>The Byte Array</returns>
		public static byte[] HexToByteArray(string pHexStr)
		{
			// Odd length drops the last character, so "0AFF" gives {0x0A, 0xFF}.
			byte[] Result = new byte[pHexStr.Length / 2];
			for (int i = 0; i < Result.Length; i++)
			{
				Result[i] = (byte)HexToInt(pHexStr.Substring(2 * i, 2));
			}
			return Result;
		}

		/// <summary>Hides one form, waits and shows a Wait form.</summary>
		/// <param name="pForm">The form to Hide.</param>
		/// <remarks>// Note that the wait form will not appear until an event has completed at the bottom of a stack.
		/// So if event A loads and shows a form B, then Hide_With_Wait(A) will only result in the Wait form
		/// appearing once form B closes.</remarks>
		public static void HideWithWait(Form pForm)
		{
			pForm.Hide();
			UIWait.ShowWait();
		}

		/// <summary>Sees if the Value is null and returns a substitute value if it is.</summary>
		/// <param name="pValue">The value to check</param>
		/// <param name="pSubstitute">Substitute value</param>
		/// <returns>pValue, or If pValue is null pSubstitute</returns>
		public static object IfNull(object pValue, object pSubstitute)
		{
			// Only DBNull.Value is substituted. A C# null is returned as is.
			if (pValue == DBNull.Value)
			{
				return pSubstitute;
			}
			else
			{
				return pValue;
			}
		}

		/// <summary>Removes characters that are not printable to a given string.</summary>
		/// <param name="pInput">the string to remove control characters from.</param>
		/// <returns>string</returns>
		/// <remarks>Printable characters include space to DEL. 
		/// For the definition of control characters refer to ASCII standard. 
		/// Characters above DEL are not considered control characters.
		/// They are printable.
		/// Replaces all non-printable characters with '.' instead of removing 
		/// them.
		/// </remarks>
		public static string RemoveNonPrintingCharacters(string pInput)
		{
			string Result = "";
			foreach (char C in pInput)
			{
				// 32 to 127 inclusive is kept, and every other character, including those above
				// 127, becomes '.'.
				if (C >= 32 && C <= 127)
				{
					Result += C;
				}
				else
				{
					Result += '.';
				}
			}
			return Result;
		}

		/// <summary>Shows a SaveChanges prompt.
		///	Label text = {Do you want to save changes?}
		///	Yes:Exit saves changes to Storage.
		///	No:Exit discards changes and closes form.
		///	Cancel:Does not exit.
		///	Question style, Yes No Cancel buttons</summary>
		public static ENSaveChanges SaveChanges()
		{
			switch (MessageBox.Show(ELGlobal.SaveChangesPrompt,
			  Application.ProductName,
			  MessageBoxButtons.YesNoCancel,
			  MessageBoxIcon.Question))
			{
				case DialogResult.Yes:
					return ENSaveChanges.Save;
				case DialogResult.No:
					return ENSaveChanges.Discard;
				// Closing the box without Yes or No counts as Cancel.
				default:
					return ENSaveChanges.Cancel;
			}
		}

		/// <summary>Set up a DataGridView</summary>
		/// <param name="pGrid">The DataGridView.</param>
		/// <param name="pColumns">The columns in an Array.</param>
		public static void SetupGrid(DataGridView pGrid, IEGridColumn[] pColumns)
		{
			// Need to suppress the System Exception so that the grid shows an empty row to add new rows. 
			pGrid.DataError += new DataGridViewDataErrorEventHandler(SetupGridDataError);
			// Only the given columns appear, even when the data source has more properties.
			pGrid.AutoGenerateColumns = false;
			pGrid.Columns.Clear();
			foreach (IEGridColumn C in pColumns)
			{
				pGrid.Columns.Add(C.GetColumn());
			}
		}

		private static void SetupGridDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Errors whose indexes lie outside the grid mark no cell. In both cases ThrowException
			// stays false, so the grid goes on without throwing.
			if (e.RowIndex >= 0 && e.RowIndex <
					   (sender as DataGridView).Rows.Count && e.ColumnIndex >= 0 && e.ColumnIndex <
					   (sender as DataGridView).Rows[e.RowIndex].Cells.Count)
			{
				(sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText =
					e.Exception.Message;
			}
		}

		/// <summary>Show an error dialog</summary>
		/// <param name="pText">The text to show.</param>
		public static void ShowError(string pText)
		{
			MessageBox.Show(pText, Application.ProductName,
			 MessageBoxButtons.OK, MessageBoxIcon.Error);
			// The dialog is shown before logging, and EGGlobal.Manager must be set for the log
			// write.
			EGGlobal.Manager.WriteErrorToLog(pText);
		}

		/// <summary>Show a warning dialog</summary>
		/// <param name="pText">The text to show.</param>
		public static void ShowWarning(string pText)
		{
			MessageBox.Show(pText, Application.ProductName,
			 MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>Show an info dialog</summary>
		/// <param name="pText">The text to show.</param>
		public static void ShowInfo(string pText)
		{
			MessageBox.Show(pText, Application.ProductName,
			 MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Show a form with a Wait form stack below it.</summary>
		/// <param name="pForm">The forn to show.</param>
		/// <returns>DialogResult returned from ShowDialog()</returns>
		public static DialogResult ShowWithWait(IUForm pForm)
		{
			UIWait.HideWait();
			return pForm.ShowDialog();
		}

		/// <summary>Replaces newlines and carriage-returns with a single space</summary>
		/// <param name="pText">Text that may have CRLF in it.</param>
		/// <returns>Text with each CRLF replaced with a single space</returns>
		public static string StripCRLF(string pText)
		{
			// Each of \r and \n becomes a space, so "a\r\nb" gives "a  b".
			string Result = pText.Replace('\n', ' ');
			Result = Result.Replace('\r', ' ');
			return Result;
		}

		/// <summary>Converts a string to a Boolean.</summary>
		/// <param name="pStr">Boolean String. "Y" or "N".</param>
		/// <returns></returns>
		public static bool StrToBool(string pStr)
		{
			if (pStr == null || pStr.Length < 1)
			{
				return false;
			}
			else
			{
				// Only the first character counts, case-insensitive: "yes" gives true, while null,
				// "" and "N" give false.
				return pStr.Substring(0, 1).ToUpper() == "Y";
			}
		}

		/// <summary>Converts a Boolean String to a Boolean Description.</summary>
		/// <param name="pStr">"Y" or "N".</param>
		/// <returns>"Yes" or "No".</returns>
		public static string StrToBoolDesc(string pStr)
		{
			return BoolToDesc(StrToBool(pStr));
		}

		/// <summary>Swaps the byte order of the string. Treats the string as a long chain of 2-character hex codes
		/// and performs a byte-sex order swap.</summary>
		/// <param name="pHexData">length must be a multiple of 2.</param>
		/// <returns>Byte sex swapped string.</returns>
		public static string SwapByteOrder(string pHexData)
		{
			string Sh = pHexData; string Result = "";
			while (Sh.Length >= 2)
			{
				// Pairs are taken from the end, so "0A0B0C" gives "0C0B0A". An odd leading
				// character is dropped: "ABC" gives "BC".
				Result += Sh.Substring(Sh.Length - 2, 2);
				Sh = Sh.Remove(Sh.Length - 2, 2);
			}
			return Result;
		}

		/// <summary>Replace double quotes with single quotes in the text.</summary>
		/// <param name="pText">Text to swap.</param>
		/// <returns>Swapped.</returns>
		public static string SwapDoubleQuotes(string pText)
		{
			return pText.Replace('"', '\'');
		}
		
		/// <summary>Makes sure SQL commands don't have dodgy single quotes in them.</summary>
		/// <param name="pText">The SQL.</param>
		/// <returns>SQL that doesn't have dodgy single quotes in them</returns>
		public static string TextToSQL(string pText)
		{
			string Result = "";
			foreach (char C in pText)
			{
				if (C == '\'')
				{
					// Each quote is doubled, so O'Neil becomes O''Neil.
					Result += "''";
				}
				else
				{
					Result += C;
				}
			}
			return Result;
		}

		/// <summary>Translate MeterFormat time into DateTime Format.</summary>
		/// <param name="pMeterFormatTime">eg: 06010D0F090A</param>
		/// <param name="pYear2Digits">Loaded from a parameter</param>
		/// <returns>The DateTime equivalent.</returns>
		public static DateTime TranslateTime(string pMeterFormatTime, int pYear2Digits)
		{
			if (pMeterFormatTime.Length < 14)
			{
				pMeterFormatTime = "00" + pMeterFormatTime;
			}
			int Yr = DateTime.Now.Year, Mt = DateTime.Now.Month, Dy = DateTime.Now.Day, Hr, Mn, Sc;
			try
			{
				// Month and day are read as BCD. The high bits are masked (month to 5 bits, day to
				// 6), then each nibble is read as a decimal digit, so 0x12 gives month 12 and 0x31
				// gives day 31.
				Mt = int.Parse(pMeterFormatTime.Substring(8, 2), System.Globalization.NumberStyles.HexNumber) & 0x1F;
				Mt = 10 * (Mt / 16) + (Mt & 0xF);				// Necessary to do this translation
				Dy = int.Parse(pMeterFormatTime.Substring(6, 2), System.Globalization.NumberStyles.HexNumber) & 0x3F;
				Dy = 10 * (Dy / 16) + (Dy & 0xF);				// As the meter send date
				// Hour, minute and second are parsed as decimal digits, unlike month and day.
				Hr = Convert.ToInt32(pMeterFormatTime.Substring(4, 2));
				Mn = Convert.ToInt32(pMeterFormatTime.Substring(2, 2));
				Sc = Convert.ToInt32(pMeterFormatTime.Substring(0, 2));
			}
			catch (Exception Ex)
			{
				// A short string makes Substring throw ArgumentOutOfRangeException, which counts
				// as an ArgumentException here. Parse failures are wrapped with the original
				// exception as inner; anything else is rethrown unchanged.
				if (Ex is System.ArgumentException || Ex is ArgumentNullException
				  || Ex is OverflowException || Ex is FormatException)
				{
                    throw EGGlobal.Factory.NewException(ELGlobal.ConvertMeterTimeError + ":\n\n" + Ex.Message, Ex);
				}
				else
				{
					throw;
				}
			}
			// DateTime rejects hour 24, so 24:00 becomes 23:59:59 on the same day.
			if (Hr == 24 && Mn == 0)
			{
				Hr = 23;
				Mn = 59;
				Sc = 59;
			}
			if (pMeterFormatTime.Length == 14)
			{
				Yr = Convert.ToInt32(pMeterFormatTime.Substring(12, 2)) + 1900;
				// Two-digit pivot: 70 to 99 give 1970 to 1999, and 00 to 69 give 2000 to 2069.
				if (Yr < 1970)
				{
					Yr += 100;
				}
			}
			else
			{
				// Year is not sent by the meter.
				Yr = (Yr / 100) * 100 + pYear2Digits % 100;
				// The century comes from today. A date that would lie ahead of now moves back a
				// year, so in 2024 with pYear2Digits 24, a 31 Dec reading taken before that date
				// gives 2023.
				if (new DateTime(Yr, Mt, Dy) > DateTime.Now)
				{
					Yr--;
				}
			}

			return new DateTime(Yr, Mt, Dy, Hr, Mn, Sc);
		}

		/// <summary>Converts a long integer to an unsigned byte array.</summary>
		/// <param name="pValue">The value to be converted.</param>
		/// <param name="pByteCount">Number of bytes that will be needed to convert the value.</param>
		/// <returns>Unsigned byte array representation of the value.</returns>
		public static byte[] UInt32ToByteArray(uint pValue, byte pByteCount)
		{
			byte[] Result = new byte[pByteCount];
			// The value must fit in pByteCount bytes: 256 with one byte throws, and pByteCount 0
			// accepts only 0 and returns an empty array.
			if (pValue >= Math.Pow(256, pByteCount))
			{
				throw EGGlobal.Factory.NewException(
					string.Format(ELGlobal.InvalidIntToByteArrayConversionError,
						pValue, pByteCount));
			}
			uint Sh = pValue;
			// Most significant byte first, so 258 with two bytes gives {0x01, 0x02}. Powers of 256
			// are exact in double, so the divisions lose nothing.
			for (int i = pByteCount - 1; i >= 0; i--)
			{
				Result[pByteCount - 1 - i] = (byte)(Sh / Math.Pow(256, i));
				Sh = (uint)(Sh % Math.Pow(256, i));
			}
			return Result;
		}

		/// <summary>Hides a Wait form and shows a Form above it.</summary>
		/// <param name="pForm">The Form to show.</param>
		public static void Unhide(Form pForm)
		{
			UIWait.HideWait();
			pForm.Show();
		}

	}
}
