/*
 * A TextBox that keeps a raw Value apart from the displayed Text, filters typed characters by a
 * numeric or date TextType, and hosts an auto-complete popup. While the box has focus
 * (EditMode.Edit), every text change is copied into Value unformatted. When focus leaves, or when
 * Value changes while the box is unfocused, Text is rebuilt from Value through FormatValue using
 * DisplayFormat or Precision. A reentrancy flag stops the formatted text from flowing back into
 * Value. OnApplyTemplate creates a new AutoCompletePopup each time the template is applied, and
 * OnPreviewKeyDown passes arrow and Return keys to it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SydaRio.DtmManager.Gui.ViewModel;

namespace SydaRio.DtmManager.Gui.Controls
{
    /// <summary>
    /// Custom TextBox with advanced data formating and validation.
    /// </summary>
    public class FilteredTextBox : TextBox
    {
        /// <summary>
        /// Set only while UpdateTextFromValue writes Text, so the OnTextChanged that follows does
        /// not copy the formatted text back into Value.
        /// </summary>
        private bool _updatingTextFromValue;
        /// <summary>
        /// Edit from OnGotFocus until OnLostKeyboardFocus. Formatting is skipped in Edit, so the
        /// user's typing is not rewritten mid-entry.
        /// </summary>
        private EditMode _editMode;
         
        /// <summary>
        /// Replaced on every OnApplyTemplate. Until the template is first applied it is null, and
        /// key forwarding is skipped.
        /// </summary>
        private AutoCompletePopup _popup;

        public enum EditMode
        {
            Edit, Display
        };

        private static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register("DisplayFormat", typeof(string), typeof(FilteredTextBox), new FrameworkPropertyMetadata());
        /// <summary>
        /// The default of -1 turns off both precision rules: CheckPrecision accepts any number of
        /// decimals, and FormatValue keeps DisplayFormat.
        /// </summary>
        private static readonly DependencyProperty PrecisionProperty = DependencyProperty.Register("Precision", typeof(short), typeof(FilteredTextBox), new FrameworkPropertyMetadata((short)-1, PrecisionPropertyChangedCallback));
        private static readonly DependencyProperty TextTypeProperty = DependencyProperty.Register("TextType", typeof(TextBoxType), typeof(FilteredTextBox), new FrameworkPropertyMetadata());
        private static readonly DependencyProperty MultilineProperty = DependencyProperty.Register("Multiline", typeof(bool), typeof(FilteredTextBox), new FrameworkPropertyMetadata(MultilinePropertyChangedCallback));
        private static readonly DependencyProperty WrappingProperty = DependencyProperty.Register("Wrapping", typeof(TextWrapping), typeof(FilteredTextBox), new FrameworkPropertyMetadata(WrappingPropertyChangedCallback));
        /// <summary>
        /// OnValueChanged ignores a null Value, so setting Value to null leaves the current Text in
        /// place.
        /// </summary>
        private static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(string), typeof(FilteredTextBox), new FrameworkPropertyMetadata(null, OnValueChanged));
        private static readonly DependencyProperty CurrentCultureProperty = DependencyProperty.Register("CurrentCulture", typeof(CultureInfo), typeof(FilteredTextBox), new FrameworkPropertyMetadata(CurrentCulturePropertyChangedCallback));
        /// <summary>
        /// When set, this culture takes the place of CurrentCulture for parsing Value in
        /// FormatValue; the output still uses CurrentCulture.
        /// </summary>
        private static readonly DependencyProperty LastUpdateUsedCultureProperty = DependencyProperty.Register("LastUpdateUsedCulture", typeof (CultureInfo), typeof (FilteredTextBox), new FrameworkPropertyMetadata());

        /// <summary>
        /// Any change, including setting it to null, raises AutoCompleteSuggestionsChanged, which
        /// the popup uses to reload its list.
        /// </summary>
        private static readonly DependencyProperty AutoCompleteSuggestionsProperty = DependencyProperty.Register("AutoCompleteSuggestions", typeof(IEnumerable), typeof(FilteredTextBox), new FrameworkPropertyMetadata(null, AutoCompleteSuggestionsPropertyChangedCallback));
        private static readonly DependencyProperty AutoCompletePopupTemplateProperty = DependencyProperty.Register("AutoCompletePopupTemplate", typeof(ControlTemplate), typeof(FilteredTextBox), new FrameworkPropertyMetadata(null, AutoCompletePopupTemplatePropertyChangedCallback));

        public event EventHandler AutoCompleteSuggestionsChanged;


        static FilteredTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FilteredTextBox), new FrameworkPropertyMetadata(typeof(FilteredTextBox)));
        }

        public FilteredTextBox()
        {
            _updatingTextFromValue = false;
            _editMode = EditMode.Display;
        }

        public CultureInfo CurrentCulture
        {
            get { return (CultureInfo)GetValue(CurrentCultureProperty); }
            set { SetValue(CurrentCultureProperty, value); }
        }

        public CultureInfo LastUpdateUsedCulture
        {
            get { return (CultureInfo)GetValue(LastUpdateUsedCultureProperty); }
            set { SetValue(LastUpdateUsedCultureProperty, value); }
        }

        public string DisplayFormat
        {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }

        public short Precision
        {
            get { return (short)GetValue(PrecisionProperty); }
            set { SetValue(PrecisionProperty, value); }
        }

        public TextBoxType TextType
        {
            get { return (TextBoxType)GetValue(TextTypeProperty); }
            set { SetValue(TextTypeProperty, value); }
        }

        public bool Multiline
        {
            get { return (bool)GetValue(MultilineProperty); }
            set { SetValue(MultilineProperty, value); }
        }

        public TextWrapping Wrapping
        {
            get { return (TextWrapping)GetValue(WrappingProperty); }
            set { SetValue(WrappingProperty, value); }
        }

        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public IEnumerable AutoCompleteSuggestions
        {
            get { return (IEnumerable)GetValue(AutoCompleteSuggestionsProperty); }
            set { SetValue(AutoCompleteSuggestionsProperty, value); }
        }

        public ControlTemplate AutoCompletePopupTemplate
        {
            get { return (ControlTemplate)GetValue(AutoCompletePopupTemplateProperty); }
            set { SetValue(AutoCompletePopupTemplateProperty, value); }
        }

        private static void CurrentCulturePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ftb = sender as FilteredTextBox;
            if (ftb == null)
            {
                return;
            }

            var newCulture = e.NewValue as CultureInfo;
            if (newCulture != null)
            {
                ftb.HandleCurrentCulturePropertyChanged(newCulture);
            }
        }

        private static void MultilinePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ftb = sender as FilteredTextBox;
            if (ftb == null)
            {
                return;
            }

            var value = (bool)e.NewValue;
            ftb.HandleMultilinePropertyChanged(value);
        }

        private static void WrappingPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ftb = sender as FilteredTextBox;
            if (ftb == null)
            {
                return;
            }

            var value = (TextWrapping)e.NewValue;
            ftb.HandleWrappingPropertyChanged(value);
        }

        private static void OnValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ftb = sender as FilteredTextBox;
            if (ftb == null)
            {
                return;
            }

            var newValue = e.NewValue as string;
            if (newValue != null)
            {
                ftb.HandleValuePropertyChanged(newValue);
            }
        }

        private static void PrecisionPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var ftb = sender as FilteredTextBox;
            if (ftb == null)
            {
                return;
            }

            var precision = (short)e.NewValue;
            ftb.HandlePrecisionPropertyChanged(precision);
        }

        private static void AutoCompleteSuggestionsPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var tebox = sender as FilteredTextBox;
            if (tebox == null)
            {
                return;
            }

            tebox.OnAutoCompleteSuggestionsChanged();
        }

        private static void AutoCompletePopupTemplatePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var tebox = sender as FilteredTextBox;
            if (tebox == null)
            {
                return;
            }

            tebox.OnAutoCompletePopupTemplateChanged();
        }

        /// <summary>
        /// Has effect only after OnApplyTemplate has created the popup; a template set earlier is
        /// picked up there. A null template leaves the current child in place.
        /// </summary>
        private void OnAutoCompletePopupTemplateChanged()
        {
            if (_popup != null)
            {
                var popupTemplate = AutoCompletePopupTemplate;
                if (popupTemplate != null)
                {
                    var pu = popupTemplate.LoadContent() as UIElement;
                    _popup.Child = pu;
                }
            }
        }

        /// <summary>
        /// Overridable hook. By default it raises AutoCompleteSuggestionsChanged with empty
        /// arguments for any subscribers.
        /// </summary>
        protected virtual void OnAutoCompleteSuggestionsChanged()
        {
            var eventHandler = AutoCompleteSuggestionsChanged;
            if (eventHandler != null)
            {
                eventHandler(this, EventArgs.Empty);
            }
        }

        private void HandlePrecisionPropertyChanged(short newValue)
        {          
        }

        private void HandleCurrentCulturePropertyChanged(CultureInfo newValue)
        {
        }

        /// <summary>
        /// Return is accepted only in multiline mode. The scroll bar is then recomputed, because it
        /// depends on AcceptsReturn.
        /// </summary>
        private void HandleMultilinePropertyChanged(bool multiline)
        {
            AcceptsReturn = multiline;
            UpdateVerticalScrollBarVisibility();
        }

        private void HandleWrappingPropertyChanged(TextWrapping wrapping)
        {
            TextWrapping = wrapping;
            UpdateVerticalScrollBarVisibility();
        }

        /// <summary>
        /// The vertical scroll bar is visible only when the box accepts Return or wraps with
        /// TextWrapping.Wrap; WrapWithOverflow and NoWrap disable it.
        /// </summary>
        private void UpdateVerticalScrollBarVisibility()
        {
            bool scrollable = (AcceptsReturn || TextWrapping == TextWrapping.Wrap);
            VerticalScrollBarVisibility = (scrollable ? ScrollBarVisibility.Visible : ScrollBarVisibility.Disabled);
        }

        /// <summary>
        /// Base handling runs first. Up and Down go to the popup only in a single-line box that
        /// does not wrap; Return goes to it in any single-line box. In both cases the key is marked
        /// handled whenever a popup exists, even if the popup is closed and ignores the key.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);            
            if (e.Key == Key.Down || e.Key == Key.Up)
            {
                if (!Multiline && Wrapping == TextWrapping.NoWrap)
                {
                    var direction = e.Key == Key.Down ? 1 : -1;
                    if (_popup != null)
                    {
                        _popup.DoKeyUpDown(direction);
                        e.Handled = true;
                    }
                }
            }

            if (e.Key == Key.Return)
            {
                if (!Multiline)
                {
                    if (_popup != null)
                    {
                        _popup.DoEnterKey();
                        e.Handled = true;
                    }
                }
            }
        }

        private void HandleValuePropertyChanged(string value)
        {
            UpdateTextFromValue();
        }

        /// <summary>
        /// Returns at once when already running or while the user is editing. The flag is reset in
        /// finally, so an exception cannot leave it stuck at true.
        /// </summary>
        private void UpdateTextFromValue()
        {
            if (_updatingTextFromValue)
            {
                return;
            }

            if (_editMode == EditMode.Edit)
            {
                return;
            }
      
            _updatingTextFromValue = true;

            try
            {
                // Setting Text raises OnTextChanged, which reaches UpdateValueFromText while the
                // flag is still set and returns there, so Value keeps its unformatted content.
                Text = FormatValue(Value);
            }
            finally
            {
                _updatingTextFromValue = false;
            }
        }

        /// <summary>
        /// Runs for every text change made outside UpdateTextFromValue, including changes made in
        /// code such as an auto-complete choice.
        /// </summary>
        private void UpdateValueFromText()
        {
            if (_updatingTextFromValue)
            {
                return;
            }

            Value = Text;
        }

        /// <summary>
        /// Parses the raw value with LastUpdateUsedCulture when that is set, otherwise with
        /// CurrentCulture, and writes it out with CurrentCulture. The value comes back unchanged
        /// when it fails to parse, when the format is empty, or when TextType matches no case.
        /// </summary>
        private string FormatValue(string value)
        {
            var formated = value;
            // Example: parse culture en-US, CurrentCulture de-DE, TextType Double, Precision 2:
            // "1234.5" parses to 1234.5 and is shown as "1234,50".
            var culture = LastUpdateUsedCulture ?? CurrentCulture;
            try
            {
                switch (TextType)
                {
                    case TextBoxType.Short: {
                        short sValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && short.TryParse(value, NumberStyles.Integer, culture, out sValue))
                        {
                            formated = sValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.Int: {
                        int iValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && int.TryParse(value, NumberStyles.Integer, culture, out iValue))
                        {
                            formated = iValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.Double: {
                        string doubleFormat = DisplayFormat;
                        // Precision replaces DisplayFormat only for the floating-point types;
                        // Precision 3 gives the format "F3", so 2.5 is shown with three decimals.
                        if (Precision >= 0)
                        {
                            doubleFormat = "F" + Precision;
                        }
                        double dValue;
                        if (!string.IsNullOrEmpty(doubleFormat) && double.TryParse(value, NumberStyles.Any, culture, out dValue))
                        {
                            formated = dValue.ToString(doubleFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.Float: {
                        string floatFormat = DisplayFormat;
                        if (Precision >= 0)
                        {
                            floatFormat = "F" + Precision;
                        }
                        float fValue;
                        if (!string.IsNullOrEmpty(floatFormat) && float.TryParse(value, NumberStyles.Any, culture, out fValue))
                        {
                            formated = fValue.ToString(floatFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.Long: {
                        long lValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && long.TryParse(value, NumberStyles.Integer, culture, out lValue))
                        {
                            formated = lValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.Byte:
                        byte bValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && byte.TryParse(value, NumberStyles.Integer, culture, out bValue))
                        {
                            formated = bValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    case TextBoxType.UShort: {
                        ushort usValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && ushort.TryParse(value, NumberStyles.Integer, culture, out usValue))
                        {
                            formated = usValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.UInt: {
                        uint uiValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && uint.TryParse(value, NumberStyles.Integer, culture, out uiValue))
                        {
                            formated = uiValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.ULong: {
                        ulong ulValue;
                        if (!string.IsNullOrEmpty(DisplayFormat) && ulong.TryParse(value, NumberStyles.Integer, culture, out ulValue))
                        {
                            formated = ulValue.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                    case TextBoxType.Date: {
                        DateTime date;
                        // Date strings without a time zone are read as local time.
                        if (!string.IsNullOrEmpty(DisplayFormat) && DateTime.TryParse(value, culture, DateTimeStyles.AssumeLocal, out date))
                        {
                            formated = date.ToString(DisplayFormat, CurrentCulture);
                        }
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // For example, an invalid DisplayFormat makes ToString throw, and the raw value is
                // shown instead.
                formated = value;
            }

            return formated;
        }      

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Without a local style, the control derives one from the TextBox style resource and
            // so keeps the standard TextBox look.
            if (Style == null)
            {
                Style = new Style(GetType(), FindResource(typeof(TextBox)) as Style);
            }            

            // The previous popup is detached first, so its handlers stop reacting to this box's
            // events.
            if (_popup != null)
            {
                _popup.SetParent(null);
            }            

            _popup = new AutoCompletePopup();
            // With StaysOpen false the popup closes on a click outside it; Focusable false keeps
            // the popup itself from taking keyboard focus.
            _popup.StaysOpen = false;
            _popup.IsOpen = false;
            _popup.AllowsTransparency = true;
            _popup.Focusable = false;

            var popupTemplate = AutoCompletePopupTemplate;
            if (popupTemplate != null)
            {
                var pu = popupTemplate.LoadContent() as UIElement;
                if (pu != null)
                {
                    // The child is set before SetParent, so the popup finds its selector while it
                    // has no parent yet; SetParent then fills the selector with the suggestions.
                    _popup.Child = pu;
                }                           
            }

            _popup.SetParent(this);
        }

        protected override void OnTextChanged(TextChangedEventArgs args)
        {
            base.OnTextChanged(args);
            UpdateValueFromText();
        }

        /// <summary>
        /// Builds the text as it would look after this input, with the selection removed and the
        /// typed text inserted at the caret. If that text does not parse as TextType, the input is
        /// cancelled by marking it handled. For example, with Byte and text "25", typing "6" gives
        /// "256", which overflows a byte and is rejected. A TextType that matches no case accepts
        /// everything.
        /// </summary>
        protected override void OnPreviewTextInput(TextCompositionEventArgs args)
        {
            string text = Text;
            if (SelectionLength > 0)
            {
                text = text.Remove(SelectionStart, SelectionLength);
            }

            text = text.Insert(SelectionStart, args.Text);

            bool accept = true;
            bool handleNumberSpecificAdditions = false;
            switch (TextType)
            {
                case TextBoxType.Float: {
                    float value;
                    // NumberStyles.Float allows a sign, a decimal point and an exponent but no
                    // thousands separator, so "1,000" is rejected in a culture where the comma
                    // groups thousands.
                    accept = float.TryParse(text, NumberStyles.Float, CurrentCulture, out value);
                    if (accept)
                    {
                        accept = CheckPrecision(text);
                    }
                    handleNumberSpecificAdditions = true;
                }
                    break;

                case TextBoxType.Double: {
                    double value;
                    accept = double.TryParse(text, NumberStyles.Float, CurrentCulture, out value);
                    if (accept)
                    {
                        accept = CheckPrecision(text);
                    }
                    handleNumberSpecificAdditions = true;
                }
                    break;

                case TextBoxType.Short: {
                    short value;
                    accept = short.TryParse(text, NumberStyles.Integer, CurrentCulture, out value);
                    handleNumberSpecificAdditions = true;
                }
                    break;

                case TextBoxType.Int: {
                    int value;
                    accept = int.TryParse(text, NumberStyles.Integer, CurrentCulture, out value);
                    handleNumberSpecificAdditions = true;
                }
                    break;

                case TextBoxType.Long: {
                    long value;
                    accept = long.TryParse(text, NumberStyles.Integer, CurrentCulture, out value);
                    handleNumberSpecificAdditions = true;
                }
                    break;

                // Byte and the unsigned types never set handleNumberSpecificAdditions, so a lone
                // minus sign is rejected for them.
                case TextBoxType.Byte:
                    byte byteValue;
                    accept = byte.TryParse(text, NumberStyles.Integer, CurrentCulture, out byteValue);
                    break;

                case TextBoxType.UShort: {
                    ushort value;
                    accept = ushort.TryParse(text, NumberStyles.Integer, CurrentCulture, out value);
                }
                    break;

                case TextBoxType.UInt: {
                    uint value;
                    accept = uint.TryParse(text, NumberStyles.Integer, CurrentCulture, out value);
                }
                    break;

                case TextBoxType.ULong: {
                    ulong value;
                    accept = ulong.TryParse(text, NumberStyles.Integer, CurrentCulture, out value);
                }
                    break;

                case TextBoxType.Date: {
                    DateTime date;
                    // A date is typed a character at a time: digits and date separators pass until
                    // the whole text parses.
                    string dateSeparator = DateTimeFormatInfo.GetInstance(CurrentCulture).DateSeparator;
                    // Example in a culture that uses "/": "12/" is not a full date, but without
                    // the separator it is "12", all digits, so it is accepted, while "12a" is
                    // rejected. Text made only of separators also passes.
                    accept = DateTime.TryParse(text, CurrentCulture, DateTimeStyles.AssumeLocal, out date)
                        || text.Replace(dateSeparator, string.Empty).All(char.IsDigit);
                }
                    break;
            }

            // Text that is only the negative sign fails every parse, so the signed types accept it
            // here to let a negative number be started; surrounding spaces are ignored.
            if (!accept & handleNumberSpecificAdditions && text.Trim() == NumberFormatInfo.GetInstance(CurrentCulture).NegativeSign)
            {
                accept = true;
            }

            args.Handled = !accept;
            base.OnPreviewTextInput(args);
        }       

        /// <summary>
        /// Rejects text with more digits after the decimal separator than Precision allows.
        /// Example: with Precision 2, "3.145" has the separator at index 1, leaving 5 - 2 = 3
        /// digits, so it fails, while "3.14" passes. A negative Precision, or text with no
        /// separator, always passes.
        /// </summary>
        private bool CheckPrecision(string text)
        {
            if (Precision >= 0)
            {
                int separatorPosInString = text.IndexOf(NumberFormatInfo.GetInstance(CurrentCulture).NumberDecimalSeparator, StringComparison.InvariantCulture);
                if (separatorPosInString >= 0 && (text.Length - (separatorPosInString + 1) > Precision))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Entering Edit mode stops Value changes from reformatting the text while the user types.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            _editMode = EditMode.Edit;
            base.OnGotFocus(e);
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            _editMode = EditMode.Display;
            base.OnLostKeyboardFocus(e);

            // Reformats the text from Value when focus leaves, but only while the box is visible;
            // a hidden box keeps its raw text.
            if (IsVisible)
            {
                UpdateTextFromValue();
            }
        }        
    }
}
