#region Using directives


using TELLERA.PMUDefinitionPlugin;
using TELLERA.Base;
using TELLERA.IoC;
using TELLERA.PMUScheme;
using TELLERA.Base.Context;
#endregion

namespace TELLERA.PMU
{
}
