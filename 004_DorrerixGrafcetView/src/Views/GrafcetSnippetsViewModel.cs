/*
 * View model of the snippet list, with a filter, a selection, new-name entry and a lazily created
 * command.
 */
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Utils;

using Microsoft.Win32;

using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;

using MsgId = Dorrerix.Grafcet.View.Messages.MessageId;

namespace Dorrerix.Grafcet.View.Views
{
    public class GrafcetSnippetsViewModel : GrafcetViewModelBase
    {
        private ICommand buttonCommand;
        private string filter;
        public GrafcetSnippetsView View;

        /// <summary>
        /// These auto-properties have their own compiler-generated storage and raise no change
        /// notification; the private fields below with similar names do not back them.
        /// </summary>
        public bool IsDeleteButtonVisible { get; set; }
        public bool IsVisibleTextBoxNewSnippet { get; set; }
        public string NewSnippetName { get; set; }
        public GrafcetSnippetItem SelectedSnippet { get; set; }
        /// <summary>
        /// ViewSnippets and Snippets are independent collections; nothing here filters one into the
        /// other.
        /// </summary>
        public GrafcetSnippetItemCollection ViewSnippets { get; set; }
        public GrafcetSnippetItemCollection Snippets { get; set; }

        private GrafcetSnippetItemCollection grafcetSnippets;
        private GrafcetSnippetItemCollection saveGrafcetSnippets;
        private GrafcetSnippetItem selectedSnippet;
        private string newSnippetName = "";
        private bool isDeleteButtonEnabled = false;
        private bool isVisibleTextBoxNewSnippet = false;

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public ICommand ButtonCommand
        {
            get
            {
                // Created on first read and cached, so bindings share one command instance.
                return this.buttonCommand ?? (this.buttonCommand = new GrafcetCommand(delegate (object obj)
                {

                }));
            }
        }

    }
}
