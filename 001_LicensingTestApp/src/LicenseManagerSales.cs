using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Dorrerix.Licensing;
using LicensingTestApp.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using LicenseManager.Shared;

namespace LicensingTestApp {
/// <summary>
    /// Interaction logic for ActivateCloudLicense.xaml
    /// </summary>
    public partial class ActivateCloudLicense : UserControlForDialogFrame
    {
    }
}

namespace LicensingTestApp.Annotations {
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Combines Access, Assign and InstantiatedWithFixedConstructorSignature, so its value is 1
        /// | 2 | 4 = 7; the members it names must keep distinct single-bit values for this to hold.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        /// <summary>Only entity marked with attribute considered used</summary>
        Access = 1,
        /// <summary>Indicates implicit assignment to a member</summary>
        Assign = 2,
        
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// That means any unused constructor parameters won't be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>Indicates implicit instantiation of a type</summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }

    /// <summary>
    /// Specify what is considered used implicitly.
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Equals Itself, so a default target marks only the entity and not its members;
        /// WithMembers (value 3) covers both.
        /// </summary>
        Default = Itself,
        Itself = 1,

        /// <summary>Members of entity marked with attribute are considered used</summary>
        Members = 2,

        /// <summary> Entity marked with attribute and all its members are considered used </summary>
        WithMembers = Itself | Members
    }
}

namespace LicensingTestApp.ServerClient {
    public partial class ServerChat : IServerChat
    {
        /// <summary>
        /// Static, so every ServerChat instance shares the same serial number info.
        /// </summary>
        private static SerNrInfo _serNrInfo;

    }
}

namespace LicensingTestApp.Language {
    public enum LKey
    {
        AppTitle, ErrorSerialNumberTooShort, SerialNumber
    }
}
