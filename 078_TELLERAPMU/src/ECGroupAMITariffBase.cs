using TELLERA.Base;
using TELLERA.Peripheral;

namespace TELLERA.PMU
{
   /// <summary>
   /// The abstract base class for AMI tariff dispaly and constant sets.
   /// </summary>
   public abstract class ECGroupAMITariffBase : ECGroupTariffBase
   {
      /// <summary>
      /// Initialises a new instance to associate with the specified AMI baseline tariff and constants/display loader page.
      /// </summary>
      /// <param name="pPage">The baseline tariff and constants/display loader page.</param>
      /// <param name="pGroupType">The type of group being managed.</param>
      public ECGroupAMITariffBase(IEPage pPage, ENPMUGroupType pGroupType) : base(pPage, pGroupType) { }

      #region IEGroup Members
      public virtual bool CanEditEnglishText { get { return false; } }
      #endregion

      public byte[] IndexFieldDefinition { get { return INDEX_DISPLAY_FIELD_DEFINITION; } }

      /// <summary>
      /// This is the sum of the field widths, so the five 1-character fields give 5.
      /// </summary>
      public byte MaxIndexCharacters
      {
         get
         {
            byte xResult = 0;
            foreach (byte xItem in INDEX_DISPLAY_FIELD_DEFINITION) xResult += xItem;
            return xResult;
         }
      }
      /// <summary>
      /// This adds one separator between each pair of fields, so 5 + 4 = 9.
      /// </summary>
      public byte MaxIndexTextSize { get { 
         byte xResult = 0;
         foreach (byte xItem in INDEX_DISPLAY_FIELD_DEFINITION) xResult += xItem;
         xResult += (byte)(INDEX_DISPLAY_FIELD_DEFINITION.Length-1);
         return xResult;
      } }

      private readonly byte[] INDEX_DISPLAY_FIELD_DEFINITION = new byte[5] {1, 1, 1, 1, 1};
   }
}
