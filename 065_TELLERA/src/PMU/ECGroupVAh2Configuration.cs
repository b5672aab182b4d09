/*
 * Configures VAh2 by reusing ECGroupVAhConfigurationBase, registering the A1120 and A1700 VAh2
 * sets and reporting VAh2Configuration as its item type.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupVAh2Configuration : ECGroupVAhConfigurationBase
    {
        public ECGroupVAh2Configuration(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupVAh2Configuration.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetVAh2ConfigurationA1120(this));
            this.Sets.Add(new ECSetVAh2ConfigurationA1700(this));
        }

         /// <summary>
         /// This value is the only thing that separates this group from the VAh1 group.
         /// </summary>
         protected override ENPMUItemType VAConfigurationType
         {
            get { return ENPMUItemType.VAh2Configuration; }
         }
    }
}
