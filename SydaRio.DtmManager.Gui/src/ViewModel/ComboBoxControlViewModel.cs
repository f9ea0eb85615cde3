/*
 * Keeps a parameter's enumeration entries and the entry that matches its value. Update takes both
 * from the DTM without counting as an edit. A selection by the user raises OnUserChangedValue.
 * GetParameterValue returns the selected entry's serialized value and its display text.
 */
using System.Collections.Generic;
using System.Linq;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// A choice among the enumeration entries of one parameter. Entries and the selected entry come
    /// from the DTM; selecting another entry is the user's edit.
    /// </summary>
    public class ComboBoxControlViewModel : ParameterControlViewModel
    {
        private IList<EnumerationEntryInfo> _entries = new List<EnumerationEntryInfo>();
        private EnumerationEntryInfo _selectedEntry;

        public ComboBoxControlViewModel(string id)
            : this(id, SynchronizationStrategy.OnTextCompleted, null)
        {
        }

        public ComboBoxControlViewModel(string id, SynchronizationStrategy syncStrategy, IResourceProvider resourceProvider)
            : base(id, syncStrategy, resourceProvider)
        {
        }

        /// <summary>The choices; replaced as a whole so that a read on any thread can set it.</summary>
        public IList<EnumerationEntryInfo> Entries
        {
            get { return _entries; }
            private set { SetProperty(ref _entries, value); }
        }

        public EnumerationEntryInfo SelectedEntry
        {
            get { return _selectedEntry; }
            set
            {
                // A null is ignored, so the view cannot clear the selection. Only a change that
                // SetProperty reports counts as the user's edit.
                if (value != null && SetProperty(ref _selectedEntry, value))
                {
                    OnUserChangedValue();
                }
            }
        }

        public override void Update(ParameterUiInfo parameterUiInfo)
        {
            if (parameterUiInfo == null)
            {
                return;
            }

            ShowParameterInfo(parameterUiInfo);
            if (parameterUiInfo.EnumerationEntries != null)
            {
                // Without new entries, the previous list stays and is searched for the new value.
                Entries = parameterUiInfo.EnumerationEntries.ToList();
            }

            string valueText = parameterUiInfo.SerializedValue.Text;
            // The field is set directly, not through SelectedEntry, so a value from the DTM does
            // not count as a user edit. Entries are matched by their serialized text, and a value
            // with no matching entry leaves nothing selected.
            _selectedEntry = Entries.FirstOrDefault(entry => entry.Value != null && entry.Value.Text == valueText);
            OnPropertyChanged("SelectedEntry");
            OnValueUpdated();
        }

        public override ParameterUiInfo GetParameterValue()
        {
            var parameterUiInfo = new ParameterUiInfo { ParameterId = Id };
            // With nothing selected, or an entry without a value, only the id is returned and no
            // value is set.
            if (SelectedEntry != null && SelectedEntry.Value != null)
            {
                parameterUiInfo.SerializedValue.TypeName = SelectedEntry.Value.TypeName;
                parameterUiInfo.SerializedValue.Text = SelectedEntry.Value.Text;
                parameterUiInfo.ValueText = SelectedEntry.Text;
            }

            return parameterUiInfo;
        }
    }
}
