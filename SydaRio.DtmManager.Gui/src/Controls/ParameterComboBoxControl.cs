using System.Windows;
using System.Windows.Controls;

namespace SydaRio.DtmManager.Gui.Controls
{
    /// <summary>
    /// Shows a ComboBoxControlViewModel (its data context): the parameter's label and its
    /// enumeration entries, of which the selected one is the parameter's value. The look comes from
    /// the default style in Themes/Generic.xaml, whose template holds a ComboBox named PART_ComboBox.
    /// </summary>
    public class ParameterComboBoxControl : FocusableControl
    {
        private ComboBox _comboBox;

        static ParameterComboBoxControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ParameterComboBoxControl), new FrameworkPropertyMetadata(typeof(ParameterComboBoxControl)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _comboBox = GetTemplateChild("PART_ComboBox") as ComboBox;
        }

        public override void SetFocus()
        {
            if (_comboBox != null)
            {
                _comboBox.Focus();
            }
        }
    }
}
