
/*
 * Hands out a fresh UIImport or UIMain instance on each call through the IEPMUFactory interface.
 */
namespace TELLERA.PMU
{
    class ECPMUFactory : IEPMUFactory
    {
        public IUImport NewUIImport()
        {
            return new UIImport();
        }

        /// <summary>
        /// Creates New Main GUI 
        /// </summary>
        public IUMain NewUIMain()
        {
            return new UIMain();
        }
    }
}
