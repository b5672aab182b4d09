/*
 * Holds the data items for live meter instrumentation. One part is two string items: a procedure
 * and a request queue. Another part is 36 values the meter returns for the queued codes, each with
 * a value, sign and scaling item. The rest are fixed per-phase and system items for voltage,
 * current, power factor, active, reactive and apparent power, frequency, phase angles and
 * rotation. The constructor adds the sets first and then builds the request queue from them.
 * SetVisionRequestQueue can be called again once a best set is chosen.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Live instrumentation of a meter: the per-phase values some meters hold in fixed places, and
    /// the values a meter serves on request through its request queue (VisionValues, one per
    /// two-character code of ReadInstParamValueQueue). It keeps nothing in the database.
    /// </summary>
    public class ECGroupInstrumentation : ECPMUGroup
    {
        #region Constants

        /// <summary>
        /// The request queue is a 36 word packet, so it asks for at most 36 values.
        /// </summary>
        public const int VISION_VALUE_COUNT = 36;

        /// <summary>
        /// Starting value of every item that NewValue creates.
        /// </summary>
        private const Int32 DEF_VALUE = 0;
        /// <summary>
        /// Starting value of the procedure and request queue items before SetVisionRequestQueue
        /// fills the queue.
        /// </summary>
        private const string DEF_STRING = "";

        #endregion Constants

        #region Fields

        private IEPMUItem<string> FReadInstParamProcedure;
        /// <summary>
        /// Holds the request string that SetVisionRequestQueue writes: two characters per value,
        /// padded to 72 characters.
        /// </summary>
        private IEPMUItem<string> FReadInstParamValueQueue;
        /// <summary>
        /// Exactly VISION_VALUE_COUNT entries, in index order 0 to 35.
        /// </summary>
        private IEVisionInstrumentationValueList FVisionValues;
        /// <summary>
        /// Every per-phase, system and angle field from here on is created through NewValue, so
        /// each one is also listed in DataItems.
        /// </summary>
        private IEPMUItem<Int32> FVoltagePhaseA;
        private IEPMUItem<Int32> FVoltagePhaseB;
        private IEPMUItem<Int32> FVoltagePhaseC;
        private IEPMUItem<Int32> FCurrentPhaseA;
        private IEPMUItem<Int32> FCurrentPhaseB;
        private IEPMUItem<Int32> FCurrentPhaseC;
        private IEPMUItem<Int32> FPowerFactorPhaseA;
        private IEPMUItem<Int32> FPowerFactorPhaseB;
        private IEPMUItem<Int32> FPowerFactorPhaseC;
        private IEPMUItem<Int32> FPowerFactorSystem;
        private IEPMUItem<Int32> FActivePowerPhaseA;
        private IEPMUItem<Int32> FActivePowerPhaseB;
        private IEPMUItem<Int32> FActivePowerPhaseC;
        private IEPMUItem<Int32> FActivePowerSystem;
        private IEPMUItem<Int32> FReactivePowerPhaseA;
        private IEPMUItem<Int32> FReactivePowerPhaseB;
        private IEPMUItem<Int32> FReactivePowerPhaseC;
        private IEPMUItem<Int32> FReactivePowerSystem;
        private IEPMUItem<Int32> FApparentPowerPhaseA;
        private IEPMUItem<Int32> FApparentPowerPhaseB;
        private IEPMUItem<Int32> FApparentPowerPhaseC;
        private IEPMUItem<Int32> FApparentPowerSystem;
        private IEPMUItem<Int32> FLineFrequency;
        private IEPMUItem<Int32> FPhaseAnglePhaseA;
        private IEPMUItem<Int32> FPhaseAnglePhaseB;
        private IEPMUItem<Int32> FPhaseAnglePhaseC;
        private IEPMUItem<Int32> FPhaseAngleAtoB;
        private IEPMUItem<Int32> FPhaseAngleAtoC;
        private IEPMUItem<Int32> FPhaseRotation;

        #endregion Fields

        #region Constructors

        public ECGroupInstrumentation(IEDBConnection pDB, IEPage pPage)
            : base(pDB, null, pPage)
        {
            // AddSets runs before SetVisionRequestQueue because the queue is taken from Sets[1]
            // when no best set is chosen. AddSets is virtual, so a derived group's override runs
            // here.
            AddSets();
            SetVisionRequestQueue();
        }

        #endregion Constructors

        #region Protected methods

        /// <summary>
        /// Registers 139 items in DataItems: 2 strings, 3 × 36 = 108 items for the values, and 29
        /// from NewValue.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FReadInstParamProcedure = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A_ReadInstParamProcedure, DEF_STRING);
            DataItems.Add(FReadInstParamProcedure);
            FReadInstParamValueQueue = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.A_ReadInstParamData, DEF_STRING);
            DataItems.Add(FReadInstParamValueQueue);

            FVisionValues = new ECVisionInstrumentationValueList(DB);
            for (int i = 0; i < VISION_VALUE_COUNT; i++)
            {
                // Every value gets the same three item types, and only its index i sets it apart.
                IEVisionInstrumentationValue lValue = new ECVisionInstrumentationValue(DB, this, i, ENPMUItemType.A_RTCTimePulse, ENPMUItemType.A_RTCSTimePulseSeconds, ENPMUItemType.A_RTCStateA4);
                FVisionValues.Add(lValue);
                // The three items of each value go into DataItems with the value itself, so they
                // are handled like every other item of the group.
                DataItems.Add(lValue.ValueItem);
                DataItems.Add(lValue.SignItem);
                DataItems.Add(lValue.ScalingItem);
            }

            FVoltagePhaseA = NewValue(ENPMUItemType.ptVOLTAGE_PHASE_A);
            FVoltagePhaseB = NewValue(ENPMUItemType.ptVOLTAGE_PHASE_B);
            FVoltagePhaseC = NewValue(ENPMUItemType.ptVOLTAGE_PHASE_C);
            FCurrentPhaseA = NewValue(ENPMUItemType.ptCURRENT_PHASE_A);
            FCurrentPhaseB = NewValue(ENPMUItemType.ptCURRENT_PHASE_B);
            FCurrentPhaseC = NewValue(ENPMUItemType.ptCURRENT_PHASE_C);
            FPowerFactorPhaseA = NewValue(ENPMUItemType.ptPOWER_FACTOR_PHASE_A);
            FPowerFactorPhaseB = NewValue(ENPMUItemType.ptPOWER_FACTOR_PHASE_B);
            FPowerFactorPhaseC = NewValue(ENPMUItemType.ptPOWER_FACTOR_PHASE_C);
            FPowerFactorSystem = NewValue(ENPMUItemType.ptPOWER_FACTOR_SYSTEM);
            FActivePowerPhaseA = NewValue(ENPMUItemType.ptACTIVE_POWER_PHASE_A);
            FActivePowerPhaseB = NewValue(ENPMUItemType.ptACTIVE_POWER_PHASE_B);
            FActivePowerPhaseC = NewValue(ENPMUItemType.ptACTIVE_POWER_PHASE_C);
            FActivePowerSystem = NewValue(ENPMUItemType.ptACTIVE_POWER_SYSTEM);
            FReactivePowerPhaseA = NewValue(ENPMUItemType.ptREACTIVE_POWER_PHASE_A);
            FReactivePowerPhaseB = NewValue(ENPMUItemType.ptREACTIVE_POWER_PHASE_B);
            FReactivePowerPhaseC = NewValue(ENPMUItemType.ptREACTIVE_POWER_PHASE_C);
            FReactivePowerSystem = NewValue(ENPMUItemType.ptREACTIVE_POWER_SYSTEM);
            FApparentPowerPhaseA = NewValue(ENPMUItemType.ptAPPARENT_POWER_PHASE_A);
            FApparentPowerPhaseB = NewValue(ENPMUItemType.ptAPPARENT_POWER_PHASE_B);
            FApparentPowerPhaseC = NewValue(ENPMUItemType.ptAPPARENT_POWER_PHASE_C);
            FApparentPowerSystem = NewValue(ENPMUItemType.ptAPPARENT_POWER_SYSTEM);
            FLineFrequency = NewValue(ENPMUItemType.ptLINE_FREQUENCY);
            FPhaseAnglePhaseA = NewValue(ENPMUItemType.ptPHASE_ANGLE_PHASE_A);
            FPhaseAnglePhaseB = NewValue(ENPMUItemType.ptPHASE_ANGLE_PHASE_B);
            FPhaseAnglePhaseC = NewValue(ENPMUItemType.ptPHASE_ANGLE_PHASE_C);
            FPhaseAngleAtoB = NewValue(ENPMUItemType.ptPHASE_ANGLE_A_TO_B);
            FPhaseAngleAtoC = NewValue(ENPMUItemType.ptPHASE_ANGLE_A_TO_C);
            FPhaseRotation = NewValue(ENPMUItemType.ptPHASE_ROTATION);
        }

        /// <summary>
        /// The sets this group offers; a derived group adds its own instead.
        /// </summary>
        protected virtual void AddSets()
        {
            // The order matters: the final Vision set must sit at index 1, because
            // SetVisionRequestQueue and ECInstrumentationPage fall back to Sets[1].
            Sets.Add(new ECSetInstrumentationVision(this));
            Sets.Add(new ECSetInstrumentationFinalVision(this));
        }

        #endregion Protected methods

        #region Private methods

        /// <summary>
        /// Creates an Int32 item set to DEF_VALUE and registers it in DataItems in one step, so no
        /// item can be returned without being registered.
        /// </summary>
        private IEPMUItem<Int32> NewValue(ENPMUItemType pItemType)
        {
            IEPMUItem<Int32> lItem = EGScheme.Factory.NewDataItem<Int32>(pItemType, DEF_VALUE);
            DataItems.Add(lItem);
            return lItem;
        }

        #endregion Private methods

        #region Public methods

        /// <summary>
        /// Builds the request queue from the best set (the final Vision set when none is chosen
        /// yet), padded with '0' to the 36 word packet.
        /// </summary>
        public virtual void SetVisionRequestQueue()
        {
            // With no best set and both base sets present, this takes Sets[1]. If the chosen set
            // is of another type, or there is only one set, lSet is null and the queue is built
            // from an empty string.
            ECSetInstrumentationFinalVision lSet = (BestSet ?? (Sets.Count > 1 ? Sets[1] : null)) as ECSetInstrumentationFinalVision;
            string lQueue = lSet != null ? lSet.GetVisionRequestQueue() : "";
            // PadRight only lengthens a string: three codes (6 characters) get 66 '0' characters
            // to reach 72. A queue already longer than 72 is kept whole.
            ReadInstParamValueQueue.Value = lQueue.PadRight(VISION_VALUE_COUNT * 2, '0');
        }

        #endregion Public methods

        #region Public properties

        /// <summary>
        /// The item objects are created once in InitialiseDataItems and never replaced, so callers
        /// change readings through each item's Value.
        /// </summary>
        public IEPMUItem<string> ReadInstParamProcedure { get { return FReadInstParamProcedure; } }
        public IEPMUItem<string> ReadInstParamValueQueue { get { return FReadInstParamValueQueue; } }
        public IEVisionInstrumentationValueList VisionValues { get { return FVisionValues; } }
        public IEPMUItem<Int32> VoltagePhaseA { get { return FVoltagePhaseA; } }
        public IEPMUItem<Int32> VoltagePhaseB { get { return FVoltagePhaseB; } }
        public IEPMUItem<Int32> VoltagePhaseC { get { return FVoltagePhaseC; } }
        public IEPMUItem<Int32> CurrentPhaseA { get { return FCurrentPhaseA; } }
        public IEPMUItem<Int32> CurrentPhaseB { get { return FCurrentPhaseB; } }
        public IEPMUItem<Int32> CurrentPhaseC { get { return FCurrentPhaseC; } }
        public IEPMUItem<Int32> PowerFactorPhaseA { get { return FPowerFactorPhaseA; } }
        public IEPMUItem<Int32> PowerFactorPhaseB { get { return FPowerFactorPhaseB; } }
        public IEPMUItem<Int32> PowerFactorPhaseC { get { return FPowerFactorPhaseC; } }
        public IEPMUItem<Int32> PowerFactorSystem { get { return FPowerFactorSystem; } }
        public IEPMUItem<Int32> ActivePowerPhaseA { get { return FActivePowerPhaseA; } }
        public IEPMUItem<Int32> ActivePowerPhaseB { get { return FActivePowerPhaseB; } }
        public IEPMUItem<Int32> ActivePowerPhaseC { get { return FActivePowerPhaseC; } }
        public IEPMUItem<Int32> ActivePowerSystem { get { return FActivePowerSystem; } }
        public IEPMUItem<Int32> ReactivePowerPhaseA { get { return FReactivePowerPhaseA; } }
        public IEPMUItem<Int32> ReactivePowerPhaseB { get { return FReactivePowerPhaseB; } }
        public IEPMUItem<Int32> ReactivePowerPhaseC { get { return FReactivePowerPhaseC; } }
        public IEPMUItem<Int32> ReactivePowerSystem { get { return FReactivePowerSystem; } }
        public IEPMUItem<Int32> ApparentPowerPhaseA { get { return FApparentPowerPhaseA; } }
        public IEPMUItem<Int32> ApparentPowerPhaseB { get { return FApparentPowerPhaseB; } }
        public IEPMUItem<Int32> ApparentPowerPhaseC { get { return FApparentPowerPhaseC; } }
        public IEPMUItem<Int32> ApparentPowerSystem { get { return FApparentPowerSystem; } }
        public IEPMUItem<Int32> LineFrequency { get { return FLineFrequency; } }
        public IEPMUItem<Int32> PhaseAnglePhaseA { get { return FPhaseAnglePhaseA; } }
        public IEPMUItem<Int32> PhaseAnglePhaseB { get { return FPhaseAnglePhaseB; } }
        public IEPMUItem<Int32> PhaseAnglePhaseC { get { return FPhaseAnglePhaseC; } }
        public IEPMUItem<Int32> PhaseAngleAtoB { get { return FPhaseAngleAtoB; } }
        public IEPMUItem<Int32> PhaseAngleAtoC { get { return FPhaseAngleAtoC; } }
        public IEPMUItem<Int32> PhaseRotation { get { return FPhaseRotation; } }

        #endregion Public properties
    }
}
