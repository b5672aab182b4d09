/*
 * Holds one join from a mapping to a target data set: paired lists of from and to column names
 * plus a join type. The constructor rejects column arrays of unequal length, and the properties
 * hand back the stored arrays themselves.
 */
using System;
using System.Xml;

namespace TELLERA.AppFwk
{
  class ECDBJoin : ECBase, IEDBJoin
  {
    private readonly IEDBMapping FDataSet;
    private readonly string[] FFromColumns;
    private readonly string[] FToColumns;
    private readonly ENDBJoinType FType;

    public ECDBJoin(IEDBMapping pDataSet, string[] pFromColumns, string[] pToColumns, ENDBJoinType pType)
    {
      // Columns pair by index, so FromColumns[i] joins to ToColumns[i]. A null array fails here on
      // Length before anything is stored.
      if (pFromColumns.Length != pToColumns.Length)
      {
        throw EGFwk.InternalFactory.NewDBException(ELFwk.JoinColumnMismatchError);
      }

      FDataSet = pDataSet;
      FFromColumns = pFromColumns;
      FToColumns = pToColumns;
      FType = pType;
    }

    /// <summary>
    /// Each value goes into the debug XML under a fixed label, through the base class's
    /// AddDebugData overloads.
    /// </summary>
    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "TargetDataSet", FDataSet);
      AddDebugData(pNode, "FromColumns", FFromColumns);
      AddDebugData(pNode, "ToColumns", FToColumns);
      AddDebugData(pNode, "Type", FType);
    }

    public IEDBMapping DataSet { get { return FDataSet; } }
    public string[] FromColumns { get { return FFromColumns; } }
    public string[] ToColumns { get { return FToColumns; } }
    public ENDBJoinType Type { get { return FType; } }
  }
}
