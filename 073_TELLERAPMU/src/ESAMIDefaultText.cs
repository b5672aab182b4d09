namespace TELLERA.PMU
{
  /// <summary>
  /// One AMI display default text row that a schema upgrade step inserts.
  /// </summary>
  internal struct ESAMINewDefaultText
  {
    public readonly ENAMIDisplayDefaults Code;
    public readonly ENAMIDisplayFormats Format;
    public readonly string EnglishText;
    public readonly string OBISText;

    public ESAMINewDefaultText(ENAMIDisplayDefaults pCode, ENAMIDisplayFormats pFormat, string pEnglishText, string pOBISText)
    {
      Code = pCode;
      Format = pFormat;
      EnglishText = pEnglishText;
      OBISText = pOBISText;
    }
  }

  /// <summary>
  /// A change of OBIS text that a schema upgrade step makes to AMI display default text rows.
  /// </summary>
  internal struct ESAMIUpdateDefaultText
  {
    public readonly ENAMIDisplayDefaults Code;
    public readonly ENAMIDisplayFormats Format;
    public readonly string OldOBISText;
    public readonly string NewOBISText;

    public ESAMIUpdateDefaultText(ENAMIDisplayDefaults pCode, ENAMIDisplayFormats pFormat, string pOldOBISText, string pNewOBISText)
    {
      Code = pCode;
      Format = pFormat;
      OldOBISText = pOldOBISText;
      NewOBISText = pNewOBISText;
    }
  }
}
