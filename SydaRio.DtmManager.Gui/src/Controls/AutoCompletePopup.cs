/*
 * Shows a list of suggestions under a FilteredTextBox and writes the chosen one back into its
 * text. SetParent connects the popup to a text box. The box becomes the placement target, its
 * AutoCompleteSuggestions feed the ItemsSource of a Selector named PART_SELECTOR inside the
 * popup's Child, and its TextChanged and AutoCompleteSuggestionsChanged events decide whether the
 * popup opens. The text box forwards Up, Down and Return to DoKeyUpDown and DoEnterKey, and a
 * mouse click on an item is resolved by hit testing. The selector is looked up again whenever
 * Child is replaced, so the child can be set before or after the parent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace SydaRio.DtmManager.Gui.Controls
{
    internal class AutoCompletePopup : Popup
    {
     
        /// <summary>
        /// The text box being served. It is null until SetParent is called, and the click and Enter
        /// handlers write into it.
        /// </summary>
        private FilteredTextBox _parent;
        private Selector _selector;
        /// <summary>
        /// When true, text changes in the parent neither open nor close the popup.
        /// </summary>
        private bool _ignoreTextChanged;
        private bool _ignoreSelectionChanged;     

        /// <summary>
        /// Looks up the selector again only when Child changes; all other property changes just
        /// pass to the base class.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property != ChildProperty)
            {
                return;
            }

            Selector selector = null;
            if (Child != null)
            {
                selector = LogicalTreeHelper.FindLogicalNode(Child, "PART_SELECTOR") as Selector;
            }

            // The old selector is detached from the suggestions before it is replaced, whether or
            // not the new child contains a selector.
            if (_selector != null)
            {
                _selector.ItemsSource = null;
                _selector = null;
            }

            if (selector != null)
            {
                _selector = selector;
                // When Child is set before SetParent, as OnApplyTemplate does, _parent is still
                // null here, and UpdateSelectionList attaches the suggestions later.
                if (_parent != null  && _parent.AutoCompleteSuggestions != null)
                {
                    _selector.ItemsSource = _parent.AutoCompleteSuggestions;
                }              
                _selector.MouseLeftButtonUp += HandleSelectorMouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Finds which item was clicked. Every visual under the mouse point is collected, and each
        /// one is mapped to its item container in the selector. The first container that is a
        /// ContentControl decides the result: its content's text replaces the parent's text with
        /// the caret at the end, and the popup closes even when that content is null or empty. A
        /// click that hits no item container changes nothing.
        /// </summary>
        private void HandleSelectorMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Point hitPoint = e.GetPosition(sender as  UIElement);
            List<DependencyObject> hitResultsList = new List<DependencyObject>();
            hitResultsList.Clear();

            HitTestResultCallback dataPointHitTestResult = (result) =>
            {
                hitResultsList.Add(result.VisualHit);
                return HitTestResultBehavior.Continue;
            };

            // Hit testing starts at the selector itself, with the point taken relative to it.
            VisualTreeHelper.HitTest(sender as UIElement, null, dataPointHitTestResult, new PointHitTestParameters(hitPoint));

            foreach (var hitElement in hitResultsList)
            {
                var container = ItemsControl.ContainerFromElement(_selector, hitElement);
                var controlItem = container as ContentControl;
                if (controlItem != null)
                {
                    if (controlItem.HasContent && controlItem.Content != null)
                    {
                        string value = controlItem.Content.ToString();
                        if (!String.IsNullOrEmpty(value))
                        {
                            _parent.Text = value;
                            _parent.CaretIndex = value.Length;
                        }
                    }
                    if (IsOpen)
                    {
                        IsOpen = false;
                    }
                    break;
                }
            }           
        }

        /// <summary>
        /// Passing null detaches from the current text box, closes the popup and clears the
        /// placement. Passing a text box first unsubscribes from any previous one, so that box's
        /// events stop reaching this popup.
        /// </summary>
        public void SetParent(FilteredTextBox parent)
        {
            if (_parent != null)
            {
                _parent.TextChanged -= HandleParentTextChanged;
                _parent.AutoCompleteSuggestionsChanged -= HandleParentSuggestionsChanged;
                if (_selector != null)
                {
                    _selector.ItemsSource = null;
                }
            }            

            _parent = parent;            
            if (parent != null)
            {
                PlacementTarget = parent;
                // Copies the current suggestions so the list is already filled before the first
                // text change.
                UpdateSelectionList(parent);

                parent.TextChanged += HandleParentTextChanged;
                parent.AutoCompleteSuggestionsChanged += HandleParentSuggestionsChanged;            
                return;
            }

            if (IsOpen)
            {
                IsOpen = false;
            }

            if (_selector != null)
            {
                _selector.ItemsSource = null;
            }

            PlacementTarget = null;            
        }

        /// <summary>
        /// New suggestions replace the list and at once decide again whether the popup should be
        /// shown.
        /// </summary>
        private void HandleParentSuggestionsChanged(object sender, EventArgs e)
        {
            var parent = sender as FilteredTextBox;
            if (parent != null)
            {              
                UpdateSelectionList(parent);
                ShowPopup();
            }
        }

        private void UpdateSelectionList(FilteredTextBox filteredTextBox)
        {
            if (_selector != null && filteredTextBox != null)
            {
                _selector.ItemsSource = filteredTextBox.AutoCompleteSuggestions;
            }
        }

        private void HandleParentTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (_ignoreTextChanged)
            {
                return;
            }
            ShowPopup();         
        }       

        /// <summary>
        /// The popup opens only when there are at least two items. With zero or one item it is
        /// closed, so a single suggestion is never shown on its own.
        /// </summary>
        private void ShowPopup()
        {
            if (_selector == null || _selector.ItemsSource == null || _selector.Items == null || _selector.Items.Count == 0 || _selector.Items.Count == 1)
            {
                if (IsOpen)
                {
                    IsOpen = false;
                }                
                return;
            }

            if (!IsOpen)
            {
                IsOpen = true;               
            }
        }

        /// <summary>
        /// direction is +1 for Down and -1 for Up, and nothing happens while the popup is closed.
        /// With no selection, the first item is selected whatever the direction. Otherwise the
        /// index moves by direction and stops at the ends: with 3 items at index 2, Down gives 3,
        /// which is out of range, so nothing changes.
        /// </summary>
        public void DoKeyUpDown(int direction)
        {
            if (IsOpen == false)
            {
                return;
            }

            if (_selector == null || _selector.ItemsSource == null || _selector.Items == null || _selector.Items.Count == 0)
            {
                return;
            }

            bool change = false;
            if (_selector.SelectedIndex < 0)
            {
                _selector.SelectedIndex = 0;
                change = true;
            }
            else
            {
                int newIndex = _selector.SelectedIndex;
                newIndex += direction;
                if (newIndex < _selector.Items.Count && newIndex >= 0)
                {
                    _selector.SelectedIndex = newIndex;
                    change = true;
                }
            }

            if (change)
            {
                // The newly selected item is scrolled into view; if no container exists for that
                // index, scrolling is skipped.
                var element = (_selector.ItemContainerGenerator.ContainerFromIndex(_selector.SelectedIndex) as FrameworkElement);
                if (element != null)
                {
                    element.BringIntoView();
                }
            }                      
        }

        /// <summary>
        /// Copies the selected item's text into the parent with the caret at the end, then closes
        /// the popup. Without a selection, Enter changes nothing here.
        /// </summary>
        public void DoEnterKey()
        {
            if (IsOpen == false)
            {
                return;
            }

            if (_selector == null || _selector.SelectedItem == null)
            {
                return;
            }

            string value = _selector.SelectedItem.ToString();
            if (!String.IsNullOrEmpty(value))
            {
                _parent.Text = value;
                _parent.CaretIndex = value.Length;
            }       
            
            // Setting Text above raises TextChanged, which runs ShowPopup while the popup is still
            // open, so closing has to come after it.
            if (IsOpen)
            {
                IsOpen = false;
            }
        }
    }
}
