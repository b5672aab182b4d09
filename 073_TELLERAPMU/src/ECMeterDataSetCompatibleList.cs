/*
 * A block list that can return its download definitions sorted by code and then by block number.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMeterDataSetCompatibleList : ECList<IEMeterDataSetCompatible>, IEMeterDataSetCompatibleList
    {
        private int CompareDefinitions(IEMeterDataDefinition pDef1, IEMeterDataDefinition pDef2)
        {
            // Codes are compared with string CompareTo, which follows culture rules. Ties on code
            // fall back to the block number.
            int RVal = pDef1.Code.CompareTo(pDef2.Code);
            if (RVal == 0)
            {
                RVal = pDef1.BlockNumber.CompareTo(pDef2.BlockNumber);
            }
            return RVal;
        }
        
        public List<IEMeterDataDefinition> GetSortedDSMDefinitions()
        {
            List<IEMeterDataDefinition> RVal = new List<IEMeterDataDefinition>();
            foreach (IEMeterDataSetCompatible LData in this)
            {
                // Procedures are left out even when they implement the definition interface, and
                // so is any method other than Download.
                if ((LData is IEMeterDataDefinition) && !(LData is IEMeterProcedure) && ((LData as IEMeterDataDefinition).Method == ENCommsMethod.Download))
                {
                    RVal.Add(LData as IEMeterDataDefinition);
                }
            }
            RVal.Sort(CompareDefinitions);
            return RVal;
        }
    }
}
