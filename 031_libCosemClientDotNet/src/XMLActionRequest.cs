using System.Xml;

namespace libCosemClientDotNet
{
    public partial class XMLActionRequest : XMLRequest
    {
        private CosemClient.CCosem.TActionObjectParameter pAct;

        public XMLActionRequest(ICosem pCosem, ILogger pLogger) : base(pCosem, pLogger, "Action", "Method")
        {
        }

        /// <summary>
        /// The invocation parameters, the first child of MethodInvocationParameters, are optional.
        /// </summary>
        protected override CosemClient.CCosem.EResult Do()
        {
            pAct = new CosemClient.CCosem.TActionObjectParameter
            {
                ClassId = class_id,
                InstanceId = instance_id,
                MethodId = attribute_id
            };
            XmlNode node = doc_in.SelectSingleNode(request_xpath + "/MethodInvocationParameters");
            if ((node != null) && (node.FirstChild != null))
            {
                ParseCosemData(node.FirstChild, pAct.Parameters);
            }
            return NativeCosem.Action(pAct);
        }

        /// <summary>
        /// The action result as the Value of Result, any return parameters as its child.
        /// </summary>
        protected override string ConstructResponse()
        {
            doc_out.LoadXml("<ActionResponse><ActionResponseNormal><Result /></ActionResponseNormal></ActionResponse>");
            XmlElement result = (XmlElement)doc_out.SelectSingleNode("/ActionResponse/ActionResponseNormal/Result");
            result.SetAttribute("Value", pAct.udaResult);
            if (pAct.ReturnParameters.Data != null)
            {
                result.AppendChild(doc_out.ImportNode(pAct.ReturnParameters.Data, true));
            }
            return doc_out.InnerXml;
        }

        private void fz()
        {
            this.pAct = null;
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
