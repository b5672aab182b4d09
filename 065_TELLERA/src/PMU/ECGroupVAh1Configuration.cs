/*
 * Configures VAh1 by reusing ECGroupVAhConfigurationBase, registering the A1120 and A1700 VAh1
 * sets and reporting VAh1Configuration as its item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupVAh1Configuration : ECGroupVAhConfigurationBase
    {
		public ECGroupVAh1Configuration(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupVAh1Configuration.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetVAh1ConfigurationA1120(this));
            this.Sets.Add(new ECSetVAh1ConfigurationA1700(this));
        }

         /// <summary>
         /// The base class reads this type to tell VAh1 apart from VAh2.
         /// </summary>
         protected override ENPMUItemType VAConfigurationType
         {
            get { return ENPMUItemType.VAh1Configuration; }
         }
    }
}
