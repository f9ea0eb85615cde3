/*
 * Code-behind for a WPF control that edits burst message 0 settings. Each combo box
 * SelectionChanged handler compares the new choice with the original value kept on the
 * BurstMessage0ViewModel found in the DataContext. It shows a change icon when the two differ and
 * hides it when they match. The burst mode and trigger mode icons are set through view model
 * properties, while the command number and update period icons are set directly on named XAML
 * elements. The trigger mode handler also rebuilds the command number choices, resets that
 * selection to its original value and turns the trigger level box on or off.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage0
{
    /// <summary>
    /// BurstMessage0Ui.xaml 的交互逻辑
    /// </summary>
    public partial class BurstMessage0Ui : UserControl
    {
        public BurstMessage0Ui()
        {
            InitializeComponent();
        }

        private void comboboxBurstMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Burst mode is compared by SelectedIndex, so _SelectIndexOrigin must hold a list
            // position rather than an item value.
            int comboboxItemselectedvalue = 0, origincomboxItemselectedvalue = 0;
            if (sender != null)
            {
                ComboBox _PinMode = sender as ComboBox;
                if (_PinMode != null)
                {
                    comboboxItemselectedvalue = _PinMode.SelectedIndex;
                    // If the DataContext is not a BurstMessage0ViewModel, the handler does nothing
                    // and the icon keeps its last state.
                    BurstMessage0ViewModel _view = _PinMode.DataContext as BurstMessage0ViewModel;
                    if (_view != null)
                    {
                        origincomboxItemselectedvalue = _view._SelectIndexOrigin;
                        // For example, with an origin of 1, picking index 2 shows the icon, and
                        // picking index 1 again hides it.
                        if (!comboboxItemselectedvalue.Equals(origincomboxItemselectedvalue))
                        {
                            _view.IconShowBurstMode = Visibility.Visible;
                        }
                        else
                        {
                            _view.IconShowBurstMode = Visibility.Hidden;
                        }
                    }
                }
            }
        }
        private void comboboxBurstCommandNumber_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object comboboxItemselectedvalue = 0, origincomboxItemselectedvalue = 0;
            if (sender != null)
            {
                ComboBox _PinMode = sender as ComboBox;
                if (_PinMode != null)
                {
                    comboboxItemselectedvalue = _PinMode.SelectedValue;
                    BurstMessage0ViewModel _view = _PinMode.DataContext as BurstMessage0ViewModel;
                    // A null SelectedValue, such as when nothing is selected, skips the comparison
                    // and leaves the icon as it was.
                    if (_view != null && (comboboxItemselectedvalue != null))
                    {
                        origincomboxItemselectedvalue = _view._selectItemCommandNumberOrigin;
                        // When a TryParse call fails it leaves 0, so an unparsable value counts as
                        // equal to an origin of 0.
                        int.TryParse(comboboxItemselectedvalue.ToString(), out int comboboxItem);
                        int.TryParse(origincomboxItemselectedvalue.ToString(), out int originItemValue);
                        if (!comboboxItem.Equals(originItemValue))
                        {
                            iconBurstCommandNumber.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            iconBurstCommandNumber.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }
        private void comboboxBurstUpdatePeriod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object comboboxItemselectedvalue = 0, origincomboxItemselectedvalue = 0;
            if (sender != null)
            {
                ComboBox _PinMode = sender as ComboBox;
                if (_PinMode != null)
                {
                    comboboxItemselectedvalue = _PinMode.SelectedValue;
                    BurstMessage0ViewModel _view = _PinMode.DataContext as BurstMessage0ViewModel;
                    if (_view != null && (comboboxItemselectedvalue != null))
                    {
                        // Follows the same value-based comparison as the command number handler,
                        // with the update period origin.
                        origincomboxItemselectedvalue = _view._selectItemUpdatePeriodOrigin;
                        int.TryParse(comboboxItemselectedvalue.ToString(), out int comboboxItem);
                        int.TryParse(origincomboxItemselectedvalue.ToString(), out int originItemValue);
                        if (!comboboxItem.Equals(originItemValue))
                        {
                            iconBurstUpdatePeriod.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            iconBurstUpdatePeriod.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }
        private void comboboxBurstTriggerMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object comboboxItemselectedvalue = 0, origincomboxItemselectedvalue = 0;
            if (sender != null)
            {
                ComboBox _PinMode = sender as ComboBox;
                if (_PinMode != null)
                {
                    BurstMessage0ViewModel _view = _PinMode.DataContext as BurstMessage0ViewModel;
                    if (_view != null)
                    {
                        origincomboxItemselectedvalue = _view._selectItemCommandTriggerModeOrigin;
                        // The current mode is read from the view model field rather than from the
                        // combo box, so this relies on the binding having already stored the new
                        // choice.
                        comboboxItemselectedvalue = _view._selectItemCommandTriggerMode;
                        // If either parse fails, that side becomes 0, which is then treated as
                        // trigger mode 0 below.
                        byte.TryParse(origincomboxItemselectedvalue.ToString(), out byte origincomboxItemselectedindex);
                        byte.TryParse(comboboxItemselectedvalue.ToString(), out byte comboboxItemselectedindex);
                        // The command number list is rebuilt for mode 0 or for any other mode, and
                        // the selection is then set back to its original value, so a trigger mode
                        // change never carries over an edited command number.
                        _view.comboboxCommandNumberItems = _view.GetDataTableCommandNumber(comboboxItemselectedindex == 0);
                        _view.SelectItemCommandNumber = _view._selectItemCommandNumberOrigin;
                        if (!comboboxItemselectedindex.Equals(origincomboxItemselectedindex))
                        {
                            _view.IconShowBurstTrigger = Visibility.Visible;
                        }
                        else
                        {
                            _view.IconShowBurstTrigger = Visibility.Hidden;
                        }
                        // For example, going from origin "0" to "2" shows the icon and enables the
                        // box, while mode 0 disables the box and zeroes the level. Any non-zero
                        // mode keeps whatever level is already entered.
                        if (comboboxItemselectedindex == 0)
                        {
                            _view.EnableTextBoxTriggerLevel = false;
                            _view.fTextBoxBurstTriggerLevel = 0;
                        }
                        else
                        {
                            _view.EnableTextBoxTriggerLevel = true;
                        }
                    }
                }
            }
        }
    }
}
