using libCosemClientDotNet;
using fastJSON;

namespace libCosemClientDotNet
{
    public class ParameterBase
    {
	    public string ToJSON()
	    {
		    // Serializes public properties through the shared fastJSON instance.
		    return JSON.Instance.ToJSON(this);
	    }

	    public static object FromJSON(string json)
	    {
		    // The result type comes from the type information fastJSON writes, so derived classes
		    // can cast it.
		    return JSON.Instance.ToObject(json);
	    }
    }
}
