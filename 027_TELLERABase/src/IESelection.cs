/*
 * Describes one selectable entry: display text plus a result offered as a string, an int and an
 * object.
 */
namespace TELLERA.Base
{
	//=========================================================
	public interface IESelection
	{
		string		Display { get;}
		string		ResultString { get; }
		int			ResultInt { get; }
		object		ResultObject { get; }
	}
	//=========================================================
}
