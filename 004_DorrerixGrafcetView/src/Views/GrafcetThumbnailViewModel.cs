/*
 * View model for the Grafcet thumbnail view. Setting SelectedGrafcetItems posts the selection; the
 * other members are plain holders.
 */
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Messages;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Utils;

using System.Windows.Input;



using Messenger = Dorrerix.Grafcet.View.Mvvm.Messages.Messenger;

using MsgId = Dorrerix.Grafcet.View.Messages.MessageId;

namespace Dorrerix.Grafcet.View.Views
{
    public class GrafcetThumbnailViewModel : GrafcetViewModelBase
    {
        private GrafcetItemPropertiesCollection selectedGrafcetItems;
        private ICommand buttonCommand;
        private string filter;
        private string termEditorText;
        private GrafcetCollection grafcets;

        public string TermEditorText { get => termEditorText; set => termEditorText = value; }
        /// <summary>
        /// ViewGrafcets is backed by the field grafcets.
        /// </summary>
        public GrafcetCollection ViewGrafcets { get => grafcets; set => grafcets = value; }
        public GrafcetItemPropertiesCollection SelectedGrafcetItems
        {
            get { return selectedGrafcetItems; }
            set
            {
                selectedGrafcetItems = value;
                // Every set, null included, posts three messages in a fixed order with no instance
                // name: suspend refresh, the selection carrying the new collection, then the
                // collection update. Unlike ErrorAndWarningsViewModel, no instance target is
                // chosen.
                PostMessage(MsgId.RefreshNotWhileUpdateGrafcetCollection);
                PostMessage(MsgId.UserSelectionChanged, value);
                PostMessage(MsgId.DoUpdateGrafcetCollection);
            }

        }

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public ICommand ButtonCommand
        {
            get
            {
                // Created on first read and cached.
                return this.buttonCommand ?? (this.buttonCommand = new GrafcetCommand(delegate (object obj)
                {

                }));
            }
        }
    }
}
