namespace TELLERA.PMU
{
  /// <summary>
  /// Failure codes an assertion reports in the achievement code of a reading.
  /// </summary>
  internal enum ENAchievementFailureCode : byte
  {
    PropertyReadMismatch = 19
  }
}
