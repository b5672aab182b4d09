/*
 * Base contract that exposes debug state both as an XmlDocument and as plain text.
 */
using System.Xml;

namespace TELLERA.AppFwk
{

    public interface IEBase
    {

        XmlDocument DebugData { get; }

        string DebugText { get; }

    }

}
