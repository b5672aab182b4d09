using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A10XC instantaneous current and voltage, shown on the verification page.
    /// </summary>
    public class ECGroupA10XCVerification : ECGroupA10XCInstrumentation
    {
        public ECGroupA10XCVerification(IEDBConnection pDB, IEPage pPage)
            : base(pDB, pPage)
        {
        }

        protected override void AddSets()
        {
            Sets.Add(new ECSetA103CVerification(this));
        }
    }
}
