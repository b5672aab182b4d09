using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Gives the verification page; its groups share the instrumentation tables.
    /// </summary>
    public class ECVerificationPagePlugIn : ECInstrumentationPagePlugIn
    {
        public override IEPage GetPage(IEDBConnection pDB)
        {
            return new ECVerificationPage(pDB, this);
        }

        public override ENPageType PageType
        {
            get { return ENPageType.Verification; }
        }
    }
}
