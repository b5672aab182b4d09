/*
 * Abstract subclass of EDGroupBase that adds no members and passes its table and correlation names
 * to the base constructor.
 */
using System.Windows.Forms;
namespace TELLERA.RENVAVEX
{
    public abstract class EDGroupPPMTariffBase : EDGroupBase
    {
        public EDGroupPPMTariffBase(string pTableName, string pCorrelationName)
            : base(pTableName, pCorrelationName)
        {
        }
    }
}
