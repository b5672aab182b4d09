/*
 * Carries the connection settings (mode, largest server PDU size, response timeout and retry
 * count) and restores them from typed JSON through ParameterBase.
 */
using System;
using libCosemClientDotNet;

namespace libCosemClientDotNet
{
    [Serializable]
    public class CosemParams : ParameterBase
    {
	    protected CosemMode			mMode = new CosemMode();
	    /// <summary>
	    /// The numeric settings start at zero from new T() until assigned.
	    /// </summary>
	    protected ushort			mMaxServerPDUSize= new ushort();  
	    protected uint			mResponseTimeout= new uint();
	    protected byte				mMaxTries = new byte();

	    public CosemMode Mode{
		    get{ return mMode;}
		    set{mMode = value;}
	    }
	    public ushort MaxServerPDUSize{
		    get{ return mMaxServerPDUSize;}
		    set{mMaxServerPDUSize = value;}
	    }
	    public uint ResponseTimeout{
		    get{ return mResponseTimeout;}
		    set{ mResponseTimeout = value;}
	    }
	    public byte MaxTries{
		    get{return mMaxTries;}
		    set{mMaxTries = value;}
	    }

	    /// <summary>
	    /// The cast throws InvalidCastException if the JSON's type name is not CosemParams or a
	    /// subclass.
	    /// </summary>
	    public new static CosemParams FromJSON(string json)
	    {
            return (CosemParams)ParameterBase.FromJSON(json);
	    }
    }
}
