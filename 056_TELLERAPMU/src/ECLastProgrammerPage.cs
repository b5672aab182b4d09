/*
 * Defines a scheme page that carries only the last-programmer group and has no editor of its own.
 * InitGroups adds that group when the caller's requested types include it. The other overrides
 * return fixed values: which meter families accept the group, the page category, write-only mode,
 * list position and a scheme manager version.
 */
namespace TELLERA.PMU
{
    public class ECLastProgrammerPage : ECPage
    {
        //==========================================================================
        private ECGroupLastProgrammer FLastProgrammer; // Group ID 73

        //==========================================================================
        public ECLastProgrammerPage(TELLERA.AppFwk.IEDBConnection pDB, IEPagePlugIn pPlugIn) :
            base(pDB, pPlugIn)
        {
        }

        //==========================================================================
        protected override void DoDeletePage(int pPageID)
        {
        }

        //==========================================================================
        protected override bool GetIsDirty()
        {
            // Always false, since no editor exists here to hold unsaved changes; the group's own
            // state is not consulted.
            return false;
        }

        //==========================================================================
        protected override void PopulateEditor()
        {
        }

        //==========================================================================
        public override void InitGroups(System.Collections.Generic.List<ENPMUGroupType> pGroupTypes)
        {
            // The group is built only when requested; otherwise FLastProgrammer stays null and
            // Groups is unchanged, so later code must not assume the field is set.
            if (pGroupTypes.Contains(ENPMUGroupType.LastProgrammer))
            {
                FLastProgrammer = new ECGroupLastProgrammer(DB, this);
                // Each call creates and adds a fresh instance, so calling InitGroups twice with
                // this type puts two groups in the list.
                Groups.Add(FLastProgrammer);
            }
        }

        //==========================================================================
        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
        {
            // Cleared whatever the family or parent, so this page never shows a control, matching
            // the empty PopulateEditor.
            Editor = null;
        }

        //==========================================================================
        public override System.Collections.Generic.Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on every read, so a caller changing it does not affect
                // later reads; only Alpha and AMI have entries.
                return new System.Collections.Generic.Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.LastProgrammer } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.LastProgrammer } }
                };
            }
        }

        //==========================================================================
        public override ENPageCategory Category
        {
            get { return ENPageCategory.SchemePage; }
        }

        //==========================================================================
        public override int ListPosition
        {
            get { return 0; }
        }

        //==========================================================================
        public override ENPageMode PageMode
        {
            get { return ENPageMode.WriteOnly; }
        }

        //==========================================================================
        public override uint SchemeManagerVersion
        {
            get { return 51u; }
        }
    }
}
