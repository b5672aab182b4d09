/*
 * Delegate signatures for PMU change notifications: scheme, meter type, group, model code and
 * report column changes, plus a generic item value change.
 */
namespace TELLERA.PMU
   {
   public delegate void EHCompatibilityChanged  (IEMeterTypeList pMeterTypes);
   public delegate void EHSchemeDeleted         (int             pSchemeID);
   public delegate void EHInclusionChanged      (IEPMUGroup      pGroup);
   public delegate void EHModelCodeChanged      (string          pModelCode);
   public delegate void EHReportColumnCountChanged(int           pColumnCount);
   public delegate void EHSchemeRenamed         (int             pSchemeID, string pNewName);
   public delegate void EHSchemeSaved           (int             pSchemeID);       
   /// <summary>
   /// tType is both the sending item's value type and the type of the new value.
   /// </summary>
   public delegate void EHPMUItemValueChanged   <tType>(IEPMUItem<tType> pSender, tType pNewValue);       
   } 
