/*
 * Adds a password string to the inherited client and logical device ids, with a typed JSON
 * restore.
 */
using System;

namespace libCosemClientDotNet
{
    [Serializable]
    public class AuthLowLevelParams : AuthLowestLevelParams
    {
	    protected string mPassword;

	    public string Password {
		    get{return mPassword;}
		    set{mPassword = value;}
	    }

	    /// <summary>
	    /// The cast fails if the JSON's embedded type name is not this class or a subclass.
	    /// </summary>
	    public new static AuthLowLevelParams FromJSON(string json)
	    {
		    return (AuthLowLevelParams) ParameterBase.FromJSON(json);
	    }
    }
}
