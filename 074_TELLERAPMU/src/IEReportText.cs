/*
 * Declares a single justified text value inside a report.
 */
using System;

namespace TELLERA.PMU
{
	public interface IEReportText : IEReportComponent, IEReportWritable
	{
		ENReportTextJustification Justification { get; set; }
		String Value { get; set; }
	}
}
