/*
 * Builds the offline parameter UI for the device. It registers one resource translator for UI
 * text, sets device data as the FDT data source, fills the page selector with five top-level
 * groups and their child pages, and sets up the language choice that drives the UI culture. Each
 * Add...Pages method creates page selector items, each pairing a translated title, a key string, a
 * view type and a new page view model, and attaches them to the tree through AddNode. A root is
 * passed a null parent, and a child is passed the Id of an item that has already been added, so
 * parents must be created and added before their children.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Fdt.Dtm.Ui;

using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Globalization;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Offline variant of the DTM UI view model; the page tree and language setup below are
    /// supplied through overrides of base-class hooks.
    /// </summary>
    public class OfflineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Backing field for SelectedLanguage; it is only written through that property's setter,
        /// which also applies the culture.
        /// </summary>
        private LanguageSelection _selectedLanguage;

        /// <summary>
        /// The only constructor argument is forwarded unchanged, together with
        /// OperationMode.Offline; the class keeps no other constructor state.
        /// </summary>
        public OfflineParameterUiViewModel(IUiFunctionState uiFunctionState)
            : base(uiFunctionState, OperationMode.Offline)
        {

        }

        /// <summary>
        /// Typed view of the base PageSelector that every AddNode call below goes through; the cast
        /// is done on each access and throws InvalidCastException if PageSelector holds a different
        /// type.
        /// </summary>
        public PageSelectorViewModel PageSelectorViewModel
        {
            get
            {
                return (PageSelectorViewModel)PageSelector;
            }
        }

        protected override void CreateResourceTranslators()
        {
            // A single translator is registered, built on the TextResources type of this assembly.
            ResXResourceTranslator dtmUiTranslator = new ResXResourceTranslator("", typeof(Dalsavio.NCS_TT106P.Dtm.Gui.Resources.TextResources));
            AddResourceTranslator(dtmUiTranslator);
        }

        /// <summary>
        /// Determines where the Fdt data is coming from in offline mode
        /// </summary>
        protected override void InitializeFdtDataSource()
        {
            // In offline mode the FDT data is taken from DataSource.DeviceData.
            SetFdtDataSource(DataSource.DeviceData);
        }

        /// <summary>
        /// Initial set-up of pages for the parameter Ui.
        /// </summary>
        protected override void CreatePageViewModels()
        {
            // The five groups are built in this order, so their roots are passed to AddNode in
            // this order; within each method the root is always added before its children.
            AddDeviceIdentificationPages();
            AddConfigurationPages();
            AddCalibrationPages();
            AddMaintPages();
            AddFactoryPages();
        }

        /// <summary>
        /// Adds the pages of the Device Identification group.
        /// </summary>
        protected void AddDeviceIdentificationPages()
        {
            // Parent
            PageSelectorItemViewModel item_DeviceIdentification = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceIdentification"), "DeviceIdentification",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentification),
                new ParamsDeviceIdentification.DeviceIdentificationViewModel(),
                this)
            {
                IsSelected = true, // we always want to display the root node as default
                IsExpanded = true
            };

            // Added with a null parent, so this is a root node; it is the only item in this class
            // created with IsSelected = true, which makes Device Identification the page shown by
            // default.
            PageSelectorViewModel.AddNode(item_DeviceIdentification, null);

            // Childs
            PageSelectorItemViewModel item_ManufacturerInfo = new PageSelectorItemViewModel(GuiT("GuiTR_ManufacturerInfo"), "DeviceIdentificationManufacturerInfo",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentificationManufacturerInfo),
                new ParamsDeviceIdentification.DeviceIdentificationManufacturerInfoViewModel(),
                this)
            {
                IsSelected = false
            };

            // Children attach by reading the parent's Id, so this call needs
            // item_DeviceIdentification to have been created and added first.
            PageSelectorViewModel.AddNode(item_ManufacturerInfo, item_DeviceIdentification.Id);

            // Childs
            PageSelectorItemViewModel item_SetBlockTag = new PageSelectorItemViewModel(GuiT("GuiTR_SetBlockTag"), "DeviceIdentificationSetBlockTag",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentificationSetBlockTag),
                new ParamsDeviceIdentification.DeviceIdentificationSetBlockTagViewModel(),
                this)
            {
                IsSelected = false
            };


            // Like the other Device Identification children, this page is flat under the root and
            // has no children of its own.
            PageSelectorViewModel.AddNode(item_SetBlockTag, item_DeviceIdentification.Id);

            // Childs
            PageSelectorItemViewModel item_DscrMsgAndDate = new PageSelectorItemViewModel(GuiT("GuiTR_DescriptorMsgDate"), "DeviceIdentificationDescriptorMsgDate",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentificationDescriptorMsgDate),
                new ParamsDeviceIdentification.DeviceIdentificationDescriptorMsgDateViewModel(),
                this)
            {
                IsSelected = false
            };

            // Each second argument in this class, such as "DeviceIdentificationDescriptorMsgDate",
            // is distinct from all the others, even where titles repeat.
            PageSelectorViewModel.AddNode(item_DscrMsgAndDate, item_DeviceIdentification.Id);

            // Childs
            PageSelectorItemViewModel item_SerialNumbers = new PageSelectorItemViewModel(GuiT("GuiTR_SerialNumbers"), "DeviceIdentificationSerialNumbers",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentificationSerialNumbers),
                new ParamsDeviceIdentification.DeviceIdentificationSerialNumbersViewModel(),
                this)
            {
                IsSelected = false
            };

            // Serial numbers page, attached to the same Device Identification root.
            PageSelectorViewModel.AddNode(item_SerialNumbers, item_DeviceIdentification.Id);

            // Childs
            PageSelectorItemViewModel item_DeviceRevisions = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceRevisions"), "DeviceIdentificationDeviceRevisions",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentificationDeviceRevisions),
                new ParamsDeviceIdentification.DeviceIdentificationDeviceRevisionsViewModel(),
                this)
            {
                IsSelected = false
            };

            // Device revisions page, attached to the same Device Identification root.
            PageSelectorViewModel.AddNode(item_DeviceRevisions, item_DeviceIdentification.Id);

            // Childs
            PageSelectorItemViewModel item_CertificatesApprovals = new PageSelectorItemViewModel(GuiT("GuiTR_CertificatesApprovals"), "DeviceIdentificationCertificatesApprovals",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification.DeviceIdentificationCertificatesApprovals),
                new ParamsDeviceIdentification.DeviceIdentificationCertificatesApprovalsViewModel(),
                this)
            {
                IsSelected = false
            };

            // Last child of the Device Identification group; the group has six children in all.
            PageSelectorViewModel.AddNode(item_CertificatesApprovals, item_DeviceIdentification.Id);


        }

        /// <summary>
        /// Adds the pages of the Configuration group.
        /// </summary>
        protected void AddConfigurationPages()
        {
            // Parent
            PageSelectorItemViewModel item_Configuration = new PageSelectorItemViewModel(GuiT("GuiTR_Configuration"), "Configuration",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.offlineConfiguration),
                new ParamsConfiguration.offlineConfigurationViewModel(),
                this)
            {
                IsSelected = false,
                IsExpanded = true
            };

            // Second root node; it is expanded but not selected, so it starts open while the
            // Device Identification page stays the one shown.
            PageSelectorViewModel.AddNode(item_Configuration, null);

            // Childs
            PageSelectorItemViewModel item_TransducerBlock = new PageSelectorItemViewModel(GuiT("GuiTR_TransducerBlock"), "cfgTransducer",
                    typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.Transducer.cfgTransducer),
                    new ParamsConfiguration.Transducer.cfgTransducerViewModel(),
                    this)
            {
                IsSelected = false,
                IsExpanded = true
            };

            // The transducer node is itself a parent, which gives three levels here:
            // Configuration, then Transducer, then its settings pages.
            PageSelectorViewModel.AddNode(item_TransducerBlock, item_Configuration.Id);

            // Childs
            PageSelectorItemViewModel item_cfgTransSettings = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSettings"), "cfgTransSettings",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.Transducer.transBasicSettings),
                new ParamsConfiguration.Transducer.transBasicSettingsViewModel(),
                this)
            {
                IsSelected = false
            };

            // This attaches under the transducer node's Id, not under Configuration, so the basic
            // settings page is nested one level deeper.
            PageSelectorViewModel.AddNode(item_cfgTransSettings, item_TransducerBlock.Id);

            // Childs
            PageSelectorItemViewModel item_cfgTransScalesAndUnits = new PageSelectorItemViewModel(GuiT("GuiTR_AdvancedSettings"), "cfgTransScalesAndUnits",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.Transducer.transAdvancedSettings),
                new ParamsConfiguration.Transducer.transAdvancedSettingsViewModel(),
                this)
            {
                IsSelected = false
            };

            // The title key GuiTR_AdvancedSettings is shared with the AI1 and AI2 pages, so only
            // the second argument tells these nodes apart.
            PageSelectorViewModel.AddNode(item_cfgTransScalesAndUnits, item_TransducerBlock.Id);


            // The first analog input block uses the shared FBAnalogInput view with a view model
            // given "1"; the AI2 node below reuses the same view type and view model class with
            // "2".
            PageSelectorItemViewModel item_FBAnalogInput1 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput1"), "FunctionBlockAnalogInput1",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.FBAnalogInput),
                new ParamsConfiguration.FunctionBlockAnalogInputViewModel("1"),
                this)
            {
                IsSelected = false,
                IsExpanded = true
            };

            // AI1 attaches to the Configuration root, making it a sibling of the transducer node
            // rather than a child of it.
            PageSelectorViewModel.AddNode(item_FBAnalogInput1, item_Configuration.Id);

            // Block mode page for AI1; the "1" passed here matches the one given to its parent's
            // view model.
            PageSelectorItemViewModel item_ConfigBlockModeAI1 = new PageSelectorItemViewModel(GuiT("GuiTR_ConfigBlockMode"), "ConfigBlockModeAI1",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.AnalogConfigBlockMode),
                new ParamsConfiguration.AnalogConfigBlockModeViewModel("1"),
                this)
            {
                IsSelected = false
            };

            // Attached under the AI1 node's Id, so the AI1 node must be added before this call.
            PageSelectorViewModel.AddNode(item_ConfigBlockModeAI1, item_FBAnalogInput1.Id);


            // Basic settings for AI1, reusing the GuiTR_BasicSettings title that the transducer's
            // basic settings page also uses.
            PageSelectorItemViewModel item_BasicSettingsAI1 = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSettings"), "BasicSettingsAI1",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.AnalogBasicSettings),
                new ParamsConfiguration.AnalogBasicSettingsViewModel("1"),
                this)
            {
                IsSelected = false
            };

            // Attached under AI1, after the block mode page.
            PageSelectorViewModel.AddNode(item_BasicSettingsAI1, item_FBAnalogInput1.Id);


            // Advanced settings for AI1, the third and last child of that block.
            PageSelectorItemViewModel item_AdvancedSettingsAI1 = new PageSelectorItemViewModel(GuiT("GuiTR_AdvancedSettings"), "AdvancedSettingsAI1",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.AnalogAdvancedSettings),
                new ParamsConfiguration.AnalogAdvancedSettingsViewModel("1"),
                this)
            {
                IsSelected = false
            };

            // Completes the AI1 subtree: one parent node with three children.
            PageSelectorViewModel.AddNode(item_AdvancedSettingsAI1, item_FBAnalogInput1.Id);

            // AI2 pages

            PageSelectorItemViewModel item_FBAnalogInput2 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput2"), "FunctionBlockAnalogInput2",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.FBAnalogInput),
                new ParamsConfiguration.FunctionBlockAnalogInputViewModel("2"),
                this)
            {
                IsSelected = false,
                IsExpanded = true
            };

            // AI2 also attaches to the Configuration root, so the group ends with three sibling
            // parents: Transducer, AI1 and AI2.
            PageSelectorViewModel.AddNode(item_FBAnalogInput2, item_Configuration.Id);

            // The AI2 pages mirror the AI1 pages one for one; only the "2" argument and the AI2
            // suffix in the key differ.
            PageSelectorItemViewModel item_ConfigBlockModeAI2 = new PageSelectorItemViewModel(GuiT("GuiTR_ConfigBlockMode"), "ConfigBlockModeAI2",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.AnalogConfigBlockMode),
                new ParamsConfiguration.AnalogConfigBlockModeViewModel("2"),
                this)
            {
                IsSelected = false
            };

            // Attached under the AI2 node's Id.
            PageSelectorViewModel.AddNode(item_ConfigBlockModeAI2, item_FBAnalogInput2.Id);


            // Basic settings for AI2, built from the same view and view model types as for AI1.
            PageSelectorItemViewModel item_BasicSettingsAI2 = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSettings"), "BasicSettingsAI2",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.AnalogBasicSettings),
                new ParamsConfiguration.AnalogBasicSettingsViewModel("2"),
                this)
            {
                IsSelected = false
            };

            // Attached under the AI2 node's Id.
            PageSelectorViewModel.AddNode(item_BasicSettingsAI2, item_FBAnalogInput2.Id);


            // Advanced settings for AI2.
            PageSelectorItemViewModel item_AdvancedSettingsAI2 = new PageSelectorItemViewModel(GuiT("GuiTR_AdvancedSettings"), "AdvancedSettingsAI2",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.AnalogAdvancedSettings),
                new ParamsConfiguration.AnalogAdvancedSettingsViewModel("2"),
                this)
            {
                IsSelected = false
            };

            // Completes the AI2 subtree with the same three children as AI1.
            PageSelectorViewModel.AddNode(item_AdvancedSettingsAI2, item_FBAnalogInput2.Id);

        }

        /// <summary>
        /// Adds the pages of the Calibration group.
        /// </summary>
        protected void AddCalibrationPages()
        {
            // Parent
            PageSelectorItemViewModel item_Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Calibration"), "Calibration",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration.Calibration),
                new ParamsCalibration.CalibrationViewModel(),
                this)
            {
                IsSelected = false,
                IsExpanded = true
            };

            // Third root node, expanded, with a single child.
            PageSelectorViewModel.AddNode(item_Calibration, null);

            // Childs
            PageSelectorItemViewModel item_FactoryCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_FactoryCalibration"), "FactoryCalibration",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration.FactoryCalibration),
                new ParamsCalibration.FactoryCalibrationViewModel(),
                this)
            {
                IsSelected = false
            };

            // Factory calibration is the only child of Calibration.
            PageSelectorViewModel.AddNode(item_FactoryCalibration, item_Calibration.Id);
        }

        /// <summary>
        /// Adds the pages of the Maint group.
        /// </summary>
        protected void AddMaintPages()
        {
            // Parent
            PageSelectorItemViewModel item_Maint = new PageSelectorItemViewModel(GuiT("GuiTR_Maint"), "Maint",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsMaint.Maint),
                new ParamsMaint.MaintViewModel(),
                this)
            {
                IsSelected = false,
                IsExpanded = true
            };

            // Fourth root node, expanded, with a single child.
            PageSelectorViewModel.AddNode(item_Maint, null);

            // Childs
            PageSelectorItemViewModel item_WriteLocking = new PageSelectorItemViewModel(GuiT("GuiTR_WriteLocking"), "WriteLocking",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsMaint.MaintWriteLocking),
                new ParamsMaint.MaintWriteLockingViewModel(),
                this)
            {
                IsSelected = false
            };

            // The write locking page is the only child of Maint.
            PageSelectorViewModel.AddNode(item_WriteLocking, item_Maint.Id);
        }

        /// <summary>
        /// Adds the pages of the Factory group.
        /// </summary>
        protected void AddFactoryPages()
        {
            // Parent
            PageSelectorItemViewModel item_Factory = new PageSelectorItemViewModel(GuiT("GuiTR_Factory"), "Factory",
                typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsFactory.Factory),
                new ParamsFactory.FactoryViewModel(),
                this)
            {
                 IsSelected = false,
                 IsExpanded = true
            };

            // Fifth and last root node.
            PageSelectorViewModel.AddNode(item_Factory, null);

            // Childs
            PageSelectorItemViewModel item_IdentNumberSelect = new PageSelectorItemViewModel(GuiT("GuiTR_IdentNumberSelect"), "IdentNumberSelect",
            typeof(Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsFactory.FactoryIdentNumberSelect),
                new ParamsFactory.FactoryIdentNumberSelectViewModel(),
                this)
            {
                IsSelected = false
            };

            // Ident number selection is the only child of Factory.
            PageSelectorViewModel.AddNode(item_IdentNumberSelect, item_Factory.Id);

        }

        /// <summary>
        /// Builds the list of selectable languages and picks the initial one, which always goes
        /// through the SelectedLanguage setter and so applies a culture.
        /// </summary>
        protected override void CustomInitialize()
        {
            // The list has a single entry, English.
            List<LanguageSelection> selections = new List<LanguageSelection>()
            {
                new LanguageSelection(new CultureInfo("en")),
            };

            // ReadOnlyCollection wraps the list rather than copying it; the local list is not
            // changed after this point.
            LanguageSelections = new System.Collections.ObjectModel.ReadOnlyCollection<LanguageSelection>(selections);

            // A match is accepted on the current culture or its parent. For example, a current
            // culture of en-US has the parent en, which matches; de-DE and its parent de do not
            // match, so the else branch runs.
            LanguageSelection current = selections.FirstOrDefault(item => item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));
            if (current != null)
            {
                // Assigning through the property, not the field, also calls SetCulture.
                SelectedLanguage = current;
            }
            else
            {
                // Fallback when nothing matched; with one entry this is English, and index 0
                // always exists because the list is built just above.
                SelectedLanguage = selections[0];
            }
        }

        /// <summary>
        /// Assigned only in CustomInitialize, so it is null until that hook has run.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

        public LanguageSelection SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }

            set
            {
                // SetProperty is given the field by ref, and its result is ignored.
                SetProperty(ref _selectedLanguage, value);

                // Reads the field after SetProperty, so it applies the culture of the newly
                // assigned language; this runs on every set, whether or not the value changed.
                SetCulture(_selectedLanguage.Culture);
            }
        }

    };



}
