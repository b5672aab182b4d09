/*
 * Security group value holding an ID, a name and a list of items, each set by the constructor and
 * exposed read-only. As a struct, its copies share one Items list, so adding items through one
 * copy shows in every copy; a default instance has a null list.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    #region ESecurityGroup

    // Security Group Definition

    internal struct ESSecurityGroup : IESecurityGroup
    {
        #region Locals

        private int FID;
        private String FName;
        private List<IESecurityItem> FItems;

        #endregion

        #region Constructor(s)

        public ESSecurityGroup(int pID, String pName)
        {
            FID = pID;
            FName = pName;
            FItems = new List<IESecurityItem>();
        }

        #endregion

        #region IESecurityGroup Members

        public int ID { get { return FID; } }
        public String Name { get { return FName; } }
        public List<IESecurityItem> Items { get { return FItems; } }

        #endregion
    }

    #endregion
}
