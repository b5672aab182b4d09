/*
 * Holds one typed value with a fallback default, tracks whether it changed since the last state
 * was applied, and notifies listeners. Every value write goes through SetData, which ignores
 * writes that match the current value and has-value pair. SetData raises OnSetDirty only on the
 * clean-to-dirty transition, then OnValueChanged. SetState and the Load methods overwrite the
 * dirty flag from outside, while LoadFromObject converts untyped input before taking the same
 * path.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    // ETDataType is the data type stored in this item
    internal partial class ECPMUItem<ETDataType> : ECBase, IEPMUItem<ETDataType> {
        public event EHPMUItemValueChanged<ETDataType> OnValueChanged;

        readonly ENPMUItemType FItemType;

        readonly int[] FIndices = new int[0];

        ETDataType FValue;

        bool FHasValue;

        readonly ETDataType FDefaultValue;

        readonly bool FIsCondition;

        bool FIsDirty;

        /// <summary>
        /// These defaults hold until set, and changing PaddingChar, IsOptional or Priority never
        /// marks the item dirty.
        /// </summary>
        char FPaddingChar = '#';

        bool FIsOptional = false;

        public event EventHandler OnSetDirty;

        byte FPriority = 64;

        public ECPMUItem(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue, bool pIsCondition) {
            this.FItemType = pItemType;
            this.FDefaultValue = pDefaultValue;
            this.FIsCondition = pIsCondition;

            this.FIndices = pIndices;
        }

        /// <summary>
        /// States match only if both the has-value flag and the stored value match. Clearing an
        /// item whose stored value already equals default(ETDataType) therefore still counts as a
        /// change.
        /// </summary>
        bool ValueEquals(ETDataType pValue, bool pHasValue) {
            return (this.FHasValue == pHasValue) && System.Collections.Generic.EqualityComparer<ETDataType>.Default.Equals(this.FValue, pValue);
        }

        void SetData(ETDataType pValue, bool pHasValue) {
            if (!ValueEquals(pValue, pHasValue)) {
                this.FValue = pValue;
                this.FHasValue = pHasValue;

                // OnSetDirty is raised before the flag is set and only when the item was clean, so
                // listeners hear once per run of changes until a state clears the flag.
                if (!this.FIsDirty)
                    if (this.OnSetDirty != null)
                        this.OnSetDirty(this, new EventArgs());

                this.FIsDirty = true;

                // Listeners get pValue, which after a clear is default(ETDataType), not the
                // fallback the Value getter returns.
                if (this.OnValueChanged != null)
                    this.OnValueChanged(this, pValue);
            }
        }

        protected override void AddDebugData(System.Xml.XmlNode pNode) {
            AddDebugData(pNode, "Item Type", this.FItemType);
            AddDebugData(pNode, "Value", this.FValue);
            AddDebugData(pNode, "Has Value", this.FHasValue);
            AddDebugData(pNode, "Default Value", this.FDefaultValue);
            AddDebugData(pNode, "Is Condition", this.FIsCondition);
            AddDebugData(pNode, "Is Dirty", this.FIsDirty);
            AddDebugData(pNode, "Indices", this.FIndices);
            AddDebugData(pNode, "Padding Char", this.FPaddingChar);
            AddDebugData(pNode, "Is Optional", this.FIsOptional);
            AddDebugData(pNode, "Priority", this.FPriority);
        }

        public object GetValue() {
            return Value;
        }

        public void Load(ETDataType pValue) {
            Value = pValue;
            // The value write may mark the item dirty; the state applied afterwards overwrites the
            // dirty flag with that state's IsDirty.
            SetState(TELLERA.AppFwk.EGFwk.Factory.NewState(false, false, false, false, false));
        }

        public void Load() {
            SetData(default(ETDataType), false);
            SetState(TELLERA.AppFwk.EGFwk.Factory.NewState(false, false, false, false, false));
        }

        public void LoadFromObject(object pValue) {
            if (pValue == null) {
                SetData(default(ETDataType), false);
            }
            else {
                ETDataType lValue;
                try {
                    // IConvertible input such as a string or another numeric type goes through
                    // Convert.ChangeType; for example, the int 5 loaded into a double item becomes
                    // 5.0. Other input must already be an ETDataType, or the cast fails. Either
                    // failure is rethrown naming the source type, item type and target type.
                    if (pValue is System.IConvertible)
                        lValue = (ETDataType)Convert.ChangeType(pValue, typeof(ETDataType));
                    else
                        lValue = (ETDataType)pValue;
                }
                catch (Exception lException) {
                    throw EGFwk.Factory.NewException(String.Format(ELSchemeManager.LoadInvalidTypeError, pValue.GetType().Name, FItemType.ToString(), typeof(ETDataType).Name), lException);
                }
                SetData(lValue, true);
            }
        }

        public void SetDirty() {
            if (!this.FIsDirty)
                if (this.OnSetDirty != null)
                    this.OnSetDirty(this, new EventArgs());

            this.FIsDirty = true;
        }

        public bool IsCondition {
            get { return this.FIsCondition; }
        }

        public virtual bool IsDirty {
            get { return this.FIsDirty; }
        }

        public ENPMUItemType ItemType {
            get { return this.FItemType; }
        }

        public int[] Indices {
            get { return this.FIndices; }
        }

        public ETDataType Value {
            get {
                // While no value is held, such as after Load() or after assigning null, reads
                // return FDefaultValue.
                return this.FHasValue ? this.FValue : this.FDefaultValue;
            }
            set {
                // For a non-nullable value type this test is never true, so assigning
                // default(ETDataType) stores it as a real value.
                if (value == null)
                    SetData(default(ETDataType), false);
                else
                    SetData(value, true);
            }
        }

        public bool HasValue {
            get { return this.FHasValue; }
        }

        public bool IsOptional {
            get { return this.FIsOptional; }
            set { this.FIsOptional = value; }
        }

        public char PaddingChar {
            get { return this.FPaddingChar; }
            set { this.FPaddingChar = value; }
        }

        public byte Priority {
            get { return this.FPriority; }
            set { this.FPriority = value; }
        }

        /// <summary>
        /// Copies the state's dirty flag, so a clean state can clear a dirty item; OnSetDirty fires
        /// only from clean to dirty.
        /// </summary>
        public virtual void SetState(IEState pState) {
            if ((!this.FIsDirty) && pState.IsDirty)
                if (this.OnSetDirty != null)
                    this.OnSetDirty(this, new EventArgs());

            this.FIsDirty = pState.IsDirty;
        }
    }
}
