/*
 * Connects UI commands to DevExpress ribbon and bar components. Bind wires each component's event
 * to Run and keeps a refresh action that copies the command's enabled state or value onto the
 * component. Run executes the command and asks updateUI to update the UI; the UIUpdated handler
 * then replays every stored refresh. The refreshing flag stops component events raised during a
 * refresh from running commands again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands.Controls;
using QuabeRa.Commands.Interfaces;

namespace QuabeRa.Commands
{
    /// <summary>
    /// Runs commands from their ribbon items and refreshes the items whenever the view model updates the UI.
    /// </summary>
    public class CommandManager
    {
        #region Fields

        private readonly IUpdateUI updateUI;
        /// <summary>
        /// Holds one action per bound component that has state to show. GalleryDropDown and
        /// ColorPopupControlContainer add none.
        /// </summary>
        private readonly List<Action> refreshes = new List<Action>();
        private bool refreshing;

        #endregion

        #region Constructors

        public CommandManager(IUpdateUI updateUI)
        {
            this.updateUI = updateUI;
            // Passes a copy, so the list can grow while a refresh runs.
            updateUI.UIUpdated += (s, e) => Refresh(refreshes.ToArray());
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Sub items, drop-down buttons, pages and groups only take the command's state.
        /// </summary>
        public void Bind(IUICommand command, IComponent component)
        {
            Action refresh = null;
            switch (component)
            {
                // BarEditItem and RibbonGalleryBarItem both derive from BarItem, so these cases
                // must stay above the BarItem case.
                case BarEditItem edit:
                    edit.EditValueChanged += (s, e) => Run(command, edit.EditValue);
                    refresh = () => { edit.Enabled = command.CanExecute(); edit.EditValue = command.Value; };
                    break;
                case RibbonGalleryBarItem gallery:
                    gallery.Gallery.ItemClick += (s, e) => Run(command, e.Item.Tag);
                    refresh = () => gallery.Enabled = command.CanExecute();
                    break;
                case BarItem item:
                    // Drop-down buttons get no click handler, so clicking one only opens its menu.
                    if (item is BarButtonItem button && button.ButtonStyle != BarButtonStyle.DropDown)
                    {
                        button.ItemClick += (s, e) => Run(command, null);
                    }
                    refresh = () => item.Enabled = command.CanExecute();
                    break;
                case GalleryDropDown dropDown:
                    dropDown.Gallery.ItemClick += (s, e) => Run(command, e.Item.Tag);
                    break;
                case ColorPopupControlContainer popup:
                    popup.ColorChanged += (s, e) => Run(command, popup.Color);
                    break;
                case RibbonPage page:
                    refresh = () => page.Visible = command.CanExecute();
                    break;
                case RibbonPageGroup group:
                    refresh = () => group.Visible = command.CanExecute();
                    break;
            }
            if (refresh != null)
            {
                refreshes.Add(refresh);
                // Applies the command's current state at once, rather than waiting for the next UI
                // update.
                Refresh(refresh);
            }
        }

        #endregion

        #region Private Methods

        private void Run(IUICommand command, object parameter)
        {
            // Setting EditValue during a refresh raises EditValueChanged. The refreshing check
            // keeps that from executing the command a second time.
            if (!refreshing && command.CanExecute())
            {
                command.Execute(parameter);
                updateUI.UpdateUI();
            }
        }

        private void Refresh(params Action[] actions)
        {
            refreshing = true;
            Array.ForEach(actions, r => r());
            refreshing = false;
        }

        #endregion
    }
}
