/*
 * Extends IEDataTable with a settable XmlNode, DataNode, and a SetupTable call that takes a name.
 */
using System.Xml;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEXMLDataTable : IEDataTable
	{
		void	SetupTable(string pName);
		//-----------------------------------------------------
		XmlNode	DataNode { get; set;}
	}
	//=========================================================
}
