using System.Xml;

namespace libCosemClientDotNet
{
    public class XMLSetRequest : XMLRequest
    {
        unsafe private CosemClient.CCosem.TSetObjectParameter* pSet;

        unsafe protected override string ConstructResponse()
        {
            string text = "/SetResponse/SetResponseNormal/Result";
            // doc_out must already hold the reply skeleton containing this path.
            XmlNode node = doc_out.SelectSingleNode(text);
            if (node == null)
            {
                // Execution continues after this call, so if it returns, the cast below receives a
                // null node.
                InformAboutException("Xml", "Node not found:" + text, "");
            }

            XmlAttribute xmlAttribute = doc_out.CreateAttribute("Value");
            // Reads pSet, so the set parameter must still be allocated, which means before
            // Dispose.
            xmlAttribute.Value = Module1.cu(pSet->udaResult);

            ((XmlElement)node).SetAttributeNode(xmlAttribute);
            return doc_out.InnerXml;

        }
        unsafe private void ReleaseSetParameter()
        {
            // Clears the field after deleting it, so repeated calls or a second Dispose never free
            // it twice.
            CosemClient.CCosem.TSetObjectParameter* temp = this.pSet;
            if (temp != null)
            {
                Module1.delete(temp);
                this.pSet = null;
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
            if (disposing)
            {
                try
                {
                    // Frees the native set parameter only on the disposing path.
                    ReleaseSetParameter();
                }
                finally
                {
                    // Base cleanup runs even if the release above throws.
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

    }
}
