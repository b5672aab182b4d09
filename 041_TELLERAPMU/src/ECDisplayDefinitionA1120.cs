/*
 * Holds an A1120 display definition: a five-slot OBIS field, a five-slot English text field, and
 * single mask, units, icon, format and chevron values. The two text fields are stored as LCD
 * segment codes, not characters. The string setters encode each character through a pair of
 * parallel lookup tables, and the string getters decode through the same pair. The byte-array
 * properties expose the encoded slots directly.
 */
using System;
using System.Linq;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECDisplayDefinitionA1120 : ECBase, IEDisplayDefinitionA1120
    {
        #region Constants
        /// <summary>
        /// Both text fields hold exactly this many encoded slots; text setters cut input to this
        /// length and pad shorter input.
        /// </summary>
        private const int     CHAR_COUNT              =    5;
        private const byte    DEF_OBIS_CHAR           = 0x00;
        private const byte    DEF_PHASE_OR_MD_MASK    = 0x00;
        private const byte    DEF_INDEX_POINTS        = 0x00;
        private const ushort  DEF_UNITS               = 0x00;
        private const byte    DEF_ICON                = 0x00;
        private const byte    DEF_ENGLISH_CHAR        = 0x00;
        private const byte    DEF_FORMAT              = 0x00;
        private const byte    DEF_CHEVRON             = 0x00;
        #endregion //Constants

        #region Members
        private readonly byte[]           FOBISFields          = new byte[CHAR_COUNT];
        private byte                      FPhaseOrMDMask       = DEF_PHASE_OR_MD_MASK;
        private byte                      FIndexPoints         = DEF_INDEX_POINTS;
        private ushort                    FUnits               = DEF_UNITS;
        private byte                      FIcon                = DEF_ICON;
        private readonly byte[]           FEnglishCharacters   = new byte[CHAR_COUNT];
        private byte                      FFormat              = DEF_FORMAT;
        private byte                      FChevron             = DEF_CHEVRON;

        /// <summary>
        /// Parallel to FA1120LCDChar: the code at index i is the segment pattern for the character
        /// at the same index, so the two arrays must keep the same length and order.
        /// </summary>
        private readonly byte[] FA1120LCDHex    = {   63,  6, 91, 79,102,109,125,  7,127,111,119,124, 57, 94,121,113, 61,111,118,116, 48, 30, 56, 55, 84, 63, 92,115, 80,109,120, 62, 28,110, 51, 39, 96, 66,  3, 33, 64,  0 };
        private readonly char[] FA1120LCDChar   = { '0','1','2','3','4','5','6','7','8','9','A','B','C','D','E','F','G','g','H','h','I','J','L','N','n','O','o','P','R','S','T','U','u','Y','M','m','(',')','[',']','-',' ' };
        #endregion //Members

        #region Construction
        public ECDisplayDefinitionA1120()
        {
            // Sets every slot of both text fields to its default code.
            for (byte aIdx = 0; aIdx < CHAR_COUNT; aIdx++)
            {
                FOBISFields[aIdx] = DEF_OBIS_CHAR;
                FEnglishCharacters[aIdx] = DEF_ENGLISH_CHAR;
            }
        }
        #endregion //Construction

        #region Private
        /// <summary>
        /// Linear search by character, case-sensitive. Any character missing from the table throws,
        /// so lower-case letters outside the table, digits beyond those listed and punctuation are
        /// rejected.
        /// </summary>
        private byte ConvertCharacterToLCD(char pChar)
        {
            for (int aIdx = 0; aIdx < FA1120LCDChar.Length; aIdx++)
            {
                if (FA1120LCDChar[aIdx] == pChar)
                {
                    return FA1120LCDHex[aIdx];
                }
            }

            throw EGFwk.Factory.NewException(String.Format(ELMeterTypeCommon.InvalidA11XXCharacter, pChar.ToString()));
        }

        /// <summary>
        /// Reverse lookup by code. When a code appears more than once in the table, the character
        /// at its first position is returned, so encoding and then decoding may not give back the
        /// same character. An unknown code becomes a space instead of throwing.
        /// </summary>
        private char ConvertLCDToCharacter(byte pValue)
        {
            for (int aIdx = 0; aIdx < FA1120LCDHex.Length; aIdx++)
            {
                if (FA1120LCDHex[aIdx] == pValue)
                {
                    return FA1120LCDChar[aIdx];
                }
            }

            return ' ';
        }

        #endregion //Private

        #region Protected
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "OBIS Fields", FOBISFields);
            AddDebugData(pNode, "Phase/MD Mask", FPhaseOrMDMask);
            AddDebugData(pNode, "Index Points", FIndexPoints);
            AddDebugData(pNode, "Units", FUnits);
            AddDebugData(pNode, "Icon", FIcon);
            AddDebugData(pNode, "English Characters", FEnglishCharacters);
            AddDebugData(pNode, "Format", FFormat);
            AddDebugData(pNode, "Chevron", FChevron);
        }
        #endregion //Protected

        #region Public
        #region IEDisplayDefinitionA1120 Members

        public void ReadFromMeter()
        {
        }

        public byte Chevron
        {
            get { return FChevron; }
            set { FChevron = value; }
        }

        /// <summary>
        /// Returns the live array, so writes through it change the stored codes directly.
        /// </summary>
        public byte[] EnglishCharacters
        {
            get { return FEnglishCharacters; }
        }

        public string EnglishText
        {
            get
            {
                // Always returns five characters, one for each slot, decoded in slot order.
                return FEnglishCharacters.Aggregate("", (string pCurrent, byte pChar) =>
                    { return pCurrent + ConvertLCDToCharacter(pChar).ToString(); } );
            }
            set
            {
                // Only the first five characters are encoded. Later characters are skipped without
                // a lookup, so a character missing from the table past position five does not
                // throw. If a character in the first five throws, the slots before it have already
                // been overwritten. For input "AB", slots 0 and 1 get the codes for 'A' and 'B',
                // and slots 2 to 4 are reset to the default.
                byte aIdx = 0;

                foreach (char aChar in value)
                {
                    if (aIdx < FEnglishCharacters.Length)
                    {
                        FEnglishCharacters[aIdx] = ConvertCharacterToLCD(aChar);
                        aIdx++;
                    }
                }

                for ( ; aIdx < FEnglishCharacters.Length; aIdx++)
                {
                    FEnglishCharacters[aIdx] = DEF_ENGLISH_CHAR;
                }
            }
        }

        public byte Format
        {
            get { return FFormat; }
            set { FFormat = value; }
        }

        public byte Icon
        {
            get { return FIcon; }
            set { FIcon = value; }
        }

        public byte IndexPoints
        {
            get { return FIndexPoints; }
            set { FIndexPoints = value; }
        }

        public string OBISCharacters
        {
            get
            {
                // Decoded the same way as EnglishText, always five characters long.
                return FOBISFields.Aggregate("", (string pCurrent, byte pChar) =>
                    { return pCurrent + ConvertLCDToCharacter(pChar).ToString(); });
            }
            set
            {
                // Same truncate-and-pad rule as EnglishText, with the OBIS default as padding.
                byte aIdx = 0;

                foreach (char aChar in value)
                {
                    if (aIdx < FOBISFields.Length)
                    {
                        FOBISFields[aIdx] = ConvertCharacterToLCD(aChar);
                        aIdx++;
                    }
                }

                for (; aIdx < FOBISFields.Length; aIdx++)
                {
                    FOBISFields[aIdx] = DEF_OBIS_CHAR;
                }
            }
        }

        /// <summary>
        /// Returns the live array, like EnglishCharacters.
        /// </summary>
        public byte[] OBISFields
        {
            get { return FOBISFields; }
        }

        public byte PhaseOrMDMask
        {
            get { return FPhaseOrMDMask; }
            set { FPhaseOrMDMask = value; }
        }

        public ushort Units
        {
            get { return FUnits; }
            set { FUnits = value; }
        }

        #endregion
        #endregion //Public
    }
}
