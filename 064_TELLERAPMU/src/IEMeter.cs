using System;
using System.Data.SqlClient;
using System.Linq;

using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface provides access to the data and behaviour of all
    /// meters.
    /// </summary>
    public interface IEMeter : IEView
    {
        /// <summary>
        /// Get or set the Connection to be used to connect to a Meter.
        /// </summary>
        IEConnection Connection
        {
            // Used whenever the meter is contacted, so it should be set before any read.
            get;
            set;
        }

        /// <summary>
        /// Get or set whether or not this meter is fitted with a communications module
        /// allowing the included meter program to use it to communicate via direct
        /// connections.
        /// </summary>
        ENCommsModule CommsModuleFitted
        {
            // Left unfitted, the included meter program cannot use it for direct connections.
            get;
            set;
        }

        /// <summary>
        /// Get or set a description fo this meter.
        /// </summary>
        String Description
        {
            get;
            set;
        }

        /// <summary>
        /// Export the current meter.
        /// </summary>
        void Export();

        /// <summary>
        /// Get or set whether or not this meter has had a load profile
        /// extracted from it.  True means that the retreived load profile
        /// should be stored in the database and false means that it should not.
        /// </summary>
        Boolean HasLoadProfile
        {
            // Controls persistence only; false makes a retrieved load profile be discarded, not
            // stored.
            get;
            set;
        }

        /// <summary>
        /// Import a meter, whose details have already been successfully imported into
        /// the database by TELLERAMeterImporter, into this object.
        /// </summary>
        void Import(IEMeterTreeItem pParent);

        /// <summary>
        /// Get or set the level 1 password for this meter.
        /// </summary>
        String Level1Password
        {
            // Level 1 to 3 passwords are held as separate strings with no ordering enforced here.
            get;
            set;
        }

        /// <summary>
        /// Get or set the level 2 password for this meter.
        /// </summary>
        String Level2Password
        {
            get;
            set;
        }
        /// <summary>
        /// Get or set the level 3 password for this meter.
        /// </summary>
        String Level3Password
        {
            get;
            set;
        }

        /// <summary>
        /// Get or set whether or not this meter is fitted with an IO module.
        /// </summary>
        ENIOModule IOModuleFitted
        {
            get;
            set;
        }

        /// <summary>
        /// Get or set whether or not this meter has a direct connection.
        /// </summary>
        Boolean IsDirectConnection
        {
            // Kept alongside CommsModuleFitted, which governs whether direct connections are
            // possible.
            get;
            set;
        }

        /// <summary>
        /// Returns whether or not this type of meter is supported
        /// by this edition of the software, e.g. commissioning
        /// software does not support reading EnergiMeters.
        /// </summary>
        Boolean IsSupported
        {
            // Depends on the software edition, so the same meter type may be unsupported in one
            // build.
            get;
        }
        /// <summary>
        /// The number of half hours in the load profile which can be retreived from this meter.
        /// </summary>
        UInt16 LoadProfileCapacity
        {
            // Counted in half hours; for example a capacity of 48 covers one day and the UInt16
            // limit of 65535 about 1365 days.
            get;
        }

        /// <summary>
        /// Make this meter's name unique by adding to its name if necessary.
        /// </summary>
        void MakeNameUnique();

        /// <summary>
        /// Get or set the type of this meter.
        /// </summary>
        ENMeterType MeterType
        {
            // Changes should be reported through IEMeterManager.NotifyMeterTypeChanged so
            // listeners stay in step.
            get;
            set;
        }

        /// <summary>
        /// Get or set the Name associated with this Meter.
        /// </summary>
        String Name
        {
            // Renames should go through NotifyMeterRename; MakeNameUnique may append to this
            // value.
            get;
            set;
        }


        /// <summary>
        /// Get or set the number of elements for this meter.
        /// </summary>
        Byte NumberOfElements
        {
            get;
            set;
        }


        /// <summary>
        /// Get or set the number of relays for this meter.
        /// </summary>
        Byte NumberOfRelays
        {
            get;
            set;
        }

        /// <summary>
        /// Display a the Save As dialog box and save this meter if required.
        /// </summary>
        /// <returns>True if the meter has been saved</returns>
        Boolean SaveAs();


        /// <summary>
        /// Creates and displays a meter output form and sends this
        /// meter to it for display.
        /// </summary>
        /// <param name="pFormat">The format in which to display the meter.</param>
        void SendTo(ENOutputFormat pFormat);

        /// <summary>
        /// Get or set the meter's serial number.
        /// </summary>
        String SerialNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Get or set the meter's "site identifier" - V1 "description"
        /// </summary>
        String SiteIdentifier
        {
            // SiteIdentifier corresponds to what V1 called the description, apart from the
            // Description property.
            get;
            set;
        }

        /// <summary>
        /// Get the TreeItem associated with this meter.
        /// </summary>
        IEMeterTreeItem TreeItem
        {
            // Read only; the tree item is fixed when the meter is created or loaded.
            get;
        }
    }
}
