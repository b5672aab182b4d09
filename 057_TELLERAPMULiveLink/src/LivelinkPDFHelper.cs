using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using TELLERA.PMU;

using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

using sf = System.Windows.Forms;

namespace TELLERA.PMULiveLink
{
	/// <summary>
	/// Helper class to generate pdf printouts, with information of the realtime data.
	/// </summary>
	internal class LivelinkPDFHelper : IDisposable
	{

		#region Members

		/// <summary>
		/// Every print method draws onto the one page the constructor creates. The tables are
		/// measured first so the screenshot can shrink to leave room for them below it.
		/// </summary>
		private PdfDocument Document;
		private PdfPage Page;
		private XGraphics XGraphics;
		private XTextFormatter XTextFormatter;

		private XSolidBrush TableHeaderBackgroundColour = XBrushes.LightGray;
		private XSolidBrush ColumnHeaderBackgroundColour = XBrushes.SeaShell;
		private XSolidBrush CellBackgroundColour = XBrushes.LightGray;
		private XPen PenRowSeparator = new XPen(XColors.LightGray, 0.5);

		private XFont TableHeaderFont;
		private XFont TableDataFont;

		private double MarginTop;
		private double MarginBottom;
		private double MarginLeft;
		private double MarginRight;
		private double CellHeight;

		/// <summary>
		/// Sizes are in PDF points: a 2-point gap between cells and rows, and 7-point text.
		/// CellHeight becomes 7 + 2 × 2 = 11, so each row advances 13 points.
		/// </summary>
		private const short CellSpace = 2;
		private const short TextSize = 7;
		private const string FontFamily = "Verdana";
		/// <summary>
		/// This limits the character count, not the measured text width. Longer values are wrapped
		/// at their commas.
		/// </summary>
		private const short AcceptedCharsPerLine = 90;

		#endregion


		/// <summary>
		/// Default constructor of the LivelinkPDFHelper class.
		/// </summary>
		public LivelinkPDFHelper()
		{
			// Initialise the base elements to start adding the image and frequency tables.
			NewPage();

			// Initialise the fonts.
			TableHeaderFont = new XFont(FontFamily, TextSize, XFontStyleEx.Bold);
			TableDataFont = new XFont(FontFamily, TextSize);
		}

		#region Printing Methods

		/// <summary>
		/// Prints the screenshot to the pdf with no additional information.
		/// </summary>
		/// <param name="imagePath">The full path of the screenshot to be printed.</param>
		public void PrintBasic(string imagePath)
		{
			// Reserving zero height lets the screenshot use the full area between the margins.
			PrintImage(imagePath, 0);
		}

		/// <summary>
		/// Prints the screenshot and a table with additional information of the realtime data.
		/// </summary>
		/// <param name="imagePath">The full path of the screenshot to be printed.</param>
		/// <param name="additionalInformation">The complete list of properties of the realtime data.</param>
		public void PrintAdvance(string imagePath, IDictionary<string, string> additionalInformation)
		{
			// Calculate the height of the additional information table to ensure that the screenshot
			// can be fitted in the same page.
			double additionalInfHeight = CalculateTableHeight(additionalInformation);

			// Print the screenshot.
			double screenshotHeight = PrintImage(imagePath, additionalInfHeight);

			// Print the table.
			DrawTable(MarginTop + screenshotHeight, "Additional Information", "Item", "Value", additionalInformation);
		}

		/// <summary>
		/// Prints the screenshot, a table with additional information and a table with the historical sets of the realtime data.
		/// </summary>
		/// <param name="imagePath">The full path of the screenshot to be printed.</param>
		/// <param name="additionalInformation">The complete list of properties of the realtime data.</param>
		/// <param name="historicalSets">The complete list of historical sets of the realtime data.</param>
		public void PrintComplete(string imagePath, IDictionary<string, string> additionalInformation, HistoricalSetsArgs historicalSets)
		{
			// Calculate the height of the historicalSets table to ensure that the screenshot
			// can be fitted in the same page.
			double historicalSetInfHeight = CalculateHistoricalSetsTableHeight(historicalSets);

			// Calculate the height of the additionalInformation table to ensure that the screenshot
			// can be fitted in the same page.
			double additionalInfHeight = CalculateTableHeight(additionalInformation);

			// Print the screenshot.
			double screenshotHeight = PrintImage(imagePath, additionalInfHeight + historicalSetInfHeight);

			// Print the additional information table.
			DrawTable(MarginTop + screenshotHeight, "Additional Information", "Item", "Value", additionalInformation);

			// Print the historical sets information table.
			DrawHistoricalSets(MarginTop + screenshotHeight + additionalInfHeight, historicalSets);
		}

		/// <summary>
		/// Asks the user where do it want to save the pdf document and then close it.
		/// </summary>
		public void SaveAndClose()
		{
			sf.SaveFileDialog saveFileDialog = new sf.SaveFileDialog();
			saveFileDialog.Filter = "PDF File|*.pdf";

			// On Cancel nothing is written and the document stays open; Dispose still releases it.
			if (saveFileDialog.ShowDialog().Equals(sf.DialogResult.OK))
			{
				Document.Save(saveFileDialog.FileName);
				Document.Close();
			}
		}

		#endregion

		#region Pdf Helper Methods

		/// <summary>
		/// Defines the parameters for a new page in the Document.
		/// </summary>
		private void NewPage()
		{
			// First page of the pdf.
			if (Document == null)
			{
				// The document is created only once, so later pages are added to the same
				// document.
				Document = new PdfDocument();
			}

			// To add new pages to the document.
			Page = new PdfPage();
			Document.Pages.Add(Page);

			// Clear the previous writing and drawing methods of the page if necesary.
			if (XGraphics != null)
			{
				// The previous page's graphics are released before the next page gets its own.
				XGraphics.Dispose();
			}

			// Create a new object with the defined properties of the page.
			XGraphics = XGraphics.FromPdfPage(Page);
			// The formatter is bound to this XGraphics, so it must be recreated with it.
			XTextFormatter = new XTextFormatter(XGraphics);

			// Calculate the sizes of the page.
			PageSizeCalculations();
		}

		/// <summary>
		/// Calculates the sizes of the objects which will be printed in the pdf.
		/// </summary>
		private void PageSizeCalculations()
		{
			// Calculate margin.
			MarginTop = (Page.Height / 30) * 1.5;
			// Margins are fractions of the page: the height in 30 parts, the width in 21. On
			// PdfSharp's default A4 page (about 595 × 842 points) that gives top ≈ 42, bottom ≈
			// 28, left ≈ 57 and right ≈ 28 points, roughly 1.5 cm, 1 cm, 2 cm and 1 cm.
			MarginBottom = (Page.Height / 30);
			MarginLeft = (Page.Width / 21) * 2;
			MarginRight = (Page.Width / 21);

			// Generic sizes in the document.
			CellHeight = TextSize + (CellSpace * 2);
		}

		/// <summary>
		/// Picks up the screenshot and places it at the begining of the pdf.
		/// </summary>
		/// <param name="imagePath">The full path of the screenshot to be printed.</param>
		/// <param name="marginBottomAddition">When it's needed to print additional information, this parameters makes sure the screenshot fits in the same page of the additional information to be printed.</param>
		/// <returns>It returns the height of the screenshot printed, so additional information can be placed right below it.</returns>
		private double PrintImage(string imagePath, double marginBottomAddition)
		{
			XImage screenshot = XImage.FromFile(imagePath);
			double imageWidth = screenshot.Width;
			double imageHeight = screenshot.Height;

			// The image size is only ever reduced below, so a small screenshot prints at its
			// natural size and is never enlarged.
			double availableWidth = Page.Width - MarginLeft - MarginRight;
			// marginBottomAddition reserves the tables' estimated height under the image.
			double availableHeight = Page.Height - MarginTop - MarginBottom - marginBottomAddition;

			// Resize the image if it's necessary, due to size.
			if (imageWidth > availableWidth)
			{
				// Fitting the width first, then the height, keeps the aspect ratio. Example: a
				// 1024 × 768 image in a 510-point width becomes 510 × 382.5. If only 300 points of
				// height remain, it becomes 400 × 300.
				imageHeight = imageHeight * availableWidth / imageWidth;
				imageWidth = availableWidth;
			}
			if (imageHeight > availableHeight)
			{
				imageWidth = imageWidth * availableHeight / imageHeight;
				imageHeight = availableHeight;
			}

			// Print the image.
			XGraphics.DrawImage(screenshot, MarginLeft, MarginTop, imageWidth, imageHeight);



			// Disposal.
			screenshot.Dispose();
			// This runs after the image is disposed, so the image no longer holds the file. The
			// screenshot is consumed, so each print needs a fresh file.
			File.Delete(imagePath);


			// Return the height of the printed image, so additional information such as tables can be placed right below it.
			return imageHeight;
		}

		#endregion

		#region Formatted collections Methods

		/// <summary>
		/// Calculates the height of a table which has a list of key-values.
		/// </summary>
		/// <param name="data">The table that contains the key-value items.</param>
		/// <returns>It returns the height of the table being printed. If the data provided is empty or null, it returns 0.</returns>
		private double CalculateTableHeight(IDictionary<string, string> data)
		{
			if ((data == null) || (data.Count == 0))
			{
				return 0;
			}

			// Adds 3.3 rows to the item count for the title bar, the column header row and the
			// spacing, at 13 points per row on A4. Example: 10 items give 13.3 × 13 = 172.9
			// points. Wrapped values add the same extra shift that DrawTable applies.
			double wrappedHeight = 0;
			foreach (string value in data.Values)
			{
				if (value.Length > AcceptedCharsPerLine)
				{
					int lineCounter = GetNumberOfLinesInRow(GetTextFormattedInLines(value, AcceptedCharsPerLine));
					if (lineCounter > 1)
					{
						wrappedHeight += lineCounter * 6;
					}
				}
			}
			return ((data.Count + 3.3) * (CellHeight + CellSpace)) + wrappedHeight;
		}

		/// <summary>
		/// Prints a table which has a key-value structure, consisting of string and string values.
		/// </summary>
		/// <param name="startPosition">The height at which this table should be placed. No trespassing another objects previously printed.</param>
		/// <param name="tableName">The name to be given to all the table.</param>
		/// <param name="keyColumnName">The name to be given to the column of the keys.</param>
		/// <param name="valueColumnName">The name to be given to the column of the values.</param>
		/// <param name="data">The data to be printed in the table.</param>
		private void DrawTable(double startPosition, string tableName, string keyColumnName, string valueColumnName, IDictionary<string, string> data)
		{
			// Prevents the table to be printed if the object doesn't have valid data.
			if ((data == null) || (data.Count == 0))
			{
				return;
			}


			#region Data Table Definition

			// Leaves a gap between the screenshot and the title bar.
			startPosition += CellSpace;

			// Base calculations for tables
			// Real table width
			double tableWidth = Page.Width - MarginLeft - MarginRight - CellSpace;
			// Column widths
			double keyColumnWidth = tableWidth / 3d;
			// The key column takes a third of the width and the value column the rest; on A4, 508
			// splits into about 169 and 339.
			double valueColumnWidth = tableWidth - keyColumnWidth;


			#region Table name

			// Define table rectangle
			XRect tableRectangle = new XRect(MarginLeft, startPosition, tableWidth + CellSpace, CellHeight);

			// Draw the table and print the text.
			XGraphics.DrawRectangle(TableHeaderBackgroundColour, tableRectangle);
			// Shifts the title two fifths across and CellSpace down instead of measuring the text,
			// so it is only roughly centred.
			tableRectangle.Offset(((tableRectangle.Width / 5) * 2), CellSpace);
			XTextFormatter.DrawString(tableName, TableHeaderFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

			#endregion

			#region Table header

			// Define column headers rectangle
			double columnHeaderStartPosition = startPosition + CellHeight + CellSpace;
			tableRectangle = new XRect(MarginLeft, columnHeaderStartPosition, keyColumnWidth, CellHeight);

			// Draw the Key column header and print the text.
			XGraphics.DrawRectangle(ColumnHeaderBackgroundColour, tableRectangle);
			XTextFormatter.DrawString(keyColumnName, TableHeaderFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);


			// Set new rectangle for the next column.
			tableRectangle = new XRect(MarginLeft + keyColumnWidth + CellSpace, columnHeaderStartPosition, valueColumnWidth, CellHeight);

			// Draw the Value column header and print the text.
			XGraphics.DrawRectangle(ColumnHeaderBackgroundColour, tableRectangle);
			XTextFormatter.DrawString(valueColumnName, TableHeaderFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

			// Draw rows separator after table header.
			XGraphics.DrawLine(PenRowSeparator, MarginLeft, columnHeaderStartPosition + CellHeight, Page.Width - MarginRight, columnHeaderStartPosition + CellHeight);

			#endregion

			#region Table content

			int rowCounter = 0;
			// Steps past the column header row. The loop steps once more before each row, so the
			// first data row sits one row below the headers.
			startPosition += CellHeight + CellSpace;

			foreach (KeyValuePair<string, string> dataItem in data)
			{
				startPosition += CellHeight + CellSpace;

				string keyString = dataItem.Key + ":";
				string valueString = dataItem.Value;
				int lineCounter = 1;

				// Check if the value text can be printed in one line or it needs to be split in several lines.
				if (valueString.Length > AcceptedCharsPerLine)
				{
					// Reformat for multiline.
					valueString = GetTextFormattedInLines(dataItem.Value, AcceptedCharsPerLine);

					// Row height modifier.
					lineCounter = GetNumberOfLinesInRow(valueString);
				}

				// The key cell is always one line high; only the value cell grows with wrapped
				// lines.
				tableRectangle = new XRect(MarginLeft, startPosition, keyColumnWidth, CellHeight);

				// Draw the Key cell and print the content.
				XTextFormatter.DrawString(keyString, TableDataFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

				// Set new rectangle for the next column.
				tableRectangle = new XRect(MarginLeft + keyColumnWidth + CellSpace, startPosition, valueColumnWidth, CellHeight * lineCounter);

				// Draw the Value cell and print the content.
				XTextFormatter.DrawString(valueString, TableDataFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

				// Count the additional rows in the header.
				if (lineCounter > 1)
				{
					// Each line of a wrapped value pushes the following rows down by 6 points on
					// top of the normal step. Example: a three-line value adds 18.
					startPosition += lineCounter * 6;
				}

				// Don't draw the line separator if it's the end of the table.
				if (rowCounter < data.Count - 1)
				{
					// Draw rows separator after each row.
					XGraphics.DrawLine(PenRowSeparator, MarginLeft, startPosition + CellHeight, Page.Width - MarginRight, startPosition + CellHeight);
				}

				rowCounter++;
			}

			#endregion


			#endregion
		}

		/// <summary>
		/// Formats a string into several lines based on the number of accepted chars per line.
		/// </summary>
		/// <param name="text">The string to be formatted.</param>
		/// <param name="acceptedCharsPerLine">The limit that will be applied when splitting the text.</param>
		/// <returns>It returns the text splitted in several lines.</returns>
		private string GetTextFormattedInLines(string text, int acceptedCharsPerLine)
		{
			// Values break only at commas. A single piece longer than the limit stays whole on its
			// line.
			string[] lines = text.Split(',');
			StringBuilder newLines = new StringBuilder();
			StringBuilder currentLine = new StringBuilder();

			for (int i = 0; i < lines.Length; i++)
			{
				// Trim the unnecessary space from the beginning of the string.
				string tempString = lines[i].TrimStart(' ');

				// Create a copy of the currentLine to add the next assigment harmonic and evaluate the outcome total length.
				StringBuilder tempLine = new StringBuilder(currentLine.ToString());
				// The length test ignores the ", " appended afterwards, so a line can end slightly
				// past the limit.
				tempLine.Append(tempString);

				// If the length of the copy String is less than the accepted, add the assigment harmonic to the current line and
				// to the new lines list.
				if (tempLine.Length < acceptedCharsPerLine)
				{
					currentLine.Append(tempString);
					newLines.Append(tempString);
				}
				else
				{
					// Since the current assigment harmonic will be printed in a new line, add a new line break, add the later 
					// assigment harmonic to the new list, and them to the current line and start again the process.
					newLines.AppendLine();
					newLines.Append(tempString);
					// The new line starts with the piece that did not fit. Example with a limit of
					// 10: "aa, bbb, cccc" becomes "aa, bbb, " followed by "cccc" on the next line.
					currentLine = new StringBuilder(tempString);
				}

				// Add commas in the new line and the current line.
				// If statement prevents the last assigment harmonic to be followed by an untended comma.
				if (i < lines.Length - 1)
				{
					currentLine.Append(", ");
					newLines.Append(", ");
				}
			}

			// Breaks come from AppendLine, i.e. Environment.NewLine, whose '\n'
			// GetNumberOfLinesInRow counts.
			return newLines.ToString();
		}

		/// <summary>
		/// Counts the number of lines are number on the text provided.
		/// </summary>
		/// <param name="text">The complete string to be evaluated.</param>
		/// <returns>It returns the number of lines found in the text provided.</returns>
		private int GetNumberOfLinesInRow(string text)
		{
			// Returns one more than the number of '\n' characters, so text without any counts as
			// one line. The '\r' of a Windows line break stays in the text.
			return text.Split('\n').Length;
		}

		#endregion

		#region Historical Sets Methods

		/// <summary>
		/// Calculates the height needed for the summary table to fit all the properties from the historical sets information.
		/// </summary>
		/// <param name="historicalSets">The information with all the historical sets information.</param>
		/// <returns>The height needed for the historical sets table.</returns>
		private double CalculateHistoricalSetsTableHeight(HistoricalSetsArgs historicalSets)
		{
			// Prevents the table to be printed if the object doesn't have valid data.
			if (historicalSets == null)
			{
				return 0;
			}

			// These four counts sum to 7, the rows DrawHistoricalSets lays out: two title bars,
			// three historical-set rows and two total-advance rows. On A4 that reserves 7 × 13 =
			// 91 points. Change them together with the drawing code.
			int MaxHistoricalSetsRows = 2;
			int MaxHistoricalSetsColumns = 2;

			int MaxTotalAdvanceColumns = 2;
			int MaxTotalAdvanceRows = 1;

			return (MaxHistoricalSetsRows + MaxHistoricalSetsColumns + MaxTotalAdvanceColumns + MaxTotalAdvanceRows) * (CellHeight + CellSpace);
		}

		/// <summary>
		/// Prints the historical sets tables inside the pdf element.
		/// </summary>
		/// <param name="startPosition">The height at which this table should be placed. No trespassing another objects previously printed.</param>
		/// <param name="historicalSets">The historical sets data to be printed.</param>
		private void DrawHistoricalSets(double startPosition, HistoricalSetsArgs historicalSets)
		{
			string historicalSetsTableName = "Historical Sets";
			string historicalSetsSet = "Set ";
			// One name per column, with a blank over the set-name column. This list, maxColumns
			// and switch cases 1 to 7 must stay in step.
			List<string> historicalSetsColumnNames = new List<string>() { "", "Capture Date", "Capture Time", "Import Wh", "Q1 varh", "MD1 (VA)", "MD1 Date", "MD1 Time" };

			string historicalTotalAdvanceTableName = "Total Advances";
			string historicalColumn = "Historical:";
			List<string> historicalTotalAdvanceColumnNames = new List<string>() { "", "kWh", "kvarh", "kVA" };


			// Prevents the table to be printed if the object doesn't have valid data.
			if (historicalSets == null)
			{
				return;
			}

			#region Historical Sets
			startPosition += CellSpace;

			#region Table Name

			// Define table rectangle
			XRect tableRectangle = new XRect(MarginLeft, startPosition, Page.Width - MarginLeft - MarginRight, CellHeight);


			// Draw the table and print the text.
			XGraphics.DrawRectangle(TableHeaderBackgroundColour, tableRectangle);
			tableRectangle.Offset(((tableRectangle.Width / 5) * 2), CellSpace);
			XTextFormatter.DrawString(historicalSetsTableName, TableHeaderFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

			#endregion

			#region Table content
			// Columns are 1, 2, 2, 3, 3, 3, 2 and 2 units wide, adding up to 18 = (8 + 1) × 2.
			// With seven CellSpace gaps the table spans exactly the margins. On A4 one unit is
			// (510 − 14) / 18 ≈ 27.6 points.
			const int maxColumns = 8;
			// One header row plus one row per set. Rows 1 and 2 map to HistoricalSet1 and
			// HistoricalSet2, so adding a set needs changes here and in that selection.
			const int maxRows = 2 + 1;

			// Define column width.
			double columnWidth = (Page.Width - MarginLeft - MarginRight - ((maxColumns - 1) * CellSpace)) / ((maxColumns + 1) * 2);

			// Print the table, row by row.
			for (int currentRow = 0; currentRow < maxRows; currentRow++)
			{
				// Start in new height.
				startPosition += CellHeight + CellSpace;
				double startWidth = MarginLeft;

				for (int currentColumn = 0; currentColumn < maxColumns; currentColumn++)
				{
					// Define column rectangle: the set name column is narrow, the value columns are wider.
					double currentColumnWidth;
					if (currentColumn == 0)
					{
						currentColumnWidth = columnWidth;
					}
					else if (currentColumn == 3 || currentColumn == 4 || currentColumn == 5)
					{
						currentColumnWidth = columnWidth * 3;
					}
					else
					{
						currentColumnWidth = columnWidth * 2;
					}
					// Every cell but the last gives up CellSpace as a gap, so the last cell ends
					// on the right margin.
					tableRectangle = new XRect(startWidth, startPosition, currentColumnWidth - (currentColumn < maxColumns - 1 ? CellSpace : 0), CellHeight);
					string text = string.Empty;

					// This is the header row of the table.
					if (currentRow == 0)
					{
						text = historicalSetsColumnNames[currentColumn];
						XGraphics.DrawRectangle(ColumnHeaderBackgroundColour, tableRectangle);
					}
					else
					// This is a body row of the table.
					{
						// When column is 0 (the first column), print the name of the set, since no info is stored on it.
						if (currentColumn == 0)
						{
							// Rows 1 and 2 read "Set 1" and "Set 2".
							text = historicalSetsSet + currentRow;
							XGraphics.DrawRectangle(ColumnHeaderBackgroundColour, tableRectangle);
						}
						else
						// Print the value corresponding to the set.
						{
							HistoricalSet currentHistoricalSet = currentRow == 1 ? historicalSets.HistoricalSet1 : historicalSets.HistoricalSet2;

							switch (currentColumn)
							{
								case 1:
									text = currentHistoricalSet.CaptureDate;
									break;
								case 2:
									text = currentHistoricalSet.CaptureTime;
									break;
								case 3:
									text = currentHistoricalSet.Import;
									break;
								case 4:
									text = currentHistoricalSet.Q1;
									break;
								case 5:
									text = currentHistoricalSet.MD1;
									break;
								case 6:
									text = currentHistoricalSet.MD1CaptureDate;
									break;
								case 7:
									text = currentHistoricalSet.MD1CaptureTime;
									break;
							}
						}
					}


					// Draw the cell and print the content.
					XTextFormatter.DrawString(text, TableDataFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

					// Increment width position for new Column
					startWidth += currentColumnWidth + CellSpace;
				}

				// Don't draw the line separator if it's the end of the table.
				if (currentRow < maxRows - 1)
				{
					// Draw rows separator after each row.
					XGraphics.DrawLine(PenRowSeparator, MarginLeft, startPosition + CellHeight, Page.Width - MarginRight, startPosition + CellHeight);
				}
			}

			#endregion

			#endregion

			#region Total Advance

			// Moves to the bottom of the last set row, so the Total Advances title bar follows
			// with no extra gap.
			startPosition += CellHeight;

			#region Table Name

			// Define table rectangle
			tableRectangle = new XRect(MarginLeft, startPosition, Page.Width - MarginLeft - MarginRight, CellHeight);

			// Draw the table and print the text.
			XGraphics.DrawRectangle(TableHeaderBackgroundColour, tableRectangle);
			tableRectangle.Offset(((tableRectangle.Width / 5) * 2), CellSpace);
			XTextFormatter.DrawString(historicalTotalAdvanceTableName, TableHeaderFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

			#endregion

			#region Table content
			const int maxTotalAdvColumns = 4;
			// One header row plus the single "Historical:" row.
			const int maxTotalAdvRows = 1 + 1;

			// Print the table, row by row.
			for (int currentRow = 0; currentRow < maxTotalAdvRows; currentRow++)
			{
				// Start in new height.
				startPosition += CellHeight + CellSpace;

				// Move the width to the same position as the historical sets and leave a blank space for the first column.
				double startWidth = MarginLeft + (3 * columnWidth) + (3 * CellSpace);

				for (int currentColumn = 0; currentColumn < maxTotalAdvColumns; currentColumn++)
				{
					// Define column rectangle, header rows' columns are bigger.
					double currentColumnWidth = (currentColumn == 0) ? columnWidth * 2 : columnWidth * 3;
					// Unlike the historical sets table, every cell here gives up CellSpace,
					// including the last.
					tableRectangle = new XRect(startWidth, startPosition, currentColumnWidth - CellSpace, CellHeight);
					string text = string.Empty;

					// This is the header row of the table.
					if (currentRow == 0)
					{
						text = historicalTotalAdvanceColumnNames[currentColumn];
						XGraphics.DrawRectangle(ColumnHeaderBackgroundColour, tableRectangle);
					}
					else
					// This is a body row of the table.
					{
						// When column is 0 (the first column), print the name of the set, since no info is stored on it.
						if (currentColumn == 0)
						{
							text = historicalColumn;
							XGraphics.DrawRectangle(ColumnHeaderBackgroundColour, tableRectangle);
						}
						else
						// Print the value corresponding to the set.
						{
							switch (currentColumn)
							{
								case 1:
									text = historicalSets.TotalAdvances.Import;
									break;
								case 2:
									text = historicalSets.TotalAdvances.Q1;
									break;
								case 3:
									text = historicalSets.TotalAdvances.MD1;
									break;
							}
						}
					}


					// Draw the cell and print the content.
					XTextFormatter.DrawString(text, TableDataFont, XBrushes.Black, tableRectangle, XStringFormats.TopLeft);

					// Increment width position for new Column
					startWidth += currentColumnWidth + CellSpace;
				}

				// Drawn under both rows, including the last, spanning the block's 3-to-14-unit
				// range.
				XGraphics.DrawLine(PenRowSeparator, MarginLeft + (3 * columnWidth), startPosition + CellHeight,
							Page.Width - (4 * columnWidth) - MarginRight, startPosition + CellHeight);
			}

			#endregion

			#endregion
		}

		#endregion


		#region IDisposable Implementation

		/// <summary>
		/// Releases the graphics and the document whether or not the file was saved, so call it
		/// after SaveAndClose.
		/// </summary>
		public void Dispose()
		{
			if (XGraphics != null)
			{
				XGraphics.Dispose();
			}

			if (Document != null)
			{
				Document.Dispose();
			}
		}

		#endregion
	}
}
