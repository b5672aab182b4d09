/*
 * Wraps a display element with category and group labels. The labels can be changed later, but the
 * element cannot.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public class ECDisplayReportElement
    {
        #region Fields

        private readonly IEDisplayElement FElement;

        #endregion

        #region Constructors

        public ECDisplayReportElement(string pCategory, string pGroup, IEDisplayElement pElement)
        {
            Category = pCategory;
            Group = pGroup;
            FElement = pElement;
        }

        #endregion

        #region Properties

        public string Category { get; set; }

        public string Group { get; set; }

        public IEDisplayElement Element
        {
            get { return FElement; }
        }

        #endregion
    }
}
