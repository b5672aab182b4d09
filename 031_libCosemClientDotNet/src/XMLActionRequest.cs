namespace libCosemClientDotNet
{
    public partial class XMLActionRequest : XMLRequest
    {
        unsafe private CosemClient.CCosem.TActionObjectParameter* pAct;

        //
        // Summary:
        //     Releases unmanaged and - optionally - managed resources
        //
        // Parameters:
        //   disposing:
        //     true to release both managed and unmanaged resources; false to release only
        //     unmanaged resources.
        protected override void Dispose(bool disposing)
        {
            // Native action data is released only when Dispose is called explicitly.
            if (disposing)
            {
                try
                {
                    fz();
                }
                finally
                {
                    // The finally keeps base cleanup running even if fz throws.
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
