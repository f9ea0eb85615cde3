/*
 * Code-behind for a WPF user control whose four combo boxes edit a burst message. Each selection
 * handler takes the BurstMessage1ViewModel from the combo box's DataContext, compares the new
 * choice with an origin value held there, and shows a change icon when they differ or hides it
 * when they match. Three handlers set their icon control directly. The trigger-mode handler
 * instead writes view-model properties: it rebuilds the command-number list, restores the origin
 * command number and enables or zeroes the trigger level. Every handler does nothing unless the
 * sender is a ComboBox whose DataContext is that view model.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage1
{
	/// <summary>
	/// Burst Message1窗体界面交互逻辑
	/// 完成界面触发的控件事件响应
	/// </summary>
	public partial class BurstMessage1Ui : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public BurstMessage1Ui()
		{
			InitializeComponent();
		}
		/// <summary>
		///  BURST MODE修改选择ICON显示状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboboxBurstMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
			int newIndex = 0;
			int originIndex = 0;
			if (sender != null)
			{
				ComboBox source = sender as ComboBox;
				if (source != null)
				{
					newIndex = source.SelectedIndex;
					var viewModel = source.DataContext as BurstMessage1ViewModel;
					if (viewModel != null)
					{
						originIndex = viewModel._SelectIndexOrigin;
						// Burst mode compares positions in the list, not values, so reordering the
						// items would change what counts as modified.
						if (newIndex != originIndex)
						{
							iconBurstMode.Visibility = System.Windows.Visibility.Visible; //Zh-cn:显示图标
						}
						else
						{
							iconBurstMode.Visibility = System.Windows.Visibility.Hidden; //Zh-cn:隐藏图标
						}
					}
				}
			}
		}

		/// <summary>
		/// COMMAND NUMBER修改选择ICON显示状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboboxBurstCommandNumber_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			object newValue = 0;
			object originValue = 0;
			if (sender != null)
			{
				ComboBox source = sender as ComboBox;
				if (source != null)
				{
					newValue = source.SelectedValue;
					var viewModel = source.DataContext as BurstMessage1ViewModel;
					if ((viewModel != null) && (newValue != null))
					{
						originValue = viewModel._selectItemCommandNumberOrigin;
						int nNewData, nOrigData;
						// A failed parse leaves the number at 0, so a non-numeric selection
						// compared with an origin of 0 counts as unchanged and hides the icon.
						int.TryParse(newValue.ToString(), out nNewData);
						int.TryParse(originValue.ToString(), out nOrigData);
						if (nNewData != nOrigData)
						{
							iconBurstCommandNumber.Visibility = System.Windows.Visibility.Visible; //Zh-cn:显示图标
						}
						else
						{
							iconBurstCommandNumber.Visibility = System.Windows.Visibility.Hidden; //Zh-cn:隐藏图标
						}
					}
				}
			}
		}

		/// <summary>
		/// 修改UPDATE PERIOD的状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboboxBurstUpdatePeriod_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			object newValue = 0;
			object originValue = 0;
			if (sender != null)
			{
				ComboBox source = sender as ComboBox;
				if (source != null)
				{
					//获得选择的行数据对象新值，原始值判断，用于页面元素显示状态
					newValue = source.SelectedValue;
					var viewModel = source.DataContext as BurstMessage1ViewModel;
					if ((viewModel != null) && (newValue != null))
					{
						originValue = viewModel._selectItemUpdatePeriodOrigin;
						int nNewData, nOrigData;
						// Both sides are compared as integers, so "5" and "05" count as equal.
						int.TryParse(newValue.ToString(), out nNewData);
						int.TryParse(originValue.ToString(), out nOrigData);
						if (nNewData != nOrigData)
						{
							iconBurstUpdatePeriod.Visibility = System.Windows.Visibility.Visible; //Zh-cn:显示图标
						}
						else
						{
							iconBurstUpdatePeriod.Visibility = System.Windows.Visibility.Hidden; //Zh-cn:隐藏图标
						}
					}
				}
			}
		}

		/// <summary>
		/// 修改BURST MODE TRIGGER的状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboboxBurstTriggerMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			object newValue = 0;
			object originValue = 0;
			if (sender != null)
			{
				ComboBox source = sender as ComboBox;
				if (source != null)
				{
					//获得选择的行数据对象新值，原始值判断，用于页面元素显示状态
					var viewModel = source.DataContext as BurstMessage1ViewModel;
					if (viewModel != null )
					{
						originValue = viewModel._selectItemCommandTriggerModeOrigin;
						// The new value comes from the view model field, not from the combo box,
						// so the result depends on that field already holding the selection when
						// this event runs.
						newValue = viewModel._selectItemCommandTriggerMode;
						byte nNewData,nOrigData;
						// byte.TryParse turns non-numeric text or values above 255 into 0; for
						// example "300" becomes 0 and is then handled like the continuous case
						// below.
						byte.TryParse(originValue.ToString(), out nOrigData);
						byte.TryParse(newValue.ToString(), out nNewData);
						// The list is rebuilt with a flag that is true only when the new trigger
						// value is 0.
						viewModel.comboboxCommandNumberItems = viewModel.GetDataTableCommandNumber(nNewData == 0);
						// After the list is rebuilt, the command-number selection is put back to
						// its origin value.
						viewModel.SelectItemCommandNumber = viewModel._selectItemCommandNumberOrigin;
						if (nNewData != nOrigData)
						{
							viewModel.IconShowBurstTrigger = System.Windows.Visibility.Visible; //Zh-cn:显示图标
						}
						else
						{
							viewModel.IconShowBurstTrigger = System.Windows.Visibility.Hidden; //Zh-cn:隐藏图标
							
						}
						//如果选择的是CONTINOUES时，设置TEXTBOX模块的状态为0，并且不能被修改
						if (nNewData == 0)
						{
							viewModel.EnableTextBoxTriggerLevel = false;
							// The trigger level is forced to 0 while its text box is disabled, so
							// a stale level is not kept for the continuous setting.
							viewModel.fTextBoxBurstTriggerLevel = 0f;
						}
						else
						{
							viewModel.EnableTextBoxTriggerLevel = true;
						}
					}
				}
			}
			
		}
    }
}
