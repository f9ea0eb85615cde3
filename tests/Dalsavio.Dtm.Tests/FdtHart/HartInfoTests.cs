/*
 * Asserts the fixed protocol Guid of each HART variant's info class, then checks that the bus
 * category each class builds carries that class's Guid or protocol name.
 */
using System;
using Fdt;
using Fdt.Hart;
using Xunit;

namespace Dalsavio.Dtm.Tests.FdtHart
{
    public class HartInfoTests
    {
        [Fact]
        public void EachHartVariantHasItsOwnProtocolIdAndBusCategory()
        {
            // read the basic id first: all variants once shared its cached Guid
            Assert.Equal(new Guid("036D1498-387B-11D4-86E1-00E0987270B9"), HartBasicInfo.ProtocolId);
            // Each of these Guids must differ from the basic one asserted just above, so a value
            // shared across variants fails here.
            Assert.Equal(new Guid("D122D172-F0C7-4B03-965B-512CD4C0871E"), HartIpInfo.ProtocolId);
            Assert.Equal(new Guid("58001A08-C178-4A59-A76B-9EF9111CB83D"), HartRs485Info.ProtocolId);
            Assert.Equal(new Guid("98503B8F-0FFB-4EB7-BB67-F4D6BD16DB8D"), HartFskInfo.ProtocolId);
            Assert.Equal(new Guid("EF708CB7-A2A1-42AF-890C-15CEB680CC12"), HartInfraredInfo.ProtocolId);

            // FSK is checked for both Guid and name, IP and RS-485 only for their Guid, and
            // infrared only for its name.
            BusCategory fsk = HartFskInfo.CreateBusCategory(BusCategory.CategoryType.Physical);
            Assert.Equal(HartFskInfo.ProtocolId, fsk.ProtocolId);
            Assert.Equal("HART FSK", fsk.ProtocolName);
            Assert.Equal(HartIpInfo.ProtocolId, HartIpInfo.CreateBusCategory(BusCategory.CategoryType.Physical).ProtocolId);
            Assert.Equal(HartRs485Info.ProtocolId, HartRs485Info.CreateBusCategory(BusCategory.CategoryType.Physical).ProtocolId);
            Assert.Equal("HART Infrared", HartInfraredInfo.CreateBusCategory(BusCategory.CategoryType.Physical).ProtocolName);
        }
    }
}
