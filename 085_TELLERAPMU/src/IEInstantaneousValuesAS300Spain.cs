/*
 * Declares what one instantaneous-values row exposes: a clock item, seven 16-bit reading items,
 * and a PhaseAngle in degrees computed from power factor and reactive power.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal interface IEInstantaneousValuesAS300Spain : IEView
	{
		IEPMUItem<IEDLMSDateTime> Clock { get; }
		IEPMUItem<UInt16> VoltageL1 { get; }
		IEPMUItem<UInt16> CurrentL1 { get; }
		IEPMUItem<UInt16> ActivePower { get; }
		IEPMUItem<UInt16> ActivePowerExported { get; }
		IEPMUItem<UInt16> ReactivePower { get; }
		IEPMUItem<UInt16> PowerFactor { get; }
		IEPMUItem<UInt16> LineFrequency { get; }
        double PhaseAngle { get; }
	}
}
