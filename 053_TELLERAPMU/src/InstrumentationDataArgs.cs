/*
 * Event data holding measurements as name and value strings, filled one pair at a time by AddData.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class InstrumentationDataArgs : EventArgs
    {
        public IDictionary<String, String> Measures;

        public InstrumentationDataArgs()
            : base()
        {
            Measures = new Dictionary<String, String>();
        }

        public void AddData(String name, String value)
        {
            // Dictionary.Add throws if the name is already present.
            Measures.Add(name, value);
        }
    }
}
