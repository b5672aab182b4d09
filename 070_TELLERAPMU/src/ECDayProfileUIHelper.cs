/*
 * Gathers a day profile's switches per script action and turns them into links from each switch
 * time to a numbered script of actions. Callers register an action with AddAction, then add
 * switches for it. They then call UpdateScriptLinks with a script dictionary that the method both
 * searches and extends. Each distinct switch time is linked to an existing script with the same
 * action-and-rate set, or to a newly added one. ECDayActionSwitch holds one switch as a minute
 * count and a rate.
 */
namespace TELLERA.PMU 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    using TELLERA.AppFwk;

    public class ECDayProfileUIHelper : ECBase
    {
        #region Fields

        private readonly byte FID;
        private readonly string FName;

        /// <summary>
        /// Switches per action. An action must be added here before AddSwitch can use it.
        /// </summary>
        private readonly Dictionary<ENScriptActions, List<ECDayActionSwitch>> FActions =
            new Dictionary<ENScriptActions, List<ECDayActionSwitch>>();

        /// <summary>
        /// Maps a switch minute to a script number, or in MD-activation mode, for new scripts, to a
        /// rate. It is rebuilt by each UpdateScriptLinks call.
        /// </summary>
        private readonly Dictionary<short, ushort> FScriptLinks = new Dictionary<short, ushort>();

        #endregion

        #region Constructors

        public ECDayProfileUIHelper(byte pID, string pName)
        {
            FID = pID;
            FName = pName;
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "ID", FID);
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "Actions", FActions);
        }

        public void AddAction(ENScriptActions pAction)
        {
            if (!FActions.ContainsKey(pAction))
                FActions.Add(pAction, new List<ECDayActionSwitch>());
        }

        /// <summary>
        /// Throws KeyNotFoundException unless AddAction was called first for pAction. Switches are
        /// kept in insertion order, not sorted.
        /// </summary>
        public void AddSwitch(ENScriptActions pAction, short pMinutes, ushort pRate)
        {
            FActions[pAction].Add(new ECDayActionSwitch(pMinutes, pRate));
        }

        public void UpdateScriptLinks(
            Dictionary<ushort, List<ECScriptActionUIHelper>> pScripts,
            ENTariffOperatingMode pMode,
            bool pIncludeMDActivation)
        {
            // Cleared first because links are added with Add, which would throw on a minute
            // already present from an earlier call.
            FScriptLinks.Clear();

            foreach (short lMinutes in SwitchTimes)
            {
                // Never ends up empty, since every switch time comes from at least one switch;
                // lActions[0] below relies on this.
                List<ECScriptActionUIHelper> lActions = new List<ECScriptActionUIHelper>();

                foreach (KeyValuePair<ENScriptActions, List<ECDayActionSwitch>> lActionEntry in FActions)
                {
                    foreach (ECDayActionSwitch lSwitch in lActionEntry.Value)
                    {
                        if (lSwitch.Minutes == lMinutes)
                        {
                            // In TOU block mode an import active switch becomes a block monitor
                            // register activation with the same rate.
                            if (lActionEntry.Key == ENScriptActions.ImportActive &&
                                pMode == ENTariffOperatingMode.TOUBlock)
                                lActions.Add(
                                    new ECScriptActionUIHelper(ENScriptActions.BlockMonitorRegisterActivation, lSwitch.Rate));
                            else
                                lActions.Add(new ECScriptActionUIHelper(lActionEntry.Key, lSwitch.Rate));

                            // With MD activation included, every import active switch also gets a
                            // gas mirror maximum demand activation at the same rate, so that
                            // time's action set grows by one.
                            if((lActionEntry.Key == ENScriptActions.ImportActive) & pIncludeMDActivation)
                                lActions.Add(new ECScriptActionUIHelper(ENScriptActions.AM110RGasMirrorMaximumDemandActivation, lSwitch.Rate));

                        }
                    }
                }

                bool lFound = false;
                foreach (KeyValuePair<ushort, List<ECScriptActionUIHelper>> lScript in pScripts)
                {
                    // A script matches when it has as many actions as this time and each
                    // action/rate pair here appears in it; order does not matter.
                    if (lScript.Value.Count == lActions.Count &&
                        lActions.All(
                            pNewAction => lScript.Value.Any(pAction => pNewAction.Action == pAction.Action && pNewAction.Rate == pAction.Rate)))
                    {
                        FScriptLinks.Add(lMinutes, lScript.Key);
                        lFound = true;
                        break;
                    }
                }

                if(!lFound)
                {
                    if (pIncludeMDActivation)
                    {
                        // New scripts are numbered one past the current count, e.g. 3 when two
                        // exist. In this mode the link records the first action's rate rather than
                        // the new script number.
                        ushort lIndex = (ushort)(pScripts.Count + 1);
                        ushort lRate = lActions[0].Rate;
                        pScripts.Add(lIndex, lActions);
                        FScriptLinks.Add(lMinutes, lRate);
                    }
                    else
                    {
                        // Here the link records the new script number, so a later switch time with
                        // the same action set finds and reuses it.
                        ushort lIndex = (ushort)(pScripts.Count + 1);
                        pScripts.Add(lIndex, lActions);
                        FScriptLinks.Add(lMinutes, lIndex);
                    }
                }
            }
        }

        #endregion

        #region Properties

        public byte ID
        {
            get { return FID; }
        }

        public string Name
        {
            get { return FName; }
        }

        internal Dictionary<ENScriptActions, List<ECDayActionSwitch>> Actions
        {
            get { return FActions; }
        }

        public Dictionary<short, ushort> ScriptLinks
        {
            get { return FScriptLinks; }
        }

        /// <summary>
        /// Distinct switch minutes in the order first met across actions and their switches, not
        /// sorted. The list is rebuilt on each read.
        /// </summary>
        public List<short> SwitchTimes
        {
            get
            {
                List<short> lResult = new List<short>();
                foreach (KeyValuePair<ENScriptActions, List<ECDayActionSwitch>> lActionEntry in FActions)
                {
                    foreach (ECDayActionSwitch lSwitch in lActionEntry.Value)
                    {
                        if (!lResult.Contains(lSwitch.Minutes))
                            lResult.Add(lSwitch.Minutes);
                    }
                }

                return lResult;
            }
        }

        #endregion
    }

    internal class ECDayActionSwitch : ECBase, IComparable<ECDayActionSwitch>
    {
        #region Fields

        private short FMinutes;
        private ushort FRate;

        #endregion

        #region Constructors

        public ECDayActionSwitch(short pMinutes, ushort pRate)
        {
            FMinutes = pMinutes;
            FRate = pRate;
        }

        #endregion

        #region Methods

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Minutes", FMinutes);
            AddDebugData(pNode, "Rate", FRate);
        }

        /// <summary>
        /// Orders switches by minute only. The rate is ignored, so two switches at the same minute
        /// compare equal.
        /// </summary>
        public int CompareTo(ECDayActionSwitch pItem)
        {
            return FMinutes.CompareTo(pItem.Minutes);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Formats the minute count as hours and minutes. For example, 450 gives 450/60 = 7 and
        /// 450%60 = 30, so the result is 07:30.
        /// </summary>
        public string Time
        {
            get { return string.Format("{0:00}:{1:00}", FMinutes / 60, FMinutes % 60); }
        }

        public short Minutes
        {
            get { return FMinutes; }
            set { FMinutes = value; }
        }

        public ushort Rate
        {
            get { return FRate; }
            set { FRate = value; }
        }

        #endregion
    }
}
