/*
 * Extends IEStorageManager with a lookup from a table name to an XmlNode.
 */
using System.Xml;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEXMLManager : IEStorageManager
	{
		XmlNode		GetNodeForTable(string pName);
	}
	//=========================================================
}
