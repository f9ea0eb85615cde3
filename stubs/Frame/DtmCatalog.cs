// Stand-in for the FDT frame application: the DTM catalogue, read from the DTM configurations that
// the frame finds beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;

namespace Frame
{
    public static class DtmCatalog
    {
        /// <summary>Every DTM configuration in the assemblies beside the frame, by the [DtmConfiguration] attribute.</summary>
        public static IList<IDtmConfiguration> LoadConfigurations()
        {
            var configurations = new List<IDtmConfiguration>();
            foreach (Assembly assembly in DtmAssemblies())
            {
                foreach (Type type in assembly.GetExportedTypes())
                {
                    if (type.GetCustomAttribute<DtmConfigurationAttribute>() != null && typeof(IDtmConfiguration).IsAssignableFrom(type))
                    {
                        var configuration = (IDtmConfiguration)Activator.CreateInstance(type);
                        configuration.Initialize(Path.GetDirectoryName(assembly.Location), null, null);
                        configurations.Add(configuration);
                    }
                }
            }
            return configurations;
        }

        /// <summary>The DTM assemblies beside the frame: Dalsavio.*.dll.</summary>
        public static IEnumerable<Assembly> DtmAssemblies()
        {
            string directory = AppContext.BaseDirectory;
            return Directory.GetFiles(directory, "Dalsavio.*.dll")
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => Assembly.LoadFrom(f));
        }
    }
}
