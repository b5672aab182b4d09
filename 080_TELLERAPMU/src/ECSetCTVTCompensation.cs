/*
 * Exposes nine per-phase float values of a CT/VT compensation group as properties and registers
 * the same group items as this set's data items. The set keeps no values of its own, so every read
 * or write goes straight to the group.
 */
namespace TELLERA.PMU
{
   class ECSetCTVTCompensation : ECPMUSet<ECGroupCTVTCompensation>
   {
      public ECSetCTVTCompensation(ECGroupCTVTCompensation pGroup) : base(pGroup) { }

      /// <summary>
      /// Each getter and setter forwards to the matching group item's Value, so a write here is
      /// seen at once by anything else holding that group.
      /// </summary>
      public float VTErrorPhaseA { get { return Group.VTErrorPhaseA.Value; } set { Group.VTErrorPhaseA.Value = value; } }
      public float VTErrorPhaseB { get { return Group.VTErrorPhaseB.Value; } set { Group.VTErrorPhaseB.Value = value; } }
      public float VTErrorPhaseC { get { return Group.VTErrorPhaseC.Value; } set { Group.VTErrorPhaseC.Value = value; } }

      public float CTErrorPhaseA { get { return Group.CTErrorPhaseA.Value; } set { Group.CTErrorPhaseA.Value = value; } }
      public float CTErrorPhaseB { get { return Group.CTErrorPhaseB.Value; } set { Group.CTErrorPhaseB.Value = value; } }
      public float CTErrorPhaseC { get { return Group.CTErrorPhaseC.Value; } set { Group.CTErrorPhaseC.Value = value; } }

      public float TLCPhaseErrorA { get { return Group.TLCPhaseErrorA.Value; } set { Group.TLCPhaseErrorA.Value = value; } }
      public float TLCPhaseErrorB { get { return Group.TLCPhaseErrorB.Value; } set { Group.TLCPhaseErrorB.Value = value; } }
      public float TLCPhaseErrorC { get { return Group.TLCPhaseErrorC.Value; } set { Group.TLCPhaseErrorC.Value = value; } }

      protected override ENPMUSetType GetSetType()
      {
         return ENPMUSetType.CTVTCompensation;
      }

      /// <summary>
      /// Adds the nine items in VT, CT, then TLC order, phases A to C within each, which are the
      /// same items the properties wrap.
      /// </summary>
      protected override void InitialiseDataItems()
      {
         DataItems.Add(Group.VTErrorPhaseA);
         DataItems.Add(Group.VTErrorPhaseB);
         DataItems.Add(Group.VTErrorPhaseC);

         DataItems.Add(Group.CTErrorPhaseA);
         DataItems.Add(Group.CTErrorPhaseB);
         DataItems.Add(Group.CTErrorPhaseC);

         DataItems.Add(Group.TLCPhaseErrorA);
         DataItems.Add(Group.TLCPhaseErrorB);
         DataItems.Add(Group.TLCPhaseErrorC);
      }
      public override void PopulateReport(IEReportSection pReport)
      {
      }
   }
}
