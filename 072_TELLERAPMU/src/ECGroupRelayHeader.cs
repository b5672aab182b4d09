using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    ////////////////////////////////////////////////////////////////////////////////////////////////
    //
    //  public class ECGroupRelayHeader
    //
    ////////////////////////////////////////////////////////////////////////////////////////////////

    public class ECGroupRelayHeader : ECPMUGroup
    {
        // Constructor

        public ECGroupRelayHeader(IEDBConnection pDB,
                                  IEPage pPage)
            : base(pDB, "RelayHeader", pPage)
        {
            // Create sets -------------------------------------------------------------------------
            Sets.Add(new ECSetRelayHeader(this));
        }

        // Methods --------------------------------------------------------------------------------
        protected override void InitialiseDataItems() { }
    }
}
