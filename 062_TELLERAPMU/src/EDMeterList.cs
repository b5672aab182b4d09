/*
 * Defines the MeterList database table and its queries: an integer MeterListID column and a
 * 40-character Name column, an index on Name, removal of the list's SchemeSequence and
 * SchemeSequenceItem rows on delete, and a duplicate-name check. Static helpers list all meter
 * lists ordered by name and insert a list under a name that is free in the database.
 */
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
  {
  internal class EDMeterList : ECDBTable
    {
    internal const string TABLE_NAME = "MeterList";

    internal const string METER_LIST_ID = "MeterListID";
    internal const string NAME = "Name";

    /// <summary>
    /// The Name column is 40 characters wide, which SaveAs in ECMeterList mirrors as its input
    /// limit.
    /// </summary>
    public EDMeterList()
    : base(TABLE_NAME,
            true,
            1,
            ENDBTableState.Created,
            new[]
              {
              EGFwk.Factory.NewDBColumn(TABLE_NAME,
                                        METER_LIST_ID,
                                        ENDBDataType.Integer,
                                        true,
                                        false),
              EGFwk.Factory.NewDBColumn(TABLE_NAME,
                                        NAME,
                                        ENDBDataType.Varchar,
                                        40,
                                        false,
                                        false)
              }
            )
      {
      }

    /// <summary>
    /// Indexes Name, the column that the name lookup and the duplicate check filter on.
    /// </summary>
    protected override void CreateIndices(IEDBConnection pDB)
      {
      pDB.CreateIndex(EDMeterList.TABLE_NAME,
                      new[]
                        {
                        EDMeterList.NAME
                        }
                      );
      }

    /// <summary>
    /// After the base delete, removes the rows with the same MeterListID from SchemeSequence and
    /// SchemeSequenceItem. When the record has no ID, the filter uses -1.
    /// </summary>
    protected override void Delete(IEDBConnection pDB,
                                   IEDBResult pRecord)
      {
      base.Delete(pDB,
                  pRecord);
      pDB.Delete("SchemeSequence",
                  "MeterListID = " + MainMapping.GetValue(pRecord,
                                                          EDMeterList.METER_LIST_ID,
                                                          -1));
      pDB.Delete("SchemeSequenceItem",
                  "MeterListID = " + MainMapping.GetValue(pRecord,
                                                          EDMeterList.METER_LIST_ID,
                                                          -1));
      }

    /// <summary>
    /// Counts other rows with the same Name, excluding this record's own ID, so re-saving an
    /// unchanged list finds 0. It also returns the formatted duplicate-name message, with the name
    /// passed through MakeValueCompatible inside the quoted literal, and 'MeterListName', the same
    /// key as ECMeterList.VALIDATION_METER_LIST_NAME. When the record has no ID, -1 is used, so
    /// every row with that name is counted.
    /// </summary>
    protected override string GetCheckUniquenessSQL(IEDBConnection pDB,
                                                    IEDBResult pRecord)
      {
      return "SELECT COUNT(*) as Dups," +
              "'" + string.Format(ELMeterListManager.DuplicateMeterListNameError,
                                  pDB.Manager.MakeValueCompatible(MainMapping.GetValue(pRecord,
                                                                                        EDMeterList.NAME,
                                                                                        ""))) + "'," +
              "       'MeterListName' " +
              " FROM MeterList" +
              " WHERE MeterListID != " + MainMapping.GetValue(pRecord,
                                                              EDMeterList.METER_LIST_ID,
                                                              -1) +
              "   AND Name = " + pDB.ToSQL(MainMapping.GetValue(pRecord,
                                                                EDMeterList.NAME,
                                                                ""))
              ;

      }

    /// <summary>
    /// Reads the ID and name of every meter list, ordered by name, and wraps each pair in a
    /// selection object. Missing values become -1 and an empty string.
    /// </summary>
    public static List<IEMeterListSelection> GetMeterListSelections(IEDBConnection pDB)
      {
      return pDB.GetDataSet("SELECT " + METER_LIST_ID + "," +
                            NAME + " " +
                            " FROM " + TABLE_NAME +
                            " ORDER BY " + NAME
                            ).Select(pResult => EGMeterList.Factory.NewMeterListSelection(pResult.GetValue(METER_LIST_ID,
                                                                                                          -1),
                                                                                          pResult.GetValue(NAME,
                                                                                                            ""))).ToList();
      }

    /// <summary>
    /// Inserts a new row and returns its ID. If pName is taken, the VersionedMeterListName format
    /// is tried with 1, 2 and so on until the name is reported free, as in
    /// ECMeterList.MakeNameUnique. The new ID comes from GetNextID on MeterListID.
    /// </summary>
    public static int ImportFromV2(IEDBConnection pDB,
                                   string pName)
      {
      string LName = pName;
      if (EGMeterList.Manager.MeterListNameExists(pDB,
                                                  LName))
        {
        int LVersion = 1;
        LName = string.Format(ELMeterListManager.VersionedMeterListName,
                              pName,
                              LVersion++);
        while (EGMeterList.Manager.MeterListNameExists(pDB,
                                                        LName))
          {
          LName = string.Format(ELMeterListManager.VersionedMeterListName,
                                pName,
                                LVersion++);
          }
        }
      int LID = pDB.GetNextID(TABLE_NAME,
                              METER_LIST_ID);
      pDB.Insert(TABLE_NAME,
                  new[]
                    {
                    METER_LIST_ID,
                    NAME
                  }, new object[]
                      {
                      LID,
                      LName
                      }, true, "CURRENT");
      return LID;
      }

    /// <summary>
    /// True when at least one row's Name matches pName under the mapping's filter.
    /// </summary>
    public bool MeterListNameExists(IEDBConnection pDB,
                                    string pName)
      {
      return MainMapping.GetDataWithFilter(pDB,
                                            new[]
                                              {
                                              NAME
                                              },
                                            new object[]
                                              {
                                              pName
                                              }).Count > 0;
      }
    }
  }
