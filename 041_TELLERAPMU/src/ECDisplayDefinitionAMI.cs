/*
 * Holds an AMI display definition and keeps a Fletcher checksum over part of its fields. Each
 * setter stores its value and then recomputes the whole checksum from the start, so the checksum
 * only follows the fields once a setter has run. Until then it keeps its initial default. The
 * chevron flags are packed into one byte just for the checksum and are stored as separate
 * booleans. ChevronsUnused and Padding are fixed read-only values.
 */
using System;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDisplayDefinitionAMI : ECBase, IEDisplayDefinitionAMI
    {
        #region Constants
        private const byte    DEF_CHANNELS            = 0x00;
        private const ushort  DEF_DISPLAY_ID          = 0x0000;
        private const byte    DEF_FORMAT              = 0x00;
        private const String  DEF_INDEX_TEXT          = "";
        private const byte    DEF_INDEX_POINTS        = 0x00;
        private const byte    DEF_UNITS               = 0x00;
        private const bool    DEF_CHEVRON_TOU         = false;
        private const bool    DEF_CHEVRON_CUM         = false;
        private const bool    DEF_CHEVRON_MAX         = false;
        private const bool    DEF_CHEVRON_DEM         = false;
        private const ushort  DEF_CHECKSUM            = 0x0000;
        private const String  DEF_ENGLISH_TEXT        = "";
        private const String  DEF_OBIS_TEXT           = "";

        /// <summary>
        /// Index text is fed to the checksum padded to this many bytes with zeros. Longer text is
        /// fed in full with no padding.
        /// </summary>
        private const int     INDEX_TEXT_CHARS        =    5;
        private const byte    CHEVRONS_UNUSED         = 0x00;
        private const ushort  PADDING                 = 0x0000;
        #endregion //Constants

        #region Members
        private byte    FChannels              = DEF_CHANNELS;
        private ushort  FDisplayID             = DEF_DISPLAY_ID;
        private byte    FFormat                = DEF_FORMAT;
        private String  FIndexText             = DEF_INDEX_TEXT;
        private byte    FIndexPoints           = DEF_INDEX_POINTS;
        private byte    FUnits                 = DEF_UNITS;
        private bool    FChevronTOU            = DEF_CHEVRON_TOU;
        private bool    FChevronCum            = DEF_CHEVRON_CUM;
        private bool    FChevronMax            = DEF_CHEVRON_MAX;
        private bool    FChevronDem            = DEF_CHEVRON_DEM;
        private ushort  FChecksum              = DEF_CHECKSUM;
        private String  FEnglishText           = DEF_ENGLISH_TEXT;
        private String  FOBISText              = DEF_OBIS_TEXT;
        #endregion //Members

        #region Construction
        #endregion //Construction

        #region Private
        /// <summary>
        /// Feeds the bytes in a fixed order: channels, display ID high byte then low byte, format,
        /// index text, index points, units, the chevron byte, then two zero bytes. English and OBIS
        /// text are not fed in, so changing them leaves the checksum value unchanged. Example:
        /// display ID 0x1234 contributes 0x12 then 0x34.
        /// </summary>
        private void UpdateChecksum()
        {
            IEFletcherChecksum aSum = EGMeterType.Factory.NewFletcherChecksum();

            aSum.Update(FChannels);
            aSum.Update((byte)(FDisplayID / 256));
            aSum.Update((byte)(FDisplayID % 256));
            aSum.Update(FFormat);
            // Each character is cast to a byte, so only its low eight bits count.
            foreach (char aChar in FIndexText) { aSum.Update((byte)aChar); }
            for (int aIdx = FIndexText.Length; aIdx < INDEX_TEXT_CHARS; aIdx++) { aSum.Update(0x00); }
            aSum.Update(FIndexPoints);
            aSum.Update(FUnits);
            // Bits 0 to 3 carry TOU, Cum, Max and Dem. With TOU and Max set the byte is 0x05. Bits
            // 4 to 7 stay clear because CHEVRONS_UNUSED is zero.
            byte aUnits = 0x00;
            if (FChevronTOU) { aUnits |= 1 << 0; }
            if (FChevronCum) { aUnits |= 1 << 1; }
            if (FChevronMax) { aUnits |= 1 << 2; }
            if (FChevronDem) { aUnits |= 1 << 3; }
            aUnits |= CHEVRONS_UNUSED;
            aSum.Update(aUnits);
            // These two zero bytes stand in for the two-byte Padding value.
            aSum.Update(0x00);
            aSum.Update(0x00);

            FChecksum = aSum.Checksum;
        }
        #endregion //Private

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Channels", FChannels);
            AddDebugData(pNode, "Display ID", FDisplayID);
            AddDebugData(pNode, "Format", FFormat);
            AddDebugData(pNode, "Index Text", FIndexText);
            AddDebugData(pNode, "Index Points", FIndexPoints);
            AddDebugData(pNode, "Units", FUnits);
            AddDebugData(pNode, "Chevron TOU", FChevronTOU);
            AddDebugData(pNode, "Chevron Cum", FChevronCum);
            AddDebugData(pNode, "Chevron Max", FChevronMax);
            AddDebugData(pNode, "Chevron Dem", FChevronDem);
            AddDebugData(pNode, "Checksum", FChecksum);
            AddDebugData(pNode, "English Text", FEnglishText);
            AddDebugData(pNode, "OBIS Text", FOBISText);
        }
        #endregion //Protected

        #region Public
        #region IEDisplayDefinitionAMI Members

        public byte Channels
        {
            get { return FChannels; }
            set 
            { 
                FChannels = value;
                UpdateChecksum();
            }
        }

        public ushort DisplayID
        {
            get { return FDisplayID; }
            set 
            { 
                FDisplayID = value;
                UpdateChecksum();
            }
        }

        public byte Format
        {
            get { return FFormat; }
            set 
            { 
                FFormat = value;
                UpdateChecksum();
            }
        }

        public String IndexText
        {
            get { return FIndexText; }
            set 
            { 
                FIndexText = value;
                UpdateChecksum();
            }
        }

        public byte IndexPoints
        {
            get { return FIndexPoints; }
            set 
            { 
                FIndexPoints = value;
                UpdateChecksum();
            }
        }

        public byte Units
        {
            get { return FUnits; }
            set 
            { 
                FUnits = value;
                UpdateChecksum();
            }
        }

        public bool ChevronTOU
        {
            get { return FChevronTOU; }
            set 
            { 
                FChevronTOU = value;
                UpdateChecksum();
            }
        }

        public bool ChevronCum
        {
            get { return FChevronCum; }
            set 
            { 
                FChevronCum = value;
                UpdateChecksum();
            }
        }

        public bool ChevronMax
        {
            get { return FChevronMax; }
            set 
            { 
                FChevronMax = value;
                UpdateChecksum();
            }
        }

        public bool ChevronDem
        {
            get { return FChevronDem; }
            set 
            { 
                FChevronDem = value;
                UpdateChecksum();
            }
        }

        /// <summary>
        /// Always zero; there is no backing field and no setter.
        /// </summary>
        public byte ChevronsUnused
        {
            get { return 0; }
        }

        public ushort Padding
        {
            get { return PADDING; }
        }

        /// <summary>
        /// Read-only; it changes only as a side effect of the other setters.
        /// </summary>
        public ushort Checksum
        {
            get { return FChecksum; }
        }

        public String EnglishText
        {
            get { return FEnglishText; }
            set 
            { 
                // Recomputes the checksum even though this field is not part of it.
                FEnglishText = value;
                UpdateChecksum();
            }
        }

        public String OBISText
        {
            get { return FOBISText; }
            set 
            { 
                // Also recomputes the checksum, which does not depend on this field.
                FOBISText = value;
                UpdateChecksum();
            }
        }

        #endregion
        #endregion //Public
    }
}
