/*
 * View model for the error and warning list. Init stores the instance as the static Instance and
 * builds its view. Filter rebuilds ItemsCollectionView from ItemsCollection by text match and
 * marks entries found in the ignored list. SelectedItem turns a picked entry into a three-message
 * sequence, posted with this instance name or, for a docking_errors or missing name, without one.
 */
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Mvvm;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace Dorrerix.Grafcet.View.Views
{
    public class ErrorAndWarningsViewModel : GrafcetViewModelBase
    {
        private ICommand buttonCommand;
        private string filter;
        private ErrorWarningItem selectedItem;
        /// <summary>
        /// Filter marks an item ignored when this list holds that same instance, since
        /// ErrorWarningItem keeps default reference equality for IndexOf.
        /// </summary>
        private List<ErrorWarningItem> ignoredItems = new List<ErrorWarningItem>();
        private ErrorAndWarningsView view;
        private ErrorWarningItemCollection itemsCollection;
        private ErrorWarningItemCollection itemsCollectionView;

        /// <summary>
        /// Static handle set by Init; a later Init on another instance replaces it.
        /// </summary>
        public static ErrorAndWarningsViewModel Instance;

        public void Init(string instanceName)
        {
            Instance = this;
            InstanceName = instanceName;

            // The view is created after InstanceName is set and gets this object as its Vm.
            View = new ErrorAndWarningsView() { Vm = this };
        }

        /// <summary>
        /// Grafcet editor view (dialog) instance
        /// </summary>
        public ErrorAndWarningsView View
        {
            get { return this.view; }
            set { this.view = value; }
        }

        public string Filter
        {
            get => this.filter;

            set
            {
                this.filter = value;

                // Null is stored as the filter but leaves the current view list untouched.
                if (value is null)
                {
                    return;
                }

                // The view list is replaced by a new collection, which notifies bindings, rather
                // than edited in place.
                ItemsCollectionView = new ErrorWarningItemCollection();

                // Without t: in the text, an item matches when the lowercased filter occurs in its
                // message, details or page; for example, "s1" matches page "Page S12". With t:
                // present, the new list stays empty. ItemsCollection and each item's three strings
                // must be non-null, since every one is lowercased.
                if (value.ToLowerInvariant().IndexOf("t:", StringComparison.Ordinal) < 0)
                {
                    for (int i = 0; i < ItemsCollection.Count; i++)
                    {
                        if (ItemsCollection[i].ErrorWarningString.ToLowerInvariant().IndexOf(value.ToLowerInvariant(), StringComparison.Ordinal) >= 0 ||
                            ItemsCollection[i].GrafcetItemDetails.ToLowerInvariant().IndexOf(value.ToLowerInvariant(), StringComparison.Ordinal) >= 0 ||
                            ItemsCollection[i].GrafcetPage.ToLowerInvariant().IndexOf(value.ToLowerInvariant(), StringComparison.Ordinal) >= 0)
                        {
                            ItemsCollectionView.Add(ItemsCollection[i]);
                            // IsIgnored is written onto the shared item object, so the same
                            // instance inside ItemsCollection changes too.
                            ItemsCollectionView[ItemsCollectionView.Count - 1].IsIgnored = ignoredItems.IndexOf(ItemsCollection[i]) >= 0;
                        }
                    }

                    return;
                }
            }
        }

        public ErrorWarningItemCollection ItemsCollection
        {
            get { return this.itemsCollection; }
            set { this.itemsCollection = value; }
        }

        public ErrorWarningItemCollection ItemsCollectionView
        {
            get { return this.itemsCollectionView; }
            set
            {
                this.itemsCollectionView = value;

                OnPropertyChanged(nameof(ItemsCollectionView));
            }
        }


        public ErrorWarningItem SelectedItem
        {
            get { return this.selectedItem; }

            set
            {
                this.selectedItem = value;

                if (value is null) return;

                // Wraps the single GrafcetItem in a collection, the payload that
                // UserSelectionChanged carries.
                var selectedGrafcetItems = new GrafcetItemPropertiesCollection();
                selectedGrafcetItems.Add(value.GrafcetItem);

                // docking instance may be invalid  after canvas instance replaced in plugin instance (~new loaded file)
                if (InstanceName?.ToLowerInvariant() != "docking_errors" && InstanceName is not null)
                {
                    // Both branches post in this order: refresh suppression first, then the
                    // selection, then the collection update.
                    Mvvm.GrafcetViewModelBase.PostMessage(Messages.MessageId.RefreshNotWhileUpdateGrafcetCollection, null, InstanceName);
                    Mvvm.GrafcetViewModelBase.PostMessage(Messages.MessageId.UserSelectionChanged, selectedGrafcetItems, InstanceName);
                    Mvvm.GrafcetViewModelBase.PostMessage(Messages.MessageId.DoUpdateGrafcetCollection, null, InstanceName);
                }
                else
                {
                    Mvvm.GrafcetViewModelBase.PostMessage(Messages.MessageId.RefreshNotWhileUpdateGrafcetCollection);
                    Mvvm.GrafcetViewModelBase.PostMessage(Messages.MessageId.UserSelectionChanged, selectedGrafcetItems);
                    Mvvm.GrafcetViewModelBase.PostMessage(Messages.MessageId.DoUpdateGrafcetCollection);
                }
            }
        }

        public ICommand ButtonCommand
        {
            get
            {
                return this.buttonCommand ?? (this.buttonCommand = new GrafcetCommand(delegate (object obj)
                {

                }));
            }
        }

        public new event PropertyChangedEventHandler PropertyChanged;
    }
}
