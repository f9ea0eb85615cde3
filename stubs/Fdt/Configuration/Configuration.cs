// Stand-in for the FDT common components: the configuration contracts through which a frame reads
// which device types a DTM supports, with their identity, buses, identification data and images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fdt.Dtm
{
    /// <summary>Id, name, vendor and version of a DTM or of a device type.</summary>
    public class IdentityInfo
    {
        public IdentityInfo(string id, string name, string vendor, string version)
        {
            Id = new Guid(id);
            Name = name;
            Vendor = vendor;
            Version = version;
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }

        public string Vendor { get; private set; }

        public string Version { get; private set; }

        public override string ToString()
        {
            return string.Format("{0} {1} {2} {{{3}}}", Vendor, Name, Version, Id);
        }
    }

    public class SemanticInfo
    {
        public SemanticInfo(string applicationDomain, string semanticId)
        {
            ApplicationDomain = applicationDomain;
            SemanticId = semanticId;
        }

        public string ApplicationDomain { get; private set; }

        public string SemanticId { get; private set; }
    }

    public class DeviceClassification
    {
        public enum ClassificationId
        {
            Unknown,
            TemperatureMeasurement,
            PressureMeasurement,
            FlowMeasurement,
            LevelMeasurement,
            Actuator,
            Gateway
        }

        public DeviceClassification(ClassificationId id)
        {
            Id = id;
        }

        public ClassificationId Id { get; private set; }
    }

    public enum DeviceTypeCategory
    {
        Device,
        Field,
        Gateway,
        Communication
    }

    [Flags]
    public enum CommunicationCapability
    {
        None = 0,
        Communication = 1,
        Gateway = 2
    }

    public class DatasetFormatId
    {
        public DatasetFormatId(string id)
        {
            Id = new Guid(id);
        }

        public Guid Id { get; private set; }
    }
}

namespace Fdt.Dtm.CommonComponent.Contract
{
    public interface IDtmCustomSettings
    {
        string CustomSettingsPath { get; }
    }

    public interface IDtmLogger
    {
        void Log(string message);
    }
}

namespace Fdt.Dtm.CommonComponent.Contract.Configuration
{
    using Fdt.Dtm;
    using Fdt.Dtm.CommonComponent.Contract;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class DtmConfigurationAttribute : Attribute
    {
        public DtmConfigurationAttribute(string vendor, string name)
        {
            Vendor = vendor;
            Name = name;
        }

        public string Vendor { get; private set; }

        public string Name { get; private set; }
    }

    public interface IDtmConfiguration
    {
        void Initialize(string dtmRootPath, IDtmCustomSettings customSettings, IDtmLogger dtmLogger);

        IEnumerable<TypeConfiguration> GetDeviceTypes(ProgressCallback progressCallback);

        TypeConfiguration GetDeviceType(Guid identifier);

        IdentityInfo DtmIdentity { get; }

        IEnumerable<CompatibleDatasetFormat> CompatibleDatasetFormats { get; }
    }

    public interface IDtmResources
    {
        IEnumerable<FdtBitmapInfo> GetFdtBitmaps(Guid deviceTypeId);

        IEnumerable<FdtIconInfo> GetFdtIcons(Guid deviceTypeId);

        Icon GetIcon(string iconId);

        Bitmap GetBitmap(string bitmapId);
    }

    public class CompatibleDatasetFormat
    {
        public CompatibleDatasetFormat(DatasetFormatId format)
        {
            Format = format;
        }

        public DatasetFormatId Format { get; private set; }
    }

    public class FdtIconInfo
    {
        public FdtIconInfo(string iconId)
        {
            IconId = iconId;
        }

        public string IconId { get; private set; }

        public SemanticInfo SemanticInfo { get; set; }
    }

    public class FdtBitmapInfo
    {
        public FdtBitmapInfo(string bitmapId)
        {
            BitmapId = bitmapId;
        }

        public string BitmapId { get; private set; }

        public SemanticInfo SemanticInfo { get; set; }
    }

    /// <summary>A type that a DTM offers to the frame, with the buses it is reached over.</summary>
    public abstract class TypeConfiguration
    {
        private readonly List<BusCategory> _busCategories = new List<BusCategory>();
        private readonly List<KeyValuePair<BusCategory, DeviceIdentInfo>> _deviceIdentInfos = new List<KeyValuePair<BusCategory, DeviceIdentInfo>>();

        protected TypeConfiguration(IdentityInfo identity, BusCategory supportedBus)
        {
            Identity = identity;
            AddBusCategory(supportedBus);
        }

        public IdentityInfo Identity { get; private set; }

        public string Descriptor { get; set; }

        public string Date { get; set; }

        public IEnumerable<BusCategory> BusCategories
        {
            get { return _busCategories.AsReadOnly(); }
        }

        public void AddBusCategory(BusCategory busCategory)
        {
            _busCategories.Add(busCategory);
        }

        public void AddDeviceIdentInfo(BusCategory busCategory, DeviceIdentInfo deviceIdentInfo)
        {
            if (!_busCategories.Contains(busCategory))
            {
                throw new ArgumentException("The bus category is not one of this type's bus categories.", "busCategory");
            }
            _deviceIdentInfos.Add(new KeyValuePair<BusCategory, DeviceIdentInfo>(busCategory, deviceIdentInfo));
        }

        public IEnumerable<DeviceIdentInfo> GetDeviceIdentInfos(BusCategory busCategory)
        {
            return _deviceIdentInfos.Where(p => p.Key == busCategory).Select(p => p.Value);
        }
    }

    public class DeviceTypeConfiguration : TypeConfiguration
    {
        public DeviceTypeConfiguration(DeviceTypeCategory category, IdentityInfo identity, DatasetFormatId datasetFormat,
            BusCategory supportedBus, CommunicationCapability communicationCapability, DeviceClassification classification)
            : base(identity, supportedBus)
        {
            Category = category;
            DatasetFormat = datasetFormat;
            CommunicationCapability = communicationCapability;
            Classification = classification;
        }

        public DeviceTypeCategory Category { get; private set; }

        public DatasetFormatId DatasetFormat { get; private set; }

        public CommunicationCapability CommunicationCapability { get; private set; }

        public DeviceClassification Classification { get; private set; }
    }
}
