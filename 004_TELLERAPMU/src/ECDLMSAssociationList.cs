/*
 * A list of associations with two operations: Get finds one entry by its connection keys, and
 * Intersection prunes the list in place to what another association set also supports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
	internal class ECDLMSAssociationList : List<IEDLMSAssociation>, IEDLMSAssociationList
	{
		#region Class Methods

		#region Public Methods

		/// <summary>
		/// Returns the first entry that matches logical device, client, authentication and
		/// connection type and whose routes include pRoute, or null. COSEMMode is not compared
		/// here.
		/// </summary>
		public IEDLMSAssociation Get(ushort pLogicalDevice,
										byte pClientID,
										ENDLMSAuthentication pAuthentication,
										ENConnectionRoute pRoute,
										ENConnectionType pConnectionType)
		{
			return this.FirstOrDefault(pAssoc => ((pAssoc.LogicalDevice == pLogicalDevice) && (pAssoc.ClientID == pClientID) && 
										(pAssoc.Authentication == pAuthentication) && pAssoc.Routes.Contains(pRoute) && 
										(pAssoc.ConnectionType == pConnectionType)));
		}

        public void Intersection(IEnumerable<IEDLMSAssociation> pList)
        {
            // Walks backwards so RemoveAt never shifts an entry not yet visited. An entry survives
            // only if some entry of pList has the same logical device, client, authentication,
            // connection type and COSEM mode and shares at least one route. Its routes are then
            // cut to the shared ones in its own order, so [A, B, C] against [C, A] becomes [A, C].
            // An empty pList empties the list.
            for (int i = Count - 1; i >= 0; i--)
            {
                bool done = false;
                foreach (IEDLMSAssociation assoc in pList)
                {
                    if ((assoc.LogicalDevice == this[i].LogicalDevice) && (assoc.ClientID == this[i].ClientID) && (assoc.Authentication == this[i].Authentication)
                        && (assoc.ConnectionType == this[i].ConnectionType) && (assoc.COSEMMode == this[i].COSEMMode))
                    {
                        List<ENConnectionRoute> matching = new List<ENConnectionRoute>(from l1 in this[i].Routes where assoc.Routes.Contains(l1) select l1);
                        if (matching.Count > 0)
                        {
                            this[i].Routes.Clear();
                            this[i].Routes.AddRange(matching);
                            done = true;
                            break;
                        }
                    }
                }
                if (!done)
                {
                    RemoveAt(i);
                }
            }
        }

		#endregion

		#endregion
	}
}
