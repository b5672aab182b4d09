namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for report sub sections (childrens, usually of IEReportSecion).
	/// </summary>
	public interface IEReportSection : IEReportComponent
	{	
		/// <summary>
		/// Adds an item to the list of sub items in this section.
		/// Generic version accepts most kinds of IEReportWritable, as its 
		/// parameter, but will be used mostly with classes low in the 
		/// hierarchy such as IEReportSection, IEReportTable, IEReportRow etc.
		/// </summary>
		new void AddSubItem(IEReportWritable pItem);
	}
}
