using System;
using System.Windows.Input;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Licensing;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class InfoAboutViewViewModel : DorrerixViewModelBase
  {
    public LanguageManager L { get; }
    public bool CloudLicense { get; set; }
    public bool LocalLicenseServer { get; set; }
    public bool IsDemo { get; set; }
    /// <summary>
    /// Unlike the other license flags this is get-only, so only a constructor or an initializer can
    /// assign it.
    /// </summary>
    public bool IsTrial { get; }
    public string ProgrammName { get; set; }
    public string ProgrammVersion { get; set; }
    public string DateOfMainModule { get; set; }
    public string ProgrammEdition { get; set; }
    public string LicenseTimeLimitInfo { get; set; }
    /// <summary>
    /// This is a non-nullable DateTime, so if it is never set it stays DateTime.MinValue. There is
    /// no separate "no date" state.
    /// </summary>
    public DateTime SubscriptionValidUntil { get; set; }
    public string SerialNumber { get; set; }
    public string CopyRight { get; set; }
    public string Distribution { get; set; }
    public int MaxSteps { get; set; }
    public ICommand DemoCommand { get; }
  }
}
