/*
 * Represents a start or end flash marker within an A1700 display page. When the page is written as
 * meter data, it emits one of two fixed two-character tokens, chosen by the type given at
 * construction. Parse moves the string offset past two characters, the length of either token,
 * while UpdateAddress moves the address on by one.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Payments;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines a flash page.
    /// </summary>
    internal class ECA1700PageFlash : ECA1700PageElementBase
    {
        private const string FLASH_START_TOKEN = "0D";
        private const string FLASH_END_TOKEN = "0E";

        #region Fields

        /// <summary>
        /// Fixed at construction, and the only state that AsMeterData depends on.
        /// </summary>
        private ENA1700PageFlashType FType;

        #endregion Fields

        #region INITIALIZERS

        /// <summary>
        /// Initializes a new instance of the ECA1700PageFlash class.
        /// </summary>
        /// <param name="pType">Start or End flash?</param>
        public ECA1700PageFlash( ENA1700PageFlashType pType )
        {
            FType = pType;
        }

        #endregion INITIALIZERS

        #region METHODS

        public override string AsMeterData( IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
        {
            // Only STARTFLASH selects the start token; every other value of the type falls through
            // to the end token.
            if ( FType == ENA1700PageFlashType.STARTFLASH )
            {
                return FLASH_START_TOKEN;
            }
            else
            {
                return FLASH_END_TOKEN;
            }
        }

        public override UInt16 Parse( IEA1700DisplayItem pDisplayItem, String pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages )
        {
            // The data at the offset is not examined; the offset just skips the two token
            // characters, so 10 becomes 12.
            return ( UInt16 )( pOffset + 2 );
        }

        public override UInt16 UpdateAddress( UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages )
        {
            // Advances by one, half the character step used in Parse, so an offset of 10 becomes
            // 11.
            return ( UInt16 )( pOffset + 1 );
        }

        #endregion METHODS
    }
}
