// Stand-in for the FDT frame application: the DTM device types it can create, from the
// [DtmDeviceModel] classes of the DTM assemblies beside the frame, named after their configuration's
// device type where the DTM has one (whose bus says which channel the DTM is linked to).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using SydaRio.DtmManager.FdtIntegration;

namespace Frame
{
    public class DtmDeviceType
    {
        public DtmDeviceType(Type deviceModelType, string name, Guid deviceTypeId, IEnumerable<TypeConfiguration> configuredTypes)
        {
            DeviceModelType = deviceModelType;
            Name = name;
            DeviceTypeId = deviceTypeId;
            ConfiguredTypes = configuredTypes.ToList();
        }

        /// <summary>The device types of the DTM's configuration (none for a DTM without one).</summary>
        public IList<TypeConfiguration> ConfiguredTypes { get; private set; }

        /// <summary>Whether the device type talks PROFIBUS DP-V1 (else HART).</summary>
        public bool IsProfibus
        {
            get { return ConfiguredTypes.Any(t => t.Identity.Id == DeviceTypeId && t.BusCategories.Any(b => b.ProtocolId == Fdt.Profibus.ProfibusDpv1Info.ProtocolId)); }
        }

        public Type DeviceModelType { get; private set; }

        public string Name { get; private set; }

        public Guid DeviceTypeId { get; private set; }
    }

    public static class DtmDeviceModels
    {
        public static IList<DtmDeviceType> Load()
        {
            IList<IDtmConfiguration> configurations = DtmCatalog.LoadConfigurations();
            var deviceTypes = new List<DtmDeviceType>();
            foreach (Assembly assembly in DtmCatalog.DtmAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException)
                {
                    continue;
                }
                foreach (Type type in types.Where(t => t.GetCustomAttribute<DtmDeviceModelAttribute>() != null))
                {
                    string configurationAssembly = assembly.GetName().Name + ".Configuration";
                    IDtmConfiguration configuration = configurations.FirstOrDefault(c => c.GetType().Assembly.GetName().Name == configurationAssembly);
                    TypeConfiguration deviceType = configuration == null ? null : configuration.GetDeviceTypes(null).FirstOrDefault();
                    string name = deviceType != null ? deviceType.Identity.Name : DefaultName(assembly);
                    deviceTypes.Add(new DtmDeviceType(type, name, deviceType != null ? deviceType.Identity.Id : Guid.Empty,
                        configuration == null ? Enumerable.Empty<TypeConfiguration>() : configuration.GetDeviceTypes(null)));
                }
            }
            return deviceTypes;
        }

        /// <summary>"Dalsavio.X.Dtm" gives "X".</summary>
        private static string DefaultName(Assembly assembly)
        {
            string name = assembly.GetName().Name;
            if (name.StartsWith("Dalsavio.", StringComparison.Ordinal))
            {
                name = name.Substring("Dalsavio.".Length);
            }
            return name.EndsWith(".Dtm", StringComparison.Ordinal) ? name.Substring(0, name.Length - 4) : name;
        }
    }
}
