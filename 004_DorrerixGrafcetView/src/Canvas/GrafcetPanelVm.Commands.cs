using Dorrerix.Grafcet.View.Dialogs;

namespace Dorrerix.Grafcet.View.Canvas;

public sealed partial class GrafcetPanelVm
{
    /// <summary>
    /// Sets up the commands whose dialogs this library holds (print, cloud folder, help, info,
    /// feedback, search and replace); the other commands have nothing behind them in this build.
    /// </summary>
    public GrafcetPanelVm()
    {
        _printCommand = new GrafcetCommand(_ => ShowDialog.Print());
        _cloudCommand = new GrafcetCommand(_ => ShowDialog.CloudFolder());
        _helpCommand = new GrafcetCommand(_ => ShowDialog.Help());
        _infoAboutCommand = new GrafcetCommand(_ => ShowDialog.Modal(new InfoAboutView(), new InfoAboutViewViewModel
        {
            ProgrammName = Model.GT.AppName, ProgrammEdition = SoftwareEdition.ToString(), MaxSteps = MaxSteps
        }));
        _showFeedbackDialogCommand = new GrafcetCommand(_ => ShowDialog.Modal(new FeedbackView(), new FeedbackViewModel()));
        _searchAndReplaceCommand = new GrafcetCommand(_ => ShowDialog.Modal(new SearchAndReplaceView(), new SearchAndReplaceVm { Settings = new SearchAndReplaceSettings() }));
    }
}
