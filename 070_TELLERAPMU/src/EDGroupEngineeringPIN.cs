/*
 * Schema for the engineering PIN record, declared under the table name "EnhancedCredit". It has
 * two Varchar PIN code columns of up to 12 characters, two Integer timeout columns and a Varchar
 * activation time column of up to 24 characters.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class EDGroupEngineeringPIN : EDGroupBase
  {
    public const string TABLE_NAME = "EnhancedCredit";
    public const string ACTIVE_PIN_CODE = "ActivePINCodeValue";
    public const string ACTIVE_PIN_TIMEOUT = "ActivePINCodeDuration";
    public const string PASSIVE_PIN_CODE = "PassivePINCodeValue";
    public const string PASSIVE_PIN_TIMEOUT = "PassivePINCodeDuration";
    public const string ACTIVATION_TIME = "ActivationTime";
    /// <summary>
    /// The eight-character default PIN used by the group fits within this limit.
    /// </summary>
    internal const int MAX_PIN_CODE_LENGTH = 12;
    /// <summary>
    /// Bounds the DLMSData string that the group writes for the activation time.
    /// </summary>
    internal const int MAX_DATETIME_LENGTH = 24;

    internal EDGroupEngineeringPIN()
      : base(TABLE_NAME, 1, ENDBTableState.Created, 
          new IEDBColumn[] 
          { 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_PIN_CODE, ENDBDataType.Varchar, MAX_PIN_CODE_LENGTH, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVE_PIN_TIMEOUT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PASSIVE_PIN_CODE, ENDBDataType.Varchar, MAX_PIN_CODE_LENGTH, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PASSIVE_PIN_TIMEOUT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ACTIVATION_TIME, ENDBDataType.Varchar, MAX_DATETIME_LENGTH, false, false)
          })
    {
    }
  }
}
