/*
 * Adds a tariff CRC to an AMI tariff group: a ushort data item defaulting to 0, stored in the
 * TariffCRC column, which the best set recalculates once it is determined and supports AMI
 * tariffs. It also describes the index display field as five one-character fields.
 */
using System.Linq;
using System.Windows;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   public abstract class ECGroupAMITariffBase : ECGroupTariffBase
   {
      #region Constants

      /// <summary>
      /// MaxIndexCharacters sums these sizes, and MaxIndexTextSize adds one character between each
      /// adjacent pair.
      /// </summary>
      private readonly byte[] FIndexDisplayFieldDefinition = { 1, 1, 1, 1, 1 };

      private const ushort DEF_TARIFF_CRC = 0;

      #endregion Constants

      #region Private Fields

      private IEPMUItem<ushort> FTariffCRC;

      #endregion Private Fields

      #region Inherited

      protected ECGroupAMITariffBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage) { }

      protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
      {
         base.DoBestSetDetermined(pMeterTypes);

         // Only sets implementing IESetAMITariffBase calculate the CRC.
         if (BestSet is IESetAMITariffBase)
            (BestSet as IESetAMITariffBase).CalculateTariffCRC();
      }

      protected override void InitialiseDataItems()
      {
         base.InitialiseDataItems();

         // The item type comes from the derived class's TariffCRCItemType.
         FTariffCRC = EGScheme.Factory.NewDataItem<ushort>(TariffCRCItemType, DEF_TARIFF_CRC);
         DataItems.Add(FTariffCRC);
      }

      protected override void DoReadDataRecord(IEDBResult pRecord)
      {
         base.DoReadDataRecord(pRecord);

         // A missing value loads as 0.
         FTariffCRC.Load(Mapping.GetValue<ushort>(pRecord, EDGroupAMITariff.TARIFF_CRC, DEF_TARIFF_CRC));
      }

      protected override void DoWriteDataRecord(IEDBResult pRecord)
      {
         base.DoWriteDataRecord(pRecord);

         Mapping.SetValue(pRecord, EDGroupAMITariff.TARIFF_CRC, FTariffCRC.Value);
      }

      #endregion Inherited

      #region Abstract Members

      protected abstract ENPMUItemType TariffCRCItemType { get; }

      #endregion Abstract Members

      #region Properties - General

      public IEPMUItem<ushort> TariffCRCItem
      {
         get { return FTariffCRC; }
      }

      public virtual bool CanEditEnglishText
      {
         get { return false; }
      }

      #endregion Properties - General

      #region Properties - OBIS

      public byte[] IndexFieldDefinition
      {
         // Returns the array itself, so changing its contents also changes both size properties.
         get { return FIndexDisplayFieldDefinition; }
      }

      public byte MaxIndexCharacters
      {
         get { return FIndexDisplayFieldDefinition.Aggregate((byte)0, (pCurrent, pFieldSize) => (byte)(pCurrent + pFieldSize)); }
      }

      public byte MaxIndexTextSize
      {
         // Example: five fields of size 1 give 5 + 5 - 1 = 9.
         get { return (byte)(FIndexDisplayFieldDefinition.Aggregate((byte)0, (pCurrent, pFieldSize) => (byte)(pCurrent + pFieldSize)) + FIndexDisplayFieldDefinition.Length - 1); }
      }

      #endregion Properties - OBIS
   }
}
