/*
 * Record of one saved Grafcet snippet: name, comment, creation time, object and usage counts, the
 * symbols it uses and its snippet text, keyed by a Guid.
 */
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Views;

using Microsoft.Win32;

using System;
using System.Windows;
using System.Windows.Controls;


using Messenger = Dorrerix.Grafcet.View.Mvvm.Messages.Messenger;

using MsgId = Dorrerix.Grafcet.View.Messages.MessageId;

namespace Dorrerix.Grafcet.View.Views
{
    public class GrafcetSnippetItem: GrafcetViewModelBase
    {
        private string name;
        private int size;
        private string comment;
        private DateTime created;

        private int cntUsed;

        private SymbolItemCollection filteredByUsedSymbols;
        private string symbols;
        /// <summary>
        /// Each new item gets a fresh Guid at construction; the Id setter may overwrite it with a
        /// stored value.
        /// </summary>
        private Guid id=Guid.NewGuid();

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        /// <summary>
        /// CntObjects reads and writes the field named size.
        /// </summary>
        public int CntObjects
        {
            get { return size; }
            set { size = value; }
        }

        public int CntUsed
        {
            get { return cntUsed; }
            set { cntUsed = value; }
        }

        /// <summary>
        /// Symbols is backed by filteredByUsedSymbols, while the string field symbols backs
        /// GrafcetSnippet; the names cross over.
        /// </summary>
        public SymbolItemCollection Symbols
        {
            get { return filteredByUsedSymbols; }

            set
            {
                filteredByUsedSymbols = value;
            }

        }

        public string GrafcetSnippet { get => symbols; set => symbols = value; }

        public Guid Id { get => id; set => id = value; }

    }
}
