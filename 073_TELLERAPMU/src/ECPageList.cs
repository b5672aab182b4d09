/*
 * Typed list of pages whose behaviour all comes from the base list.
 */
using System.Windows.Forms;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	internal class ECPageList : ECList <IEPage>, IEPageList
	{}


}
