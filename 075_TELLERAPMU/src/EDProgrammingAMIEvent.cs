
/*
 * Passes "ProgrammingEvent" and "p" to EDLogEventSourceUser; EDSecurityPage also clears a
 * ProgrammingEvent table.
 */
namespace TELLERA.PMU
{
    internal class EDProgrammingAMIEvent : EDLogEventSourceUser
    {
        public EDProgrammingAMIEvent() :
            base("ProgrammingEvent", "p")
        {
        }
    }
}
