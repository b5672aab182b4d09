namespace libCosemClientDotNet
{
    public class XMLGetRequest : XMLRequest
    {
        unsafe private CosemClient.CCosem.TGetObjectParameter* pGet;

        /// <summary>
        /// Clears the field after deleting it, so repeated calls or a second Dispose never free it
        /// twice.
        /// </summary>
        unsafe private void ReleaseGetParameter()
        {
            CosemClient.CCosem.TGetObjectParameter* temp = this.pGet;
            if (temp != null)
            {
                Module1.delete(temp);
                this.pGet = null;
            }
        }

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
            // Only the disposing path frees the native parameter.
            if (disposing)
            {
                try
                {
                    ReleaseGetParameter();
                }
                finally
                {
                    // The finally makes the base cleanup run even when releasing the native
                    // parameter throws.
                    base.Dispose(true);
                }
                return;
            }
            // On the finalizer path the native parameter is left in place.
            base.Dispose(false);
        }
    }
}
