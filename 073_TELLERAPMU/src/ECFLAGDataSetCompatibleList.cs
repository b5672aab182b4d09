/*
 * Holds a list of flag data-set items and builds from it a sorted list of plain data definitions
 * that use the Flag comms method. GetSortedDSMDefinitions filters the items, then orders them with
 * CompareDefinitions.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    internal class ECFLAGDataSetCompatibleList : TELLERA.AppFwk.ECList<TELLERA.PMU.IEFLAGDataSetCompatible>, TELLERA.PMU.IEFLAGDataSetCompatibleList
    {
        /// <summary>
        /// Orders by Code, and by BlockNumber only when Codes compare equal; for example, equal
        /// Codes with BlockNumber 3 and 1 put block 1 first.
        /// </summary>
        private int CompareDefinitions(TELLERA.PMU.IEFLAGDataDefinition pDef1,
                                        TELLERA.PMU.IEFLAGDataDefinition pDef2)
        {
            int lRetVal = pDef1.Code.CompareTo(pDef2.Code);

            if (lRetVal==0)
            {
                lRetVal = pDef1.BlockNumber.CompareTo(pDef2.BlockNumber);
            }

            return lRetVal;
        }

        public System.Collections.Generic.List<TELLERA.PMU.IEFLAGDataDefinition> GetSortedDSMDefinitions()
        {
            // Keeps items that are data definitions but not procedures and whose Method is Flag;
            // ToList makes a new list, so sorting it leaves this collection's order unchanged.
            System.Collections.Generic.List<TELLERA.PMU.IEFLAGDataDefinition> lRetVal = (System.Linq.Enumerable.ToList(
                                                                                        System.Linq.Enumerable.Select(
                                                                                            System.Linq.Enumerable.Where(
                                                                                                this,
                                                                                                item => item is TELLERA.PMU.IEFLAGDataDefinition &&
                                                                                                !(item is TELLERA.PMU.IEFLAGProcedure) &&
                                                                                                 (item as TELLERA.PMU.IEFLAGDataDefinition).Method == ENCommsMethod.Flag),
                                                                                            item => item as TELLERA.PMU.IEFLAGDataDefinition)
                                                                                        )
                                                                );

            // List.Sort is not stable, so definitions equal in both Code and BlockNumber may come
            // back in either order.
            lRetVal.Sort(CompareDefinitions);

            return lRetVal;
        }

    }
}
