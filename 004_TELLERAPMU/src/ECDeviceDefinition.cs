/*
 * Abstract base for device definitions: subclasses supply the meter type, the name and the comms
 * methods, and GetDefault yields -1 unless overridden.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU {

	public abstract class ECDeviceDefinition : IEDeviceDefinition {

		public abstract ENMeterType GetMeterType();

		public abstract String Name { get; }

		public abstract IList<ENCommsMethod> SupportedCommsMethods { get; }

		public virtual short GetDefault(String pCode) {
			return (-1);
		}
	}
}
