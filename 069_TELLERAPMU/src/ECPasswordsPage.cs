/*
 * Defines a scheme page that holds three levels of password, each with its own group and its own
 * database table. InitGroups creates only the level groups it is asked for, and InitEditor builds
 * the editor. PopulateEditor then hands each group to that editor, so both must run before it.
 * ImportFromV2 reads an older XML form and decodes each hex-coded password through
 * V2PasswordDecrypt, V2Decrypt and Cipher. It then writes one page and three level records per
 * entry. DoDeletePage removes the rows of a page from all three level tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
    class ECPasswordsPage : ECPage
    {
        public ECPasswordsPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        { }

        /// <summary>
        /// Each of these three group fields stays null unless InitGroups was given its group type.
        /// </summary>
        ECGroupLevel1Password FLevel1PasswordGroup;
        ECGroupLevel2Password FLevel2PasswordGroup;
        ECGroupLevel3Password FLevel3PasswordGroup;

        /// <summary>
        /// Reverses pSize characters around the middle one. For pSize 8 the middle index is 4. That
        /// character becomes its own bitwise complement, and every other character is XORed with
        /// the complement of the middle byte. A middle byte of 255 is first swapped for 228 in the
        /// mask only; the stored middle character still uses 255. Only the low byte of each
        /// character is kept.
        /// </summary>
        private string Cipher(string pSource, int pSize)
        {
            string lretVal = "";
            int lmid = pSize / 2;
            byte lmask = (byte)pSource[lmid];
            byte lstoredMask = lmask;
            if (lmask == 255) lmask = 228;
            lmask = (byte)(~lmask);
            for (int i = 0; i < pSize; i++)
            {
                if (i == lmid)	// middle, inverse
                {
                    lretVal += ((char)(byte)(~lstoredMask)).ToString();
                }
                else
                {
                    byte lByte = (byte)((byte)pSource[i] ^ lmask);
                    lretVal += ((char)lByte).ToString();
                }
            }
            return lretVal;
        }

        /// <summary>
        /// Runs Cipher first, then subtracts from each byte the entry of cenc at i mod 8.
        /// </summary>
        private string V2Decrypt(string pData, int pSize)
        {
            byte[] cenc = { 0, 0, 0, 0, 0, 0, 0, 0 };
            string lretVal = "";
            string lCiphered = Cipher(pData, pSize);

            for (int i = 0; i < pSize; i++)
            {
                // The difference is kept as an int, so a result below zero would become a
                // character outside the byte range.
                int lCode = (byte)lCiphered[i] - cenc[i % cenc.Length];
                lretVal += ((char)lCode).ToString();
            }

            return lretVal;
        }

        /// <summary>
        /// Expects at least 16 hex digits, read as 8 pairs. A shorter string makes Substring throw,
        /// and a non-hex pair makes Convert.ToInt32 throw.
        /// </summary>
        private string V2PasswordDecrypt(string pData)
        {
            string lRaw = "";
            for (int i = 0; i < 8; i++)
            {
                lRaw += ((char)Convert.ToInt32(pData.Substring(i * 2, 2), 16)).ToString();
            }
            return V2Decrypt(lRaw, 8);
        }

        protected override void DoDeletePage(int pPageID)
        {
            // All three level tables are keyed by PageID, so all three must be cleared for the
            // page to go away.
            DB.Delete("Level1Password", "PageID = " + pPageID);
            DB.Delete("Level2Password", "PageID = " + pPageID);
            DB.Delete("Level3Password", "PageID = " + pPageID);
        }

        /// <summary>
        /// If Editor is not an ECPasswordsEditor, the as-cast yields null. Groups that InitGroups
        /// skipped are passed in as null.
        /// </summary>
        protected override void PopulateEditor()
        {
            (Editor as ECPasswordsEditor).PopulateLevel1PasswordGroup(FLevel1PasswordGroup);
            (Editor as ECPasswordsEditor).PopulateLevel2PasswordGroup(FLevel2PasswordGroup);
            (Editor as ECPasswordsEditor).PopulateLevel3PasswordGroup(FLevel3PasswordGroup);
        }

        /// <summary>
        /// Each child named "password", in any letter case, creates its own page. Only the ID of
        /// the last one is returned, and the result is -1 if there are none.
        /// </summary>
        public override int ImportFromV2(XmlNode pNode)
        {
            int lImportedPageID = -1;
            foreach (XmlNode lNode in pNode.ChildNodes)
                if (lNode.Name.ToLower() == "password")
                {
                    // The dictionary indexer throws if any of the seven attributes read below is
                    // missing.
                    Dictionary<string, string> lAtt = EGScheme.Manager.GetNodeAttributes(lNode);
                    lImportedPageID = EDPage.ImportFromV2(DB, PageType, lAtt["name"]);
                    // The check flag is true only when the attribute text is "true", in any letter
                    // case.
                    EDGroupLevel1Password.ImportFromV2(DB, lImportedPageID, lAtt["pwl1check"].ToLower() == "true", V2PasswordDecrypt(lAtt["password_1"]));
                    EDGroupLevel2Password.ImportFromV2(DB, lImportedPageID, lAtt["pwl2check"].ToLower() == "true", V2PasswordDecrypt(lAtt["password_2"]));
                    EDGroupLevel3Password.ImportFromV2(DB, lImportedPageID, lAtt["pwl3check"].ToLower() == "true", V2PasswordDecrypt(lAtt["password_3"]));
                }
            return lImportedPageID;
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // The groups are added to Groups in the fixed order of level 1, then 2, then 3, and
            // only those that were asked for.
            if (pGroupTypes.Contains(ENPMUGroupType.Level1Password))
            {
                FLevel1PasswordGroup = new ECGroupLevel1Password(DB, this);
                Groups.Add(FLevel1PasswordGroup);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.Level2Password))
            {
                FLevel2PasswordGroup = new ECGroupLevel2Password(DB, this);
                Groups.Add(FLevel2PasswordGroup);
            }
            if (pGroupTypes.Contains(ENPMUGroupType.Level3Password))
            {
                FLevel3PasswordGroup = new ECGroupLevel3Password(DB, this);
                Groups.Add(FLevel3PasswordGroup);
            }
        }

        public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
        {
            Editor = new ECPasswordsEditor(this, pParent);
        }

        public override uint SchemeManagerVersion { get { return 51; } }

        public override int ListPosition { get { return 5000; } }

        /// <summary>
        /// A new dictionary is built on every call. All four meter families allow all three
        /// password levels.
        /// </summary>
        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.Level1Password, ENPMUGroupType.Level2Password, ENPMUGroupType.Level3Password } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.Level1Password, ENPMUGroupType.Level2Password, ENPMUGroupType.Level3Password } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.Level1Password, ENPMUGroupType.Level2Password, ENPMUGroupType.Level3Password } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.Level1Password, ENPMUGroupType.Level2Password, ENPMUGroupType.Level3Password } }
                };
            }
        }

        public override ENPageCategory Category { get { return ENPageCategory.SchemePage; } }

        public override ENPageMode PageMode { get { return ENPageMode.ReadWrite; } }
    }
}
