/*
 * Resolves which DLMS/COSEM interface class number belongs to an OBIS code for the AS300PSSWG01
 * meter type, where the code is given as a 12-character hex string. It also reports the meter's
 * type and display name. GetDLMSClass checks the code against its own table first. Any code it
 * doesn't list goes to the ECMDAS300PBase implementation, so this class only adds or overrides
 * entries and inherits the rest. GetMeterType and Name return fixed values and keep no state.
 */
using System;

namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG01 : ECMDAS300PBase
	{
		/// <summary>
		/// Matching is an exact, case-sensitive comparison of the whole six-byte code written in
		/// uppercase hex. For example, "0000630101FF" returns 7, but "0000630101ff" matches no case
		/// and goes to the base method. A null code also matches no case and is passed on
		/// unchanged. The small results follow the standard interface class numbers, such as 7 for
		/// profile generic and 3 for register. The values 9000, 9100 and 9500 are returned as they
		/// stand, with no meaning given here.
		/// </summary>
		public override ushort GetDLMSClass(string pOBISCode)
		{
			// C# rejects duplicate case labels, so each code appears once and the order of the
			// cases changes no result. Listing a code here that the base class also answers makes
			// this table's value win.
			switch (pOBISCode)
			{
				////WG01
				case "DECAFFC0FFEE": return 1;
   				case "00003F0001FF": return 9000;
				case "00003F0002FF": return 9000;
				case "00003F0101FF": return 9000;
				case "00003F0102FF": return 9000;
				case "0000630101FF": return 7;
				case "0000630203FF": return 7;
				case "0100200700FF": return 3;
				case "0100010400FF": return 5;
				case "0100020400FF": return 5;
				case "0100030400FF": return 5;
				case "0100040400FF": return 5;
				case "0000600D00FF": return 9000;
				case "0000636207FF": return 7;
				case "00005D2C07FF": return 1;
				case "0100000901FF": return 1;
				case "0100000902FF": return 1;
				case "0000636208FF": return 7;
				case "0000600A01FF": return 1;
				case "00003D0001FF": return 9000;
				case "00003D0002FF": return 9000;
				case "00003D0100FF": return 9000;
				case "00000D0000FF": return 20;
				case "00000B0000FF": return 11;
				case "00010B0000FF": return 11;
				case "00000D0100FF": return 9500;
				// These entries and the two class 9 and class 6 runs below come in parallel sets
				// that differ only in the third or fourth byte. Each member of a set is written
				// out as its own case, so adding a member needs its own line.
				case "000010000BFF": return 21;
				case "000010000CFF": return 21;
				case "000010000DFF": return 21;
				case "000010000EFF": return 21;
				case "000010000FFF": return 21;
				case "0000100010FF": return 21;
				case "0000100011FF": return 21;
				case "0000100012FF": return 21;
				case "00001000C0FF": return 21;
				case "000010010BFF": return 21;
				case "000010010CFF": return 21;
				case "000010010DFF": return 21;
				case "000010010EFF": return 21;
				case "000010010FFF": return 21;
				case "0000100110FF": return 21;
				case "0000100111FF": return 21;
				case "0000100112FF": return 21;
				case "00001001C0FF": return 21;
				case "00010E0001FF": return 6;
				case "00000A0B64FF": return 9;
				case "00000A0C64FF": return 9;
				case "00000A0D64FF": return 9;
				case "00000A0E64FF": return 9;
				case "00000A0F64FF": return 9;
				case "00000A1064FF": return 9;
				case "00000A1164FF": return 9;
				case "00000A1264FF": return 9;
				case "00000AC064FF": return 9;
				case "00010E000BFF": return 6;
				case "00010E000CFF": return 6;
				case "00010E000DFF": return 6;
				case "00010E000EFF": return 6;
				case "00010E000FFF": return 6;
				case "00010E0010FF": return 6;
				case "00010E0011FF": return 6;
				case "00010E0012FF": return 6;
				case "00010E00C0FF": return 6;
				case "00005D2C0EFF": return 9000;
				case "00003F0301FF": return 9000;
				case "00003F0302FF": return 9000;
				case "000160030AFF": return 70;
				case "008060030AFF": return 1;
				case "00005D2C13FF": return 1;
				case "00000A0067FF": return 9;
				case "00000F0003FF": return 22;
				case "00000F0004FF": return 22;
				case "00003D0200FF": return 9000;
				case "0000636200FF": return 7;
				case "0000636201FF": return 7;
				case "0000636202FF": return 7;
				case "0000636203FF": return 7;
				case "0000636204FF": return 7;
				case "0000636100FF": return 7;
				case "0000636205FF": return 7;
				case "000063621FFF": return 7;
				case "000063621EFF": return 7;
				case "0000636206FF": return 7;
				case "000063620BFF": return 7;
				case "0000600B00FF": return 1;
				case "0000600B01FF": return 1;
				case "0000600B02FF": return 1;
				case "0000600B03FF": return 1;
				case "0000600B04FF": return 1;
				case "0000600B09FF": return 1;
				case "0000600B05FF": return 1;
				case "0000600B1FFF": return 1;
				case "0000600B1EFF": return 1;
				case "0000600B06FF": return 1;
				case "0000600B0BFF": return 1;
				case "0000600F00FF": return 1;
				case "0000600F01FF": return 1;
				case "0000600F02FF": return 1;
				case "0000600F03FF": return 1;
				case "0000600F04FF": return 1;
				case "0000600F09FF": return 1;
				case "0000600F05FF": return 1;
				case "0000600F1FFF": return 1;
				case "0000600F1EFF": return 1;
				case "0000600F06FF": return 1;
				case "0000600F0BFF": return 1;
				case "00005D2C00FF": return 1;
				case "00005D2C01FF": return 1;
				case "00005D2C02FF": return 1;
				case "00005D2C03FF": return 1;
				case "00005D2C04FF": return 1;
				case "00005D2C09FF": return 1;
				case "00005D2C05FF": return 1;
				case "00005D2C1FFF": return 1;
				case "00005D2C1EFF": return 1;
				case "00005D2C06FF": return 1;
				case "00005D2C0BFF": return 1;
				// The three codes returning 9100 are the only ones in the table with that value,
				// and it is returned as it stands.
				case "0000410000FF": return 9100;
				case "0000410101FF": return 9100;
				case "0000410102FF": return 9100;
				case "000061610AFF": return 1;
				case "000061620AFF": return 1;
				case "000161620AFF": return 1;
				case "0000616100FF": return 3;
				case "0000616200FF": return 3;
				case "0000616201FF": return 3;
				case "01000F0700FF": return 3;
				case "008061620AFF": return 1;
				case "008061620BFF": return 1;
				case "008061620CFF": return 1;
				case "008061620DFF": return 1;
				case "0080616200FF": return 1;
				case "0080616201FF": return 1;
				case "0080616202FF": return 1;
				case "0080616203FF": return 1;
				case "00800D0000FF": return 9000;
				case "00005D2C20FF": return 1;
				case "00005D2C21FF": return 1;
				case "00005D2C22FF": return 1;
				case "00005D2C23FF": return 1;
				case "00005D2C24FF": return 1;
				case "00005D2C25FF": return 1;
				case "00805D2D20FF": return 1;
				case "00805D2D21FF": return 1;
				case "00805D2D22FF": return 1;
				case "00805D2D23FF": return 1;
				case "00805D2D24FF": return 1;
				case "00805D2D25FF": return 1;
				// This block and the next one differ only in the third, fourth or fifth byte, and
				// every code in both returns 3.
				case "0100010901FF": return 3;
				case "0100010902FF": return 3;
				case "0100010903FF": return 3;
				case "0100010904FF": return 3;
				case "0100010905FF": return 3;
				case "0100010906FF": return 3;
				case "0100010907FF": return 3;
				case "0100010908FF": return 3;
				case "01000109C0FF": return 3;
				case "01010108C0FF": return 3;
				case "01020108C0FF": return 3;
				case "01030108C0FF": return 3;
				case "01040108C0FF": return 3;
				case "01010109C0FF": return 3;
				case "01020109C0FF": return 3;
				case "01030109C0FF": return 3;
				case "01040109C0FF": return 3;
				case "0000630100FF": return 7;
				case "0080230000FF": return 1;
				case "0000110000FF": return 71;
				case "0000110001FF": return 71;
				case "0000110002FF": return 71;
				case "0000110003FF": return 71;
				case "0000110004FF": return 71;
				case "0000110005FF": return 71;
				case "0080370000FF": return 3;
				case "0080370001FF": return 3;
				// These codes end in a byte other than FF, and each one is matched whole. For
				// example, "00008080F403" is absent from this run, so it is answered by the base
				// method.
				case "00008080F400": return 1;
				case "00008080F401": return 1;
				case "00008080F402": return 1;
				case "00008080F404": return 1;
				case "00008080F405": return 1;
				case "00008080F406": return 1;
				case "00008080F500": return 1;
				case "00008080F501": return 1;
				case "00008080F502": return 1;
				case "00008080F503": return 1;
				case "00008080F504": return 1;
				case "00008080F600": return 1;
				case "00008080F601": return 1;
				case "00008080F602": return 1;
				case "00008080F603": return 1;
				case "00008080F700": return 1;
				case "00008080F701": return 1;
				case "00008080F702": return 1;
				case "00008080F703": return 1;
				case "00008080F800": return 1;
				case "00008080F801": return 1;
				case "00008080F802": return 1;
				case "00008080F803": return 1;
				case "00008080F80B": return 1;
				case "00008080F80A": return 1;
				case "0080030001FF": return 1;
				case "0080030002FF": return 1;
			}
            // Reached for every code not listed above, including null. Whatever the base returns
            // for that code is passed back unchanged.
            return base.GetDLMSClass(pOBISCode);
		}

		public override ENMeterType GetMeterType()
        {
            // A fixed value: the type doesn't depend on anything read from the meter.
            return ENMeterType.AS300PSSWG01;
        }
	
		public override String Name
		{
            get
            {
                // Read on every access from the static MeterName of ERMDAS300PSSWG01, so a change
                // there shows here without this class keeping its own copy.
                return ERMDAS300PSSWG01.MeterName;
            }
		}
	}
}
