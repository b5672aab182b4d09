/*
 * Holds the client id and logical device id that AuthLowLevelParams and AuthHighLevelParams
 * inherit, plus a typed JSON restore through ParameterBase.
 */
using System;

namespace libCosemClientDotNet
{
    [Serializable]
    public class AuthLowestLevelParams :ParameterBase
    {
	    /// <summary>
	    /// new ushort() is 0, so both ids start at zero until set.
	    /// </summary>
	    protected ushort mClientId = new ushort();
	    protected ushort mLogicalDeviceId = new ushort();

	    public ushort ClientId {
		    get{return mClientId;}
		    set{mClientId = value;}
	    }
	    public ushort LogicalDeviceId{
		    get{return mLogicalDeviceId;}
		    set{mLogicalDeviceId = value;}
	    }
	    public new static AuthLowestLevelParams FromJSON(string json)
	    {
		    return (AuthLowestLevelParams) ParameterBase.FromJSON(json);
	    }
    }
}
