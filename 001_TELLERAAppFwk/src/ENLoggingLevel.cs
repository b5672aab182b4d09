/*
 * Declares three logging levels, None, ErrorsOnly and Full, with implicit values 0 to 2.
 */
namespace TELLERA.AppFwk
{

    public enum ENLoggingLevel
    {

        None,

        ErrorsOnly,

        Full

    }

}
