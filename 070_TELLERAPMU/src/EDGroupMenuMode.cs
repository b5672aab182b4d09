/*
 * Declares the MenuModeDisplay table with a null column list, so it has no columns of its own.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
  public class EDGroupMenuMode : EDGroupBase
  {
    public const string TABLE_NAME = "MenuModeDisplay";

    public EDGroupMenuMode()
      : base(TABLE_NAME, 1, ENDBTableState.Created, null)
    {
    }
  }
}
