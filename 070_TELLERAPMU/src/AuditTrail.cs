using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Audit trail class
    /// </summary>
    public interface IEAuditTrail : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Adds a scheme.
        /// </summary>
        void AddScheme(IEAuditTrailScheme pScheme);

        /// <summary>
        /// Adds a transaction.
        /// </summary>
        void AddTransaction(IEAuditTrailTransaction pTransaction);

        /// <summary>
        /// Gets or sets the event name.
        /// </summary>
        string EventName { get; set; }

        /// <summary>
        /// Gets or sets the event creation time.
        /// </summary>
        DateTime EventCreated { get; set; }

        /// <summary>
        /// Gets or sets the event user name.
        /// </summary>
        string EventUserName { get; set; }

        /// <summary>
        /// Gets or sets the event machine name.
        /// </summary>
        string EventMachineName { get; set; }

        /// <summary>
        /// Gets or sets the meter type.
        /// </summary>
        ENMeterType MeterType { get; set; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the script application name.
        /// </summary>
        string ScriptApplicationName { get; set; }

        /// <summary>
        /// Gets or sets the script application version.
        /// </summary>
        string ScriptApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets the script application component.
        /// </summary>
        string ScriptApplicationComponent { get; set; }

        /// <summary>
        /// Gets the script application component description.
        /// </summary>
        string ScriptApplicationComponentDescription { get; }

        /// <summary>
        /// Gets or sets the script creation time.
        /// </summary>
        DateTime ScriptCreated { get; set; }

        /// <summary>
        /// Gets or sets the script user name.
        /// </summary>
        string ScriptUserName { get; set; }

        /// <summary>
        /// Gets or sets the script machine name.
        /// </summary>
        string ScriptMachineName { get; set; }

        /// <summary>
        /// Gets or sets the achievement code.
        /// </summary>
        string AchievementCode { get; set; }

        /// <summary>
        /// Gets or sets the import application name.
        /// </summary>
        string ImportApplicationName { get; set; }

        /// <summary>
        /// Gets or sets the import application version.
        /// </summary>
        string ImportApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets the import machine name.
        /// </summary>
        string ImportMachineName { get; set; }

        /// <summary>
        /// Gets the schemes.
        /// </summary>
        IEAuditTrailSchemeList Schemes { get; }

        /// <summary>
        /// Gets the transactions.
        /// </summary>
        IEAuditTrailTransactionList Transactions { get; }
    }

    /// <summary>
    /// Interface for audit trail lists
    /// </summary>
    public interface IEAuditTrailList : IEPersistedList<IEAuditTrail>
    {
        /// <summary>
        /// Gets the audit trails matching the filter.
        /// </summary>
        void Get(ESAuditTrailFilter pFilter);
    }
}
