/*
 * Extends a write scheme with a model code, kept as a string whose characters are set by position.
 * ModelCodeChanged fires with the whole code after each change. Both constructors seed the code
 * from a default pattern in which '?' marks positions left unset.
 */
using System.Xml;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    internal class ECConfigScheme : ECWriteScheme, IEConfigScheme
    {
        public event EHModelCodeChanged ModelCodeChanged;

        private string FModelCode = "";

        public ECConfigScheme(AppFwk.IEDBConnection pDB, System.Collections.Generic.IEnumerable<ENMeterType> pDefaults, string pDefaultModelCode, ENMeterFamily pFamily, Control pEditorParent)
            : base(pDB, pDefaults, pFamily, pEditorParent)
        {
            // A skipped '?' position becomes a space once a later position is set, so "A?C" gives
            // "A C". A trailing '?' leaves the code shorter.
            for (int i = 0; i < pDefaultModelCode.Length; i++)
            {
                if (pDefaultModelCode[i] != '?')
                {
                    SetModelCodeCharacter(i, pDefaultModelCode[i]);
                }
            }
        } //ECConfigScheme


        public ECConfigScheme(AppFwk.IEDBConnection pDB, int pID, string pDefaultModelCode, Control pEditorParent)
            : base(pDB, pID, pEditorParent)
        {
            for (int i = 0; i < pDefaultModelCode.Length; i++)
            {
                if (pDefaultModelCode[i] != '?')
                {
                    SetModelCodeCharacter(i, pDefaultModelCode[i]);
                }
            }
        } //ECConfigScheme

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "ModelCode", FModelCode);
            base.AddDebugData(pNode);
        } //AddDebugData

        public void SetModelCodeCharacter(int pPosition, char pChar)
        {
            // Pads with spaces up to pPosition before replacing. Setting position 3 on "AB" pads
            // it to "AB  " and then yields "AB X". A negative position makes Substring throw.
            while (FModelCode.Length <= pPosition)
            {
                FModelCode += " ";
            }
            FModelCode = FModelCode.Substring(0, pPosition) + pChar.ToString() + FModelCode.Substring(pPosition + 1);
            if (ModelCodeChanged != null)
            {
                ModelCodeChanged(FModelCode);
            }
        } //SetModelCodeCharacter

        public string ModelCode
        {
            get { return FModelCode; }
        } //ModelCode
    } //ECConfigScheme
} //TELLERA.PMU
