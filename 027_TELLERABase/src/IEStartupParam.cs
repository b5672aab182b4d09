/*
 * Describes one startup parameter: its code and alternate codes, name, help text, type, whether it
 * is compulsory, and a settable value. IsSpecified is read-only here, so SetSpecified and
 * ResetSpecified are the declared way to change it.
 */
namespace TELLERA.Base
{
	//=========================================================
	public interface IEStartupParam
	{
		//-----------------------------------------------------
		void		ResetSpecified();
		void		SetSpecified();
		//-----------------------------------------------------
		string[]	AltCodes { get;}
		string		Code { get; }
		bool		HasValue { get; }
		string		HelpName { get; }
		string		HelpText { get; }
		bool		IsCompulsory { get; }
		ENStartupParamType	ParamType { get; }
		bool		IsSpecified { get; }
		string		Name { get; }
		string		Value { get; set; }
	}
	//=========================================================
}
