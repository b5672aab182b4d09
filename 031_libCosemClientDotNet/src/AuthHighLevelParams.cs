/*
 * Adds a secret and a client-to-server challenge string to the inherited client and logical device
 * ids, with a typed JSON restore.
 */
using System;

namespace libCosemClientDotNet
{
    [Serializable]
    public class AuthHighLevelParams : AuthLowestLevelParams
    {
	    protected string mSecret;
	    protected string mClientToServerChallenge;

	    public string Secret{
		    get{return mSecret;}
		    set{mSecret = value;}
	    }
	    public string ClientToServerChallenge{
		    get{return mClientToServerChallenge;}
		    set{mClientToServerChallenge = value;}
	    }
	    /// <summary>
	    /// Throws InvalidCastException unless the type name embedded in the JSON is this class or a
	    /// subclass.
	    /// </summary>
	    public new static AuthHighLevelParams FromJSON(string json)
	    {
		    return (AuthHighLevelParams) ParameterBase.FromJSON(json);
	    }
    }
}
