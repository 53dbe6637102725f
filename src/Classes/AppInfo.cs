using System;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// Base class to define application classes
    /// The fields serve to determine whether the application is active, the PLC register that enables the app, etc.
    /// </summary>
    public class AppInfo
    {
        /// <summary>
        /// Subclasses set Register, Title, UserID and AppDescription, and set RequestType to their
        /// own type.
        /// </summary>
        public AppInfo()
        {
            // Every app starts disabled. IsEnabled must be set explicitly before the tab is
            // treated as available.
            IsEnabled = false;
        }

        /// <summary>
        /// Determine whether the tabbed page is available to the deragger
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Refers to the request type - for adding and enabling
        /// </summary>
        public Type RequestType { get; set; }

        /// <summary>
        /// The PLC register where the User ID information is persisted - this is a user defined field
        /// </summary>
        public UInt16 Register { get; set; }
        /// <summary>
        /// The title of the app
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// The unique User ID
        /// </summary>
        public UInt16 UserID { get; set; }

        /// <summary>
        /// The description of the app
        /// </summary>
        public string AppDescription { get; set; }
    }
}
