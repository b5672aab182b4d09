/*
 * Holds whether an item was created and the created item, and writes both into a debug XML node.
 */
using System.Xml;
//

namespace TELLERA.AppFwk
{
	public class ECBrowserCreateResult<ETItemType> : ECBase where ETItemType : IEBase
	{
		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Created", Created);
			AddDebugData(pNode, "CreatedItem", CreatedItem);
		}
		public bool Created { get; set; }
		public ETItemType CreatedItem { get; set; }
	}
}
