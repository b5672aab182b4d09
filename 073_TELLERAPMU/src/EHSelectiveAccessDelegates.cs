/*
 * Declares two generic callbacks with the same parameters: the sending range and a new tType
 * value.
 */
namespace TELLERA.PMU
{
   public delegate void EHPMUItemSelectiveAccessFromValueChanged<tType>(IEPMUItemSelectiveAccessRange<tType> pSender, tType pNewValue);
   public delegate void EHPMUItemSelectiveAccessToValueChanged  <tType>(IEPMUItemSelectiveAccessRange<tType> pSender, tType pNewValue);
}
