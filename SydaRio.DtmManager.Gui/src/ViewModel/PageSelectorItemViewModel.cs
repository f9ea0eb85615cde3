using System;
using System.Collections.ObjectModel;
using System.Windows;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A page of the page tree: its name (a resource token translated by the user interface), its
    /// id, the type of its view and its view model. The view is made when the page is first shown;
    /// showing and hiding it tells the page view model (PageControlLoaded / PageControlUnloaded).
    /// </summary>
    public class PageSelectorItemViewModel : ViewModelElement, IPageSelectorNode
    {
        private readonly ResourceToken _nameToken;
        private readonly Type _pageType;
        private readonly DtmUiViewModel _owner;
        private readonly ObservableCollection<IPageSelectorNode> _children = new ObservableCollection<IPageSelectorNode>();
        private FrameworkElement _pageView;
        private bool _isSelected;
        private bool _isExpanded;
        private bool _visible = true;

        public PageSelectorItemViewModel(ResourceToken name, string id, Type pageType, PageViewModel pageViewModel, DtmUiViewModel model)
        {
            _nameToken = name;
            Id = id;
            _pageType = pageType;
            PageViewModel = pageViewModel;
            _owner = model;
        }

        public string Id { get; private set; }

        /// <summary>The name in the user interface's current culture.</summary>
        public string Name
        {
            get { return _owner.TranslateToken(_nameToken); }
        }

        public PageViewModel PageViewModel { get; private set; }

        public ObservableCollection<IPageSelectorNode> Children
        {
            get { return _children; }
        }

        /// <summary>Selecting a node shows its page.</summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (SetProperty(ref _isSelected, value) && value && Selector != null)
                {
                    Selector.SelectedNode = this;
                }
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { SetProperty(ref _isExpanded, value); }
        }

        /// <summary>Whether the node is shown in the tree (a hidden page can still be selected by code).</summary>
        public bool Visible
        {
            get { return _visible; }
            set { SetProperty(ref _visible, value); }
        }

        public FrameworkElement PageView
        {
            get
            {
                if (_pageView == null && _pageType != null)
                {
                    _pageView = (FrameworkElement)Activator.CreateInstance(_pageType);
                    _pageView.DataContext = PageViewModel;
                    _pageView.Loaded += (sender, e) => PageViewModel?.PageControlLoaded();
                    _pageView.Unloaded += (sender, e) => PageViewModel?.PageControlUnloaded();
                }

                return _pageView;
            }
        }

        internal PageSelectorViewModel Selector { get; set; }

        /// <summary>The culture changed: the name is shown anew.</summary>
        internal void RefreshName()
        {
            OnPropertyChanged("Name");
        }
    }
}
