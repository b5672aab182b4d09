/*
 * Turns a native CCosem result code into its text name for messages and comparisons; each listed
 * code maps to the identifier spelled the same way.
 */
namespace libCosemClientDotNet
{
    class ErrorStrings
    {
        /// <summary>
        /// Any value without a case, such as an integer cast to EResult, returns the default string
        /// instead of throwing, so callers always get text.
        /// </summary>
        public static string GetErrorString(CosemClient.CCosem.EResult result)
        {
            switch (result)
            {
                // This text equals Constants.LIBSUCCESS, so a string result can be checked against
                // that constant.
                case CosemClient.CCosem.EResult.LIB_SUCCESS:
                    return "LIB_SUCCESS";
                case CosemClient.CCosem.EResult.ERROR_INTERNAL:
                    return "ERROR_INTERNAL";
                case CosemClient.CCosem.EResult.ERROR_PARAMETER:
                    return "ERROR_PARAMETER";
                case CosemClient.CCosem.EResult.ERROR_SYSTEM_RESOURCES:
                    return "ERROR_SYSTEM_RESOURCES";
                case CosemClient.CCosem.EResult.ERROR_ABORTED:
                    return "ERROR_ABORTED";
                case CosemClient.CCosem.EResult.ERROR_SERVER_INVALID_RESPONSE:
                    return "ERROR_SERVER_INVALID_RESPONSE";
                case CosemClient.CCosem.EResult.ERROR_SERVER_AUTHENTICATION:
                    return "ERROR_SERVER_AUTHENTICATION";
                case CosemClient.CCosem.EResult.ERROR_SERVER_OPERATION_NOT_SUPPORTED:
                    return "ERROR_SERVER_OPERATION_NOT_SUPPORTED";
                case CosemClient.CCosem.EResult.ERROR_SERVER_OPERATION_NOT_POSSIBLE:
                    return "ERROR_SERVER_OPERATION_NOT_POSSIBLE";
                case CosemClient.CCosem.EResult.ERROR_SERVER_OTHER_ERROR:
                    return "ERROR_SERVER_OTHER_ERROR";
                case CosemClient.CCosem.EResult.ERROR_SERVER_NO_RESPONSE:
                    return "ERROR_SERVER_NO_RESPONSE";
                case CosemClient.CCosem.EResult.ERROR_PORT_NOT_CONNECTED:
                    return "ERROR_PORT_NOT_CONNECTED";
                case CosemClient.CCosem.EResult.ERROR_PORT_COMMUNICATION:
                    return "ERROR_PORT_COMMUNICATION";
                // ERROR_BAD_ERROR_CONSTANT marks a value this switch does not know, and differs
                // from the name of every listed code.
                default:
                    return "ERROR_BAD_ERROR_CONSTANT";
            }
        }

    }
}
