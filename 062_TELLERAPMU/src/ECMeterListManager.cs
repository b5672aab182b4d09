using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Creates and finds meter lists, and opens the meter and scheme editors for their entries.
    /// </summary>
    [ECMeterListManager]
    internal class ECMeterListManager : IEMeterListManager
    {
        /// <summary>
        /// Asks for the new list's name, offering the unique default; null when the user cancels or
        /// the name is taken.
        /// </summary>
        public IEMeterList GetNewMeterList(IEDBConnection pDB)
        {
            IEMeterList lMeterList = EGMeterList.Factory.NewMeterList(pDB);
            using (IUInputBox lInputBox = EGFwk.Factory.NewUIInputBox(ELMeterListManager.SaveMeterListPrompt))
            {
                lInputBox.AllowBlank = false;
                lInputBox.MaxLength = 40;
                if (!lInputBox.Prompt(lMeterList.Name))
                {
                    return null;
                }
                if (MeterListNameExists(pDB, lInputBox.Answer))
                {
                    EGFwk.ShowError(string.Format(ELMeterListManager.DuplicateMeterListNameError, lInputBox.Answer));
                    return null;
                }
                lMeterList.Name = lInputBox.Answer;
            }
            return lMeterList;
        }

        /// <summary>
        /// Opens the meter manager's editor on the sequence's meter; the meter tree is read first if
        /// the meter manager has not read it yet.
        /// </summary>
        public void EditMeter(IEDBConnection pDB, IESchemeSequence pSchemeSequence)
        {
            if (EGMeter.Manager.RootTreeItem == null)
            {
                EGMeter.Manager.InitialiseTreeItems(pDB);
            }
            IEMeterTreeItem lTreeItem = EGMeter.Manager.GetTreeItemForMeter(pSchemeSequence.MeterID);
            if (lTreeItem != null)
            {
                EGMeter.Manager.EditMeter(pDB, lTreeItem.Parent, lTreeItem);
            }
        }

        /// <summary>
        /// Opens the scheme manager's editor on the item's scheme, in the same way as EditMeter.
        /// </summary>
        public void EditScheme(IEDBConnection pDB, IESchemeSequenceItem pSchemeSequenceItem)
        {
            if (EGScheme.Manager.RootTreeItem == null)
            {
                EGScheme.Manager.InitialiseTreeItems(pDB);
            }
            IESchemeTreeItem lTreeItem = EGScheme.Manager.GetTreeItemForScheme(pSchemeSequenceItem.SchemeID);
            if (lTreeItem != null)
            {
                EGScheme.Manager.EditScheme(pDB, lTreeItem.Parent, lTreeItem);
            }
        }

        /// <summary>
        /// No reader of a version 2 meter list is known, so only the start and end of this step are
        /// reported.
        /// </summary>
        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback)
        {
            pCallback(ELMeterListManager.ImportV2Started);
            pCallback(ELMeterListManager.ImportV2Completed);
        }

        public List<IEMeterListSelection> GetMeterListSelections(IEDBConnection pDB)
        {
            return EDMeterList.GetMeterListSelections(pDB);
        }

        public bool MeterListNameExists(IEDBConnection pDB, string pName)
        {
            return (new EDMeterList()).MeterListNameExists(pDB, pName);
        }
    }
}
