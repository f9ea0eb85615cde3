// Stand-in for the FDT frame application: listing the device types that the DTMs offer.
using System.Linq;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;

namespace Frame
{
    public partial class FrameShell
    {
        private void RegisterCatalogCommands()
        {
            Register("types", "", "list the device types that the DTM configurations offer", args => ListDeviceTypes());
        }

        private void ListDeviceTypes()
        {
            foreach (IDtmConfiguration configuration in DtmCatalog.LoadConfigurations())
            {
                Output.WriteLine("DTM {0}", configuration.DtmIdentity);
                foreach (TypeConfiguration type in configuration.GetDeviceTypes(null))
                {
                    Output.WriteLine("  Device type {0}", type.Identity);
                    var device = type as DeviceTypeConfiguration;
                    if (device != null)
                    {
                        Output.WriteLine("    category {0}, classification {1}, dataset format {{{2}}}, date {3}",
                            device.Category, device.Classification.Id, device.DatasetFormat.Id, device.Date);
                    }
                    foreach (BusCategory bus in type.BusCategories)
                    {
                        Output.WriteLine("    bus {0}", bus);
                        foreach (DeviceIdentInfo ident in type.GetDeviceIdentInfos(bus))
                        {
                            Output.WriteLine("      ident ({0}): {1}", ident.SupportLevel, ident.ProtocolIdent);
                        }
                    }
                    var resources = configuration as IDtmResources;
                    if (resources != null)
                    {
                        var icons = resources.GetFdtIcons(type.Identity.Id);
                        if (icons != null)
                        {
                            Output.WriteLine("    icons {0}", string.Join(", ", icons.Select(i => i.IconId)));
                        }
                    }
                }
            }
        }
    }
}
