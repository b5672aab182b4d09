/*
 * Creates the meter list objects of this module: new meter lists with a unique default name, meter
 * lists loaded by ID with conflicts computed, list selections, scheme sequences, sequence items
 * and item lists, and the two meter list UI forms. Each method only forwards its arguments to a
 * constructor.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
  {
  [ECMeterListFactory]
  internal class ECMeterListFactory : IEMeterListFactory
    {
    public IEMeterList NewMeterList(IEDBConnection pDB)
      {
      return new ECMeterList(pDB);
      }

    /// <summary>
    /// Uses the loading constructor, which runs GetByKey and GetConflicts after the new-list setup.
    /// </summary>
    public IEMeterList NewMeterList(IEDBConnection pDB,
                                    int pID)
      {
      return new ECMeterList(pDB,pID);
      }

    /// <summary>
    /// Pairs an ID with a name; EDMeterList.GetMeterListSelections builds one of these per stored
    /// list.
    /// </summary>
    public IEMeterListSelection NewMeterListSelection(int pID,
                                                      string pName)
      {
      return new ESMeterListSelection(pID,
                                      pName);
      }

    public IESchemeSequence NewSchemeSequence(IEDBConnection pDB,
                                              IEMeterList pMeterList)
      {
      return new ECSchemeSequence(pDB,
                                  pMeterList);
      }

    /// <summary>
    /// pSequenceNumber is handed unchanged to the new item, together with the owning list and
    /// sequence.
    /// </summary>
    public IESchemeSequenceItem NewSchemeSequenceItem(IEDBConnection pDB,
                                                      IEMeterList pMeterList,
                                                      IESchemeSequence pSequence,
                                                      int pSequenceNumber)
      {
      return new ECSchemeSequenceItem(pDB,
                                      pMeterList,
                                      pSequence,
                                      pSequenceNumber);
      }

    public IESchemeSequenceItemList NewSchemeSequenceItemList(IEDBConnection pDB,
                                                              IEMeterList pMeterList,
                                                              IESchemeSequence pSequence)
      {
      return new ECSchemeSequenceItemList(pDB,
                                          pMeterList,
                                          pSequence);
      }

    public IESchemeSequenceList NewSchemeSequenceList(IEDBConnection pDB,
                                                      IEMeterList pMeterList)
      {
      return new ECSchemeSequenceList(pDB,
                                      pMeterList);
      }

    public IUMeterListManager NewUIMeterListManager()
      {
      return new UIMeterListManager();
      }

    public IUSelectMeterList NewUISelectMeterList()
      {
      return new UISelectMeterList();
      }
    }
  }
