using System.Xml;

namespace libCosemClientDotNet
{
    public class XMLSetRequest : XMLRequest
    {
        private CosemClient.CCosem.TSetObjectParameter pSet;

        /// <summary>
        /// pFuncName is Set (logical name) or Write (short name).
        /// </summary>
        public XMLSetRequest(ICosem pCosem, ILogger pLogger, string pFuncName) : base(pCosem, pLogger, pFuncName, "Attribute")
        {
        }

        /// <summary>
        /// The value is the first child of Value (Set) or of ListOfData (Write).
        /// </summary>
        protected override CosemClient.CCosem.EResult Do()
        {
            string text = func_name == "Set" ? request_xpath + "/Value" : request_xpath + "/ListOfData";
            XmlNode node = doc_in.SelectSingleNode(text);
            if ((node == null) || (node.FirstChild == null))
            {
                InformAboutException("Xml", "Node not found:" + text, "");
            }
            pSet = new CosemClient.CCosem.TSetObjectParameter
            {
                ClassId = class_id,
                InstanceId = instance_id,
                AttributeId = attribute_id,
                ShortName = short_name_id
            };
            ParseCosemData(node.FirstChild, pSet.Value);
            return func_name == "Set" ? NativeCosem.Set(pSet) : NativeCosem.Write(pSet);
        }

        protected override string ConstructResponse()
        {
            doc_out.LoadXml(func_name == "Set" ? "<SetResponse><SetResponseNormal><Result /></SetResponseNormal></SetResponse>" : "<WriteResponse><Result /></WriteResponse>");
            string text = func_name == "Set" ? "/SetResponse/SetResponseNormal/Result" : "/WriteResponse/Result";
            XmlNode node = doc_out.SelectSingleNode(text);
            if (node == null)
            {
                InformAboutException("Xml", "Node not found:" + text, "");
            }

            XmlAttribute xmlAttribute = doc_out.CreateAttribute("Value");
            // Reads pSet, so the set parameter must still be allocated, which means before
            // Dispose.
            xmlAttribute.Value = pSet.udaResult;

            ((XmlElement)node).SetAttributeNode(xmlAttribute);
            return doc_out.InnerXml;

        }
        private void ReleaseSetParameter()
        {
            // Clears the field, so repeated calls or a second Dispose release nothing twice.
            this.pSet = null;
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
