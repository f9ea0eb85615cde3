using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>A node of a user interface's page tree: a page (its view type and view model) under an id.</summary>
    public interface IPageSelectorNode
    {
        string Id { get; }

        string Name { get; }

        bool IsSelected { get; set; }

        bool IsExpanded { get; set; }

        bool Visible { get; set; }

        PageViewModel PageViewModel { get; }

        /// <summary>The page's control, with the page view model as its data context.</summary>
        FrameworkElement PageView { get; }

        ObservableCollection<IPageSelectorNode> Children { get; }
    }

    /// <summary>
    /// The page tree of a user interface and the page chosen in it. Nodes are added under the id of
    /// their parent, so a parent is added before its children.
    /// </summary>
    public class PageSelectorViewModel : ViewModelElement
    {
        private readonly ObservableCollection<IPageSelectorNode> _nodes = new ObservableCollection<IPageSelectorNode>();
        private IPageSelectorNode _selectedNode;

        /// <summary>The root nodes.</summary>
        public ObservableCollection<IPageSelectorNode> Nodes
        {
            get { return _nodes; }
        }

        /// <summary>The page shown.</summary>
        public IPageSelectorNode SelectedNode
        {
            get { return _selectedNode; }
            set { SetProperty(ref _selectedNode, value); }
        }

        /// <summary>Adds a root node.</summary>
        public void AddNode(IPageSelectorNode node)
        {
            AddNode(node, null);
        }

        /// <summary>Adds the node under the node with parentId (a root node when null). A node added selected becomes the page shown.</summary>
        public void AddNode(IPageSelectorNode node, string parentId)
        {
            if (parentId == null)
            {
                _nodes.Add(node);
            }
            else
            {
                IPageSelectorNode parent = FindNode(parentId);
                if (parent == null)
                {
                    throw new ArgumentException(string.Format("No page node with id '{0}' has been added.", parentId), nameof(parentId));
                }

                parent.Children.Add(node);
            }

            var item = node as PageSelectorItemViewModel;
            if (item != null)
            {
                item.Selector = this;
            }

            if (node.IsSelected)
            {
                SelectedNode = node;
            }
        }

        /// <summary>The node with the id, or null.</summary>
        public IPageSelectorNode FindNode(string id)
        {
            IPageSelectorNode found = null;
            Iterate((node, state) =>
            {
                if (found == null && node.Id == id)
                {
                    found = node;
                }
            }, null);
            return found;
        }

        /// <summary>Runs the action on every node, parents before their children, in the order they were added.</summary>
        public void Iterate(Action<IPageSelectorNode, object> action, object state = null)
        {
            foreach (var node in _nodes)
            {
                Iterate(node, action, state);
            }
        }

        private static void Iterate(IPageSelectorNode node, Action<IPageSelectorNode, object> action, object state)
        {
            action(node, state);
            foreach (var child in node.Children)
            {
                Iterate(child, action, state);
            }
        }
    }
}
