using System;

//Import AppFwk
using TELLERA.AppFwk;

//Import CommsFwk


namespace TELLERA.PMU
{
   ///
   ///     Set for performing instaneous values UKLIVELINK Header
   ///
   public class ECSetLiveLinkHeaderUK : ECPMUSet<ECGroupLiveLinkHeaderUK>
   {
      ///
      /// <summary>
      ///     Constructor
      /// </summary>
      /// <param name="pGroup">
      ///     The group for this set
      /// </param>
      ///
      public ECSetLiveLinkHeaderUK(ECGroupLiveLinkHeaderUK pGroup) : base(pGroup)
      { }

      ///
      /// <summary>
      ///     Sub-classes must implement this method
      ///     to provide the type of set
      /// </summary>
      /// <returns>
      ///     The type of set
      /// </returns>
      ///
      protected override ENPMUSetType GetSetType()
      {
         return ENPMUSetType.LiveLinkHeaderAS300P;
      }

      /// <summary>
      /// The meter clock fields added here are the ones MeterTime combines, so all six have to stay
      /// in this set.
      /// </summary>
      protected override void InitialiseDataItems()
      {
         DataItems.Add(Group.SerialNumberUK);
         DataItems.Add(Group.PaygPan);
         DataItems.Add(Group.LocalTime);
         DataItems.Add(Group.PCTime);
         DataItems.Add(Group.MeterTimeSeconds);
         DataItems.Add(Group.MeterTimeMinutes);
         DataItems.Add(Group.MeterTimeHours);
         DataItems.Add(Group.MeterTimeDate);
         DataItems.Add(Group.MeterTimeMonth);
         DataItems.Add(Group.MeterTimeYear);
      }

      public override void PopulateReport(IEReportSection pReport)
      {
      }

      //
      // Method to return the meter ID value
      //
      public string MeterID
      {
         get {return Group.SerialNumberUK.Value; }
      }

      //
      // Method to return the contractprofile value
      //
      public string ContractProfile
      {
         get {return Group.PaygPan.Value; }
      }

      //
      // Method to return the local time value
      //
      public IEDLMSDateTime LocalTime
      {
         get {return Group.LocalTime.Value;}
      }

      public IEDLMSDateTime PCTime
      {
         get { return Group.PCTime.Value; }
      }

      //
      // Method to return Meter time value
      //
      public DateTime MeterTime
      {
         get
         {
            // Date and month arrive as BCD bytes: printing the byte in hex and reading that text
            // as decimal gives the digits back, e.g. 0x25 becomes "25", then 25. A nibble above 9
            // (e.g. 0x1A) makes byte.Parse throw a FormatException.
            byte lByteDate = byte.Parse(string.Format("{0:X2}", Group.MeterTimeDate.Value));
            byte lByteMonth = byte.Parse(string.Format("{0:X2}", Group.MeterTimeMonth.Value));
            // The year is taken as an offset from 2000, e.g. 24 gives 2024. Hours, minutes and
            // seconds are used as raw values with no BCD conversion. Out-of-range parts make the
            // DateTime constructor throw.
            DateTime lMeterDateTime = new DateTime(Group.MeterTimeYear.Value + 2000, lByteMonth,lByteDate, 
                                                   Group.MeterTimeHours.Value, Group.MeterTimeMinutes.Value, Group.MeterTimeSeconds.Value);
            return lMeterDateTime;
         }
      }

   }
}
