/*
 * Stores IEResult items in a plain generic List exposed through IEResultList.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace TELLERA.Base
{
    class ECResultList: List<IEResult>, IEResultList
    {
        public ECResultList()
            : base()
        {
        }


    }

}
