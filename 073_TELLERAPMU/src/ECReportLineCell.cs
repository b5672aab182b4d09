using System;
using System.Collections.Generic;
using System.Drawing;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A formatted cell for one report line. Text, size and justification are fixed once it is
    /// built, while the font can be rescaled and the four paddings changed afterwards.
    /// </summary>
    class ECReportLineCell : ECBase,
        IEReportLineCell
    {
        /// <summary> The text for the cell. </summary>
        private readonly string FText;
        /// <summary> How the text should be justified when it takes up less than the full cell width. </summary>
        private readonly ENReportTextJustification FJustification;
        /// <summary> The size of this cell relative to the other cells in its line. </summary>
        private readonly float FSize;
        /// <summary> The font used for this cell. </summary>
        private Font FFont;
        /// <summary> The amount of vertical padding above the text in this cell. </summary>
        private float FPaddingTop;
        /// <summary> The amount of vertical padding below the text in this cell. </summary>
        private float FPaddingBottom;
        /// <summary> The amount of horizonal padding to the left of the text in this cell. </summary>
        private float FPaddingLeft;
        /// <summary> The amount of horizonal padding to the right of the text in this cell. </summary>
        private float FPaddingRight;

        /// <summary>
        /// The full constructor that the other overloads chain into. The font is stored as given,
        /// and the cell holds that same instance until ScaleFont replaces it.
        /// </summary>
        public ECReportLineCell (string pText, float pSize, Font pFont,
            float pPaddingTop, float pPaddingBottom, float pPaddingLeft, float pPaddingRight,
            ENReportTextJustification pJustification)
        {
            FText = pText;
            FJustification = pJustification;
            FSize = pSize;
            FFont = pFont;
            FPaddingTop = pPaddingTop;
            FPaddingBottom = pPaddingBottom;
            FPaddingLeft = pPaddingLeft;
            FPaddingRight = pPaddingRight;
        }   // ECReportLineCell.ctor()

        /// <summary>
        /// Uses one padding value for all four sides.
        /// </summary>
        public ECReportLineCell (string pText, float pSize, Font pFont,
            float pPadding, ENReportTextJustification pJustification)
            : this (pText, pSize, pFont, pPadding, pPadding, pPadding, pPadding, pJustification)
        {
        }   // ECReportLineCell.ctor()

        /// <summary>
        /// Uses one padding value for all four sides, with the text left-justified.
        /// </summary>
        public ECReportLineCell (string pText, float pSize, Font pFont, float pPadding)
            : this (pText, pSize, pFont, pPadding, pPadding, pPadding, pPadding, ENReportTextJustification.Left)
        {
        }   // ECReportLineCell.ctor()

        /// <summary>
        /// Sets each side's padding separately, with the text left-justified.
        /// </summary>
        public ECReportLineCell (string pText, float pSize, Font pFont,
            float pPaddingTop, float pPaddingBottom, float pPaddingLeft, float pPaddingRight)
            : this (pText, pSize, pFont, pPaddingTop, pPaddingBottom, pPaddingLeft, pPaddingRight, ENReportTextJustification.Left)
        {
        }   // ECReportLineCell.ctor()

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Text", FText);
            AddDebugData(pNode, "Justification", FJustification);
            AddDebugData(pNode, "Size", FSize);
            AddDebugData(pNode, "Font", FFont);
            AddDebugData(pNode, "Padding Top", FPaddingTop);
            AddDebugData(pNode, "Padding Bottom", FPaddingBottom);
            AddDebugData(pNode, "Padding Left", FPaddingLeft);
            AddDebugData(pNode, "Padding Right", FPaddingRight);
        }   // ECReportLineCell.AddDebugData()

        public void ScaleFont(float pScale)
        {
            // Builds a new font instead of resizing, because a Font's size cannot be changed.
            // Family and style are kept, so a 10pt font scaled by 1.5 becomes 15pt. The old font
            // is only dropped, not disposed.
            FFont = new Font(FFont.FontFamily, FFont.Size * pScale, FFont.Style);
        }

        /// <summary> The cell's font. </summary>
        public System.Drawing.Font CellFont
        {
            get { return FFont; }
        }   // ECReportLineCell.CellFont
        
        /// <summary> The relative size of this cell. </summary>
        public float Size
        {
            get { return FSize; }
        }   // ECReportLineCell.Size
        
        /// <summary> The contents of this cell. </summary>
        public string Text
        {
            get { return FText; }
        }   // ECReportLineCell.Text
        
        /// <summary> How the text is justified when it is less than the cell's width. </summary>
        public ENReportTextJustification Justification
        {
            get { return FJustification; }
        }   // ECReportLineCell.Justification

        /// <summary> The amount of vertical padding immediately below the text in this cell. </summary>
        public float PaddingBottom
        {
            get { return FPaddingBottom; }
            set { FPaddingBottom = value; }
        }   // ECReportLineCell.PaddingBottom
        
        /// <summary> The amount of horizontal padding to the left of the text. </summary>
        public float PaddingLeft
        {
            get { return FPaddingLeft; }
            set { FPaddingLeft = value; }
        }   // ECReportLineCell.PaddingLeft
        
        /// <summary> The amount of horizontal padding to the right of the text. </summary>
        public float PaddingRight
        {
            get { return FPaddingRight; }
            set { FPaddingRight = value; }
        }   // ECReportLineCell.PaddingRight
        
        /// <summary> The amount of vertical padding immediately above the text in this cell. </summary>
        public float PaddingTop
        {
            get { return FPaddingTop; }
            set { FPaddingTop = value; }
        }   // ECReportLineCell.PaddingTop

        /// <summary> Use this to set the horizontal and vertical padding to the same value. </summary>
        public float Padding
        {
            // There is no getter, because the four sides can differ after the individual setters
            // have run.
            set
            {
                FPaddingTop = value;
                FPaddingBottom = value;
                FPaddingLeft = value;
                FPaddingRight = value;
            }
        }   // ECReportLineCell.Padding
    }   // class ECReportLineCell

    class ECReportLineCellList : ECList<IEReportLineCell>, IEReportLineCellList
    {
        public ECReportLineCellList()
            : base()
        {
        }
    }

    class ECReportLine : ECBase,
        IEReportLine
    {
        private readonly int FLevel;
        private readonly ENReportLineType FLineType = ENReportLineType.Normal;
        /// <summary>
        /// Every line gets its own empty cell list from the scheme factory when it is created.
        /// Cells are only ever added to it through AddCell.
        /// </summary>
        private readonly IEReportLineCellList FCells = EGScheme.Factory.NewReportLineCellList();

        public ECReportLine(int pLevel, ENReportLineType pLineType)
        {
            FLevel = pLevel;
            FLineType = pLineType;
        }   // ECReportLine.ctor()

        /// <summary>
        /// Cells are appended in the order the sequence gives them. An empty sequence leaves the
        /// line with no cells.
        /// </summary>
        public ECReportLine(int pLevel, ENReportLineType pLineType, IEnumerable<IEReportLineCell> pCells)
        {
            FLevel = pLevel;
            FLineType = pLineType;
            foreach (IEReportLineCell C in pCells)
            {
                AddCell(C);
            }
        }   // ECReportLine.ctor()

        public void AddCell(IEReportLineCell pCell)
        {
            FCells.Add(pCell);
        }   // ECReportLine.AddCell()

        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Level", FLevel);
            AddDebugData(pNode, "Line Type", FLineType);
            AddDebugData(pNode, "Cells", FCells);
        }   // ECReportLine.AddDebugData()

        /// <summary> The cells in this line. </summary>
        public IEReportLineCell[] Cells
        {
            get
            {
                IEReportLineCell[] LCells = new IEReportLineCell[FCells.Count];
                for (int I = 0; I < FCells.Count; I++)
                {
                    LCells[I] = FCells[I];
                }
                return LCells;
            }   // get
        }   // ECReportLine.Cells
        
        /// <summary> Defines how far this line is indented from the left margin. </summary>
        public int Level
        {
            get { return FLevel; }
        }   // ECReportLine.Level
        
        /// <summary> Defines the formatting of the text in each cell. </summary>
        public ENReportLineType LineType
        {
            get { return FLineType; }
        }   // ECReportLine.LineType
    }   // class ECReportLine

    class ECReportLineList : ECList<IEReportLine>, IEReportLineList
    {
        public ECReportLineList()
            : base()
        {
        }   // ECReportLineList.ctor()
    }   // class ECReportLineList : ECList<IEReportLine>
}
