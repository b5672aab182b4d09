/*
 * Gives framework objects an XML description of themselves for diagnostics. DebugData builds a new
 * document, and WriteDebugData stamps each object's class on its element and then calls the
 * virtual AddDebugData, where subclasses report their fields through the protected helper. That
 * helper writes one Data element per value and recurses into nested ECBase objects and
 * collections. A per-thread set holds the objects being written on the current path, so a cycle
 * ends instead of recursing forever.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Base of the framework's objects: describes itself as XML for diagnostics. Subclasses add their
    /// fields in AddDebugData; objects met again while one document is built are named, not repeated.
    /// </summary>
    public abstract class ECBase : IEBase
    {
        /// <summary>
        /// ThreadStatic fields are not initialised per thread, so the set is created lazily in
        /// WriteDebugData, and each thread gets its own.
        /// </summary>
        [ThreadStatic]
        private static HashSet<object> FWriting;

        protected virtual void AddDebugData(XmlNode pNode)
        {
        }

        protected void AddDebugData(XmlNode pNode, string pName, object pValue)
        {
            XmlElement lElement = pNode.AddElement("Data");
            lElement.AddAttribute("Name", pName);
            if (pValue is ECBase)
            {
                ((ECBase)pValue).WriteDebugData(lElement);
            }
            else if (pValue is IEnumerable && !(pValue is string))
            {
                // Strings are excluded by the test above because they enumerate as chars. Other
                // collections give one nested Item per element, recursively, so a list of lists
                // nests twice.
                foreach (object lItem in (IEnumerable)pValue)
                {
                    AddDebugData(lElement, "Item", lItem);
                }
            }
            else
            {
                // A null value is written as the text null.
                lElement.InnerText = (pValue == null) ? "null" : pValue.ToString();
            }
        }

        protected void CopyFrom(IEBase pItem)
        {
        }

        private void WriteDebugData(XmlElement pElement)
        {
            pElement.AddAttribute("Class", GetType().FullName);
            if (FWriting == null)
            {
                FWriting = new HashSet<object>();
            }
            // Add fails for an object already on the current path, so that object gets only its
            // Class attribute. Removing it in finally means a repeat elsewhere in the tree,
            // outside its own descendants, is still written in full.
            if (FWriting.Add(this))
            {
                try
                {
                    AddDebugData(pElement);
                }
                finally
                {
                    FWriting.Remove(this);
                }
            }
        }

        public XmlDocument DebugData
        {
            get
            {
                XmlDocument lDocument = new XmlDocument();
                XmlElement lRoot = lDocument.CreateElement("DebugData");
                lDocument.AppendChild(lRoot);
                WriteDebugData(lRoot);
                return lDocument;
            }
        }

        public string DebugText
        {
            get { return DebugData.OuterXml; }
        }
    }
}
