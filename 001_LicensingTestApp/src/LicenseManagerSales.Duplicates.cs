/*
 * Declares types across four namespaces that hold only state and have no methods: a window list,
 * e-mail settings, a character set, an icon enum, two file-dialog holders and a task scheduler.
 * With no methods, nothing here fixes a call order or a path for data between them.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;

// Field-only copies of classes that live in 003 (Dorrerix.Dialogs.DialogFrame) and 009 (Dorrerix.Utils),
// and the shorter of the two XamlIconType declarations (the full one is in Utils2/XamlIcon.xaml.cs).
// Moved here from LicenseManagerSales.cs; left out of the build (see LicensingTestApp.csproj).

namespace LicensingTestApp.Dialogs {
    public class DorrerixMessageBoxMvvmReceiver
    {
        /// <summary>
        /// Static, so one list is shared by every instance; readonly fixes only the reference, and
        /// the list itself can still change.
        /// </summary>
        private static readonly List<Window> Dialogs = new List<Window>();
    }
}

namespace LicensingTestApp.Utils2 {

    public static class EmailHelper
    {
        private static Regex EMAIL_REGEX;

        private static SmtpClient smtpClient;

        private static NetworkCredential credentials;
    }

    public static class StringUtils
    {
        private const string CAPITAL_ALPHABET_CHARACTERS = "QWERTYUIOPASDFGHJKLZXCVBNM";
        private const string SMALL_ALPHABET_CHARACTERS = "qwertyuiopasdfghjklzxcvbnm";
        private const string DIGIT_CHARACTERS = "1234567890";
        private const string SYMBOL_CHARACTERS = @"@#$";

        /// <summary>
        /// Joined at compile time into one 65-character constant: 26 capitals, 26 small letters, 10
        /// digits and 3 symbols, in that order.
        /// </summary>
        private const string ALL_CHARACTERS = CAPITAL_ALPHABET_CHARACTERS + SMALL_ALPHABET_CHARACTERS + DIGIT_CHARACTERS + SYMBOL_CHARACTERS;
    }

    /// <summary>
    /// Members take implicit values counting up from 0, so Repeat is 0 and Jump is 59; inserting or
    /// reordering a member changes the number of every member after it.
    /// </summary>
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
        /// A public field with no initializer, so it is null until a caller assigns a dialog, and
        /// any caller can replace it.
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
        private static readonly TaskScheduler Current;
    }
}
