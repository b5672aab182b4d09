/*
 * Typed list of IEPMUMapping items, inheriting all behavior from its base list.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
   class ECDataMappingList
      : ECList<IEPMUMapping>, IEPMUMappingList
   {
      #region Constructors
      public ECDataMappingList()
         :
         base()
      {
      }
      #endregion
   }
}
