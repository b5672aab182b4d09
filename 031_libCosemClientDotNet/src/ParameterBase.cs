using libCosemClientDotNet;
using Newtonsoft.Json;

namespace libCosemClientDotNet
{
    public class ParameterBase
    {
	    public string ToJSON()
	    {
		    // Serializes public properties, with the type name written beside them.
		    return JsonConvert.SerializeObject(this, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects });
	    }

	    public static object FromJSON(string json)
	    {
		    // The result type comes from the type name ToJSON writes, so derived classes can cast it.
		    return JsonConvert.DeserializeObject(json, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects });
	    }
    }
}
