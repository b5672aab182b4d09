/*
 * Exposes a deferred change-over setting held in one packed action-date value on the group: an
 * enabled flag, a date and time, and a billing-reset flag. It also writes that setting into a
 * report section. Each setter builds a new action date from the current raw meter data, changes
 * one field, and assigns the whole value back, so the other fields keep their contents.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetDeferredSetup : ECPMUSet<ECGroupDeferredSetup>
    {
        public ECSetDeferredSetup(ECGroupDeferredSetup pGroup): base(pGroup)
		{
		}

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.DeferredSetup;
        }

        protected override void InitialiseAssertItems()
		{
		}

        protected override void InitialiseDataItems()
		{
            // Registers the group's programmed change-over date-time as the set's only data item.
            this.DataItems.Add(this.Group.ProgChangeOverDateTime);
		}		
		
		public override void PopulateReport(IEReportSection pReport)
		{
            // Without view permission, the section gets an access-denied text item instead of the
            // table.
            if (EGPMUSecurity.CanView(ENSecurityItem.DeferredTariffChangeOverDate))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                pReport.AddSubItem(lTable);
                // When change-over is disabled, only the enabled row is shown and the date and
                // billing-reset rows are left out.
                if (IsChangeOverEnabled == true)
                {
                    lTable.AddRow(ELDeferredSetup.ChangeOverEnabledLabel, ELDeferredSetup.Enabled);
                    // Joins the long date and the short time with a space, and both follow the
                    // current culture's formats.
                    lTable.AddRow(ELDeferredSetup.ChangeOverDateTimeLabel, ChangeOverDateTime.ToLongDateString() + " " + ChangeOverDateTime.ToShortTimeString());
                    lTable.AddRow(ELDeferredSetup.DoBillingResetLabel, EGFwk.ToText(DoBillingReset));
                }
                else
                {
                    lTable.AddRow(ELDeferredSetup.ChangeOverEnabledLabel, ELDeferredSetup.Disabled);
                }
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELDeferredSetup.AccessDenied ));
            }
		}
		
		public bool IsChangeOverEnabled
		{
            // The enabled state is OptionFlag2 of the packed date, while billing reset uses
            // OptionFlag1.
            get { return base.Group.ChangeOverDateTime.Value.OptionFlag2; }
            set
            {
                IE32BitActionDate lNewDateTime = EGMeterType.Factory.New32BitActionDate(base.Group.ChangeOverDateTime.Value.AsMeterData);
                lNewDateTime.OptionFlag2 = value;
                base.Group.ChangeOverDateTime.Value = lNewDateTime;
            }
		}
		
		public DateTime ChangeOverDateTime
		{
            get
            {
                // Reads year through minute and fixes seconds at 0, and the constructor throws if
                // the stored fields do not form a valid date.
                return new DateTime(base.Group.ChangeOverDateTime.Value.Year,
                                    base.Group.ChangeOverDateTime.Value.Month,
                                    base.Group.ChangeOverDateTime.Value.Day,
                                    base.Group.ChangeOverDateTime.Value.Hour,
                                    base.Group.ChangeOverDateTime.Value.Minute,
                                    0);
            }
            set
            {
                IE32BitActionDate lNewDateTime = EGMeterType.Factory.New32BitActionDate(base.Group.ChangeOverDateTime.Value.AsMeterData);
                // The seconds and sub-minute parts of the assigned value are dropped, and each
                // field is cast to the packed field's width.
                lNewDateTime.Year   = (ushort)value.Year;
                lNewDateTime.Month  = (byte)value.Month;
                lNewDateTime.Day    = (byte)value.Day;
                lNewDateTime.Hour   = (byte)value.Hour;
                lNewDateTime.Minute = (byte)value.Minute;
                base.Group.ChangeOverDateTime.Value = lNewDateTime;
            }
		}
		
        public bool DoBillingReset
        {
            get { return base.Group.ChangeOverDateTime.Value.OptionFlag1; }
            set
            {
                // Rebuilds the packed value so the date and enabled flag stay unchanged while only
                // OptionFlag1 changes.
                IE32BitActionDate lNewDateTime = EGMeterType.Factory.New32BitActionDate(base.Group.ChangeOverDateTime.Value.AsMeterData);
                lNewDateTime.OptionFlag1 = value;
                base.Group.ChangeOverDateTime.Value = lNewDateTime;
            }

		}
    }
}
