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

namespace LicensingTestApp.Dialogs {
    public class DorrerixMessageBoxMvvmReceiver
    {
        /// <summary>
        /// Static, so one list is shared by every receiver instance for the life of the process.
        /// </summary>
        private static readonly List<Window> Dialogs = new List<Window>();
    }
}

namespace LicensingTestApp.Helper {
    public partial class WaitCursor : IDisposable
    {
        /// <summary>
        /// Records whether Dispose has to put the cursor saved in _original back.
        /// </summary>
        private bool _resetCursor;
        private Cursor _original;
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

namespace LicensingTestApp.Utils2 {

    public static class EmailHelper
    {
        /// <summary>
        /// Static fields, so the pattern, SMTP client and credentials are shared by every caller of
        /// the helper.
        /// </summary>
        private static Regex EMAIL_REGEX;

        private static SmtpClient smtpClient;

        private static NetworkCredential credentials;
    }

    public interface IValidationSupport
    {
        /// <summary>
        /// Links a model to the one that owns it, so validation errors can be reported up a chain
        /// of nested models.
        /// </summary>
        IValidationSupport ParentValidation { get; set; }
        void SetParentModelBase(IValidationSupport parent);
        void AddError(string propertyName, string error);
        void RemoveError(string propertyName, string error);
    }

    public static class StringUtils
    {
        private const string CAPITAL_ALPHABET_CHARACTERS = "QWERTYUIOPASDFGHJKLZXCVBNM";
        private const string SMALL_ALPHABET_CHARACTERS = "qwertyuiopasdfghjklzxcvbnm";
        private const string DIGIT_CHARACTERS = "1234567890";
        private const string SYMBOL_CHARACTERS = @"@#$";

        /// <summary>
        /// Built by concatenation at compile time, so it holds every character of the four sets
        /// above in that order: 26 capitals, 26 small letters, 10 digits and 3 symbols, 65 in all.
        /// </summary>
        private const string ALL_CHARACTERS = CAPITAL_ALPHABET_CHARACTERS + SMALL_ALPHABET_CHARACTERS + DIGIT_CHARACTERS + SYMBOL_CHARACTERS;
    }

    public enum XamlIconType
    {
        Repeat,
        Database,
        Bug,
        Printer,
        Key,
        Settings,
        Chat,
        BarGraph,
        User,
        Invoice,
        Cabinet,
        ShoppingCart,
        Bank,
        Chart,
        Lock,
        ArrowUp,
        ArrowDown,
        Open,
        Browse,
        Add,
        Delete,
        Minus,
        MagnifyingGlass,
        Plug,
        Circle,
        Documentation,
        PaperClip,
        Edit,
        Warning,
        LineChart,
        CloseAll,
        Eye,
        VerticalCursor,
        CloseWindow,
        Check,
        Star,
        Device,
        Log,
        Signal,
        Flag,
        Check2,
        Copy,
        Pencil,
        Information,
        TabSheets,
        Paste,
        Save,
        FormatCode,
        WinPLC_Analyzer,
        DialogTrigger,
        RecordingTriggerSettings,
        Average,
        DoorExit,
        DeleteAllCharts,
        DeleteAllSignals,
        RecordingSettings,
        Tree,
        Action,
        QuestionMark,
        Jump
    }
}

namespace LicensingTestApp.Dialogs {
    public class Win32OpenFileDialog
    {
        /// <summary>
        /// Public field, so callers configure and show the platform dialog directly.
        /// </summary>
        public Microsoft.Win32.OpenFileDialog Dialog;
    }

    public class Win32SaveFileDialog
    {
        public Microsoft.Win32.SaveFileDialog Dialog;
    }
}
namespace LicensingTestApp.Helper {
    public static class ThreadHelper
    {
        /// <summary>
        /// Read-only and static, so it can only be assigned once, by the type's static
        /// initialization.
        /// </summary>
        private static readonly TaskScheduler Current;
    }
}
namespace LicensingTestApp.Language {
    public enum LKey
    {
        AppTitle, ErrorSerialNumberTooShort, SerialNumber
    }
}
