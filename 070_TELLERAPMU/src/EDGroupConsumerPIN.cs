/*
 * Table definition at version 1 with two Integer columns, the PIN code value and the PIN code
 * duration. ECGroupConsumerPIN reads and writes its two items under these column names.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    /// <summary>
    /// <para><strong>Table Name</strong> PPConsumerPIN</para>
    /// </summary>
    public class EDGroupConsumerPIN : EDGroupBase
    {
        public const string TABLE_NAME = "PPConsumerPIN";
        public const string CONSUMER_PIN_CODE = "ConsumerPINCodeValue";
        public const string CONSUMER_PIN_TIMEOUT = "ConsumerPINCodeDuration";

        internal EDGroupConsumerPIN()
            : base(TABLE_NAME,1, ENDBTableState.Created, new IEDBColumn[] 
            {
               EGFwk.Factory.NewDBColumn(TABLE_NAME, CONSUMER_PIN_CODE, ENDBDataType.Integer, false,false), 
               EGFwk.Factory.NewDBColumn(TABLE_NAME, CONSUMER_PIN_TIMEOUT, ENDBDataType.Integer, false, false),
            })
        {
        }
        
    }
}
