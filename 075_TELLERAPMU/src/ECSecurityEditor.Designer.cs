using System;

namespace TELLERA.PMU
{

    public class ECSecurityEditor : ECSecurityEditorBase
    {
      private ECSetA10XCSecurity FA10XCSecurity;
      private ECSetSecurityA1140 FSecurityA1140;
      private ECSetSecurityA1140A1 FSecurityA1140A1;
      private ECSetSecurityA114002 FSecurityA114002;
      private ECSetSecurityA114003 FSecurityA114003;
      private ECSetSecurityAMI FSecurityAMI;
      private ECSetSecurityA1700Vietnam FSecurityA1700Vietnam;
      private ECSetSecurityA1700China FSecurityA1700China;
      private ECSetSecurityA1700EVVANIX FSecurityA1700EVVANIX;
      private ECSetSecurityA1700PPP FSecurityA1700PPP;
      private ECSetSecurityA1700CoP2 FSecurityA1700CoP2;
      private ECSetSecurityA1700InpMod FSecurityA1700InpMod;
      private ECSetSecurityA1700 FSecurityA1700;
      private System.ComponentModel.IContainer components;

      public ECSecurityEditor ( IEPage pPage , System.Windows.Forms.Control pParent ): base ( pPage , pParent )
      {
        InitializeComponent ( );
      }
      public void PopulateA10XCSecurityGroup(ECGroupA10XCSecurity pGroup)
      {
       pnlA10XCSecurity.Visible = false;
       FA10XCSecurity = null;
       if (pGroup !=  null)
        {
         if(pGroup.BestSet is ECSetA103CSecurity)
          {
           FA10XCSecurity = pGroup.BestSet as ECSetA103CSecurity;
          }
         else if(pGroup.BestSet is ECSetA10XCSecurity)
          {
           FA10XCSecurity = pGroup.BestSet as ECSetA10XCSecurity;
          }
         if (FA10XCSecurity !=  null)
          {
           pnlA10XCSecurity.Visible = EGPMUSecurity.CanView(ENSecurityItem.SecurityData);
           pnlA10XCSecurity.BringToFront();
           dgvValues.Rows.Clear();
           dgvValues.Rows.Add(new object[]{ELSecurity.ReverseRunCountLabel,           FA10XCSecurity.ReverseRunEventCount});
           dgvValues.Rows.Add(new object[]{ELSecurity.PowerFailCountLabel,            FA10XCSecurity.PowerFailEventCount});
           dgvValues.Rows.Add(new object[]{ELSecurity.WatchdogCountLabel,             FA10XCSecurity.WatchdogEventCount});
           if(FA10XCSecurity is ECSetA103CSecurity)
            {
             dgvValues.Rows.Add(new object[]{ELSecurity.BillingResetCountLabel,       (FA10XCSecurity as ECSetA103CSecurity).BillingResetEventCount});
            }
           dgvValues.Rows.Add(new object[]{ELSecurity.CurrentSystemStatusLabel,       ""});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.ActiveAntiCreepLabel,          AppFwk.EGFwk.ToText(FA10XCSecurity.SystemStatusActiveAntiCreep)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.ReverseEnergyDetectedLabel,    AppFwk.EGFwk.ToText(FA10XCSecurity.SystemStatusReverseEnergyDetected)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.NumberOfRatesLabel,            FA10XCSecurity.NumberOfRatesDesc});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.LEDMappingInForceLabel,        AppFwk.EGFwk.ToText(FA10XCSecurity.SystemStatusLEDMappingInForce)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.ActiveRateLabel,               FA10XCSecurity.ActiveRateDesc});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.ReactiveAntiCreepLabel,        AppFwk.EGFwk.ToText(FA10XCSecurity.SystemStatusReactiveAntiCreep)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.QuadrantLabel,                 FA10XCSecurity.QuadrantDesc});
           if(FA10XCSecurity is ECSetA103CSecurity)
            {
             dgvValues.Rows.Add(new object[]{"   "+ELSecurity.BillingDataFromBackupLabel, AppFwk.EGFwk.ToText((FA10XCSecurity as ECSetA103CSecurity).BillingDataFromBackup)});
            }
           dgvValues.Rows.Add(new object[]{ELSecurity.SystemErrorFlagsLabel,            ""});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.I2CBusErrorLabel,              AppFwk.EGFwk.ToText(FA10XCSecurity.SystemErrorI2CBusError)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.BillingDataChecksumLabel,      AppFwk.EGFwk.ToText(FA10XCSecurity.SystemErrorBillingDataChecksum)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.Table0ChecksumLabel,           AppFwk.EGFwk.ToText(FA10XCSecurity.SystemErrorTable0Checksum)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.Table1ChecksumLabel,           AppFwk.EGFwk.ToText(FA10XCSecurity.SystemErrorTable1Checksum)});
           dgvValues.Rows.Add(new object[]{"   "+ELSecurity.ROMChecksumLabel,              AppFwk.EGFwk.ToText(FA10XCSecurity.SystemErrorROMChecksum)});
          }
        }
      }
      public void PopulateSecurityA1140Group(ECGroupSecurityA1140 pGroup)
      {
       pnlSecurityA1140.Visible = false;
       pnlSecurityA1140.BringToFront();
       FSecurityA1140 = null;
       FSecurityA1140A1 = null;
       FSecurityA114002 = null;
       FSecurityA114003 = null;
       if (pGroup !=  null)
        {
         if(pGroup.BestSet is ECSetSecurityA1140)
          {
           FSecurityA1140 = pGroup.BestSet as ECSetSecurityA1140;
          }
         if(pGroup.BestSet is ECSetSecurityA1140A1)
          {
           FSecurityA1140A1 = pGroup.BestSet as ECSetSecurityA1140A1;
          }
         if(pGroup.BestSet is ECSetSecurityA114002)
          {
           FSecurityA114002 = pGroup.BestSet as ECSetSecurityA114002;
          }
         if(pGroup.BestSet is ECSetSecurityA114003)
          {
           FSecurityA114003 = pGroup.BestSet as ECSetSecurityA114003;
          }
         if (FSecurityA1140 !=  null)
          {
           pnlSecurityA1140.Visible = EGPMUSecurity.CanView(ENSecurityItem.SecurityData);
           SetA114003State(FSecurityA114003 !=  null);
           lblProgrammingA1140.Text = string.Format(ELSecurity.ProgrammingHeader , FSecurityA1140.ProgrammingEventCount);
           dgvProgrammingA1140.Rows.Clear();
           pGroup.ProgrammingEvents.Sort();
           foreach(IEProgrammingEvent lProgrammingEvent in pGroup.ProgrammingEvents)
            {
             if(lProgrammingEvent.HasTimestamp)
              {
               dgvProgrammingA1140.Rows.Add(new object[]{lProgrammingEvent.TimestampAsString, lProgrammingEvent.User, lProgrammingEvent.SourceAsString});
              }
            }
           lblCTRatioProgrammingA1140.Text = string.Format(ELSecurity.CTRatioProgrammingHeader , FSecurityA1140.CTRatioProgrammingEventCount);
           dgvCTRatioProgrammingA1140.Rows.Clear();
           pGroup.CTRatioProgrammingEvents.Sort();
           foreach(IECTRatioProgrammingEvent lCTRatioProgrammingEvent in pGroup.CTRatioProgrammingEvents)
            {
             if(lCTRatioProgrammingEvent.HasTimestamp)
              {
               dgvCTRatioProgrammingA1140.Rows.Add(new object[]{lCTRatioProgrammingEvent.TimestampAsString, lCTRatioProgrammingEvent.User, lCTRatioProgrammingEvent.SourceAsString});
              }
            }
           lblPhaseFailureA1140.Text = string.Format(ELSecurity.PhaseFailureHeader , FSecurityA1140.PhaseFailureEventCount);
           dgvPhaseFailureA1140.Rows.Clear();
           pGroup.PhaseFailureEvents.Sort();
           foreach(IEPhaseFailureEvent lPhaseFailureEvent in pGroup.PhaseFailureEvents)
            {
             if(lPhaseFailureEvent.HasTimestamp)
              {
               dgvPhaseFailureA1140.Rows.Add(new object[]{lPhaseFailureEvent.SourceAsString, lPhaseFailureEvent.TimestampAsString});
              }
            }
           lblPowerFailureA1140.Text = string.Format(ELSecurity.PowerFailureHeader , FSecurityA1140.PowerFailEventCount);
           dgvPowerFailureA1140.Rows.Clear();
           pGroup.PowerFailEvents.Sort();
           foreach(IEPowerFailEvent lPowerFailureEvent in pGroup.PowerFailEvents)
            {
             if(lPowerFailureEvent.HasTimestamp)
              {
               dgvPowerFailureA1140.Rows.Add(new object[]{lPowerFailureEvent.TimestampAsString});
              }
            }
           lblReverseRunA1140.Text = string.Format(ELSecurity.ReverseRunHeader , FSecurityA1140.ReverseRunEventCount);
           dgvReverseRunA1140.Rows.Clear();
           pGroup.ReverseRunEvents.Sort();
           foreach(IEReverseRunEvent lReverseRunEvent in pGroup.ReverseRunEvents)
            {
             if(lReverseRunEvent.HasTimestamp)
              {
               dgvReverseRunA1140.Rows.Add(new object[]{lReverseRunEvent.TimestampAsString});
              }
            }
           dgvCurrentStatusA1140.Rows.Clear();
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.ManufacturingLinkPresentLabel,       AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusManufacturingLinkPresent)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.DaylightSavingsInForceLabel,         AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusDaylightSavingsInForce)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PowerModeMainsLabel,                 AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPowerModeMains)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PowerModeBatteryEconomyLabel,        AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPowerModeBatteryEconomy)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.ActiveAntiCreepLabel,               AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusActiveAntiCreep)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.ReactiveAntiCreepLabel,             AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusReactiveAntiCreep)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PhaseAPhaseFailLabel,               AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPhaseAPhaseFail)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PhaseBPhaseFailLabel,               AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPhaseBPhaseFail)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PhaseCPhaseFailLabel,               AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPhaseCPhaseFail)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PhaseAReverseRunLabel,              AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPhaseAReverseRun)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PhaseBReverseRunLabel,              AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPhaseBReverseRun)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.PhaseCReverseRunLabel,              AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusPhaseCReverseRun)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.SystemReverseRunLabel,              AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusSystemReverseRun)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.ModemSupplyFaultLabel,               AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusModemSupplyFault)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.Battery2FailedLabel,                 AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusBattery2Failed)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.TimeSynchronisationLabel,            AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusTimeSynchronisation)});
           dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.DialTestLabel,                       AppFwk.EGFwk.ToText(FSecurityA1140.CurrentSystemStatusDialTest)});
           if(FSecurityA1140A1 !=  null)
            {
             dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.AuxiliaryPowerModeLabel,           AppFwk.EGFwk.ToText(FSecurityA1140A1.CurrentExtendedSystemStatusAuxiliaryPowerMode)});
            }
           if(FSecurityA114002 !=  null)
            {
             dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.EventLogTimestampDLSAdjustLabel,   AppFwk.EGFwk.ToText(FSecurityA114002.CurrentExtendedSystemStatusEventLogTimestampDLSAdjust)});
             dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.TariffTimestampDLSAdjustLabel,     AppFwk.EGFwk.ToText(FSecurityA114002.CurrentExtendedSystemStatusTariffTimestampDLSAdjust)});
             dgvCurrentStatusA1140.Rows.Add(new object[]{ELSecurity.DisplayTimestampDLSAdjustLabel,    AppFwk.EGFwk.ToText(FSecurityA114002.CurrentExtendedSystemStatusDisplayTimestampDLSAdjust)});
            }
           lblTerminalCoverA1140.Text = string.Format(ELSecurity.TerminalCoverHeader , FSecurityA1140.TerminalCoverEventCount);
           dgvTerminalCoverA1140.Rows.Clear();
           pGroup.TerminalCoverEvents.Sort();
           foreach(IETerminalCoverEvent lTerminalCoverEvent in pGroup.TerminalCoverEvents)
            {
             if(lTerminalCoverEvent.HasTimestamp)
              {
               dgvTerminalCoverA1140.Rows.Add(new object[]{lTerminalCoverEvent.TimestampAsString});
              }
            }
           lblMainCoverA1140.Text = string.Format(ELSecurity.MainCoverHeader , FSecurityA1140.MainCoverEventCount);
           dgvMainCoverA1140.Rows.Clear();
           pGroup.MainCoverEvents.Sort();
           foreach(IEMainCoverEvent lMainCoverEvent in pGroup.MainCoverEvents)
            {
             if(lMainCoverEvent.HasTimestamp)
              {
               dgvMainCoverA1140.Rows.Add(new object[]{lMainCoverEvent.TimestampAsString});
              }
            }
           dgvSystemErrorsA1140.Rows.Clear();
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorI2CDevice0Label,            AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorI2CDevice0)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorI2CDevice1Label,            AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorI2CDevice1)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorI2CDevice2Label,            AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorI2CDevice2)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorROMChecksumLabel,           AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorROMChecksum)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.NOCEDataLabel,                   AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsNoCEData)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.NOCEProgramLabel,                AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsNoCEProgram)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.Error702ChecksumLabel,           AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsError702Checksum)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.Error703ChecksumLabel,           AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsError703Checksum)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.Error706ChecksumLabel,           AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsError706Checksum)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.Error708ChecksumLabel,           AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsError708Checksum)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorPeriodicBackupDataLabel,    AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorPeriodicBackupData)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorInternalBatteryLifeExceededLabel, AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorInternalBatteryLifeExceeded)});
           dgvSystemErrorsA1140.Rows.Add(new object[]{ELSecurity.ErrorInternalBatteryFailedLabel, AppFwk.EGFwk.ToText(FSecurityA1140.SystemErrorsErrorInternalBatteryFailed)});
           lblTransientResetA1140.Text = string.Format(ELSecurity.TransientResetHeader , FSecurityA1140.TransientResetEventCount);
           dgvTransientResetA1140.Rows.Clear();
           pGroup.TransientResetEvents.Sort();
           foreach(IETransientResetEvent lTransientResetEvent in pGroup.TransientResetEvents)
            {
             if(lTransientResetEvent.HasTimestamp)
              {
               dgvTransientResetA1140.Rows.Add(new object[]{lTransientResetEvent.TimestampAsString});
              }
            }
           lblBillingA1140.Text = string.Format(ELSecurity.BillingHeader , FSecurityA1140.BillingEventCount);
           dgvBillingA1140.Rows.Clear();
           pGroup.BillingEvents.Sort();
           foreach(IEBillingEvent lBillingEvent in pGroup.BillingEvents)
            {
             if(lBillingEvent.HasTimestamp)
              {
               dgvBillingA1140.Rows.Add(new object[]{lBillingEvent.TimestampAsString, lBillingEvent.SourceAsString});
              }
            }
           lblMeterErrorA1140.Text = string.Format(ELSecurity.MeterErrorHeader, FSecurityA1140.MeterErrorEventCount);
           dgvMeterErrorA1140.Rows.Clear();
           pGroup.MeterErrorEvents.Sort();
           foreach(IEMeterErrorEvent lMeterErrorEvent in pGroup.MeterErrorEvents)
            {
             if(lMeterErrorEvent.HasTimestamp)
              {
               dgvMeterErrorA1140.Rows.Add(new object[]{lMeterErrorEvent.TimestampAsString});
              }
            }
           lblInternalBatteryFailureA1140.Text = string.Format(ELSecurity.InternalBatteryFailureHeader , FSecurityA1140.InternalBatteryFailureEventCount);
           dgvInternalBatteryFailureA1140.Rows.Clear();
           pGroup.InternalBatteryFailureEvents.Sort();
           foreach(IEInternalBatteryFailureEvent lInternalBatteryFailureEvent in pGroup.InternalBatteryFailureEvents)
            {
             if(lInternalBatteryFailureEvent.HasTimestamp)
              {
               dgvInternalBatteryFailureA1140.Rows.Add(new object[]{lInternalBatteryFailureEvent.TimestampAsString});
              }
            }
           lblExternalBatteryFailureA1140.Text = string.Format(ELSecurity.ExternalBatteryFailureHeader, FSecurityA1140.ExternalBatteryFailureEventCount);
           dgvExternalBatteryFailureA1140.Rows.Clear();
           pGroup.ExternalBatteryFailureEvents.Sort();
           foreach(IEExternalBatteryFailureEvent lExternalBatteryFailureEvent in pGroup.ExternalBatteryFailureEvents)
            {
             if(lExternalBatteryFailureEvent.HasTimestamp)
              {
               dgvExternalBatteryFailureA1140.Rows.Add(new object[]{lExternalBatteryFailureEvent.TimestampAsString});
              }
            }
           if(FSecurityA114003 !=  null)
            {
             lblInternalBatteryLifeWarningA1140.Text = string.Format(ELSecurity.InternalBatteryLifeWarningHeader , FSecurityA114003.InternalBatteryLifeWarningEventCount);
             dgvInternalBatteryLifeWarningA1140.Rows.Clear();
             pGroup.InternalBatteryLifeWarningEvents.Sort();
             foreach(IEInternalBatteryLifeWarningEvent lInternalBatteryLifeWarningEvent in pGroup.InternalBatteryLifeWarningEvents)
              {
               if(lInternalBatteryLifeWarningEvent.HasTimestamp)
                {
               dgvInternalBatteryLifeWarningA1140.Rows.Add(new object[]{lInternalBatteryLifeWarningEvent.TimestampAsString});
                }
              }
             lblInvalidPasswordAttemptA1140.Text = string.Format(ELSecurity.InvalidPasswordAttemptHeader , FSecurityA114003.InvalidPasswordAttemptEventCount);
             dgvInvalidPasswordAttemptA1140.Rows.Clear();
             pGroup.InvalidPasswordAttemptEvents.Sort();
             foreach(IEInvalidPasswordAttemptEvent lInvalidPasswordAttemptEvent in pGroup.InvalidPasswordAttemptEvents)
              {
               if(lInvalidPasswordAttemptEvent.HasTimestamp)
                {
               dgvInvalidPasswordAttemptA1140.Rows.Add(new object[]{lInvalidPasswordAttemptEvent.TimestampAsString, lInvalidPasswordAttemptEvent.SourceAsString});
                }
              }
            }
           if(tbcSecurityA1140.TabPages.Contains(tbpOtherA1140))
            {
             tbcSecurityA1140.TabPages.Remove(tbpOtherA1140);
            }
          }
        }
      }
      public void PopulateSecurityAMIGroup(ECGroupSecurityAMI pGroup)
      {
       pnlSecurityAMI.Visible = false;
       pnlSecurityAMI.BringToFront();
       FSecurityAMI = null;
       if (pGroup !=  null)
        {
         if(pGroup.BestSet is ECSetSecurityAMI)
          {
           FSecurityAMI = pGroup.BestSet as ECSetSecurityAMI;
          }
         if (FSecurityAMI !=  null)
          {
           pnlSecurityAMI.Visible = EGPMUSecurity.CanView(ENSecurityItem.SecurityData);
           lblProgrammingAMI.Text = string.Format(ELSecurity.ProgrammingHeader , FSecurityAMI.ProgrammingEventCount);
           dgvProgrammingAMI.Rows.Clear();
           pGroup.ProgrammingEvents.Sort();
           foreach(IEProgrammingAMIEvent lProgrammingAMIEvent in pGroup.ProgrammingEvents)
            {
             if(lProgrammingAMIEvent.HasTimestamp)
              {
               dgvProgrammingAMI.Rows.Add(new object[]{lProgrammingAMIEvent.TimestampAsString, lProgrammingAMIEvent.User, lProgrammingAMIEvent.SourceAsString});
              }
            }
           lblFirmwareAMI.Text = string.Format(ELSecurity.FirmwareHeader, FSecurityAMI.FirmwareDownloadEventCount);
           dgvFirmwareAMI.Rows.Clear();
           pGroup.FirmwareDownloadEvents.Sort();
           foreach(IEFirmwareDownloadEvent lFirmwareDownloadEvent in pGroup.FirmwareDownloadEvents)
            {
             if(lFirmwareDownloadEvent.HasTimestamp)
              {
               dgvFirmwareAMI.Rows.Add(new object[]{lFirmwareDownloadEvent.TimestampAsString, lFirmwareDownloadEvent.SourceAsString});
              }
            }
           lblPowerFailureAMI.Text = string.Format(ELSecurity.PowerFailureHeader, FSecurityAMI.PowerFailAMIEventCount);
           dgvPowerFailureAMI.Rows.Clear();
           pGroup.PowerFailAMIEvents.Sort();
           foreach(IEPowerFailAMIEvent lPowerFailAMIEvent in pGroup.PowerFailAMIEvents)
            {
             if(lPowerFailAMIEvent.HasTimestamp)
              {
               dgvPowerFailureAMI.Rows.Add(new object[]{lPowerFailAMIEvent.TimestampAsString, lPowerFailAMIEvent.TimestampEndAsString});
              }
            }
           lblAMILongPowerFail.Text = string.Format(ELSecurity.LongPowerFailHeader, FSecurityAMI.LongPowerFailEventCount);
           dgvAMILongPowerFail.Rows.Clear();
           pGroup.LongPowerFailEvents.Sort();
           foreach(IELongPowerFailEvent lLongPowerFailEvent in pGroup.LongPowerFailEvents)
            {
             if(lLongPowerFailEvent.HasTimestamp)
              {
               dgvAMILongPowerFail.Rows.Add(new object[]{lLongPowerFailEvent.TimestampAsString, lLongPowerFailEvent.TimestampEndAsString});
              }
            }
           lblAMIContOpenLMHigh.Text = string.Format(ELSecurity.ContOpenLMHighHeader, FSecurityAMI.ContOpenLMHighEventCount);
           dgvAMIContOpenLMHigh.Rows.Clear();
           pGroup.ContOpenLMHighEvents.Sort();
           foreach(IEContOpenLMHighEvent lContOpenLMHighEvent in pGroup.ContOpenLMHighEvents)
            {
             if(lContOpenLMHighEvent.HasTimestamp)
              {
               dgvAMIContOpenLMHigh.Rows.Add(new object[]{lContOpenLMHighEvent.TimestampAsString, lContOpenLMHighEvent.SourceAsString});
              }
            }
           lblAMIContOpenLMLow.Text = string.Format(ELSecurity.ContOpenLMLowHeader, FSecurityAMI.ContOpenLMLowEventCount);
           dgvAMIContOpenLMLow.Rows.Clear();
           pGroup.ContOpenLMLowEvents.Sort();
           foreach(IEContOpenLMLowEvent lContOpenLMLowEvent in pGroup.ContOpenLMLowEvents)
            {
             if(lContOpenLMLowEvent.HasTimestamp)
              {
               dgvAMIContOpenLMLow.Rows.Add(new object[]{lContOpenLMLowEvent.TimestampAsString, lContOpenLMLowEvent.SourceAsString});
              }
            }
           lblAMIContArmLM.Text = string.Format(ELSecurity.ContArmLMHeader, FSecurityAMI.ContArmLMEventCount);
           dgvAMIContArmLM.Rows.Clear();
           pGroup.ContArmLMEvents.Sort();
           foreach(IEContArmLMEvent lContArmLMEvent in pGroup.ContArmLMEvents)
            {
             if(lContArmLMEvent.HasTimestamp)
              {
               dgvAMIContArmLM.Rows.Add(new object[]{lContArmLMEvent.TimestampAsString, lContArmLMEvent.SourceAsString});
              }
            }
           lblAMIContArmOpt.Text = string.Format(ELSecurity.ContArmOptHeader, FSecurityAMI.ContArmOptEventCount);
           dgvAMIContArmOpt.Rows.Clear();
           pGroup.ContArmOptEvents.Sort();
           foreach(IEContArmOptEvent lContArmOptEvent in pGroup.ContArmOptEvents)
            {
             if(lContArmOptEvent.HasTimestamp)
              {
               dgvAMIContArmOpt.Rows.Add(new object[]{lContArmOptEvent.TimestampAsString, lContArmOptEvent.SourceAsString});
              }
            }
           lblAMIContOpenOpt.Text = string.Format(ELSecurity.ContOpenOptHeader, FSecurityAMI.ContOpenOptEventCount);
           dgvAMIContOpenOpt.Rows.Clear();
           pGroup.ContOpenOptEvents.Sort();
           foreach(IEContOpenOptEvent lContOpenOptEvent in pGroup.ContOpenOptEvents)
            {
             if(lContOpenOptEvent.HasTimestamp)
              {
               dgvAMIContOpenOpt.Rows.Add(new object[]{lContOpenOptEvent.TimestampAsString, lContOpenOptEvent.SourceAsString});
              }
            }
           lblAMIContCloseOpt.Text = string.Format(ELSecurity.ContCloseOptHeader, FSecurityAMI.ContCloseOptEventCount);
           dgvAMIContCloseOpt.Rows.Clear();
           pGroup.ContCloseOptEvents.Sort();
           foreach(IEContCloseOptEvent lContCloseOptEvent in pGroup.ContCloseOptEvents)
            {
             if(lContCloseOptEvent.HasTimestamp)
              {
               dgvAMIContCloseOpt.Rows.Add(new object[]{lContCloseOptEvent.TimestampAsString, lContCloseOptEvent.SourceAsString});
              }
            }
           lblAMIContArmMod.Text = string.Format(ELSecurity.ContArmModHeader, FSecurityAMI.ContArmModEventCount);
           dgvAMIContArmMod.Rows.Clear();
           pGroup.ContArmModEvents.Sort();
           foreach(IEContArmModEvent lContArmModEvent in pGroup.ContArmModEvents)
            {
             if(lContArmModEvent.HasTimestamp)
              {
               dgvAMIContArmMod.Rows.Add(new object[]{lContArmModEvent.TimestampAsString, lContArmModEvent.SourceAsString});
              }
            }
           lblAMIContOpenMod.Text = string.Format(ELSecurity.ContOpenModHeader, FSecurityAMI.ContOpenModEventCount);
           dgvAMIContOpenMod.Rows.Clear();
           pGroup.ContOpenModEvents.Sort();
           foreach(IEContOpenModEvent lContOpenModEvent in pGroup.ContOpenModEvents)
            {
             if(lContOpenModEvent.HasTimestamp)
              {
               dgvAMIContOpenMod.Rows.Add(new object[]{lContOpenModEvent.TimestampAsString, lContOpenModEvent.SourceAsString});
              }
            }
           lblAMIContCloseMod.Text = string.Format(ELSecurity.ContCloseModHeader, FSecurityAMI.ContCloseModEventCount);
           dgvAMIContCloseMod.Rows.Clear();
           pGroup.ContCloseModEvents.Sort();
           foreach(IEContCloseModEvent lContCloseModEvent in pGroup.ContCloseModEvents)
            {
             if(lContCloseModEvent.HasTimestamp)
              {
               dgvAMIContCloseMod.Rows.Add(new object[]{lContCloseModEvent.TimestampAsString, lContCloseModEvent.SourceAsString});
              }
            }
           lblAMIContArmDisconnect.Text = string.Format(ELSecurity.ContArmDisconnectHeader, FSecurityAMI.ContArmDisconnectEventCount);
           dgvAMIContArmDisconnect.Rows.Clear();
           pGroup.ContArmDisconnectEvents.Sort();
           foreach(IEContArmDisconnectEvent lContArmDisconnectEvent in pGroup.ContArmDisconnectEvents)
            {
             if(lContArmDisconnectEvent.HasTimestamp)
              {
               dgvAMIContArmDisconnect.Rows.Add(new object[]{lContArmDisconnectEvent.TimestampAsString, lContArmDisconnectEvent.SourceAsString});
              }
            }
           lblAMIContOpenAutoDisconnect.Text = string.Format(ELSecurity.ContOpenAutoHeader, FSecurityAMI.ContOpenAutoEventCount);
           dgvAMIContOpenAutoDisconnect.Rows.Clear();
           pGroup.ContOpenAutoEvents.Sort();
           foreach(IEContOpenAutoEvent lContOpenAutoEvent in pGroup.ContOpenAutoEvents)
            {
             if(lContOpenAutoEvent.HasTimestamp)
              {
               dgvAMIContOpenAutoDisconnect.Rows.Add(new object[]{lContOpenAutoEvent.TimestampAsString, lContOpenAutoEvent.SourceAsString});
              }
            }
           lblAMIContCloseBtn.Text = string.Format(ELSecurity.ContCloseBtnHeader, FSecurityAMI.ContCloseBtnEventCount);
           dgvAMIContCloseBtn.Rows.Clear();
           pGroup.ContCloseBtnEvents.Sort();
           foreach(IEContCloseBtnEvent lContCloseBtnEvent in pGroup.ContCloseBtnEvents)
            {
             if(lContCloseBtnEvent.HasTimestamp)
              {
               dgvAMIContCloseBtn.Rows.Add(new object[]{lContCloseBtnEvent.TimestampAsString, lContCloseBtnEvent.SourceAsString});
              }
            }
           lblMainCoverAMI.Text = string.Format(ELSecurity.MainCoverHeader, FSecurityAMI.MainCoverAMIEventCount);
           dgvMainCoverAMI.Rows.Clear();
           pGroup.MainCoverAMIEvents.Sort();
           foreach(IEMainCoverAMIEvent lMainCoverAMIEvent in pGroup.MainCoverAMIEvents)
            {
             if(lMainCoverAMIEvent.HasTimestamp)
              {
               dgvMainCoverAMI.Rows.Add(new object[]{lMainCoverAMIEvent.TimestampAsString, lMainCoverAMIEvent.TimestampEndAsString});
              }
            }
           lblTerminalCoverAMI.Text = string.Format(ELSecurity.TerminalCoverHeader, FSecurityAMI.TerminalCoverAMIEventCount);
           dgvTerminalCoverAMI.Rows.Clear();
           pGroup.TerminalCoverAMIEvents.Sort();
           foreach(IETerminalCoverAMIEvent lTerminalCoverAMIEvent in pGroup.TerminalCoverAMIEvents)
            {
             if(lTerminalCoverAMIEvent.HasTimestamp)
              {
               dgvTerminalCoverAMI.Rows.Add(new object[]{lTerminalCoverAMIEvent.TimestampAsString, lTerminalCoverAMIEvent.TimestampEndAsString});
              }
            }
           lblMagneticAMI.Text = string.Format(ELSecurity.MagneticHeader, FSecurityAMI.MagneticEventCount);
           dgvMagneticAMI.Rows.Clear();
           pGroup.MagneticEvents.Sort();
           foreach(IEMagneticEvent lMagneticEvent in pGroup.MagneticEvents)
            {
             if(lMagneticEvent.HasTimestamp)
              {
               dgvMagneticAMI.Rows.Add(new object[]{lMagneticEvent.TimestampAsString, lMagneticEvent.TimestampEndAsString});
              }
            }
           lblReverseRunAMI.Text = string.Format(ELSecurity.ReverseRunHeader , FSecurityAMI.ReverseRunEventCount);
           dgvReverseRunAMI.Rows.Clear();
           pGroup.ReverseRunEvents.Sort();
           foreach(IEReverseRunEvent lReverseRunEvent in pGroup.ReverseRunEvents)
            {
             if(lReverseRunEvent.HasTimestamp)
              {
               dgvReverseRunAMI.Rows.Add(new object[]{lReverseRunEvent.TimestampAsString});
              }
            }
           lblOverVoltageAMI.Text = string.Format(ELSecurity.OverVoltageHeader, FSecurityAMI.OverVoltageAMIEventCount);
           dgvOverVoltageAMI.Rows.Clear();
           pGroup.OverVoltageEvents.Sort();
           foreach(IEOverVoltageAMIEvent lOverVoltageEvent in pGroup.OverVoltageEvents)
            {
             if(lOverVoltageEvent.HasTimestamp)
              {
               dgvOverVoltageAMI.Rows.Add(new object[]{lOverVoltageEvent.TimestampAsString, lOverVoltageEvent.TimestampEndAsString});
              }
            }
           lblUnderVoltageAMI.Text = string.Format(ELSecurity.UnderVoltageHeader, FSecurityAMI.UnderVoltageAMIEventCount);
           dgvUnderVoltageAMI.Rows.Clear();
           pGroup.UnderVoltageEvents.Sort();
           foreach(IEUnderVoltageAMIEvent lUnderVoltageEvent in pGroup.UnderVoltageEvents)
            {
             if(lUnderVoltageEvent.HasTimestamp)
              {
               dgvUnderVoltageAMI.Rows.Add(new object[]{lUnderVoltageEvent.TimestampAsString, lUnderVoltageEvent.TimestampEndAsString});
              }
            }
           lblOpticalCommAMI.Text = string.Format(ELSecurity.OpticalCommHeader, FSecurityAMI.OpticalCommAMIEventCount);
           dgvOpticalCommAMI.Rows.Clear();
           pGroup.OpticalCommEvents.Sort();
           foreach(IEOpticalCommAMIEvent lOpticalCommEvent in pGroup.OpticalCommEvents)
            {
             if(lOpticalCommEvent.HasTimestamp)
              {
               dgvOpticalCommAMI.Rows.Add(new object[]{lOpticalCommEvent.TimestampAsString, lOpticalCommEvent.TimestampEndAsString});
              }
            }
           lblModuleCommAMI.Text = string.Format(ELSecurity.ModuleCommHeader, FSecurityAMI.ModuleCommAMIEventCount);
           dgvModuleCommAMI.Rows.Clear();
           pGroup.ModuleCommEvents.Sort();
           foreach(IEModuleCommAMIEvent lModuleCommEvent in pGroup.ModuleCommEvents)
            {
             if(lModuleCommEvent.HasTimestamp)
              {
               dgvModuleCommAMI.Rows.Add(new object[]{lModuleCommEvent.TimestampAsString, lModuleCommEvent.TimestampEndAsString});
              }
            }
           dgvCurrentStatusAMI.Rows.Clear();
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ManufacturingLinkPresentLabel,       AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusManufacturingLinkPresent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.DaylightSavingsInForceLabel,         AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusDaylightSavingsInForce)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ActiveAntiCreepLabel,               AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusActiveAntiCreep)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ReactiveAntiCreepLabel,             AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusReactiveAntiCreep)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ActivePowerFlowDirectionLabel,      FSecurityAMI.CurrentSystemStatusActivePowerFlowDirection});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ReactivePowerFlowDirectionLabel,    FSecurityAMI.CurrentSystemStatusReactivePowerFlowDirection});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.SystemReverseRunLabel,              AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusSystemReverseRun)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.DataChangedLabel,                   AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusDataChanged)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.TransientResetLabel,                AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusTransientReset)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.DailyBillingRequestLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusDailyBillingRequest)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.MaximumDemandResetLabel,            AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusMaximumDemandReset)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.TimeSynchronisationLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusTimeSynchronisation)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.SoftwareLinkActiveLabel,            AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusSoftwareLinkActive)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.DialTestLabel,                      AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusDialTest)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.TurboModeLabel,                     AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusTurboMode)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.LocalCommunicationsInProgressLabel, AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusLocalCommunicationsInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.RemoteCommunicationsInProgressLabel,AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusRemoteCommunicationsInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorArmLabel,                  AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorArm)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorPositionLabel,             FSecurityAMI.CurrentSystemStatusContactorPosition});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.RequestContactorOpenLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusRequestContactorOpen)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorDisconnectActiveLabel,     AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorDisconnectActive)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.RequestContactorCloseLabel,         AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusRequestContactorClose)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.InstrumentationValidLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusInstrumentationValid)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.WANConnectedLabel,                  AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusWANConnected)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.WANCommunicationsInProgressLabel,   AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusWANCommunicationsInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.HANConnectedLabel,                  AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusHANConnected)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.HANCommunicationsInProgressLabel,    AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusHANCommunicationsInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ProgrammingEventLabel,              AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusProgrammingEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.PasswordChangeEventLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusPasswordChangeEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.LongPowerFailEventLabel,            AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusLongPowerFailEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.PowerFailEventLabel,                AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusPowerFailEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorDisconnectAutoArmLabel,    AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorDisconnectAutoArm)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.LoadMonitorLowAutoArmLabel,         AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusLoadMonitorLowAutoArm)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.LoadMonitorHighAutoArmLabel,        AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusLoadMonitorHighAutoArm)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.TerminalCoverTamperEventLabel,      AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusTerminalCoverTamperEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.BatteryVoltageLowEventLabel,        AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusBatteryVoltageLowEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.MeterErrorEventLabel,               AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusMeterErrorEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.FirmwareDownloadEventLabel,         AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusFirmwareDownloadEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.BillingEventLabel,                  AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusBillingEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.TransientResetEventLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusTransientResetEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ReverseRunEventLabel,               AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusReverseRunEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.MagneticTamperEventLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusMagneticTamperEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.MainCoverTamperEventLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusMainCoverTamperEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.MagneticTamperInProgressLabel,      AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusMagneticTamperInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.TerminalCoverTamperInProgressLabel, AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusTerminalCoverTamperInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.MainCoverTamperInProgressLabel,     AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusMainCoverTamperInProgress)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.UnderVoltageEventLabel,             AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusUnderVoltageEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.OverVoltageEventLabel,              AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusOverVoltageEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ModuleCommunicationsSessionEventLabel,AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusModuleCommunicationsSessionEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.OpticalCommunicationsSessionEventLabel,AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusOpticalCommunicationsSessionEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.LoadMonitorHighTripEventLabel,      AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusLoadMonitorHighTripEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.LoadMonitorLowTripEventLabel,       AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusLoadMonitorLowTripEvent)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.UnderVoltageConfirmedLabel,         AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusUnderVoltageConfirmed)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.UnderVoltageDetectedLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusUnderVoltageDetected)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.OverVoltageConfirmedLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusOverVoltageConfirmed)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.OverVoltageDetectedLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusOverVoltageDetected)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorArmLoadMonitorLabel,       AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorArmLoadMonitor)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorArmModuleLabel,            AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorArmModule)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorArmOpticalLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorArmOptical)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorOpenDisconnectLabel,       AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorOpenDisconnect)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorOpenLoadMonitorHighLabel,  AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorOpenLoadMonitorHigh)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorOpenLoadMonitorLowLabel,   AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorOpenLoadMonitorLow)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorOpenModuleLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorOpenModule)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorOpenOpticalLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorOpenOptical)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorCloseButtonLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorCloseButton)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorCloseModuleLabel,          AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorCloseModule)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorCloseOpticalLabel,         AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorCloseOptical)});
           dgvCurrentStatusAMI.Rows.Add(new object[]{ELSecurity.ContactorArmDisconnectLabel,        AppFwk.EGFwk.ToText(FSecurityAMI.CurrentSystemStatusContactorArmDisconnect)});
           dgvSystemErrorsAMI.Rows.Clear();
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorI2CDevice0Label,                       AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsI2CDevice0)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorI2CDevice1Label,                       AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsI2CDevice1)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorI2CDevice2Label,                       AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsI2CDevice2)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorI2CDeviceUnknownLabel,                 AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsI2CDeviceUnknown)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorI2CLabel,                              AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsI2C)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorContactorLabel,                        AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsContactor)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorRTCLabel,                              AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsRTC)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorPowerFailBackupLabel,                  AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsPowerFailBackup)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorBackupLabel,                           AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsBackup)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorLoadProfileLabel,                      AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsLoadProfile)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorFirmwareChecksumErrorLabel,            AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsFirmwareChecksumError)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorInvalidInstrumentationPeriodConfigurationLabel,  AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsInvalidInstrumentationPeriodConfiguration)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorInstrumentationProfileLabel,           AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsInstrumentationProfile)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorEstimatedBatteryLifeExceededLabel,    AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsEstimatedBatteryLifeExceeded)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorInvalidDemandPeriodConfigurationLabel, AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsInvalidDemandPeriodConfiguration)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorManufacturingConfigurationPROFILESLabel,      AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsManufacturingConfigurationProfiles)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorManufacturingConfigurationREGISTRATIONLabel,  AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsManufacturingConfigurationRegistration)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorManufacturingConfigurationREG_SPLabel,        AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsManufacturingConfigurationRegSp)});
           dgvSystemErrorsAMI.Rows.Add(new object[]{ELSecurity.ErrorManufacturingConfigurationCELabel,            AppFwk.EGFwk.ToText(FSecurityAMI.SystemErrorsManufacturingConfigurationCE)});
           lblTransientResetAMI.Text = string.Format(ELSecurity.TransientResetHeader , FSecurityAMI.TransientResetEventCount);
           dgvTransientResetAMI.Rows.Clear();
           pGroup.TransientResetEvents.Sort();
           foreach(IETransientResetEvent lTransientResetEvent in pGroup.TransientResetEvents)
            {
             if(lTransientResetEvent.HasTimestamp)
              {
               dgvTransientResetAMI.Rows.Add(new object[]{lTransientResetEvent.TimestampAsString});
              }
            }
           lblAMIBatteryVoltageLow.Text = string.Format(ELSecurity.BatteryVoltageLowHeader, FSecurityAMI.BatteryVoltageLowEventCount);
           dgvAMIBatteryVoltageLow.Rows.Clear();
           pGroup.BatteryVoltageLowEvents.Sort();
           foreach(IEBatteryVoltageLowEvent lBatteryVoltageLowEvent in pGroup.BatteryVoltageLowEvents)
            {
             if(lBatteryVoltageLowEvent.HasTimestamp)
              {
               dgvAMIBatteryVoltageLow.Rows.Add(new object[]{lBatteryVoltageLowEvent.TimestampAsString});
              }
            }
           lblAMILoadMonitorLowTrip.Text = string.Format(ELSecurity.LowTripHeader, FSecurityAMI.LowTripEventCount);
           dgvAMILoadMonitorLowTrip.Rows.Clear();
           pGroup.LowTripEvents.Sort();
           foreach(IELowTripEvent lLowTripEvent in pGroup.LowTripEvents)
            {
             if(lLowTripEvent.HasTimestamp)
              {
               dgvAMILoadMonitorLowTrip.Rows.Add(new object[]{lLowTripEvent.TimestampAsString});
              }
            }
           lblAMILoadMonitorHighTrip.Text = string.Format(ELSecurity.HighTripHeader, FSecurityAMI.HighTripEventCount);
           dgvAMILoadMonitorHighTrip.Rows.Clear();
           pGroup.HighTripEvents.Sort();
           foreach(IEHighTripEvent lHighTripEvent in pGroup.HighTripEvents)
            {
             if(lHighTripEvent.HasTimestamp)
              {
               dgvAMILoadMonitorHighTrip.Rows.Add(new object[]{lHighTripEvent.TimestampAsString});
              }
            }
           lblBillingAMI.Text = string.Format(ELSecurity.BillingHeader, FSecurityAMI.BillingEventCount);
           dgvBillingAMI.Rows.Clear();
           pGroup.BillingEvents.Sort();
           foreach(IEBillingEvent lBillingEvent in pGroup.BillingEvents)
            {
             if(lBillingEvent.HasTimestamp)
              {
               dgvBillingAMI.Rows.Add(new object[]{lBillingEvent.TimestampAsString, lBillingEvent.SourceAsString});
              }
            }
           lblMeterErrorAMI.Text = string.Format(ELSecurity.MeterErrorHeader, FSecurityAMI.MeterErrorAMIEventCount);
           dgvMeterErrorAMI.Rows.Clear();
           pGroup.MeterErrorAMIEvents.Sort();
           foreach(IEMeterErrorAMIEvent lMeterErrorAMIEvent in pGroup.MeterErrorAMIEvents)
            {
             if(lMeterErrorAMIEvent.HasTimestamp)
              {
               dgvMeterErrorAMI.Rows.Add(new object[]{lMeterErrorAMIEvent.TimestampAsString, lMeterErrorAMIEvent.SourceAsString});
              }
            }
          }
        }
      }
      public void PopulateSecurityA1700Group(ECGroupSecurityA1700 pGroup)
      {
       pnlSecurityA1700.Visible = false;
       pnlSecurityA1700.BringToFront();
       FSecurityA1140 = null;
       FSecurityA1140A1 = null;
       FSecurityA114002 = null;
       FSecurityA114003 = null;
       FSecurityA1700Vietnam = null;
       FSecurityA1700China = null;
       FSecurityA1700EVVANIX = null;
       FSecurityA1700PPP = null;
       FSecurityA1700CoP2 = null;
       FSecurityA1700InpMod = null;
       FSecurityA1700 = null;

       if(pGroup != null)
        {
         if(pGroup.BestSet is ECSetSecurityA1700)
          {
           FSecurityA1700 = pGroup.BestSet as ECSetSecurityA1700;
          }
         if(pGroup.BestSet is ECSetSecurityA1700InpMod)
          {
           FSecurityA1700InpMod = pGroup.BestSet as ECSetSecurityA1700InpMod;
          }
         if(pGroup.BestSet is ECSetSecurityA1700CoP2)
          {
           FSecurityA1700CoP2 = pGroup.BestSet as ECSetSecurityA1700CoP2;
          }
         if(pGroup.BestSet is ECSetSecurityA1700Vietnam)
          {
           FSecurityA1700Vietnam = pGroup.BestSet as ECSetSecurityA1700Vietnam;
          }
         if(pGroup.BestSet is ECSetSecurityA1700PPP)
          {
           FSecurityA1700PPP = pGroup.BestSet as ECSetSecurityA1700PPP;
          }
         if(pGroup.BestSet is ECSetSecurityA1700China)
          {
           FSecurityA1700China = pGroup.BestSet as ECSetSecurityA1700China;
          }
         if(pGroup.BestSet is ECSetSecurityA1700EVVANIX)
          {
           FSecurityA1700EVVANIX = pGroup.BestSet as ECSetSecurityA1700EVVANIX;
          }
         if(FSecurityA1700 != null)
          {
           pnlSecurityA1700.Visible = EGPMUSecurity.CanView(ENSecurityItem.SecurityData);

           SetSecurityA1700EVVANIXState(FSecurityA1700EVVANIX != null);
           SetSecurityA1700PPP(FSecurityA1700PPP != null);
           SetSecurityA1700CoP2(FSecurityA1700CoP2 != null);

           if(FSecurityA1700EVVANIX  == null)
            {
             lblProgrammingA1700.Text = string.Format(ELSecurity.ProgrammingHeader, FSecurityA1700.ProgrammingEventCount);
             dgvProgrammingA1700.Rows.Clear();
             pGroup.ProgrammingA1700Events.Sort();

             byte lMaxEvents = pGroup.GetMaxProgrammingA1700Events;
             if(FSecurityA1700PPP != null)
              {
               lMaxEvents = pGroup.GetMaxProgrammingPPPEvents;
              }
             for(byte ctr = 0; ctr < lMaxEvents; ctr++)
              {
               IEProgrammingA1700Event lProgrammingA1700Event = pGroup.ProgrammingA1700Events[ctr] as IEProgrammingA1700Event;
               if(lProgrammingA1700Event.HasTimestamp)
                {
                 dgvProgrammingA1700.Rows.Add(new object[]{lProgrammingA1700Event.TimestampAsString});
                }
              }
            }
           else
            {
             lblProgrammingEVVANIX.Text = string.Format(ELSecurity.ProgrammingHeader, FSecurityA1700EVVANIX.ProgrammingEventCount);
             dgvProgrammingEVVANIX.Rows.Clear();
             pGroup.ProgrammingEVVANIXEvents.Sort();
             for(byte ctr = 0; ctr < pGroup.GetMaxProgrammingEVVANIXEvents; ctr++)
              {
               IEProgrammingEVVANIXEvent lProgrammingEVVANIXEvent = pGroup.ProgrammingEVVANIXEvents[ctr] as IEProgrammingEVVANIXEvent;
               if(lProgrammingEVVANIXEvent.HasTimestamp)
                {
                 dgvProgrammingEVVANIX.Rows.Add(new object[]{lProgrammingEVVANIXEvent.TimestampAsString, lProgrammingEVVANIXEvent.Count, lProgrammingEVVANIXEvent.User});
                }
              }
            }

       if(FSecurityA1700PPP != null)
        {
         lblPhaseFailureA1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.PhaseFailPhaseAEventCount.Value, pGroup.PhaseFailurePhaseATime.Value);
         lblPhaseFailureA1700HeaderPhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.PhaseFailPhaseBEventCount.Value, pGroup.PhaseFailurePhaseBTime.Value);
         lblPhaseFailureA1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.PhaseFailPhaseCEventCount.Value, pGroup.PhaseFailurePhaseCTime.Value);

         dgvPhaseFailureA1700PhaseA.Rows.Clear();
         dgvPhaseFailureA1700PhaseB.Rows.Clear();
         dgvPhaseFailureA1700PhaseC.Rows.Clear();
         dgvCumulativePhaseFailureA1700.Rows.Clear();
         dgvCumulativePhaseFailureA1700.Rows.Add(new object[]{ELSecurity.PhaseFailureA, pGroup.PhaseFailPhaseAEventCount.Value, pGroup.PhaseFailurePhaseATime.Value});
         dgvCumulativePhaseFailureA1700.Rows.Add(new object[]{ELSecurity.PhaseFailureB, pGroup.PhaseFailPhaseBEventCount.Value, pGroup.PhaseFailurePhaseBTime.Value});
         dgvCumulativePhaseFailureA1700.Rows.Add(new object[]{ELSecurity.PhaseFailureC, pGroup.PhaseFailPhaseCEventCount.Value, pGroup.PhaseFailurePhaseCTime.Value});
         pGroup.PhaseFailurePPPEvents.Sort();
         
         for(byte ctr = 0; ctr < pGroup.GetMaxPhaseFailurePPPEvents; ctr++)
          {
           IEPhaseFailurePPPEvent lPhaseFailPPPEvent = pGroup.PhaseFailurePPPEvents[ctr];
           if(lPhaseFailPPPEvent.HasTimestamp && lPhaseFailPPPEvent.Source == 1)
            {
             dgvPhaseFailureA1700PhaseA.Rows.Add(new object[]{lPhaseFailPPPEvent.TimestampAsString, lPhaseFailPPPEvent.TimestampEndAsString});
            }
           if(lPhaseFailPPPEvent.HasTimestamp && lPhaseFailPPPEvent.Source == 2)
            {
             dgvPhaseFailureA1700PhaseB.Rows.Add(new object[]{lPhaseFailPPPEvent.TimestampAsString, lPhaseFailPPPEvent.TimestampEndAsString});
            }
           if(lPhaseFailPPPEvent.HasTimestamp && lPhaseFailPPPEvent.Source == 3)
            {
             dgvPhaseFailureA1700PhaseC.Rows.Add(new object[]{lPhaseFailPPPEvent.TimestampAsString, lPhaseFailPPPEvent.TimestampEndAsString});
            }
          }

         lblPowerFailA1700PPP.Text = string.Format(ELSecurity.PowerFailurePPPHeader, FSecurityA1700PPP.PowerFailEventCount, FSecurityA1700PPP.PowerFailTime);
         dgvPowerFailA1700PPP.Rows.Clear();
         pGroup.PowerFailPPPEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxPowerFailPPPEvents; ctr++)
          {
           IEPowerFailPPPEvent lPowerFailPPPEvent = pGroup.PowerFailPPPEvents[ctr];
           if(lPowerFailPPPEvent.HasTimestamp)
            {
             dgvPowerFailA1700PPP.Rows.Add(new object[]{lPowerFailPPPEvent.TimestampAsString, lPowerFailPPPEvent.TimestampEndAsString});
            }
          }

         lblReverseRunA1700PPP.Text = string.Format(ELSecurity.ReverseRunPPPHeader, FSecurityA1700PPP.ReverseRunEventCount, FSecurityA1700PPP.ReverseRunTime);
         dgvReverseRunA1700PPP.Rows.Clear();
         pGroup.ReverseRunPPPEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxReverseRunPPPEvents; ctr++)
          {
           IEReverseRunPPPEvent lReverseRunPPPEvent = pGroup.ReverseRunPPPEvents[ctr];
           if(lReverseRunPPPEvent.HasTimestamp)
            {
             dgvReverseRunA1700PPP.Rows.Add(new object[]{lReverseRunPPPEvent.TimestampAsString, lReverseRunPPPEvent.TimestampEndAsString});
            }
          }

         lblReverseRunA1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.RevRunPhaseAEventCount.Value, pGroup.RevRunPhaseATime.Value);
         lblReverseRunA1700PhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.RevRunPhaseBEventCount.Value, pGroup.RevRunPhaseBTime.Value);
         lblReverseRunA1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.RevRunPhaseCEventCount.Value, pGroup.RevRunPhaseCTime.Value);

         dgvReverseRunA1700PhaseA.Rows.Clear();
         dgvReverseRunA1700PhaseB.Rows.Clear();
         dgvReverseRunA1700PhaseC.Rows.Clear();
         pGroup.PerPhaseReverseRunEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxPerPhaseReverseRunEvents; ctr++)
          {
           IEPerPhaseReverseRunEvent lPerPhaseReverseRunEvent = pGroup.PerPhaseReverseRunEvents[ctr];
           if(lPerPhaseReverseRunEvent.HasTimestamp && lPerPhaseReverseRunEvent.Source == 1)
            {
             dgvReverseRunA1700PhaseA.Rows.Add(new object[]{lPerPhaseReverseRunEvent.TimestampAsString, lPerPhaseReverseRunEvent.TimestampEndAsString});
            }
           if(lPerPhaseReverseRunEvent.HasTimestamp && lPerPhaseReverseRunEvent.Source == 2)
            {
             dgvReverseRunA1700PhaseB.Rows.Add(new object[]{lPerPhaseReverseRunEvent.TimestampAsString, lPerPhaseReverseRunEvent.TimestampEndAsString});
            }
           if(lPerPhaseReverseRunEvent.HasTimestamp && lPerPhaseReverseRunEvent.Source == 3)
            {
             dgvReverseRunA1700PhaseC.Rows.Add(new object[]{lPerPhaseReverseRunEvent.TimestampAsString, lPerPhaseReverseRunEvent.TimestampEndAsString});
            }
          }

         lblTimeDateChangeA1700.Text = string.Format(ELSecurity.TimeDateChangeHeader, FSecurityA1700PPP.TimeDateChangeEventCount, FSecurityA1700PPP.TimeDateChangeTime);
         dgvTimeDateChangeA1700.Rows.Clear();
         pGroup.TimeDateChangeEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxTimeDateChangeEvents; ctr++)
          {
           IETimeDateChangeEvent lTimeDateChangeEvent = pGroup.TimeDateChangeEvents[ctr];
           if(lTimeDateChangeEvent.HasTimestamp)
            {
             dgvTimeDateChangeA1700.Rows.Add(new object[]{lTimeDateChangeEvent.TimestampAsString, lTimeDateChangeEvent.TimestampEndAsString});
            }
          }

         lblPasswordChangedA1700.Text = string.Format(ELSecurity.PasswordChangedHeader, FSecurityA1700PPP.PasswordChangeEventCount);
         dgvPasswordChangedA1700.Rows.Clear();
         pGroup.PasswordChangeEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxPasswordChangeEvents; ctr++)
          {
           IEPasswordChangeEvent lPasswordChangedEvent = pGroup.PasswordChangeEvents[ctr] as IEPasswordChangeEvent;
           if(lPasswordChangedEvent.HasTimestamp)
            {
             dgvPasswordChangedA1700.Rows.Add(new object[]{lPasswordChangedEvent.TimestampAsString});
            }
          }

         lblInstEvent1A1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.InstEvent1PhaseAEventCount.Value, pGroup.InstEvent1PhaseATime.Value);
         lblInstEvent1A1700PhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.InstEvent1PhaseBEventCount.Value, pGroup.InstEvent1PhaseBTime.Value);
         lblInstEvent1A1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.InstEvent1PhaseCEventCount.Value, pGroup.InstEvent1PhaseCTime.Value);
         dgvInstEvent1A1700PhaseA.Rows.Clear();
         dgvInstEvent1A1700PhaseB.Rows.Clear();
         dgvInstEvent1A1700PhaseC.Rows.Clear();
         pGroup.InstEvent1Events.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxInstrumentationEvents; ctr++)
          {
           IEInstrumentationEvent lInstrumentationEvent = pGroup.InstEvent1Events[ctr];
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 1)
            {
             dgvInstEvent1A1700PhaseA.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 2)
            {
             dgvInstEvent1A1700PhaseB.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 3)
            {
             dgvInstEvent1A1700PhaseC.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
          }

         lblInstEvent2A1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.InstEvent2PhaseAEventCount.Value, pGroup.InstEvent2PhaseATime.Value);
         lblInstEvent2A1700PhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.InstEvent2PhaseBEventCount.Value, pGroup.InstEvent2PhaseBTime.Value);
         lblInstEvent2A1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.InstEvent2PhaseCEventCount.Value, pGroup.InstEvent2PhaseCTime.Value);
         dgvInstEvent2A1700PhaseA.Rows.Clear();
         dgvInstEvent2A1700PhaseB.Rows.Clear();
         dgvInstEvent2A1700PhaseC.Rows.Clear();
         pGroup.InstEvent2Events.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxInstrumentationEvents; ctr++)
          {
           IEInstrumentationEvent lInstrumentationEvent = pGroup.InstEvent2Events[ctr];
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 1)
            {
             dgvInstEvent2A1700PhaseA.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 2)
            {
             dgvInstEvent2A1700PhaseB.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 3)
            {
             dgvInstEvent2A1700PhaseC.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
          }

         lblInstEvent3A1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.InstEvent3PhaseAEventCount.Value, pGroup.InstEvent3PhaseATime.Value);
         lblInstEvent3A1700PhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.InstEvent3PhaseBEventCount.Value, pGroup.InstEvent3PhaseBTime.Value);
         lblInstEvent3A1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.InstEvent3PhaseCEventCount.Value, pGroup.InstEvent3PhaseCTime.Value);
         dgvInstEvent3A1700PhaseA.Rows.Clear();
         dgvInstEvent3A1700PhaseB.Rows.Clear();
         dgvInstEvent3A1700PhaseC.Rows.Clear();
         pGroup.InstEvent3Events.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxInstrumentationEvents; ctr++)
          {
           IEInstrumentationEvent lInstrumentationEvent = pGroup.InstEvent3Events[ctr];
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 1)
            {
             dgvInstEvent3A1700PhaseA.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 2)
            {
             dgvInstEvent3A1700PhaseB.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 3)
            {
             dgvInstEvent3A1700PhaseC.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
          }

         lblInstEvent4A1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.InstEvent4PhaseAEventCount.Value, pGroup.InstEvent4PhaseATime.Value);
         lblInstEvent4A1700PhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.InstEvent4PhaseBEventCount.Value, pGroup.InstEvent4PhaseBTime.Value);
         lblInstEvent4A1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.InstEvent4PhaseCEventCount.Value, pGroup.InstEvent4PhaseCTime.Value);
         dgvInstEvent4A1700PhaseA.Rows.Clear();
         dgvInstEvent4A1700PhaseB.Rows.Clear();
         dgvInstEvent4A1700PhaseC.Rows.Clear();
         pGroup.InstEvent4Events.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxInstrumentationEvents; ctr++)
          {
           IEInstrumentationEvent lInstrumentationEvent = pGroup.InstEvent4Events[ctr];
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 1)
            {
             dgvInstEvent4A1700PhaseA.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 2)
            {
             dgvInstEvent4A1700PhaseB.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 3)
            {
             dgvInstEvent4A1700PhaseC.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
          }

         lblInstEvent5A1700PhaseA.Text = string.Format(ELSecurity.PhaseAFailureHeader, pGroup.InstEvent5PhaseAEventCount.Value, pGroup.InstEvent5PhaseATime.Value);
         lblInstEvent5A1700PhaseB.Text = string.Format(ELSecurity.PhaseBFailureHeader, pGroup.InstEvent5PhaseBEventCount.Value, pGroup.InstEvent5PhaseBTime.Value);
         lblInstEvent5A1700PhaseC.Text = string.Format(ELSecurity.PhaseCFailureHeader, pGroup.InstEvent5PhaseCEventCount.Value, pGroup.InstEvent5PhaseCTime.Value);
         dgvInstEvent5A1700PhaseA.Rows.Clear();
         dgvInstEvent5A1700PhaseB.Rows.Clear();
         dgvInstEvent5A1700PhaseC.Rows.Clear();
         pGroup.InstEvent5Events.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxInstrumentationEvents; ctr++)
          {
           IEInstrumentationEvent lInstrumentationEvent = pGroup.InstEvent5Events[ctr];
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 1)
            {
             dgvInstEvent5A1700PhaseA.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 2)
            {
             dgvInstEvent5A1700PhaseB.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
           if(lInstrumentationEvent.HasTimestamp && lInstrumentationEvent.Source == 3)
            {
             dgvInstEvent5A1700PhaseC.Rows.Add(new object[]{lInstrumentationEvent.TimestampAsString, lInstrumentationEvent.TimestampEndAsString});
            }
          }

         lblVoltImbA1700PPP.Text = string.Format(ELSecurity.VoltageImbalancePPPHeader, FSecurityA1700PPP.VoltImbEventCount, FSecurityA1700PPP.VoltImbTime);
         dgvVoltImbA1700PPP.Rows.Clear();
         pGroup.VoltImbPPPEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxVoltImbPPPEvents; ctr++)
          {
           IEVoltImbPPPEvent lVoltImbPPPEvent = pGroup.VoltImbPPPEvents[ctr];
           if(lVoltImbPPPEvent.HasTimestamp)
            {
             dgvVoltImbA1700PPP.Rows.Add(new object[]{lVoltImbPPPEvent.TimestampAsString, lVoltImbPPPEvent.TimestampEndAsString});
            }
          }

         lblTransientResetA1700PPP.Text = string.Format(ELSecurity.TransientResetHeader, FSecurityA1700PPP.TransientResetEventCount);
         dgvTransientResetA1700PPP.Rows.Clear();
         pGroup.TransientResetEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxTransientResetPPPEvents; ctr++)
          {
           IETransientResetEvent lTransientResetEvent = pGroup.TransientResetEvents[ctr] as IETransientResetEvent;
           if(lTransientResetEvent.HasTimestamp)
            {
             dgvTransientResetA1700PPP.Rows.Add(new object[]{lTransientResetEvent.TimestampAsString});
            }
          }
        lblASICA1700PPP.Text = string.Format(ELSecurity.ASICEventHeader, FSecurityA1700PPP.ASICEventCount);
         dgvASICA1700PPP.Rows.Clear();
         pGroup.ASICEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxASICPPPEvents; ctr++)
          {
           IEASICEvent lASICEvent = pGroup.ASICEvents[ctr] as IEASICEvent;
           if(lASICEvent.HasTimestamp)
            {
             dgvASICA1700PPP.Rows.Add(new object[]{lASICEvent.TimestampAsString});
            }
          }
        }
       else
        {
         lblPhaseFailureA1700.Text = string.Format(ELSecurity.PhaseFailureHeader, FSecurityA1700.PhaseFailureEventCount);
         dgvPhaseFailureA1700.Rows.Clear();
         pGroup.PhaseFailureEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxPhaseFailureEvents; ctr++)
          {
           IEPhaseFailureEvent lPhaseFailureEvent = pGroup.PhaseFailureEvents[ctr] as IEPhaseFailureEvent;
           if(lPhaseFailureEvent.HasTimestamp)
            {
             dgvPhaseFailureA1700.Rows.Add(new object[]{lPhaseFailureEvent.TimestampAsString, lPhaseFailureEvent.SourceAsString});
            }
          }

         lblPowerFailA1700.Text = string.Format(ELSecurity.PowerFailureHeader, FSecurityA1700.PowerFailEventCount);
         dgvPowerFailA1700.Rows.Clear();
         pGroup.PowerFailEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxPowerFailEvents; ctr++)
          {
           IEPowerFailEvent lPowerFailEvent = pGroup.PowerFailEvents[ctr] as IEPowerFailEvent;
           if(lPowerFailEvent.HasTimestamp)
            {
             dgvPowerFailA1700.Rows.Add(new object[]{lPowerFailEvent.TimestampAsString});
            }
          }

         lblReverseRunA1700.Text = string.Format(ELSecurity.ReverseRunHeader, FSecurityA1700.ReverseRunEventCount);
         dgvReverseRunA1700.Rows.Clear();
         pGroup.ReverseRunEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxReverseRunEvents; ctr++)
          {
           IEReverseRunEvent lReverseRunEvent = pGroup.ReverseRunEvents[ctr] as IEReverseRunEvent;
           if(lReverseRunEvent.HasTimestamp)
            {
             dgvReverseRunA1700.Rows.Add(new object[]{lReverseRunEvent.TimestampAsString});
            }
          }

         lblOverCurrentA1700.Text = string.Format(ELSecurity.OverCurrentHeader, FSecurityA1700.OverCurrentEventCount);
         dgvOverCurrentA1700.Rows.Clear();
         pGroup.OverCurrentEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxOverCurrentEvents; ctr++)
          {
           IEOverCurrentEvent lOverCurrentEvent = pGroup.OverCurrentEvents[ctr] as IEOverCurrentEvent;
           if(lOverCurrentEvent.HasTimestamp)
            {
             dgvOverCurrentA1700.Rows.Add(new object[]{lOverCurrentEvent.TimestampAsString, lOverCurrentEvent.SourceAsString});
            }
          }

         lblTransientResetA1700.Text = string.Format(ELSecurity.TransientResetHeader, FSecurityA1700.TransientResetEventCount);
         dgvTransientResetA1700.Rows.Clear();
         pGroup.TransientResetEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxTransientResetEvents; ctr++)
          {
           IETransientResetEvent lTransientResetEvent = pGroup.TransientResetEvents[ctr] as IETransientResetEvent;
           if(lTransientResetEvent.HasTimestamp)
            {
             dgvTransientResetA1700.Rows.Add(new object[]{lTransientResetEvent.TimestampAsString});
            }
          }

         lblASICA1700.Text = string.Format(ELSecurity.ASICEventHeader, FSecurityA1700.ASICEventCount);
         dgvASICA1700.Rows.Clear();
         pGroup.ASICEvents.Sort();
         for(byte ctr = 0; ctr < pGroup.GetMaxASICEvents; ctr++)
          {
           IEASICEvent lASICEvent = pGroup.ASICEvents[ctr] as IEASICEvent;
           if(lASICEvent.HasTimestamp)
            {
             dgvASICA1700.Rows.Add(new object[]{lASICEvent.TimestampAsString});
            }
          }
        }

         lblIncompletePowerDownA1700.Text = string.Format(ELSecurity.PowerDownIncompleteLogHeader, FSecurityA1700.PowerDownIncompleteEventCount);
         dgvIncompletePowerDownA1700.Rows.Clear();
         pGroup.PowerDownIncompleteEvents.Sort();
         byte pwrDownMax = (byte)pGroup.GetMaxPowerDownIncompleteEvents;
         if(FSecurityA1700PPP != null)
          {
           pwrDownMax = (byte)pGroup.GetMaxPowerDownIncompletePPPEvents;
          }
         for(byte ctr = 0; ctr < pwrDownMax; ctr++)
          {
           IEPowerDownIncompleteEvent lPowerDownIncompleteEvent = pGroup.PowerDownIncompleteEvents[ctr] as IEPowerDownIncompleteEvent;
           if(lPowerDownIncompleteEvent.HasTimestamp)
            {
             dgvIncompletePowerDownA1700.Rows.Add(new object[]{lPowerDownIncompleteEvent.TimestampAsString});
            }
          }

         if(FSecurityA1700CoP2 != null)
          {
           lblVoltImbA1700.Text = string.Format(ELSecurity.VoltageImbalanceHeader, FSecurityA1700PPP.VoltImbEventCount);
           dgvVoltImbA1700.Rows.Clear();
           pGroup.VoltImbEvents.Sort();
           for(byte ctr = 0; ctr < pGroup.GetMaxVoltImbEvents; ctr++)
            {
            IEVoltImbEvent lVoltImbEvent = pGroup.VoltImbEvents[ctr] as IEVoltImbEvent;
            if(lVoltImbEvent.HasTimestamp)
             {
              dgvVoltImbA1700.Rows.Add(new object[]{lVoltImbEvent.TimestampAsString});
             }
            }
          }

         SetSecurityA1700OptBoard(FSecurityA1700PPP != null && FSecurityA1700China == null);

         if(FSecurityA1700PPP != null && FSecurityA1700China == null)
          {
           lblOptionBoardBatteryFailA1700.Text = string.Format(ELSecurity.OptionBoardBatteryFailHeader, FSecurityA1700PPP.OptBoardBattFailEventCount);
           dgvOptionBoardBatteryFailA1700.Rows.Clear();
           pGroup.OptBoardBattFailEvents.Sort();
           for(byte ctr = 0; ctr < pGroup.GetMaxOptBoardBattFailEvents; ctr++)
            {
             IEOptBoardBattFailEvent lOptBoardBattFailEvent = pGroup.OptBoardBattFailEvents[ctr] as IEOptBoardBattFailEvent;
             if(lOptBoardBattFailEvent.HasTimestamp)
              {
               dgvOptionBoardBatteryFailA1700.Rows.Add(new object[]{lOptBoardBattFailEvent.TimestampAsString});
              }
            }
          }

         dgvCurrentStatusA1700.Rows.Clear();

         if(FSecurityA1700PPP != null || FSecurityA1700CoP2 != null)
          {
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.VoltageImbalanceLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusVoltageImbalance)});
          }
         if(FSecurityA1700PPP != null)
           {
            dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseAReverseRunLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentSystemStatusPhaseAReverseRun)});
            dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseBReverseRunLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentSystemStatusPhaseBReverseRun)});
            dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseCReverseRunLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentSystemStatusPhaseCReverseRun)});
           }
         else
           {
            dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseAOvercurrentLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusPhaseAOvercurrent)});
            dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseBOvercurrentLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusPhaseBOvercurrent)});
            dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseCOvercurrentLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusPhaseCOvercurrent)});
           }
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseAFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusPhaseAFail)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseBFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusPhaseBFail)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseCFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusPhaseCFail)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.ReverseRunEventLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusReverseRun)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.RealTimeClockDeviceFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusRealTimeClockDeviceFail)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.RealTimeClockFailedToIncrementLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusRealTimeClockFailedToIncrement)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.ASICDeviceFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusASICDeviceFail)});
         dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.BatteryElapsedLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusBatteryElapsed)});

         if(FSecurityA1700Vietnam != null || FSecurityA1700China != null || (FSecurityA1700PPP == null && FSecurityA1700CoP2 == null
                                                                                            && FSecurityA1700InpMod == null && FSecurityA1700EVVANIX == null))
          {
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.OptionBoardDeviceFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusOptionBoardDeviceFail)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.OptionBoardTransientResetLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusOptionBoardTransientReset)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.OptionBoardBatteryFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.CurrentSystemStatusOptionBoardBatteryFail)});
          }
         if(FSecurityA1700PPP != null && FSecurityA1700China == null)
          {
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIOutsideWindowLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIMissedLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentSystemStatusInputModuleExternalEndOfIntegrationInputMissed)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleBatteryExpiredLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentSystemStatusInputModuleBatteryExpired)});
          }
         if(FSecurityA1700CoP2 != null)
          {
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIOutsideWindowLabel, AppFwk.EGFwk.ToText(FSecurityA1700CoP2.CurrentSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIMissedLabel, AppFwk.EGFwk.ToText(FSecurityA1700CoP2.CurrentSystemStatusInputModuleExternalEndOfIntegrationInputMissed)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleBatteryExpiredLabel, AppFwk.EGFwk.ToText(FSecurityA1700CoP2.CurrentSystemStatusInputModuleBatteryExpired)});
          }
         if(FSecurityA1700InpMod != null)
          {
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIOutsideWindowLabel, AppFwk.EGFwk.ToText(FSecurityA1700InpMod.CurrentSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIMissedLabel, AppFwk.EGFwk.ToText(FSecurityA1700InpMod.CurrentSystemStatusInputModuleExternalEndOfIntegrationInputMissed)});
           dgvCurrentStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleBatteryExpiredLabel, AppFwk.EGFwk.ToText(FSecurityA1700InpMod.CurrentSystemStatusInputModuleBatteryExpired)});
          }

         dgvCurrentInstStatusA1700.Rows.Clear();
         if(FSecurityA1700PPP != null)
           {
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent1PhaseASystemUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent1PhaseASystemLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent1PhaseBUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent1PhaseBLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent1PhaseCUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent1PhaseCLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent2PhaseASystemUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent2PhaseASystemLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent2PhaseBUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent2PhaseBLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent2PhaseCUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent2PhaseCLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent3PhaseASystemUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent3PhaseASystemLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent3PhaseBUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent3PhaseBLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent3PhaseCUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent3PhaseCLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent4PhaseASystemUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent4PhaseASystemLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent4PhaseBUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent4PhaseBLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent4PhaseCUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent4PhaseCLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent5PhaseASystemUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent5PhaseASystemLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent5PhaseBUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent5PhaseBLowerLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent5PhaseCUpperLimitBroken)});
            dgvCurrentInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.CurrentInstrumentationStatusEvent5PhaseCLowerLimitBroken)});
           }

         dgvHistoricalStatusA1700.Rows.Clear();
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.MeterTransientResetLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusMeterTransientReset)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.TimeAdjustmentEventLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusTimeAdjustmentEvent)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.MeterCommunicationEventLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusMeterCommunicationEvent)});
         if(FSecurityA1700PPP != null)
          {
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PasswordChangedLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusPasswordChanged)});
          }
         if(FSecurityA1700PPP != null || FSecurityA1700CoP2 != null)
          {
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.VoltageImbalanceLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusVoltageImbalance)});
          }
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseAFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPhaseAFail)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseBFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPhaseBFail)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseCFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPhaseCFail)});
         if(FSecurityA1700PPP == null)
           {
            dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseAOvercurrentLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPhaseAOvercurrent)});
            dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseBOvercurrentLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPhaseBOvercurrent)});
            dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseCOvercurrentLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPhaseCOvercurrent)});
           }
         else
           {
            dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseAReverseRunLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusPhaseAReverseRun)});
            dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseBReverseRunLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusPhaseBReverseRun)});
            dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PhaseCReverseRunLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusPhaseCReverseRun)});
           }
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.ReverseRunEventLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusReverseRun)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.ModuleAHotSwapDetectedLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusModuleAHotSwapDetected)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.ModuleBHotSwapDetectedLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusModuleBHotSwapDetected)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.RealTimeClockDeviceFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusRealTimeClockDeviceFail)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.RealTimeClockFailedToIncrementLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusRealTimeClockFailedToIncrement)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.ASICDeviceFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusASICDeviceFail)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.ASICINTBEventLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusASICIntBEvent)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PowerUpBatteryFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPowerUpBatteryFail)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.BillingResetLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusBillingReset)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.LastPowerdownIncompleteLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusLastPowerdownIncomplete)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.PowerDownDetectedLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusPowerDownDetected)});
         if(FSecurityA1700Vietnam != null || FSecurityA1700China != null || (FSecurityA1700PPP == null && FSecurityA1700CoP2 == null
                                                                                            && FSecurityA1700InpMod == null && FSecurityA1700EVVANIX == null))
          {
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.OptionBoardDeviceFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusOptionBoardDeviceFail)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.OptionBoardTransientResetLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusOptionBoardTransientReset)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.OptionBoardBatteryFailLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusOptionBoardBatteryFail)});
          }
         if(FSecurityA1700PPP != null && FSecurityA1700China == null)
          {
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIOutsideWindowLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIMissedLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputMissed)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleBatteryExpiredLabel, AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalSystemStatusInputModuleBatteryExpired)});
          }
         if(FSecurityA1700CoP2 != null)
          {
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIOutsideWindowLabel, AppFwk.EGFwk.ToText(FSecurityA1700CoP2.HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIMissedLabel, AppFwk.EGFwk.ToText(FSecurityA1700CoP2.HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputMissed)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleBatteryExpiredLabel, AppFwk.EGFwk.ToText(FSecurityA1700CoP2.HistoricalSystemStatusInputModuleBatteryExpired)});
          }
         if(FSecurityA1700InpMod != null)
          {
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIOutsideWindowLabel, AppFwk.EGFwk.ToText(FSecurityA1700InpMod.HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputOutsideWindow)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleEEOIIMissedLabel, AppFwk.EGFwk.ToText(FSecurityA1700InpMod.HistoricalSystemStatusInputModuleExternalEndOfIntegrationInputMissed)});
           dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.InputModuleBatteryExpiredLabel, AppFwk.EGFwk.ToText(FSecurityA1700InpMod.HistoricalSystemStatusInputModuleBatteryExpired)});
          }
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.RegisterBackUpUsedLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusRegisterBackUpUsed)});
         dgvHistoricalStatusA1700.Rows.Add(new object[]{ELSecurity.RegisterBackUpSetCorruptLabel, AppFwk.EGFwk.ToText(FSecurityA1700.HistoricalSystemStatusRegisterBackUpSetCorrupt)});

         dgvHistoricalInstStatusA1700.Rows.Clear();
         if(FSecurityA1700PPP != null)
           {
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent1PhaseASystemUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent1PhaseASystemLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent1PhaseBUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent1PhaseBLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent1PhaseCUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 1), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent1PhaseCLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent2PhaseASystemUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent2PhaseASystemLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent2PhaseBUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent2PhaseBLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent2PhaseCUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 2), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent2PhaseCLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent3PhaseASystemUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent3PhaseASystemLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent3PhaseBUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent3PhaseBLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent3PhaseCUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 3), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent3PhaseCLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent4PhaseASystemUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent4PhaseASystemLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent4PhaseBUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent4PhaseBLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent4PhaseCUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 4), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent4PhaseCLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemUpperLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent5PhaseASystemUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseASystemLowerLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent5PhaseASystemLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBUpperLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent5PhaseBUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseBLowerLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent5PhaseBLowerLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCUpperLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent5PhaseCUpperLimitBroken)});
            dgvHistoricalInstStatusA1700.Rows.Add(new object[]{string.Format(ELSecurity.EventXPhaseCLowerLimitBrokenLabel, 5), AppFwk.EGFwk.ToText(FSecurityA1700PPP.HistoricalInstrumentationStatusEvent5PhaseCLowerLimitBroken)});
           }

         if(tbcSecurityA1700.TabPages.Contains(tbpOtherA1700))
          {
           tbcSecurityA1700.TabPages.Remove(tbpOtherA1700);
          }
          }
        }
      }
      protected override void Dispose(bool disposing)
      {
       if(disposing && components != null)
        {
         components.Dispose();
        }
       base.Dispose(disposing);
      }
      private void InitializeComponent()
      {
       pnlSecurityA1140.SuspendLayout();
       pnlSecurityAMI.SuspendLayout();
       tbcSecurityAMI.SuspendLayout();
       tbpAMIPower.SuspendLayout();
       tbpAMIReverseRun.SuspendLayout();
       tbpAMITamper.SuspendLayout();
       spcTamperAMI.Panel1.SuspendLayout();
       spcTamperAMI.Panel2.SuspendLayout();
       spcTamperAMI.SuspendLayout();
       spcTamperAMI2.SuspendLayout();
       tbpAMIMiscellaneous.SuspendLayout();
       spcMiscellaneousAMI.Panel1.SuspendLayout();
       spcMiscellaneousAMI.Panel2.SuspendLayout();
       spcMiscellaneousAMI.SuspendLayout();
       spcMiscellaneousAMI2.SuspendLayout();
       spcMiscellaneousBR.SuspendLayout();
       spcTamperMCL.SuspendLayout();
       spcReverseRun.Panel1.SuspendLayout();
       spcReverseRun.SuspendLayout();
       spcReverseRunRRL.SuspendLayout();
       spcPower.Panel1.SuspendLayout();
       spcPower.SuspendLayout();
       spcPowerPFL.SuspendLayout();
       tbpAMIProgramming.SuspendLayout();
       spcProgrammingAMI.Panel1.SuspendLayout();
       spcProgrammingAMI.Panel2.SuspendLayout();
       spcProgrammingAMI.SuspendLayout();
       spcProgrammingPL.SuspendLayout();
       spcProgrammingAMIFDL.SuspendLayout();
       tbpProgrammingA1140.SuspendLayout();
       tbpPhasePowerA1140.SuspendLayout();
       spcProgrammingA1140.SuspendLayout();
       spcPhasePowerA1140.SuspendLayout();
       tbpReverseRunA1140.SuspendLayout();
       spcReverseRunA1140.SuspendLayout();
       tbpTamperA1140.SuspendLayout();
       spcTamperA1140.SuspendLayout();
       tbpMiscellaneousA1140.SuspendLayout();
       spcMiscellaneousA1140.SuspendLayout();
       tbcSecurityA1140.SuspendLayout();
       pnlSecurityA1700.SuspendLayout();
       tbcSecurityA1700.SuspendLayout();
       tbpProgrammingA1700.SuspendLayout();
       spcProgrammingA1700.SuspendLayout();
       tbpPhasePowerA1700.SuspendLayout();
       spcPhasePowerA1700.SuspendLayout();
       tbpReverseRunA1700.SuspendLayout();
       spcReverseRunA1700.SuspendLayout();
       tbpInstEventA1700.SuspendLayout();
       spcInstEventA1700.SuspendLayout();
       tbpMiscellaneousA1700.SuspendLayout();
       spcMiscellaneousA1700.SuspendLayout();
       spcTimeDateA1700.SuspendLayout();
       tbpTimeDateA1700.SuspendLayout();
       SuspendLayout();
       tbpAMIPower.Size = new System.Drawing.Size(874, 610);
       tbpAMIConnectivity.Size = new System.Drawing.Size(874, 610);
       tbpAMIReverseRun.Size = new System.Drawing.Size(874, 610);
       tbpAMIReverseRun.Text = "Reverse Run";
       tbpAMITamper.Size = new System.Drawing.Size(874, 610);
       tbpAMIMiscellaneous.Size = new System.Drawing.Size(874, 610);
       tbpAMIMiscellaneous.Text = "Miscellaneous";
       tbpAMICurrentStatus.Size = new System.Drawing.Size(874, 610);
       tbpAMISystemErrors.Size = new System.Drawing.Size(874, 610);
       tbpAMIProgramming.Text = "Programming";
       tbpPhasePowerA1140.Size = new System.Drawing.Size(874, 610);
       spcPhasePowerA1140.Size = new System.Drawing.Size(868, 604);
       tbpReverseRunA1140.Size = new System.Drawing.Size(874, 610);
       tbpReverseRunA1140.Text = "Rev Run, Volt Mon";
       spcReverseRunA1140.Size = new System.Drawing.Size(868, 604);
       tbpCurrentStatusA1140.Size = new System.Drawing.Size(874, 610);
       tbpTamperA1140.Size = new System.Drawing.Size(874, 610);
       spcTamperA1140.Size = new System.Drawing.Size(868, 604);
       tbpSystemErrorsA1140.Size = new System.Drawing.Size(874, 610);
       tbpMiscellaneousA1140.Size = new System.Drawing.Size(874, 610);
       spcMiscellaneousA1140.Size = new System.Drawing.Size(868, 604);
       tbpOtherA1140.Size = new System.Drawing.Size(874, 610);
       AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
       Name = "ECSecurityEditor";
       hlpEditor.SetShowHelp(this, true);
       pnlSecurityA1140.ResumeLayout(false);
       pnlSecurityAMI.ResumeLayout(false);
       tbcSecurityAMI.ResumeLayout(false);
       tbpAMIPower.ResumeLayout(false);
       tbpAMIReverseRun.ResumeLayout(false);
       tbpAMITamper.ResumeLayout(false);
       spcTamperAMI.Panel1.ResumeLayout(false);
       spcTamperAMI.Panel2.ResumeLayout(false);
       spcTamperAMI.ResumeLayout(false);
       spcTamperAMI2.ResumeLayout(false);
       tbpAMIMiscellaneous.ResumeLayout(false);
       spcMiscellaneousAMI.Panel1.ResumeLayout(false);
       spcMiscellaneousAMI.Panel2.ResumeLayout(false);
       spcMiscellaneousAMI.ResumeLayout(false);
       spcMiscellaneousAMI2.ResumeLayout(false);
       spcMiscellaneousBR.ResumeLayout(false);
       spcTamperMCL.ResumeLayout(false);
       spcReverseRun.Panel1.ResumeLayout(false);
       spcReverseRun.ResumeLayout(false);
       spcReverseRunRRL.ResumeLayout(false);
       spcPower.Panel1.ResumeLayout(false);
       spcPower.ResumeLayout(false);
       spcPowerPFL.ResumeLayout(false);
       tbpAMIProgramming.ResumeLayout(false);
       spcProgrammingAMI.Panel1.ResumeLayout(false);
       spcProgrammingAMI.Panel2.ResumeLayout(false);
       spcProgrammingAMI.ResumeLayout(false);
       spcProgrammingPL.ResumeLayout(false);
       spcProgrammingAMIFDL.ResumeLayout(false);
       tbpProgrammingA1140.ResumeLayout(false);
       tbpPhasePowerA1140.ResumeLayout(false);
       spcProgrammingA1140.ResumeLayout(false);
       spcPhasePowerA1140.ResumeLayout(false);
       tbpReverseRunA1140.ResumeLayout(false);
       spcReverseRunA1140.ResumeLayout(false);
       tbpTamperA1140.ResumeLayout(false);
       spcTamperA1140.ResumeLayout(false);
       tbpMiscellaneousA1140.ResumeLayout(false);
       spcMiscellaneousA1140.ResumeLayout(false);
       tbcSecurityA1140.ResumeLayout(false);
       pnlSecurityA1700.ResumeLayout(false);
       tbcSecurityA1700.ResumeLayout(false);
       tbpProgrammingA1700.ResumeLayout(false);
       spcProgrammingA1700.ResumeLayout(false);
       tbpPhasePowerA1700.ResumeLayout(false);
       spcPhasePowerA1700.ResumeLayout(false);
       tbpReverseRunA1700.ResumeLayout(false);
       spcReverseRunA1700.ResumeLayout(false);
       tbpInstEventA1700.ResumeLayout(false);
       spcInstEventA1700.ResumeLayout(false);
       tbpMiscellaneousA1700.ResumeLayout(false);
       spcMiscellaneousA1700.ResumeLayout(false);
       spcTimeDateA1700.ResumeLayout(false);
       tbpTimeDateA1700.ResumeLayout(false);
       ResumeLayout(false);
      }
    }
}
