/*
 * Tariff set for AMI meters. It fixes the exclusion-date, TOU and MD limits, lists the rates and
 * maximum demands offered as switching sources, and passes index-field settings through from its
 * property group. GetAvailableSources builds eight rate selections valued 1 to 8 and one MD
 * selection valued 1001, labelled through the overridable description methods.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public abstract class ECSetAMITariffBase<tGroup> : ECSetPolyphaseTariffBase<tGroup>
        where tGroup : ECGroupAMITariffBase		
    {
		private const int MAX_NO_EXCLUSION_DATES = 32;
		/// <summary>
		/// A value of 16 keeps Has32RateSwitchingTimes false, so the base class registers the
		/// 16-rate active-rates item.
		/// </summary>
		private const int MAX_NO_TOUS_IN_METER = 16;
		private const int MAX_NO_MDS_IN_METER = 2;

        public ECSetAMITariffBase(tGroup pGroup)
            : base(pGroup)
        {
        }

		protected virtual string GetMDDescription(int pMD)
		{
			return String.Format(ELTariff.MDName, pMD);
		}

		protected virtual string GetRateDescription(int pTOU)
		{
			return String.Format(ELTariff.RateName, pTOU);
		}

		public override IESelectionList GetAvailableSources()
		{
			IESelectionList result = TELLERA.Base.EGGlobal.Factory.NewSelectionList();
			{
				for (int lTOU = 0; lTOU < 8; lTOU++)
					result.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(GetRateDescription(lTOU + 1), (lTOU + 1)));
				// MD values are offset by 1000 so they stay apart from rate values 1 to 8. This
				// loop yields only MD 1, with value 1001.
				for (int lMD = 0; lMD < 1; lMD++)
					result.Add(TELLERA.Base.EGGlobal.Factory.NewSelection(GetMDDescription(lMD + 1), 1000 + (lMD + 1)));
			}
			return result;
		}
		protected override int MaxNoExclusionDates
		{
			get
			{
				return MAX_NO_EXCLUSION_DATES;
			}
		}

        protected override int MaxNoMDsInMeter
        {
            get { return 2; }
        }

        protected override int MaxNoTOUsInMeter
        {
            get { return MAX_NO_TOUS_IN_METER; }
        }

        public Byte[] IndexFieldDefinition
        {
            get { return Group.IndexFieldDefinition; }
        }

        public byte MaxIndexCharacters
        {
            get { return Group.MaxIndexCharacters; }
        }

        public byte MaxIndexTextSize
        {
            get { return Group.MaxIndexTextSize; }
        }
    }
}
