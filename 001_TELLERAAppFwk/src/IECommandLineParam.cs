/*
 * Describes one command-line parameter: its code and alternate codes, its help name and text, and
 * whether it takes a value or is compulsory. It also holds a settable Value and an IsSpecified
 * flag, with ResetSpecified and SetSpecified members.
 */
namespace TELLERA.AppFwk
{

    public interface IECommandLineParam
    {

        void ResetSpecified();

        void SetSpecified();


        string[] AltCodes { get; }

        string Code { get; }

        bool HasValue { get; }

        string HelpName { get; }

        string HelpText { get; }

        bool IsCompulsory { get; }

        ENCommandLineParamType ParamType { get; }

        bool IsSpecified { get; }

        string Name { get; }

        string Value { get; set; }
   }

}
