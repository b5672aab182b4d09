using System.Collections.Generic;

namespace TELLERA.PMU
{
   /// <summary>
   /// Application management interface designed to facilitate Dependency Injection of the application controller object.
   /// </summary>
   internal interface IEInstallCheckPlugInManager
   {
      /// <summary>
      /// Entry point method for the device management application.
      /// </summary>
      void Start();

      /// <summary>
      /// Read-only reference to the PMU data-driven object model providing a description of the PMU
      /// </summary>
      ECMeterDescription MeterDescription { get; }
      
      /// <summary>
      /// At application start the collection of XML parsing errors is stored.
      /// To check for XML errors before using the worksheet you check the collection returned by this property.
      /// If the list is not empty there were problems loading the XML configuration.
      /// </summary>
      List<string> XmlErrorList { get; }

      /// <summary>
      /// Returns the LastOutFileName if a worksheet was built, otherwise returns an empty string.
      /// </summary>
      string LastOutFileName { get; }

      /// <summary>
      /// Retruns a reference to the current ECWorksheet object instance.
      /// </summary>
      ECWorksheet Worksheet { get;  }
   }
}
