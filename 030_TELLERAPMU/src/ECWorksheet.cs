/*
 * Builds a CSV worksheet of meter values laid out on a grid that an XML node describes.
 * InitFromXml must run first: it turns the Read children of each Locate element into ECRead
 * entries on consecutive rows below a starting cell, and it records how large the grid is.
 * WriteCSV then purges a meter data cache and queues an instrumentation read for each known field.
 * It flushes those reads, fills a string grid with description, value and unit in three adjacent
 * columns per read, and writes the grid to a timestamped file. Progress is reported through
 * status, per-read and batch events; the batch event is forwarded from the cache.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TELLERA.PMU
{
   internal class ECWorksheet : IEInitFromXml
   {
      #region Event handling
      /// <summary>
      /// Used to signal the names of activities.
      /// </summary>
      /// <param name="pDescription">description of the activity.</param>
      public delegate void EHStatusUpdateEvent(string pDescription);
      public event EHStatusUpdateEvent OnStatusUpdate;

      /// <summary>
      /// Signals when a field is read.
      /// </summary>
      /// <param name="pArgs">State of read activity.</param>
      public delegate void EHReadCompleteEvent(ESReadEventHandlerArgs pArgs);
      public event EHReadCompleteEvent OnReadComplete;

      /// <summary>
      /// Signals the completion of a read batch.
      /// </summary>
      /// <param name="pArgs">Passes a count of the messages.</param>
      public delegate void EHInstrBatchComplete(ESInstrBatchCompleteArgs pArgs);
      public event ECWorksheet.EHInstrBatchComplete OnInstrBatchComplete;
      #endregion

      #region Private instance methods
      /// <summary>
      /// Converts a spreadsheet column label to a zero-based index by treating the letters as base
      /// 26 with A as 1. For "AB" the result is 1, then 1*26+2=28, so 27 is returned. An empty
      /// label gives 0 through the Math.Max clamp.
      /// </summary>
      private int ColLabelToColIdx(string pColLabel)
      {
         int r = 0;
         char[] chars = pColLabel.ToUpper().ToCharArray();
         foreach (char c in chars)
         {
            r *= 26;
            r += (c - 'A' + 1);
         }
         return Math.Max(r - 1, 0);
      }
      #endregion

      #region Instance fields
      private string FOutDirectory = "\\";
      private string FLastOutFileName = "";
      /// <summary>
      /// Column and row counts of the output grid, computed by InitFromXml so that every read's
      /// three cells fit.
      /// </summary>
      private int FMaxColExtent;
      private int FMaxRowExtent;
      private readonly List<ECRead> FReads = new List<ECRead>();
      #endregion

      #region Private instance methods

      /// <summary>
      /// The name has one-second resolution, so two writes within the same second produce the same
      /// path, and File.CreateText overwrites the earlier file. FOutDirectory must end with a
      /// backslash, and the OutputPath setter guarantees this.
      /// </summary>
      private string BuildOutputFileName()
      {
         DateTime d = DateTime.Now;
         return string.Format("{0}{1:0000}-{2:00}-{3:00}_{4:00}-{5:00}-{6:00}.csv", FOutDirectory, d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
      }

      /// <summary>
      /// Quotes a value only when it contains a comma, doubling any embedded quotes: a,"b becomes
      /// "a,""b". A null value is returned as is, and StreamWriter writes nothing for it, giving an
      /// empty cell.
      /// </summary>
      private static string CsvField(string pValue)
      {
         if (pValue == null || pValue.IndexOf(',') < 0)
            return pValue;
         return "\"" + pValue.Replace("\"", "\"\"") + "\"";
      }
      
      #endregion

      #region Public instance methods
      public void InitFromXml(XmlNode pNode)
      {
         // Resetting the extents and the list makes a repeated call replace the previous layout
         // rather than add to it.
         FMaxColExtent = 0;
         FMaxRowExtent = 0;
         FReads.Clear();

         foreach (XmlNode node in pNode)
         {
            if (node is XmlElement)
            {
               if (node.Name == "eml:Locate")
               {
                  // Col and Row are required attributes; without them this throws. Row is
                  // one-based in the XML and is stored zero-based.
                  int iCol = ColLabelToColIdx(node.Attributes["Col"].Value);
                  int iRow = int.Parse(node.Attributes["Row"].Value) - 1;

                  foreach (XmlNode reading in node)
                  {
                     if (reading is XmlElement)
                     {
                        if (reading.Name == "eml:Read")
                        {
                           FReads.Add(new ECRead(iCol, iRow, reading));
                           iRow++;
                        }
                     }
                  }

                  // Each read occupies columns Col, Col+1 and Col+2, hence the +3. For Col="B",
                  // Row="4" with two reads: iCol=1, rows 3 and 4 are used, iRow ends at 5, and the
                  // extents become at least 4 columns and 5 rows.
                  FMaxColExtent = Math.Max(iCol + 3, FMaxColExtent);
                  FMaxRowExtent = Math.Max(iRow, FMaxRowExtent);
               }
            }
         }
      }

      public void WriteCSV()
      {
         ECMeterDescription mdesc = EGInstallCheckPlugIn.Manager.MeterDescription;

         using (ECMeterDataCache cache = EGInstallCheckPlugIn.Factory.NewMeterDataCache())
         {
            cache.OnInstrBatchComplete += Cache_OnInstrBatchComplete;

            if (OnStatusUpdate != null)
               OnStatusUpdate(ELInstallCheckPlugIn.Initialising);
            // The cache is purged and the model is set before any field is queued.
            cache.Purge();

            mdesc.SetMeterModel(cache.MeterModel);
            
            foreach (ECRead read in this.FReads)
            {
               ECMeterField f = mdesc.Field(read.FieldName);
               // Field names that are not in the meter description are skipped here and again in
               // the fill loop, so they produce no cells.
               if (f != null)
                  f.QueueInstrumentationRead(cache);
            }

            if (OnStatusUpdate != null)
               OnStatusUpdate(ELInstallCheckPlugIn.InstrumentationValues);

            // The queued reads are performed here, before the fill loop below asks fields for
            // their values.
            cache.FlushInstrumentationReads();
            
            // Indexed [column, row]. Cells no read writes to stay null and come out empty.
            string[,] vals = new string[FMaxColExtent, FMaxRowExtent];
            int readsComplete = 0;
            foreach (ECRead read in this.FReads)
            {
               ECMeterField f = EGInstallCheckPlugIn.Manager.MeterDescription.Field(read.FieldName);

               if (OnStatusUpdate != null)
                  OnStatusUpdate(read.Description);

               if (f != null)
               {
                  string Value = ELInstallCheckPlugIn.NotApplicable;
                  string Unit = "";

                  bool showvalues = true;
                  if (read.ConditionField != "")
                  {
                     ECMeterField cf = EGInstallCheckPlugIn.Manager.MeterDescription.Field(read.ConditionField);
                     // Values are shown only when the condition field's raw value for the same
                     // SetIdx equals ConditionEq as a string. If the condition field is not found,
                     // the values are hidden and the cells show NotApplicable with an empty unit.
                     showvalues = cf != null && cf.GetRawValue(cache, read.SetIdx) == read.ConditionEq;
                  }

                  if (showvalues)
                  {
                     Value = f.GetDisplayValue(cache, read.UnitScale, read.SetIdx);
                     Unit = f.GetUnit(cache, read.UnitScale, read.SetIdx);
                  }

                  vals[read.Col, read.Row] = read.Description;
                  vals[read.Col + 1, read.Row] = Value;
                  vals[read.Col + 2, read.Row] = Unit;
               }

               // Counts every read, including skipped fields, so the last progress event reports
               // FReads.Count of FReads.Count.
               readsComplete++;
               if (OnReadComplete != null)
                  OnReadComplete(new ESReadEventHandlerArgs(readsComplete, FReads.Count));
            }

            FLastOutFileName = BuildOutputFileName();

            using (StreamWriter sr = File.CreateText(FLastOutFileName))
            {
               for (int rw = 0; rw < this.FMaxRowExtent; rw++)
               {
                  for (int cl = 0; cl < FMaxColExtent; cl++)
                  {
                     sr.Write(CsvField(vals[cl, rw]));
                     // Separators go between cells only, so each row has FMaxColExtent-1 commas.
                     if (cl < (FMaxColExtent - 1))
                        sr.Write(",");
                  }

                  sr.WriteLine();
               }
            }

         }


      }


      public string OutputPath
      {
         set
         {
            // A trailing backslash is appended when missing, so "C:\out" becomes "C:\out\".
            FOutDirectory = value;
            if (!FOutDirectory.EndsWith("\\"))
               FOutDirectory = FOutDirectory + "\\";
         }

      }

      public string LastOutFileName
      {
         // Empty until WriteCSV has built a file name; it is set before the file is created.
         get { return FLastOutFileName; }
      }

      private void Cache_OnInstrBatchComplete(ESInstrBatchCompleteArgs pArgs)
      {
         if (OnInstrBatchComplete != null)
            OnInstrBatchComplete(pArgs);
      }


      #endregion

      #region Nested classes
      /// <summary>
      /// An immutable description of one read: its target cell, the field to read, and the optional
      /// scale, set index and display condition.
      /// </summary>
      private class ECRead
      {
         public readonly int Col;
         public readonly int Row;
         public readonly string FieldName;
         public readonly int SetIdx;
         public readonly string Description;
         public readonly string UnitScale = "";
         public readonly string ConditionField = "";
         public readonly string ConditionEq = "";

         public ECRead(int pCol, int pRow, XmlNode pNode)
         {
            this.Description = pNode.InnerText;
            this.Col = pCol;
            this.Row = pRow;
            

            // FieldName is required; the other attributes fall back to empty strings, and SetIdx
            // falls back to 0.
            this.FieldName = pNode.Attributes["FieldName"].Value;

            XmlAttribute a = pNode.Attributes["UnitScale"];
            if (a != null)
               UnitScale = a.Value;

            a = pNode.Attributes["SetIdx"];
            if (a != null)
               SetIdx = int.Parse(a.Value);

            a = pNode.Attributes["ConditionField"];
            if (a != null)
               this.ConditionField = a.Value;

            a = pNode.Attributes["ConditionEq"];
            if (a != null)
               this.ConditionEq = a.Value;
         }
      }
      #endregion
   }
}
