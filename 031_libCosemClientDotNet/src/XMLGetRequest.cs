using System.Xml;

namespace libCosemClientDotNet
{
    public class XMLGetRequest : XMLRequest
    {
        private CosemClient.CCosem.TGetObjectParameter pGet;

        /// <summary>
        /// pFuncName is Get (logical name) or Read (short name).
        /// </summary>
        public XMLGetRequest(ICosem pCosem, ILogger pLogger, string pFuncName) : base(pCosem, pLogger, pFuncName, "Attribute")
        {
        }

        protected override CosemClient.CCosem.EResult Do()
        {
            pGet = new CosemClient.CCosem.TGetObjectParameter
            {
                ClassId = class_id,
                InstanceId = instance_id,
                AttributeId = attribute_id,
                ShortName = short_name_id,
                SelectiveAccess = selective_access_descriptor
            };
            return func_name == "Get" ? NativeCosem.Get(pGet) : NativeCosem.Read(pGet);
        }

        /// <summary>
        /// The data read, or a DataAccessError with the meter's reason, in the Result of a
        /// GetResponse (GetResponseNormal) or ReadResponse.
        /// </summary>
        protected override string ConstructResponse()
        {
            doc_out.LoadXml(func_name == "Get" ? "<GetResponse><GetResponseNormal><Result /></GetResponseNormal></GetResponse>" : "<ReadResponse><Result /></ReadResponse>");
            XmlNode result = doc_out.SelectSingleNode("//Result");
            if (pGet.udaResult == "success")
            {
                result.AppendChild(doc_out.ImportNode(pGet.Data.Data, true));
            }
            else
            {
                XmlElement error = doc_out.CreateElement("DataAccessError");
                error.SetAttribute("Value", pGet.udaResult);
                result.AppendChild(error);
            }
            return doc_out.InnerXml;
        }

        /// <summary>
        /// Clears the field, so repeated calls or a second Dispose release nothing twice.
        /// </summary>
        private void ReleaseGetParameter()
        {
            this.pGet = null;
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
