/*
 * Base of the XML requests the COSEM client runs. A subclass supplies Do, and Process drives the
 * fixed order: load, ParseRequest, Do, ConstructResponse. ParseRequest uses the logical-name form
 * for Get, Set and Action and the short-name form for Read and Write, filling class_id,
 * instance_id, attribute_id, short_name_id and selective_access_descriptor for Do. Every error
 * goes through InformAboutException, which writes an error element into doc_out and throws
 * InvalidOperationException; Process catches it and returns doc_out. Data nodes are checked
 * recursively against the known DLMS type names.
 */
using System;
using System.Linq;

using System.Runtime.InteropServices;
using System.Globalization;
using System.Xml;

namespace libCosemClientDotNet
{
    public abstract partial class XMLRequest : IDisposable
    {
        /// <summary>
        /// The request as the caller sent it.
        /// </summary>
        protected XmlDocument doc_in;
        /// <summary>
        /// The reply; an error replaces its content with the error element.
        /// </summary>
        protected XmlDocument doc_out;
        protected string func_name;
        /// <summary>
        /// False unless set elsewhere. When true, Process lets the InvalidOperationException of a
        /// failed request reach the caller instead of returning the error XML.
        /// </summary>
        protected bool rethrow_exception;
        protected ICosem cosem;
        /// <summary>
        /// XPath of the request body, set by ParseRequest before any parsing that builds paths on
        /// it.
        /// </summary>
        protected string request_xpath;
        protected string parse_token;
        /// <summary>
        /// Six bytes in the logical-name forms, null in the short-name forms.
        /// </summary>
        protected byte[] instance_id;
        /// <summary>
        /// True until the first InformAboutException.
        /// </summary>
        protected bool xml_correct;
        protected ushort class_id;
        protected byte attribute_id;
        protected short short_name_id;
        protected CosemClient.CCosem.TSelectiveAccessDescriptor selective_access_descriptor;
        protected ILogger logger;
        /// <summary>
        /// Carries the parsed request through the native client; any result other than LIB_SUCCESS
        /// becomes a CosemError reply.
        /// </summary>
        protected abstract CosemClient.CCosem.EResult Do();

        /// <summary>
        /// The DLMS data types the XML may carry, besides Structure, Array and CompactArray.
        /// </summary>
        private static readonly string[] data_types = { "NullData", "Boolean", "BitString", "Integer32", "Unsigned32", "OctetString", "VisibleString", "UTF8String", "Bcd",
                                                        "Integer8", "Integer16", "Unsigned8", "Unsigned16", "Integer64", "Unsigned64", "Enumerated", "Float32", "Float64",
                                                        "DateTime", "Date", "Time", "DontCare" };

        /// <summary>
        /// pFuncName is Get, Set, Action, Read or Write; pParseToken names the descriptor of the
        /// LN requests (Attribute or Method).
        /// </summary>
        protected XMLRequest(ICosem pCosem, ILogger pLogger, string pFuncName, string pParseToken)
        {
            cosem = pCosem;
            logger = pLogger;
            func_name = pFuncName;
            parse_token = pParseToken;
            doc_in = new XmlDocument();
            doc_out = new XmlDocument();
            xml_correct = true;
        }

        /// <summary>
        /// The native client of the ICosem this request goes through.
        /// </summary>
        protected unsafe CosemClient.CCosem NativeCosem
        {
            // Looked up from the pointer that ICosem exposes each time it is read.
            get { return CosemClient.CInstance.FromPointer<CosemClient.CCosem>(cosem.GetManagedCosem()); }
        }

        /// <summary>
        /// Parses the request, has the native client carry it out and returns the reply. A request
        /// that cannot be parsed gives an XmlError or NotFoundError reply, and a failure of the
        /// client or the link a CosemError reply. Both directions go to the logger.
        /// </summary>
        public string Process(string pRequest)
        {
            // The raw request is logged before parsing, so even malformed XML shows up in the log.
            logger.Write("SENT: " + pRequest);
            try
            {
                try
                {
                    doc_in.LoadXml(pRequest);
                }
                catch (XmlException x)
                {
                    // A malformed document becomes an XmlError reply carrying the parser's
                    // message; InformAboutException throws, so ParseRequest is never reached.
                    InformAboutException("Xml", x.Message, "");
                }
                ParseRequest();
                CosemClient.CCosem.EResult result = Do();
                if (result != CosemClient.CCosem.EResult.LIB_SUCCESS)
                {
                    // The native failure text becomes the reason of a CosemError reply; the throw
                    // skips ConstructResponse and the normal RECEIVED line.
                    InformAboutException("Cosem", ErrorStrings.GetErrorString(result), "");
                }
                string response = ConstructResponse();
                logger.Write("RECEIVED: " + response);
                return response;
            }
            catch (InvalidOperationException)
            {
                // Errors raised through InformAboutException arrive here with their reply already
                // written to doc_out.
                if (rethrow_exception)
                {
                    throw;
                }
                return OutXML();
            }
        }

        /// <summary>
        /// Checks a data node of the request, elements of a structure or array included, and keeps
        /// it in data for the native client.
        /// </summary>
        protected XmlNode ParseCosemData(XmlNode node, CosemClient.CCosem.TCosemData data)
        {
            CheckCosemData(node);
            data.Data = node;
            return node;
        }

        private void CheckCosemData(XmlNode node)
        {
            // Containers are checked element by element, so text and comment children are skipped
            // and an empty container passes.
            if ((node.Name == "Structure") || (node.Name == "Array") || (node.Name == "CompactArray"))
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child is XmlElement)
                    {
                        CheckCosemData(child);
                    }
                }
            }
            else if (Array.IndexOf(data_types, node.Name) < 0)
            {
                // Names are compared case-sensitively, so <unsigned8 Value='05'/> is refused as an
                // unknown type.
                InformAboutException("Xml", "Unknown data type:" + node.Name, "");
            }
            else if ((node.Name != "NullData") && (node.Attributes["Value"] == null))
            {
                // Only the presence of Value is checked, not its form: <Unsigned8/> fails here
                // while <Unsigned8 Value='zz'/> passes.
                InformAboutException("Xml", "Value missing:" + node.Name, "");
            }
        }

        private void OnDispose()
        {
            // Only these two fields are cleared; the parsed ids and both documents stay until the
            // object is collected.
            instance_id = null;
            selective_access_descriptor = null;
        }

        public String OutXML()
        {
            return doc_out.InnerXml;
        }

        protected virtual void ParseRequest()
        {
            // For Get, request_xpath becomes /GetRequest/GetRequestNormal. A name other than these
            // five leaves request_xpath unset and parses nothing.
            if (func_name == "Get" || func_name == "Set" || func_name == "Action")
            {
                request_xpath = "/" + func_name + "Request/" + func_name + "RequestNormal";
                // Six bytes for the instance id, filled by ParseLNRequest from twelve hex digits.
                instance_id = new byte[6];
                this.ParseLNRequest();
            }
            else if (func_name == "Read" || func_name == "Write")
            {
                // For Read this is /ReadRequest, which ParseSNRequest compares exactly to pick its
                // branch.
                request_xpath = "/" + func_name + "Request";
                // The short-name forms have no Attribute or Method descriptor, so the token is
                // cleared.
                parse_token = ""; ;
                instance_id = null;
                this.ParseSNRequest();
            }
        }
        protected virtual string ConstructResponse()
        {
            // Subclasses override this to build the reply; this default returns doc_out as it
            // stands.
            return doc_out.InnerXml;
        }

         protected void InformAboutException(string type, string errormsg, string validxml)
         {
            InformAboutExceptionNoThrow(type, errormsg, validxml);
            xml_correct = false;

            // The reply is written before the throw, so whoever catches the exception finds it in
            // doc_out; the exception message is just the type, such as Xml.
            throw new InvalidOperationException(type);
        }
        protected void InformAboutExceptionNoThrow(string type, string errormsg, string validxml)
        {           
            // The raw message is logged before the characters below are blanked.
            logger.Write("RECEIVED " + type + " ERROR: " + errormsg + " " + validxml);
            // Quote, angle brackets and slash become spaces so the message fits in the
            // single-quoted attribute: "Node Not Found:/GetRequest" becomes "Node Not Found:
            // GetRequest".
            errormsg = errormsg.Replace("'", " ");
            errormsg = errormsg.Replace('<', ' ');
            errormsg = errormsg.Replace('>', ' ');
            errormsg = errormsg.Replace('/', ' ');

            String xmlerror;

            // validxml is inserted unescaped and must itself be well-formed, or LoadXml below
            // throws XmlException.
            if (validxml != "")
                xmlerror = "<" + type + "Error><Reason Value='" + errormsg + " Location:' />" + validxml + "</" + type + "Error>";
            else
                xmlerror = "<" + type + "Error><Reason Value='" + errormsg + "' /></" + type + "Error>";

            // Replaces whatever doc_out held, so only the latest error is returned.
            doc_out.LoadXml(xmlerror);
        }

        protected XmlNode ParseSelectiveAccessDescriptor(XmlNode node, CosemClient.CCosem.TSelectiveAccessDescriptor sad)
        {
            XmlNode sadnode;
            String nodestr;

            // The selector goes into sad and is read as decimal, unlike the hex ids. A value above
            // 255 throws OverflowException. The access parameters come from the first child of
            // AccessParameters and are parsed into the data of sad.
            nodestr = request_xpath + "/AccessSelection/AccessSelector/@Value";

            sadnode = doc_in.SelectSingleNode(nodestr);

            // Needs request_xpath to have been set by ParseRequest; a missing selector ends the
            // request with an XmlError.
            if (sadnode == null)
                this.InformAboutException("Xml", "Node not found:" + nodestr, "");

            sad.Selector = Convert.ToByte(sadnode.Value);

            nodestr = request_xpath + "/AccessSelection/AccessParameters";

            sadnode = doc_in.SelectSingleNode(nodestr);

            if (sadnode == null)
                this.InformAboutException("Xml", "Node not found:" + nodestr, "");

            // Only the first child is taken. A bare value such as
            // <AccessParameters>5</AccessParameters> yields a #text node, which CheckCosemData
            // refuses as an unknown data type.
            sadnode = sadnode.FirstChild;

            if (sadnode == null)
                this.InformAboutException("Xml", "Child node of:" + nodestr + " not found", "");


            return ParseCosemData(sadnode, sad.Parameters);
        }

        /// <summary>
        /// Fills sad as ParseSelectiveAccessDescriptor does, with the data taken from the
        /// first child of ParameterisedAccess/Parameter. No selector is read here; the caller
        /// writes it.
        /// </summary>
        protected XmlNode ParseParameter(XmlNode node, CosemClient.CCosem.TSelectiveAccessDescriptor sad)
        {
            XmlNode sadnode;
            String nodestr;

            nodestr = request_xpath + "/ParameterisedAccess/Parameter";

            sadnode = doc_in.SelectSingleNode(nodestr);

            // A missing Parameter element, or one with no child, ends the request with an
            // XmlError.
            if (sadnode == null)
                this.InformAboutException("Xml", "Node not found:" + nodestr, "");

            sadnode = sadnode.FirstChild;

            if (sadnode == null)
                this.InformAboutException("Xml", "Child node of:" + nodestr + " not found", "");


            return ParseCosemData(sadnode, sad.Parameters);
        }

        private void ParseLNRequest()
        {
            XmlNode node;
            String nodestr = null;
            int i;
            String s;

            try
            {
                // nodestr is updated before each lookup, so the catch blocks below name the path
                // whose value failed to convert.
                nodestr = request_xpath;

                node = doc_in.SelectSingleNode(nodestr);

                // A document without the expected body gives a NotFoundError reply, for example a
                // SetRequest handed to Get.
                if (node == null)
                    this.InformAboutException("NotFound", "Request Not Found:" + nodestr, "");

                //
                // Parse the ClassId of the Cosem Object that will be affected by the request
                //
                nodestr = request_xpath + "/" + parse_token + "Descriptor/ClassId/@Value";

                node = doc_in.SelectSingleNode(nodestr);

                if (node == null)
                    this.InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                // Hex without a prefix: "0003" gives 3, "0x03" is a FormatException and "10000"
                // overflows.
                class_id = UInt16.Parse(node.Value, NumberStyles.HexNumber);

                //
                // Parse the InstanceId of the Cosem Object that will be affected by the request
                //
                nodestr = request_xpath + "/" + parse_token + "Descriptor/InstanceId/@Value";

                node = doc_in.SelectSingleNode(nodestr);

                if (node == null)
                    InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                // Exactly twelve hex digits, two per byte: "0A0B0C0D0E0F" gives the bytes 0A, 0B,
                // 0C, 0D, 0E and 0F.
                if (node.Value.Length != 12)
                    InformAboutException("Xml", "Instance Id Incorrect Length:" + nodestr, "");

                for (i = 0; i < 6; i++)
                {
                    instance_id[i] = Byte.Parse(node.Value.Substring(i * 2, 2), NumberStyles.HexNumber);
                }

                //
                // Parse the atribute or method id of the Cosem Object that will be affected by the request
                //
                s = parse_token;
                // With parse_token Attribute this reads
                // .../AttributeDescriptor/AttributeId/@Value; with Method it reads
                // .../MethodDescriptor/MethodId/@Value.
                nodestr = request_xpath + "/" + s + "Descriptor/" + s + "Id/@Value";

                node = doc_in.SelectSingleNode(nodestr);

                if (node == null)
                    InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                // The attribute or method id must fit in one byte, so "FF" is the largest; both
                // kinds are stored in attribute_id.
                attribute_id = Byte.Parse(node.Value, NumberStyles.HexNumber);

                //
                // Parse the SelectiveAccessDescriptor in case the attribute id in the request has one
                // 
                nodestr = request_xpath + "/AccessSelection";

                node = doc_in.SelectSingleNode(nodestr);

                // Selective access is optional; without AccessSelection the descriptor stays
                // unset.
                if (node != null)
                {
                    selective_access_descriptor = new CosemClient.CCosem.TSelectiveAccessDescriptor();

                    this.ParseSelectiveAccessDescriptor(node, selective_access_descriptor);
                }

            }
            catch (OverflowException)
            {
                // The InvalidOperationException from InformAboutException matches none of these
                // handlers, so it goes straight on to Process.
                InformAboutException("Xml", "Conversion from string to number overflowed:" + nodestr, "");
            }
            catch (FormatException)
            {
                InformAboutException("Xml", "The string is not formatted correctly:" + nodestr, "");
            }
            catch (ArgumentNullException)
            {
                InformAboutException("Xml", "The string is null:" + nodestr, "");
            }
        }

        private void ParseSNRequest()
        {
            XmlNode node;
            String nodestr = null;

            try
            {
                nodestr = request_xpath;

                node = doc_in.SelectSingleNode(nodestr);

                if (node == null)
                    this.InformAboutException("NotFound", "Request Not Found " + nodestr, "");

                // Read has two forms: a plain VariableName, or ParameterisedAccess with a selector
                // and a parameter. If neither exists, nothing is parsed and no error is raised.
                if (nodestr == "/ReadRequest")
                {
                    //
                    // Handle the Ln or Sn cases
                    //
                    node = doc_in.SelectSingleNode(nodestr + "/VariableName/@Value");

                    if (node != null)
                    {
                        nodestr = nodestr + "/VariableName/@Value";

                        node = doc_in.SelectSingleNode(nodestr);

                        if (node == null)
                            InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                        // The 16-bit hex value is reinterpreted as signed: "FFF8" parses to 65528
                        // and is stored as -8.
                        short_name_id = (short)UInt16.Parse(node.Value, NumberStyles.HexNumber);
                    }
                    else
                    {
                        node = doc_in.SelectSingleNode(nodestr + "/ParameterisedAccess");
                        if (node != null)
                        {
                            //
                            // Now we test the Parameters
                            //

                            nodestr = request_xpath + "/ParameterisedAccess/VariableName/@Value";

                            node = doc_in.SelectSingleNode(nodestr);

                            if (node == null)
                                InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                            short_name_id = (short)UInt16.Parse(node.Value, NumberStyles.HexNumber);

                            // The selector is decimal via Convert.ToByte and goes into the
                            // descriptor. ParseParameter then fills its data.
                            nodestr = request_xpath + "/ParameterisedAccess/Selector/@Value";

                            node = doc_in.SelectSingleNode(nodestr);

                            if (node == null)
                                InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                            selective_access_descriptor = new CosemClient.CCosem.TSelectiveAccessDescriptor();

                            selective_access_descriptor.Selector = System.Convert.ToByte(node.Value);
                            ParseParameter(node, selective_access_descriptor);

                        }
                    }
                }
                else if (nodestr == "/WriteRequest")
                {
                    // Only the name is parsed here; if the list holds several entries,
                    // SelectSingleNode takes the first.
                    nodestr = request_xpath + "/ListOfVariableAccessSpecification/VariableName/@Value";

                    node = doc_in.SelectSingleNode(nodestr);

                    if (node == null)
                        InformAboutException("Xml", "Node Not Found:" + nodestr, "");

                    short_name_id = (short)UInt16.Parse(node.Value, NumberStyles.HexNumber);

                }


            }
            catch (OverflowException)
            {
                InformAboutException("Xml", "Conversion from string to number overflowed:" + nodestr, "");
            }
            catch (FormatException)
            {
                InformAboutException("Xml", "The string is not formatted correctly:" + nodestr, "");
            }
            catch (ArgumentNullException)
            {
                InformAboutException("Xml", "The string is null:" + nodestr, "");
            }
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only an explicit Dispose clears the fields; the call with false does nothing.
            if (disposing)
            {
                OnDispose();
            }
        }

        //  Dispose() calls Dispose(true)
        public void Dispose()
        {

            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }
}
