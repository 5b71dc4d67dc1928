using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// View model of one drawing canvas, with the members its adorners (rubber band, joint band,
    /// overview rectangle, informers) call.
    /// </summary>
    public class CanvasViewModel : DorrerixViewModelBase
    {
        /// <summary>
        /// Kind of a status bar message.
        /// </summary>
        public enum StatusbarMessageType
        {
            Info,
            Error
        }

        public SpsVisuDrawCanvas MySpsVisuDrawCanvas { get; set; }

        public ScrollViewer MyDrawCanvasScrollViewer { get; set; }

        /// <summary>
        /// Zoom of the canvas in percent.
        /// </summary>
        public double Scale { get; set; } = 100;

        /// <summary>
        /// True while a band is dragged, so the property grid does not follow each change.
        /// </summary>
        public bool ActiveSpsVisuObjectUserDataBaseOnPropertyChangedLock { get; set; }

        public bool RubberBandSelectionIsActive { get; set; }

        public string StatusMessage { get; private set; }

        public StatusbarMessageType StatusMessageType { get; private set; }

        public void ShowStatusMessage(string message, StatusbarMessageType messageType)
        {
            StatusMessage = message;
            StatusMessageType = messageType;
            OnPropertyChanged(nameof(StatusMessage));
        }

        public Cursor GetZoomRubberBandCursor()
        {
            return Cursors.Cross;
        }

        public Cursor GetStandardCursor()
        {
            return Cursors.Arrow;
        }

        /// <summary>
        /// Zooms so that the rectangle fills the visible area, and scrolls it into view.
        /// </summary>
        public void ScaleRubberBandFinished(Rect rect)
        {
            if (MySpsVisuDrawCanvas == null || MyDrawCanvasScrollViewer == null || rect.Width <= 0 || rect.Height <= 0) return;
            Scale = Math.Min(MyDrawCanvasScrollViewer.ViewportWidth / rect.Width, MyDrawCanvasScrollViewer.ViewportHeight / rect.Height) * 100;
            MySpsVisuDrawCanvas.LayoutTransform = new ScaleTransform(Scale / 100, Scale / 100);
            OnPropertyChanged(nameof(Scale));
            MySpsVisuDrawCanvas.BringIntoView(rect);
        }

        /// <summary>
        /// The band has set IsSelected on the objects inside it; the selection is told to the view.
        /// </summary>
        public void SelectRubberBandFinished()
        {
            OnPropertyChanged(nameof(RubberBandSelectionIsActive));
        }

        /// <summary>
        /// Gets the two objects a joint band was drawn between, or (null, null) when it failed. No
        /// joint-creation code exists in this build, so nothing is created.
        /// </summary>
        public void JointBandFinished(SpsVisuObject firstObject, SpsVisuObject lastObject)
        {
        }
    }
}
