/*
 * Holds one display definition record and keeps a Fletcher checksum over its packed byte form up
 * to date. Each property with a setter stores the new value and then calls UpdateChecksum, so
 * Checksum reflects the field values at the last write. UpdateChecksum starts a fresh checksum
 * from the factory each time, so the result depends only on the current fields. ChevronsUnused,
 * Padding and Checksum have no setter here, and the first two keep their zero defaults within this
 * class.
 */
using TELLERA.Base;
using System;
using Microsoft.Win32;
using TELLERA.PMUScheme;

namespace TELLERA.PMU {
	// ECDisplayDefinitionAMI
	internal class ECDisplayDefinitionAMI : ECBase, IEDisplayDefinitionAMI {

		private const byte DEF_CHANNELS = 0x00;
		private const ushort DEF_DISPLAY_ID = 0;
		private const byte DEF_FORMAT = 0x00;
		private const string DEF_INDEX_TEXT = "";
		private const Byte DEF_INDEX_POINTS = 0;
		private const byte DEF_UNITS = 0x00;
		private const bool DEF_CHEVRON_TOU = false;
		private const bool DEF_CHEVRON_CUM = false;
		private const bool DEF_CHEVRON_MAX = false;
		private const bool DEF_CHEVRON_DEM = false;
		private const byte DEF_CHEVRONS_UNUSED = 0;
		private const ushort DEF_PADDING = 0;
		private const ushort DEF_CHECKSUM = 0;
		private const string DEF_ENGLISH_TEXT = "";
		private const string DEF_OBIS_TEXT = "";

		/// <summary>
		/// Number of byte slots the index text fills in the checksum. A shorter text is padded with
		/// zero bytes up to five, and a longer one adds all its characters with no padding.
		/// </summary>
		private const int INDEX_TEXT_CHARS = 5;

		#region Local Variables

		private byte FChannels = DEF_CHANNELS;
		private ushort FDisplayID = DEF_DISPLAY_ID;
		private byte FFormat = DEF_FORMAT;
		private string FIndexText = DEF_INDEX_TEXT;
		private byte FIndexPoints = DEF_INDEX_POINTS;
		private byte FUnits = DEF_UNITS;
		private bool FChevronTOU = DEF_CHEVRON_TOU;
		private bool FChevronCUM = DEF_CHEVRON_CUM;
		private bool FChevronMAX = DEF_CHEVRON_MAX;
		private bool FChevronDEM = DEF_CHEVRON_DEM;
		private byte FChevronsUnused = DEF_CHEVRONS_UNUSED;
		private ushort FPadding = DEF_PADDING;
		private ushort FChecksum = DEF_CHECKSUM;
		private string FEnglishText = DEF_ENGLISH_TEXT;
		private string FOBISText = DEF_OBIS_TEXT;

		#endregion

		/// <summary>
		/// Feeds bytes in this order: channels, display ID, format, index text and its padding,
		/// index points, units, packed chevrons, then padding. Changing the order changes the
		/// checksum.
		/// </summary>
		private void UpdateChecksum() {
			IEFletcherChecksum chk = EGScheme.Factory.NewFletcherChecksum();

			chk.Update(FChannels);
			// High byte goes first. For DisplayID 291, 291 / 256 = 1 and 291 % 256 = 35 (0x23).
			chk.Update((byte)(FDisplayID / 256));
			chk.Update((byte)(FDisplayID % 256));
			chk.Update(FFormat);
			foreach (Char numChar in FIndexText) {
				// The cast keeps only the low 8 bits of each character. IndexText must not be
				// null, because enumerating a null string throws here.
				chk.Update((byte)numChar);
			}
			// For example, the text "12" has length 2, so three zero bytes follow and five bytes
			// are fed in total.
			for (int loop = FIndexText.Length; loop < (int)INDEX_TEXT_CHARS; ++loop) {
				chk.Update((byte)0);
			}
			chk.Update(FIndexPoints);
			chk.Update(FUnits);
			// Packs the four flags into the low nibble. TOU is bit 0, CUM bit 1, MAX bit 2 and DEM
			// bit 3, so TOU plus MAX gives 0x05.
			byte chev = (byte)0x00;
			if (FChevronTOU) chev |= (byte)0x01;
			if (FChevronCUM) chev |= (byte)0x02;
			if (FChevronMAX) chev |= (byte)0x04;
			if (FChevronDEM) chev |= (byte)0x08;
			// ChevronsUnused is shifted into the high nibble, and only its low four bits survive
			// the byte cast.
			chev |= (byte)(FChevronsUnused << 4);
			chk.Update(chev);
			chk.Update((byte)(FPadding / 256));
			chk.Update((byte)(FPadding % 256));
			
			FChecksum = chk.Checksum;
		}

		#region IEDisplayDefinitionAMI Members
		
		public byte Channels {
			get {return FChannels;}
			set {
				FChannels = value;
				UpdateChecksum();
			}
		}

		public ushort DisplayID {
			get {return FDisplayID;}
			set {
				FDisplayID = value;
				UpdateChecksum();
			}
		}

		public byte Format {
			get {return FFormat;}
			set {
				FFormat = value;
				UpdateChecksum();
			}
		}

		public string IndexText {
			get {return FIndexText;}
			set {
				FIndexText = value;
				UpdateChecksum();
			}
		}

		public byte IndexPoints {
			get {return FIndexPoints;}
			set {
				FIndexPoints = value;
				UpdateChecksum();
			}
		}

		public byte Units {
			get {return FUnits;}
			set {
				FUnits = value;
				UpdateChecksum();
			}
		}

		public bool ChevronTOU {
			get {return FChevronTOU;}
			set {
				FChevronTOU = value;
				UpdateChecksum();
			}
		}

		public bool ChevronCUM {
			get {return FChevronCUM;}
			set {
				FChevronCUM = value;
				UpdateChecksum();
			}
		}

		public bool ChevronMAX {
			get {return FChevronMAX;}
			set {
				FChevronMAX = value;
				UpdateChecksum();
			}
		}

		public bool ChevronDEM {
			get {return FChevronDEM;}
			set {
				FChevronDEM = value;
				UpdateChecksum();
			}
		}

		public byte ChevronsUnused {
			get {return FChevronsUnused;}
		}

		public ushort Padding {
			get {return FPadding;}
		}

		public ushort Checksum {
			get {return FChecksum;}
		}

		/// <summary>
		/// EnglishText and OBISText are not among the checksummed bytes, so the recompute after
		/// setting them leaves Checksum unchanged.
		/// </summary>
		public string EnglishText {
			get {return FEnglishText;}
			set {
				FEnglishText = value;
				UpdateChecksum();
			}
		}

		public string OBISText {
			get {return FOBISText;}
			set {
				FOBISText = value;
				UpdateChecksum();
			}
		}

		#endregion
	}
}
