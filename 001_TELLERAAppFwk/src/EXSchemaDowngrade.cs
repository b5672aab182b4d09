using System;

namespace TELLERA.AppFwk
{
  /// <summary>
  /// The schema version is too low, some of the tables are missing or do not match the expected schema
  /// </summary>
  public class EXSchemaDowngrade : EXDBException
  {
    /// <summary>
    /// Derives from EXDBException, so handlers for that type also catch it.
    /// </summary>
    public EXSchemaDowngrade(string pMessage) : base(pMessage) { }
    public EXSchemaDowngrade(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
  }
}
