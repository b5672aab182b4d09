namespace TELLERA.PMU
{
	/// <summary>
	/// Nine output targets, Printer at zero through ManufacturingScript at eight, declared on one
	/// line.
	/// </summary>
	public enum ENOutputFormat
	{
		Printer, Meter, HTML, CSV, Script, ExportFile, QuickCommand, XML, ManufacturingScript,
	}
}
