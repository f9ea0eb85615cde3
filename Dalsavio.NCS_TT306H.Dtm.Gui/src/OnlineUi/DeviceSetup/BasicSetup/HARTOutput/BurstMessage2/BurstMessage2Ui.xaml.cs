/*
 * Code-behind for the second burst message panel: each combo box handler compares the current
 * choice with an original value held in the BurstMessage2ViewModel found through the combo box
 * DataContext, and shows a change icon when they differ or hides it when they match. Burst mode
 * compares list positions, while command number and update period compare the selected values
 * parsed as integers. The trigger mode handler also rebuilds the command number list, resets its
 * selection to the original command number and turns the trigger level box on or off. Each handler
 * does nothing when the sender is not a ComboBox or its DataContext is not that view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Data.Common;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2
{
    /// <summary>
    /// BurstMessage2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class BurstMessage2Ui : System.Windows.Controls.UserControl
    {
        public BurstMessage2Ui()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Compares list position, not value: with _SelectIndexOrigin 0, picking the second item
        /// (index 1) shows iconBurstMode, and picking the first item again hides it.
        /// </summary>
        private void comboboxBurstMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selectItemCommandNumber = 0;
            int selectItemCommandNumberOrigin = 0;
            if (sender != null)
            {
                var comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    // SelectedIndex is -1 when nothing is selected, so an empty selection counts
                    // as a change unless the origin is also -1.
                    selectItemCommandNumber = comboBox.SelectedIndex;
                    var burstMessage2ViewModel1 = comboBox.DataContext as BurstMessage2ViewModel;
                    if (burstMessage2ViewModel1 != null)
                    {
                        selectItemCommandNumberOrigin = burstMessage2ViewModel1._SelectIndexOrigin;
                        if (selectItemCommandNumber != selectItemCommandNumberOrigin)
                        {
                            this.iconBurstMode.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.iconBurstMode.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares the selected value rather than the index, so the result does not depend on
        /// where the original command number sits in the list.
        /// </summary>
        private void comboboxBurstCommandNumber_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object selectItemCommandNumber = 0;
            object selectItemCommandNumberOrigin = 0;
            if (sender != null)
            {
                var comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    selectItemCommandNumber = comboBox.SelectedValue;
                    var burstMessage2Viewmodel1 = comboBox.DataContext as BurstMessage2ViewModel;
                    // A null SelectedValue leaves iconBurstCommandNumber as it was instead of
                    // counting as a change.
                    if (burstMessage2Viewmodel1 != null && selectItemCommandNumber != null)
                    {
                        selectItemCommandNumberOrigin = burstMessage2Viewmodel1._selectItemCommandNumberOrigin;
                        int _selectItemCommandNumber;
                        // A failed TryParse leaves 0, so a value whose text is not an integer
                        // compares as 0, both here and for the origin.
                        int.TryParse(selectItemCommandNumber.ToString(), out _selectItemCommandNumber);
                        int _selectItemCommandNumberOrigin;
                        int.TryParse(selectItemCommandNumberOrigin.ToString(), out _selectItemCommandNumberOrigin);
                        if (_selectItemCommandNumber != _selectItemCommandNumberOrigin)
                        {
                            this.iconBurstCommandNumber.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.iconBurstCommandNumber.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same value comparison as the command number handler, but against
        /// _selectItemUpdatePeriodOrigin, which is kept in the variable named
        /// selectItemCommandNumberOrigin.
        /// </summary>
        private void comboboxBurstUpdatePeriod_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object selectItemUpdatePeriod = 0;
            object selectItemCommandNumberOrigin = 0;
            if (sender != null)
            {
                var comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    selectItemUpdatePeriod = comboBox.SelectedValue;
                    var burstMessage2Viewmodel1 = comboBox.DataContext as BurstMessage2ViewModel;
                    if (burstMessage2Viewmodel1 != null && selectItemUpdatePeriod != null)
                    {
                        selectItemCommandNumberOrigin = burstMessage2Viewmodel1._selectItemUpdatePeriodOrigin;
                        int _selectItemUpdatePeriod;
                        int.TryParse(selectItemUpdatePeriod.ToString(), out _selectItemUpdatePeriod);
                        int _selectItemCommandNumberOrigin;
                        int.TryParse(selectItemCommandNumberOrigin.ToString(), out _selectItemCommandNumberOrigin);
                        if (_selectItemUpdatePeriod != _selectItemCommandNumberOrigin)
                        {
                            this.iconBurstUpdatePeriod.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.iconBurstUpdatePeriod.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads both the current and the original trigger mode from view model fields, not from
        /// the combo box, and sets state through view model properties instead of named controls.
        /// </summary>
        private void comboboxBurstTriggerMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object selectItemTriggerMode = 0;
            object selectItemTriggerModeOrigin = 0;
            if (sender != null)
            {
                var comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    var burstMessage2Viewmodel1 = comboBox.DataContext as BurstMessage2ViewModel;
                    if (burstMessage2Viewmodel1 != null)
                    {
                        selectItemTriggerModeOrigin = burstMessage2Viewmodel1._selectItemCommandTriggerModeOrigin;
                        selectItemTriggerMode = burstMessage2Viewmodel1._selectItemCommandTriggerMode;
                        byte _selectItemTriggerMode = 0;
                        byte _selectItemTriggerModeOrigin = 0;
                        // Text that is not a byte (non-numeric, or outside 0 to 255) parses to 0,
                        // so it is handled the same as trigger mode 0.
                        byte.TryParse(selectItemTriggerModeOrigin.ToString(), out _selectItemTriggerModeOrigin);
                        byte.TryParse(selectItemTriggerMode.ToString(), out _selectItemTriggerMode);

                        // The command number list is rebuilt for the new mode first; only then is
                        // the selection set back to the original command number, so that selection
                        // applies to the new items.
                        burstMessage2Viewmodel1.comboboxCommandNumberItems = burstMessage2Viewmodel1.GetDataTableCommandNumber(_selectItemTriggerMode == 0);
                        burstMessage2Viewmodel1.SelectItemCommandNumber = burstMessage2Viewmodel1._selectItemCommandNumberOrigin;
                        if (_selectItemTriggerMode != _selectItemTriggerModeOrigin)
                        {
                            burstMessage2Viewmodel1.IconShowBurstTrigger = Visibility.Visible;
                        }
                        else
                        {
                            burstMessage2Viewmodel1.IconShowBurstTrigger = Visibility.Hidden;
                        }
                        // Mode 0 disables the trigger level box and zeroes
                        // fTextBoxBurstTriggerLevel; any other mode enables the box and keeps the
                        // current level.
                        if (_selectItemTriggerMode == 0)
                        {
                            burstMessage2Viewmodel1.EnableTextBoxTriggerLevel = false;
                            burstMessage2Viewmodel1.fTextBoxBurstTriggerLevel = 0;
                        }
                        else
                        {
                            burstMessage2Viewmodel1.EnableTextBoxTriggerLevel = true;
                        }
                    }
                }
            }
        }
    }
}
