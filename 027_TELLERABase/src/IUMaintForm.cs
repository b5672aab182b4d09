/*
 * Extends IUForm for maintenance forms that hold one IEBase-derived Item and an ENMaintMode, both
 * settable.
 */
namespace TELLERA.Base
{
	//==========================================================
	public interface IUMaintForm<tIntfType> : IUForm
		where tIntfType : IEBase
	{
		//-----------------------------------------------------
		ENMaintMode Mode {get; set;}
		tIntfType	Item { get; set;}
	}
	//==========================================================
}
