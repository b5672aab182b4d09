/*
 * Registers the A103C historical maximum demand values as data items of a set and writes them into
 * a report table. InitialiseDataItems adds the twelve values and then the two source items that
 * decide units. PopulateReport lays the values out as one row per rate and register, with both
 * historical values formatted with units from Units.
 */
using System;

namespace TELLERA.PMU
{
	/// <summary>
	/// The two historical MD values of registers 1 to 3 under rates 1 and 2; the register sources
	/// give the units of registers 2 and 3.
	/// </summary>
	internal class ECSetA103CHistoricalData : ECPMUSet<ECGroupA10XCHistoricalData>
	{
		public ECSetA103CHistoricalData(ECGroupA10XCHistoricalData pGroup)
			: base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.A103CHistoricalData;
		}

		protected override void InitialiseDataItems()
		{
			DataItems.Add(Group.Rate1Register1MDHistoricalValue1);
			DataItems.Add(Group.Rate1Register1MDHistoricalValue2);
			DataItems.Add(Group.Rate1Register2MDHistoricalValue1);
			DataItems.Add(Group.Rate1Register2MDHistoricalValue2);
			DataItems.Add(Group.Rate1Register3MDHistoricalValue1);
			DataItems.Add(Group.Rate1Register3MDHistoricalValue2);
			DataItems.Add(Group.Rate2Register1MDHistoricalValue1);
			DataItems.Add(Group.Rate2Register1MDHistoricalValue2);
			DataItems.Add(Group.Rate2Register2MDHistoricalValue1);
			DataItems.Add(Group.Rate2Register2MDHistoricalValue2);
			DataItems.Add(Group.Rate2Register3MDHistoricalValue1);
			DataItems.Add(Group.Rate2Register3MDHistoricalValue2);
			// The source items come last and are read only to pick the units of registers 2 and 3.
			DataItems.Add(Group.Reg2Sources);
			DataItems.Add(Group.Reg3Sources);
		}

		/// <summary>
		/// Register 1 is always active power; the low two source bits of registers 2 and 3 choose
		/// active over reactive.
		/// </summary>
		private static string Units(IEPMUItem<byte> pSources)
		{
			// A null item or either of the low two bits set gives kW, and both bits clear gives
			// kvar. For example, a value of 6 gives 6 & 3 = 2, so kW, while 4 gives kvar.
			return pSources == null || (pSources.Value & 3) > 0 ? ELHistoricalData.kWUnits : ELHistoricalData.kvarUnits;
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Without view permission the section holds only the access-denied text.
			if (!EGPMUSecurity.CanView(ENSecurityItem.HistoricalData))
			{
				pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHistoricalData.AccessDenied));
				return;
			}
			IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
			pReport.AddSubItem(lTable);
			lTable.AddColumn(ELHistoricalData.IndexColumnHeader);
			lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
			// Two value columns share one header and hold the first and second historical value of
			// each register.
			lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
			IEPMUItem<uint>[,] lValues =
			{
				{ Group.Rate1Register1MDHistoricalValue1, Group.Rate1Register1MDHistoricalValue2 },
				{ Group.Rate1Register2MDHistoricalValue1, Group.Rate1Register2MDHistoricalValue2 },
				{ Group.Rate1Register3MDHistoricalValue1, Group.Rate1Register3MDHistoricalValue2 },
				{ Group.Rate2Register1MDHistoricalValue1, Group.Rate2Register1MDHistoricalValue2 },
				{ Group.Rate2Register2MDHistoricalValue1, Group.Rate2Register2MDHistoricalValue2 },
				{ Group.Rate2Register3MDHistoricalValue1, Group.Rate2Register3MDHistoricalValue2 }
			};
			// Index 0 is null so register 1 always takes kW, and lSources[i % 3] lines up with
			// each row's register.
			IEPMUItem<byte>[] lSources = { null, Group.Reg2Sources, Group.Reg3Sources };
			for (int i = 0; i < 6; i++)
			{
				IEReportRow lRow = lTable.AddRow();
				string lUnits = Units(lSources[i % 3]);
				// Row i covers rate i / 3 + 1 and register i % 3 + 1, so row 4 is rate 2, register
				// 2, with units from Reg2Sources. Raw values are divided by 1000 before
				// formatting.
				lRow[0].Value = string.Format(ELHistoricalData.RateRegisterMDReference, i / 3 + 1, i % 3 + 1);
				lRow[1].Value = string.Format(ELHistoricalData.MDValue, lValues[i, 0].Value / 1000d, lUnits);
				lRow[2].Value = string.Format(ELHistoricalData.MDValue, lValues[i, 1].Value / 1000d, lUnits);
			}
		}
	}
}
