namespace Dalsavio.NCS_TT106P.Dtm.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using Fdt;
    using Fdt.Dtm;
    using Fdt.Dtm.CommonComponent.Contract;
    using Fdt.Dtm.CommonComponent.Contract.Configuration;
    using Fdt.Dtm.Profibus;
    using Fdt.Profibus;

    /// <summary>
    /// Used to get the configuration of the Dtm.
    /// </summary>
    [DtmConfiguration("Dalsavio", "NCS_TT106P")]
    public class DtmConfiguration : IDtmConfiguration, IDtmResources
    {
        /// <summary>
        /// MUST - The DTM configuration is loaded by clients which can run on different CLR versions. The client
        /// uses this tag to check if the Dtm supports the current clr version.
        /// </summary>
        public const string SupportedClrVersions = "4.0";

        #region Fields

        /// <summary>
        /// All triples used in this DTM.
        /// </summary>
        private List<TypeConfiguration> _typeConfigurations;

        /// <summary>
        /// DTM identification.
        /// </summary>
        private IdentityInfo _dtmIdentityInfo;

        /// <summary>
        /// Icons to use for the FDT Device Type.
        /// </summary>
        private Dictionary<Guid, List<FdtIconInfo>> _fdtIconInfos;

        /// <summary>
        /// Bitmap to use for the FDT Device Type.
        /// </summary>
        private Dictionary<Guid, List<FdtBitmapInfo>> _fdtBitmapInfos;

        /// <summary>
        /// Compatible DatasetFormats.
        /// </summary>
        private List<CompatibleDatasetFormat> _compatibleDatasetFormats;

        #endregion
        #region Construction

        /// <summary>
        /// Initializes an instance of the <see cref="DtmConfiguration"/> class.
        /// </summary>
        public DtmConfiguration()
        {
            // InitializeConfiguration must run first: CreateDeviceIdentInfo walks
            // _typeConfigurations, which is only created there, so swapping these calls throws a
            // NullReferenceException.
            this.InitializeConfiguration();
            this.CreateDeviceIdentInfo();
        }

        #endregion

        /// <summary>
        /// Initializes the configuration. This method gets called as soon as the configuration instance has been
        /// created.
        /// </summary>
        /// <param name="dtmRootPath">Folder of the assembly.</param>
        /// <param name="customSettings">Custom settings.</param>
        /// <param name="dtmLogger">Logger.</param>
        public void Initialize(string dtmRootPath, IDtmCustomSettings customSettings, IDtmLogger dtmLogger)
        {
        }

        /// <summary>
        /// Returns all tuples which are supported by this DTM.
        /// </summary>
        /// <param name="progressCallback">Method for progress information.</param>
        /// <returns>Contains the information for supported devices.</returns>
        public IEnumerable<TypeConfiguration> GetDeviceTypes(ProgressCallback progressCallback)
        {
            return this._typeConfigurations;
        }

        /// <summary>
        /// Provides the device protocol information for the desired device.
        /// </summary>
        /// <param name="identifier">The identifier of the device type.</param>
        /// <returns>The protocol information of the desired device.</returns>
        public TypeConfiguration GetDeviceType(Guid identifier)
        {
            // This returns null for an unknown identifier. If ids were ever duplicated, only the
            // first matching device type would be returned.
            return this._typeConfigurations.FirstOrDefault(tc => tc.Identity.Id == identifier);
        }

        /// <summary>
        /// Gets the identity info of the DTM.
        /// </summary>
        public IdentityInfo DtmIdentity
        {
            get
            {
                return this._dtmIdentityInfo;
            }
        }

        /// <summary>
        /// Gets the compatible dataset formats.
        /// </summary>
        public IEnumerable<CompatibleDatasetFormat> CompatibleDatasetFormats
        {
            get
            {
                // This is always null here, because InitializeConfiguration assigns null. The host
                // therefore receives null, not an empty sequence, meaning no dataset format
                // conversions.
                if (this._compatibleDatasetFormats == null)
                {
                    return null;
                }

                return new ReadOnlyCollection<CompatibleDatasetFormat>(this._compatibleDatasetFormats);
            }
        }

        /// <summary>
        /// Reads all bitmaps for one device type.
        /// </summary>
        /// <param name="deviceTypeId">Device type which is supported.</param>
        /// <returns>Go look at the method description.</returns>
        public IEnumerable<FdtBitmapInfo> GetFdtBitmaps(Guid deviceTypeId)
        {
            // Unknown device types yield null, not an empty collection. The wrapper stops callers
            // from changing the stored list through the returned sequence.
            if (!this._fdtBitmapInfos.ContainsKey(deviceTypeId))
            {
                return null;
            }
            else
            {
                return new ReadOnlyCollection<FdtBitmapInfo>(this._fdtBitmapInfos[deviceTypeId]);
            }
        }

        /// <summary>
        /// Reads all Icons for one device type.
        /// </summary>
        /// <param name="deviceTypeId">Device type which is supported.</param>
        /// <returns>Go look at the method description.</returns>
        public IEnumerable<FdtIconInfo> GetFdtIcons(Guid deviceTypeId)
        {
            // Only device types registered with a non-null icon list in CreateDeviceTypeConfig
            // have an entry. Others yield null.
            if (!this._fdtIconInfos.ContainsKey(deviceTypeId))
            {
                return null;
            }
            else
            {
                return new ReadOnlyCollection<FdtIconInfo>(this._fdtIconInfos[deviceTypeId]);
            }
        }

        /// <summary>
        /// Loads an icon resource defined by the given <paramref name="iconId"/>.
        /// </summary>
        /// <param name="iconId">The name of the icon file.</param>
        /// <returns>The icon resource.</returns>
        public Icon GetIcon(string iconId)
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The prefix comes from GetType(), the runtime type. A subclass in another namespace
            // would look under its own namespace first and only then fall back to the suffix
            // search.
            string res = this.GetType().Namespace + ".Resources." + iconId;
            Stream ms = assembly.GetManifestResourceStream(res);

            if (ms == null)
            {
                // In case of an embedded resource, the resource provided in the call GetManifestResourceStream
                // has to be in the format <Default namespace in the VS project setting>.<sub dir, which contains
                // the file.<name of the icon>. For this to work the resource must be an embedded resource and
                // not a content for the configuration project.
                string subFixResourceName = ".Resources." + iconId;
                string[] names = assembly.GetManifestResourceNames();
                foreach (string name in names)
                {
                    // The first name with a matching suffix wins. If two folders hold a file with
                    // the same name, the enumeration order of GetManifestResourceNames decides
                    // which one is loaded.
                    if (name.EndsWith(subFixResourceName))
                    {
                        ms = assembly.GetManifestResourceStream(name);
                        break;
                    }
                }

                if (ms == null)
                {
                    throw new
                        MissingManifestResourceException(string.Format(CultureInfo.InvariantCulture, "Can not get icon {0}.", iconId));
                }
            }

            return new Icon(ms);
        }

        /// <summary>
        /// Loads an bitmap resource defined by the given <paramref name="bitmapId"/>.
        /// </summary>
        /// <param name="bitmapId">The name of the bitmap icon file.</param>
        /// <returns>The bitmap resource.</returns>
        public Bitmap GetBitmap(string bitmapId)
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The same lookup rules as GetIcon apply. Bitmaps resolve under the same ".Resources."
            // folder as icons.
            string res = this.GetType().Namespace + ".Resources." + bitmapId;
            Stream ms = assembly.GetManifestResourceStream(res);

            if (ms == null)
            {
                // In case of an embedded resource, the resource provided in the call GetManifestResourceStream
                // has to be in the format <Default namespace in the VS project setting>.<sub dir, which contains
                // the file.<name of the icon>. For this to work the resource must be an embedded resource and
                // not a content for the configuration project.
                string subFixResourceName = ".Resources." + bitmapId;
                string[] names = assembly.GetManifestResourceNames();
                foreach (string name in names)
                {
                    if (name.EndsWith(subFixResourceName))
                    {
                        ms = assembly.GetManifestResourceStream(name);
                        break;
                    }
                }

                if (ms == null)
                {
                    throw new
                        MissingManifestResourceException(string.Format(CultureInfo.InvariantCulture, "Can not get icon {0}.", bitmapId));
                }
            }

            return new Bitmap(ms);
        }
        #region Private helpers

        /// <summary>
        /// Attaches PROFIBUS identification data to every fieldbus category of every device type.
        /// Categories of any other communication type get none.
        /// </summary>
        private void CreateDeviceIdentInfo()
        {
            foreach (TypeConfiguration type in this._typeConfigurations)
            {
                IEnumerable<BusCategory> categories = type.BusCategories.Where(d =>
                    d.CommunicationType == BusCategory.CategoryType.FieldBus);
                foreach (BusCategory category in categories)
                {
                    // A new ident info object is built for each category, so no two categories
                    // share one instance. The first value is deliberately an empty ushort? rather
                    // than a number.
                    ProfibusDeviceIdentInfo idInfo = new ProfibusDeviceIdentInfo(
                        new DeviceIdentValue<ushort?>(default(ushort?)),
                        new DeviceIdentValue<ushort?>(3847),
                        new DeviceIdentValue<string>("0"),
                        new DeviceIdentValue<string>("0"),
                        new DeviceIdentValue<string>("0"), new ProfibusIdentInfoPa())
                    {
                        // The bus protocol is set after construction, so every ident info built
                        // here is tied to the DP/V1 protocol id, whatever the category.
                        BusProtocol =
                            new DeviceIdentValue<Guid?>(ProfibusDpv1Info.ProtocolId)
                    };

                    // SupportedAndUsed reports the identification as matched by this DTM, not only
                    // recognized.
                    DeviceIdentInfo<ProfibusDeviceIdentInfo> idInfo1 = new DeviceIdentInfo<ProfibusDeviceIdentInfo>(DeviceSupportLevel.SupportedAndUsed, idInfo);
                    type.AddDeviceIdentInfo(category, idInfo1);
                }
            }
        }

        /// <summary>
        /// Initializes the configuration.
        /// </summary>
        private void InitializeConfiguration()
        {
            // Device icon
            this._fdtIconInfos = new Dictionary<Guid, List<FdtIconInfo>>();

            // Device bitmap
            this._fdtBitmapInfos = new Dictionary<Guid, List<FdtBitmapInfo>>();

            // DTM Identification
            this._dtmIdentityInfo = new IdentityInfo("{49d8e665-d044-42e8-a460-58ab47c72cc2}", "NCS-TT106", "Dalsavio", "1.0.0");

            // Supported device(s)

            this._typeConfigurations = new List<TypeConfiguration>();

            // --- Device 00
            List<FdtIconInfo> deviceICOList00 = new List<FdtIconInfo>();
            // The file name must match an embedded resource that GetIcon can find, either exactly
            // under this namespace's Resources folder or by the ".Resources.NCS-TT106P.ico"
            // suffix.
            deviceICOList00.Add(new FdtIconInfo("NCS-TT106P.ico") { SemanticInfo = new SemanticInfo("FDT", "conceptualImage") });
            // With null no bitmap entry is registered, so GetFdtBitmaps returns null for this
            // device type rather than an empty list.
            List<FdtBitmapInfo> deviceBitMapList00 = null;

            // This category is FieldBus, which is what makes CreateDeviceIdentInfo pick it up.
            // With any other category type the device would get no PROFIBUS identification.
            BusCategory profibusDpv1  = new BusCategory(new Guid("036d1499-387b-11d4-86e1-00e0987270b9"), "Profibus DP/V1", BusCategory.CategoryType.FieldBus);
            DeviceClassification deviceClassification00 = new DeviceClassification(DeviceClassification.ClassificationId.FlowMeasurement);

            // The device type id must be a valid GUID string, because CreateDeviceTypeConfig
            // parses it with new Guid and would throw a FormatException. Adding a second device
            // type with the same id and a non-null icon list throws an ArgumentException from
            // Dictionary.Add.
            DeviceTypeConfiguration deviceTypeCfg = this.CreateDeviceTypeConfig("{3c29f0c1-dc88-4576-ad1b-ffd55582cf82}", "NCS-TT106", "Dalsavio", "1.0.0",
                deviceClassification00, DeviceTypeCategory.Field, "{ac641190-47e8-43b5-a00f-365f9b32b894}", profibusDpv1, deviceICOList00, deviceBitMapList00);

            deviceTypeCfg.Descriptor = @"";
            deviceTypeCfg.Date = "2023-11-29";
            this._typeConfigurations.Add(deviceTypeCfg);

            // CompatibleDatasetFormats
            this._compatibleDatasetFormats = null;
        }

        /// <summary>
        /// Ascertains the device for which the DTM is intended, defines the icons for the device, defines the
        /// datasets which are supported by the device, defines the protocol and the revision for the communication.
        /// </summary>
        /// <param name="deviceTypeId">GUID of the device type.</param>
        /// <param name="deviceTypeName">Name of the device type.</param>
        /// <param name="deviceTypeVendor">Vendor of the device type.</param>
        /// <param name="deviceTypeVersion">Version of the device type.</param>
        /// <param name="deviceClassification">Defines one or more classification types.</param>
        /// <param name="deviceTypeCategory">Specifies the device type category.</param>
        /// <param name="dataSetFormat">The format of how the dataset (download) is presented (binary, xml, etc).</param>
        /// <param name="supportedBus">Specifies the communication protocol.</param>
        /// <param name="iconInfos">List of the user icons.</param>
        /// <param name="bitmapInfos">List of the user Bitmaps.</param>
        /// <returns>Go look at the method description!</returns>
        private DeviceTypeConfiguration CreateDeviceTypeConfig(string deviceTypeId,
            string deviceTypeName, string deviceTypeVendor, string deviceTypeVersion, 
            DeviceClassification deviceClassification, DeviceTypeCategory deviceTypeCategory, string dataSetFormat,
            BusCategory supportedBus, List<FdtIconInfo> iconInfos, List<FdtBitmapInfo> bitmapInfos)
        {
            IdentityInfo identityInfo = new IdentityInfo(deviceTypeId, deviceTypeName, deviceTypeVendor, deviceTypeVersion);

            if (iconInfos != null)
            {
                // The key is the parsed GUID, so lookups match regardless of braces or letter case
                // in the id string.
                this._fdtIconInfos.Add(new Guid(deviceTypeId), iconInfos);
            }

            if (bitmapInfos != null)
            {
                this._fdtBitmapInfos.Add(new Guid(deviceTypeId), bitmapInfos);
            }

            // CommunicationCapability.None is used for every device type built by this helper.
            DeviceTypeConfiguration deviceType =
                new DeviceTypeConfiguration(
                    deviceTypeCategory,
                    identityInfo,
                    new DatasetFormatId(dataSetFormat),
                    supportedBus,
                    CommunicationCapability.None,
                    deviceClassification)
                ;
            return deviceType;
        }

        #endregion
    }
}
