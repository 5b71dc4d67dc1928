using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Dorrerix.SpsVisu.Ui.Properties
{
    [DebuggerNonUserCode(), CompilerGenerated(), GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("Dorrerix.SpsVisu.Ui.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap HorzSwitch01_0
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("HorzSwitch01_0", resourceCulture);
            }
        }

        internal static Bitmap HorzSwitch01_1
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("HorzSwitch01_1", resourceCulture);
            }
        }

        internal static Bitmap RadialSwitch_Left
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RadialSwitch_Left", resourceCulture);
            }
        }

        internal static Bitmap RadialSwitch_Right
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RadialSwitch_Right", resourceCulture);
            }
        }
    }

    [CompilerGenerated(), GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
