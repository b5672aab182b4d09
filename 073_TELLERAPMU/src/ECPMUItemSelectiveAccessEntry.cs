/*
 * Holds the four range values of one entry-based selective access, from and to entry and from and
 * to selected value, plus an enabled flag, with its own dirty tracking. GetForMeter packs the four
 * values into a structure sent with access selector 2, and PopulateFromMeter reads the same layout
 * back, so the two undo each other for well-formed input. Property setters mark the entry dirty
 * only on a real change, and SetState can clear the flag again.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECPMUItemSelectiveAccessEntry
        : ECBase,
        IEPMUItemSelectiveAccessEntry {
        /// <summary>
        /// All ranges start at zero, and the entry is not enabled until Enabled is set.
        /// </summary>
        uint FFromEntry = 0;
        uint FToEntry = 0;

        ushort FFromSelectedValue = 0;
        ushort FToSelectedValue = 0;

        bool FIsDirty = false;

        bool FEnabled;

        public event EventHandler OnSetDirty;

        protected override void AddDebugData(System.Xml.XmlNode pNode) {
            AddDebugData(pNode, "From Entry", this.FFromEntry);
            AddDebugData(pNode, "To Entry", this.FToEntry);

            AddDebugData(pNode, "From Selected Value", this.FFromSelectedValue);
            AddDebugData(pNode, "To Selected Value", this.FToSelectedValue);

            AddDebugData(pNode, "Is Dirty", this.FIsDirty);

            AddDebugData(pNode, "Enabled", this.FEnabled);
        }

        public IECOSEMSelectiveAccess GetForMeter(IEDLMSMeterType pMeterType) {
            // Item order is fixed: two unsigned 32-bit entries, then two unsigned 16-bit selected
            // values. For example, FromEntry 1 and ToEntry 10 with no selected values give [1, 10,
            // 0, 0]. Each model is created with 0 and then overwritten with its field.
            IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();

            IEDLMSModelValue<uint> lFromEntry = EGCommsCommon.NewDLMSModelUnsigned32(0);
            lFromEntry.DLMSData = this.FFromEntry;
            lStructure.Items.Add(lFromEntry);

            IEDLMSModelValue<uint> lToEntry = EGCommsCommon.NewDLMSModelUnsigned32(0);
            lToEntry.DLMSData = this.FToEntry;
            lStructure.Items.Add(lToEntry);

            IEDLMSModelValue<ushort> lFromSelectedValue = EGCommsCommon.NewDLMSModelUnsigned16(0);
            lFromSelectedValue.DLMSData = this.FFromSelectedValue;
            lStructure.Items.Add(lFromSelectedValue);

            IEDLMSModelValue<ushort> lToSelectedValue = EGCommsCommon.NewDLMSModelUnsigned16(0);
            lToSelectedValue.DLMSData = this.FToSelectedValue;
            lStructure.Items.Add(lToSelectedValue);

            return EGScheme.Factory.NewCOSEMSelectiveAccess(2, lStructure);
        }

        public void PopulateFromMeter(IECOSEMSelectiveAccess pSelectiveAccess, IEDLMSMeterType pMeterType) {
            // Any selector other than 2, a non-structure parameter, or a structure without exactly
            // four items is ignored, and every field stays unchanged.
            if ((pSelectiveAccess.AccessSelector == 2) && (pSelectiveAccess.Parameters is IEDLMSModelStructure)) {
                IEDLMSModelStructure lStructure = pSelectiveAccess.Parameters as IEDLMSModelStructure;
                // Fields are written directly, bypassing the setters, so reading from a meter
                // neither marks the entry dirty nor raises OnSetDirty, and Enabled is left as it
                // was.
                if (lStructure.Items.Count == 4) {
                    // Each position is copied only if it holds the expected unsigned 32- or 16-bit
                    // model; a mismatched item keeps the field's previous value.
                    IEDLMSModelValue<uint> lFromEntryModel = lStructure.Items[0] as IEDLMSModelValue<uint>;
                    if (lFromEntryModel != null)
                        this.FFromEntry = lFromEntryModel.DLMSData;

                    IEDLMSModelValue<uint> lToEntryModel = lStructure.Items[1] as IEDLMSModelValue<uint>;
                    if (lToEntryModel != null)
                        this.FToEntry = lToEntryModel.DLMSData;

                    IEDLMSModelValue<ushort> lFromSelectedValueModel = lStructure.Items[2] as IEDLMSModelValue<ushort>;
                    if (lFromSelectedValueModel != null)
                        this.FFromSelectedValue = lFromSelectedValueModel.DLMSData;

                    IEDLMSModelValue<ushort> lToSelectedValueModel = lStructure.Items[3] as IEDLMSModelValue<ushort>;
                    if (lToSelectedValueModel != null)
                        this.FToSelectedValue = lToSelectedValueModel.DLMSData;
                }
            }
        }

        public void SetDirty() {
            // OnSetDirty fires only on the clean-to-dirty transition; further changes while dirty
            // stay silent.
            if (!this.FIsDirty)
                if (this.OnSetDirty != null)
                    this.OnSetDirty(this, new EventArgs());

            this.FIsDirty = true;
        }

        public void SetState(IEState pState) {
            if ((!this.FIsDirty) && pState.IsDirty)
                if (this.OnSetDirty != null)
                    this.OnSetDirty(this, new EventArgs());

            // Unlike SetDirty, this can also clear the flag when the state is not dirty.
            this.FIsDirty = pState.IsDirty;
        }

        public bool Enabled {
            get {
                return this.FEnabled;
            }
            set {
                // Each setter compares first, so assigning the current value does not mark the
                // entry dirty.
                if (this.FEnabled != value) {
                    this.FEnabled = value;
                    SetDirty();
                }
            }
        }

        public uint FromEntry {
            get {
                return this.FFromEntry;
            }
            set {
                if (this.FFromEntry != value) {
                    this.FFromEntry = value;
                    SetDirty();
                }
            }
        }

        public uint ToEntry {
            get {
                return this.FToEntry;
            }
            set {
                if (this.FToEntry != value) {
                    this.FToEntry = value;
                    SetDirty();
                }
            }
        }

        public ushort FromSelectedValue {
            get {
                return this.FFromSelectedValue;
            }
            set {
                if (this.FFromSelectedValue != value) {
                    this.FFromSelectedValue = value;
                    SetDirty();
                }
            }
        }

        public ushort ToSelectedValue {
            get {
                return this.FToSelectedValue;
            }
            set {
                if (this.FToSelectedValue != value) {
                    this.FToSelectedValue = value;
                    SetDirty();
                }
            }
        }

        public bool IsDirty {
            get {
                return this.FIsDirty;
            }
        }
    }
}
