/*
 * Names an IList of IEDLMSModelItem entries without adding any members.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IEDLMSModelItemList : IList<IEDLMSModelItem>
    {
    }
}
