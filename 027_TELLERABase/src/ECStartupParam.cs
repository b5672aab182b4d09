/*
 * Describes one command-line startup parameter: its code, alternative codes, value name, help text
 * and type. It also tracks whether the parameter was given. Setting Value marks the parameter as
 * specified, and ResetSpecified clears that mark without clearing the value.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.Base {
    internal class ECStartupParam : IEStartupParam {
        private string FCode;
        private string FName;
        private string FHelpText;
        private string FValue;
        private string[] FAltCodes;
        private Boolean FHasValue;
        private Boolean FIsCompulsory;
        private Boolean FIsSpecified;
        private ENStartupParamType FParamType;

        public ECStartupParam(string pCode, string pName, string pHelpText, Boolean pHasValue, Boolean pIsCompulsory, string[] pAltCodes, ENStartupParamType pParamType) {
            FCode = pCode;
            FName = pName;
            FHelpText = pHelpText;
            FValue = "";
            FHasValue = pHasValue;
            FIsCompulsory = pIsCompulsory;
            FIsSpecified = false;
            FAltCodes = pAltCodes;
            FParamType = pParamType;
        }

        public void ResetSpecified() {
            FIsSpecified = false;
        }
        public void SetSpecified() {
            FIsSpecified = true;
        }

        public string[] AltCodes {
            get { return FAltCodes; }
        }
        public string Code {
            get { return FCode; }
        }

        public Boolean HasValue {
            get { return FHasValue; }
        }

        /// <summary>
        /// Builds the usage fragment. For example, code "f", alt codes {"file"}, a value named
        /// "path" and not compulsory gives "[-f|-file path]". An empty code lists only the value
        /// name, and AltCodes is read only when the code is non-empty.
        /// </summary>
        public string HelpName {
            get {
                string s = "";

                if (FCode != "") {
                    s = s + "-" + FCode;
                    foreach (string alt in FAltCodes) {
                        s = s + "|-" + alt;
                    }
                }

                if (FHasValue) s = s + " " + FName;

                if (!FIsCompulsory) s = "[" + s + "]";

                return s;
            }
        }

        public string HelpText {
            get { return FHelpText; }
        }

        public bool IsCompulsory {
            get { return FIsCompulsory; }
        }

        public ENStartupParamType ParamType {
            get { return FParamType; }
        }

        public Boolean IsSpecified {
            get { return FIsSpecified; }
        }

        public string Name {
            get { return FName; }
        }

        public string Value {
            // Any assignment, including an empty string, marks the parameter as specified.
            set {
                FValue = value;
                SetSpecified();
            }
            get { return FValue; }
        }
    }
}
