using TELLERA.Base;
using System.Collections.Generic;

namespace TELLERA.Base
{
/*
 * ColumnList
 * Implements a generic List<IEColumn> 
 */
internal class ECColumnList : List<IEColumn>, IEColumnList
{
}
}
