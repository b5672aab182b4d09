/*
 * Declares a security registration hook for plug-ins and the link between a scheme and a meter
 * type.
 */
using System;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IESchemePlugIn Interface
    public interface IESchemePlugIn
    {
        void AddSecurityGroup(int pID,String pName);
        /// <summary>
        /// Items name their group by ID, so they refer to a group registered through
        /// AddSecurityGroup; the longer overload adds an access-levels string.
        /// </summary>
        void AddSecurityItem(int pGroupID,int pItemID,String pItemName);
        void AddSecurityItem(int pGroupID,int pItemID,String pItemName, String pAccessLevels);
    }  // End of IESchemePlugIn Interface

    
    #endregion SchemePlugIn Interface

    #region IESchemeMeter Interface
    public interface IESchemeMeter
        : IEPersisted
        , IEView
    {

        // properties
        IEMeterType MeterType { get; set; }
        IESchemeBase Scheme { get; set; }
    }  // End of IESchemeMeter Interface
    #endregion IESchemeMeter Interface
}
