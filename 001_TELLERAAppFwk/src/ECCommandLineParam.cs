/*
 * Holds the fixed definition of one command line parameter, set once in the constructor. It also
 * holds the parse state: whether the parameter was given, toggled through ResetSpecified and
 * SetSpecified, and its value text.
 */
namespace TELLERA.AppFwk
{
    /// <summary>
    /// One command line parameter; a blank code makes it positional. ResetSpecified leaves Value, so a
    /// default set before parsing survives.
    /// </summary>
    internal class ECCommandLineParam : IECommandLineParam
    {
        private readonly string FCode;
        private readonly string FName;
        private readonly string FHelpText;
        private readonly bool FHasValue;
        private readonly bool FIsCompulsory;
        private readonly string[] FAltCodes;
        private readonly ENCommandLineParamType FParamType;
        private bool FIsSpecified;
        /// <summary>
        /// Starts empty, and the setter turns null into empty, so Value is never null.
        /// </summary>
        private string FValue = "";

        public ECCommandLineParam(string pCode, string pName, string pHelpText, bool pHasValue, bool pIsCompulsory, string[] pAltCodes, ENCommandLineParamType pParamType)
        {
            FCode = pCode;
            FName = pName;
            FHelpText = pHelpText;
            FHasValue = pHasValue;
            FIsCompulsory = pIsCompulsory;
            // Stored as passed, without copying or a null check.
            FAltCodes = pAltCodes;
            FParamType = pParamType;
        }

        public void ResetSpecified()
        {
            FIsSpecified = false;
        }

        public void SetSpecified()
        {
            FIsSpecified = true;
        }

        public string[] AltCodes { get { return FAltCodes; } }

        public string Code { get { return FCode; } }

        public bool HasValue { get { return FHasValue; } }

        public string HelpName
        {
            get
            {
                string lResult = (FCode == "") ? "<" + FName + ">" : "-" + FCode + (FHasValue ? " <" + FName + ">" : "");
                return FIsCompulsory ? lResult : "[" + lResult + "]";
            }
        }

        public string HelpText { get { return FHelpText; } }

        public bool IsCompulsory { get { return FIsCompulsory; } }

        public ENCommandLineParamType ParamType { get { return FParamType; } }

        public bool IsSpecified { get { return FIsSpecified; } }

        public string Name { get { return FName; } }

        public string Value
        {
            get { return FValue; }
            set { FValue = value ?? ""; }
        }
    }
}
