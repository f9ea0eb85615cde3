/*
 * Builds the fixed description of one HART device type and serves it to an FDT host through
 * IDtmConfiguration and IDtmResources. The constructor first fills the type list, icon map and
 * identity in InitializeConfiguration, then CreateDeviceIdentInfo walks that list to attach HART
 * identification patterns to each bus category, so the two calls must keep this order. After
 * construction the state is only read. Getter methods return the stored list or read-only
 * wrappers, or null when nothing is registered. GetIcon and GetBitmap load images from embedded
 * manifest resources by identifier.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting.Messaging;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.Hart;

namespace Dalsavio.NCS_TT306H.Dtm.Configuration
{
    /// <summary>
    /// This implements the IDtmConfiguration interface.
    /// </summary>
    /// <remarks>
    /// Implementation of IDtmConfiguration.
    /// IDtmConfiguration is used to define which device types this DTM should support and some extra meta information.
    /// </remarks>
    [DtmConfiguration("Dalsavio", "NCS_TT306H")]
    public class DtmConfiguration : IDtmConfiguration, IDtmResources
    {
        public const string SupportedClrVersions = "4.0";

        /// <summary>
        /// All configuration is built eagerly here, so every getter sees complete state once the
        /// object exists.
        /// </summary>
        public DtmConfiguration()
        {
            // Removes whatever is stored under this named slot in the current logical call context
            // before any other work runs.
            CallContext.FreeNamedDataSlot("log4net.Util.LogicalThreadContextProperties");
            this.InitializeConfiguration();
            // Must run after InitializeConfiguration, because it iterates _typeConfigurations,
            // which is still null before that call.
            CreateDeviceIdentInfo();
        }

        /// <summary>
        /// This method is called by the Host before any property or method call will be done on this object.
        /// The method is only called once every host session before calling other methods.
        /// </summary>
        /// <param name="dtmRootPath">DTM directory that contains the DTM Assembly.</param>
        /// <param name="customSettings">The path to the customSettings folder.</param>
        /// <param name="dtmLogger">The logger object for the configuration DTM.</param>
        public void Initialize(string dtmRootPath, IDtmCustomSettings customSettings, IDtmLogger dtmLogger)
        {
            // do nothing
        }

        /// <summary>
        /// The returned list contains the device types of this DTM.
        /// </summary>
        /// <param name="progressCallback"></param>
        /// <returns></returns>
        public IEnumerable<TypeConfiguration> GetDeviceTypes(ProgressCallback progressCallback)
        {
            // Returns the list instance built in the constructor, unwrapped, with the types in the
            // order they were added.
            return this._typeConfigurations;
        }

        /// <summary>
        /// Returns the device type with the given identifier, or null if there is none.
        /// </summary>
        /// <param name="identifier"></param>
        /// <returns></returns>
        public TypeConfiguration GetDeviceType(Guid identifier)
        {
            // Compares against the Guid held in each type's identity, so the lookup matches the
            // identifier string registered in InitializeConfiguration.
            return this._typeConfigurations.FirstOrDefault(tc => tc.Identity.Id == identifier);
        }


        /// <summary>
        /// The IdentityInfo object contains id, vendor and version of the DTM.
        /// </summary>
        public IdentityInfo DtmIdentity
        {
            get { return _dtmIdentityInfo; }
        }

        /// <summary>
        /// This provides access to the <see cref="CompatibleDatasetFormat">DataSetFormat</see>s of this configuration.
        /// <para>If there are none, the collection will be <see langword="null"/>.</para>
        /// </summary>
        public IEnumerable<CompatibleDatasetFormat> CompatibleDatasetFormats
        {
            // A new read-only wrapper is made on every read. InitializeConfiguration sets the
            // backing list to null, so this yields null.
            get { return _compatibleDatasetFormats == null ? null : new ReadOnlyCollection<CompatibleDatasetFormat>(_compatibleDatasetFormats); }
        }

        public IEnumerable<FdtBitmapInfo> GetFdtBitmaps(Guid deviceTypeId)
        {
            // Types registered with a null bitmap list get no key, so the result is null rather
            // than an empty sequence. The configured type is registered this way.
            if (!_fdtBitmapInfos.ContainsKey(deviceTypeId))
                return null;
            return new ReadOnlyCollection<FdtBitmapInfo>(_fdtBitmapInfos[deviceTypeId]);
        }

        public IEnumerable<FdtIconInfo> GetFdtIcons(Guid deviceTypeId)
        {
            // The configured type is registered with a one-entry icon list, so its Guid returns
            // that single icon info. Any other Guid returns null.
            if (!_fdtIconInfos.ContainsKey(deviceTypeId))
                return null;
            return new ReadOnlyCollection<FdtIconInfo>(_fdtIconInfos[deviceTypeId]);
        }

        /// <summary>
        /// This method should return the Icon. The icon size can be selected from a defined list <see cref="CommonConstants.IconAvailableSizes"/>.
        /// </summary>
        /// <param name="iconId"></param>
        /// <returns></returns>
        public Icon GetIcon(string iconId)
        {
            var asm = Assembly.GetExecutingAssembly();
            // Exact lookup first, for example "DeviceIcon.ico" becomes
            // "<namespace>.Resources.DeviceIcon.ico", using this class's namespace.
            var resName = GetType().Namespace + ".Resources." + iconId;
            var stream = asm.GetManifestResourceStream(resName);

            if (stream == null)
            {
                // Fallback for resources embedded under a different root namespace. The first
                // manifest name ending in ".Resources.<id>" wins, in the order the assembly lists
                // them.
                var postfix = ".Resources." + iconId;
                var names = asm.GetManifestResourceNames();
                foreach (var name in names)
                {
                    if (name.EndsWith(postfix))
                    {
                        stream = asm.GetManifestResourceStream(name);
                        break;
                    }
                }
                if (stream == null)
                {
                    // Raised only when neither the exact name nor any suffix match exists.
                    throw new MissingManifestResourceException(string.Format(CultureInfo.InvariantCulture, "Can not get icon {0}.", iconId));
                }
            }
            return new Icon(stream);
        }

        /// <summary>
        /// This method should return the Bitmap embedded in the assembly resources.
        /// </summary>
        /// <param name="bitmapId"></param>
        /// <returns></returns>
        public Bitmap GetBitmap(string bitmapId)
        {
            var asm = Assembly.GetExecutingAssembly();
            // Uses the same two-step lookup as GetIcon: exact namespace-based name, then the first
            // suffix match.
            var resName = GetType().Namespace + ".Resources." + bitmapId;
            var stream = asm.GetManifestResourceStream(resName);

            if (stream == null)
            {
                var postfix = ".Resources." + bitmapId;
                var names = asm.GetManifestResourceNames();
                foreach (var name in names)
                {
                    if (name.EndsWith(postfix))
                    {
                        stream = asm.GetManifestResourceStream(name);
                        break;
                    }
                }
                if (stream == null)
                {
                    // Raised when no resource matches.
                    throw new MissingManifestResourceException(string.Format(CultureInfo.InvariantCulture, "Can not get icon {0}.", bitmapId));
                }
            }
            return new Bitmap(stream);
        }

        /// <summary>
        /// Adds one HART identification entry for each bus category of each type. The configured
        /// type has two categories (HART and HART FSK), so it receives two entries.
        /// </summary>
        private void CreateDeviceIdentInfo()
        {
            foreach (var item in _typeConfigurations)
            {
                foreach (var cat in item.BusCategories)
                {
                    // Each entry takes the protocol id from its own category, so the two entries
                    // differ only in this value.
                    var type = cat.ProtocolId;
                    // Each of the nine identification values accepts only strings made entirely of
                    // decimal digits, such as "38", and rejects empty strings, signs and hex like
                    // "0x26".
                    var manId = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var devType = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var revLevel = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var swLevel = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var hardwareRevLevel = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var extDevType = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var maxDevVarCode = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var protocolMajorRev = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var numReqPreambles = new DeviceIdentValue<int?>(new FdtList<RegularExpression>(new RegularExpression(@"^\d+$")));
                    var hart = new HartDeviceIdentInfo(type,
                        manId,
                        devType,
                        revLevel,
                        swLevel,
                        hardwareRevLevel,
                        extDevType,
                        maxDevVarCode,
                        protocolMajorRev,
                        numReqPreambles);
                    // The support level is the default, zero-valued member of DeviceSupportLevel.
                    var value = new DeviceIdentInfo<HartDeviceIdentInfo>(default(DeviceSupportLevel), hart);
                    item.AddDeviceIdentInfo(cat, value);
                }
            }
        }

        private void InitializeConfiguration()
        {
            // Maps are created before CreateDeviceTypeConfig, which writes into them.
            _fdtIconInfos = new Dictionary<Guid, List<FdtIconInfo>>();
            _fdtBitmapInfos = new Dictionary<Guid, List<FdtBitmapInfo>>();
            _dtmIdentityInfo = new IdentityInfo("{72d4920e-defb-4dc1-a5c0-74535cb80cb6}", "NCS_TT306H", "Dalsavio", "1.0.2");
            _typeConfigurations = new List<TypeConfiguration>();
            var deviceTypeIconInfos1 = new List<FdtIconInfo>();
            // The semantic info tags this icon as the conceptual image for the device type.
            deviceTypeIconInfos1.Add(new FdtIconInfo("DeviceIcon.ico") { SemanticInfo = new SemanticInfo("FDT", "conceptualImage") });
            // Null means no bitmap entry is registered, so GetFdtBitmaps returns null for this
            // type.
            List<FdtBitmapInfo> deviceTypebitmapInfos1 = null;
            // This category becomes the primary supported bus passed to the constructor of
            // DeviceTypeConfiguration.
            var busCategory = new BusCategory(new Guid("036d1498-387b-11d4-86e1-00e0987270b9"), "HART", BusCategory.CategoryType.Physical);
            var deviceClassification = new DeviceClassification(default(DeviceClassification.ClassificationId));
            // Registers the icon list under the device type Guid as a side effect, in addition to
            // building the configuration.
            var deviceInfo3301PlusHartP1 = CreateDeviceTypeConfig(
                "{7efb0a79-eb4e-4def-ae3b-0f575a1b3784}", "NCS_TT306H", "Dalsavio", "1.0.2",
                deviceClassification,
                DeviceTypeCategory.Device,
                "{c31ea6bc-6d5b-4b7d-9d33-384e754caa21}", busCategory,
                deviceTypeIconInfos1, deviceTypebitmapInfos1);
            deviceInfo3301PlusHartP1.Descriptor = "";
            deviceInfo3301PlusHartP1.Date = "2024-11-28";
            // The variable is reused here. The first category is already held by the
            // configuration, and this one is added as a second supported bus.
            busCategory = new BusCategory(new Guid("98503b8f-0ffb-4eb7-bb67-f4d6bd16db8d"), "HART FSK", BusCategory.CategoryType.Physical);
            deviceInfo3301PlusHartP1.AddBusCategory(busCategory);
            _typeConfigurations.Add(deviceInfo3301PlusHartP1);

            // Leaves the property CompatibleDatasetFormats returning null.
            _compatibleDatasetFormats = null;
        }

        #region Private methods
        /// <summary>
        /// Parses deviceTypeId with the Guid constructor, which throws FormatException on a
        /// malformed string. Dictionary.Add throws ArgumentException if the same id is registered
        /// twice, so each device type id may appear only once.
        /// </summary>
        private DeviceTypeConfiguration CreateDeviceTypeConfig(string deviceTypeId, string deviceTypeName, string deviceTypeVendor, string deviceTypeVersion, DeviceClassification deviceClassification, DeviceTypeCategory deviceTypeCategory, string dataSetFormat,
                                    BusCategory supportedBus,
                                    List<FdtIconInfo> iconInfos, List<FdtBitmapInfo> bitmapInfos)
        {
            var identityInfo = new IdentityInfo(deviceTypeId, deviceTypeName, deviceTypeVendor, deviceTypeVersion);

            if (iconInfos != null)
            {
                _fdtIconInfos.Add(new Guid(deviceTypeId), iconInfos);
            }
            if (bitmapInfos != null)
            {
                _fdtBitmapInfos.Add(new Guid(deviceTypeId), bitmapInfos);
            }

            // The dataSetFormat string becomes the dataset format id. Communication capability is
            // fixed to None for every type created here.
            var deviceType = new DeviceTypeConfiguration(deviceTypeCategory, identityInfo,
                new DatasetFormatId(dataSetFormat), supportedBus, CommunicationCapability.None, deviceClassification);
            return deviceType;
        }

        #endregion

        #region Private fields
        /// <summary>
        /// Filled once in InitializeConfiguration and extended by CreateDeviceIdentInfo. It is not
        /// replaced afterwards.
        /// </summary>
        private List<TypeConfiguration> _typeConfigurations;

        private IdentityInfo _dtmIdentityInfo;
        /// <summary>
        /// Keyed by the Guid parsed from each device type identifier string. This is the same value
        /// GetFdtIcons and GetDeviceType compare against.
        /// </summary>
        private Dictionary<Guid, List<FdtIconInfo>> _fdtIconInfos;
        private Dictionary<Guid, List<FdtBitmapInfo>> _fdtBitmapInfos;
        private List<CompatibleDatasetFormat> _compatibleDatasetFormats;

        #endregion
    }
}
