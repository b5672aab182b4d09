using System.Xml;

namespace TELLERA.PMU
{
   /// <summary>
   /// Used to initialise objects according to parameters stored in an XML file.
   /// </summary>
   public interface IEInitFromXml
   {
      /// <summary>
      /// When implemented in a class, source parameters from an XML node.
      /// </summary>
      /// <param name="pNode">Node contating source parameter fields.</param>
      void InitFromXml(XmlNode pNode);
   }
}
