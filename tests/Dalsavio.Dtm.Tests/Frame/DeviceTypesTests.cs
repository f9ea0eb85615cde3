/*
 * Runs the frame's types command once and checks the listing of both device type configurations:
 * each DTM and its device type with version and Guid, each bus category with its category type,
 * and the ident entries with their support state.
 */
using Xunit;

namespace Dalsavio.Dtm.Tests.Frame
{
    public class DeviceTypesTests
    {
        [Fact]
        public void TypesListsBothConfigurationsWithTheirBusesAndIdentData()
        {
            string output = FrameRunner.Run("types");

            Assert.Contains("DTM Dalsavio NCS-TT106 1.0.0 {49d8e665-d044-42e8-a460-58ab47c72cc2}", output);
            Assert.Contains("Device type Dalsavio NCS-TT106 1.0.0 {3c29f0c1-dc88-4576-ad1b-ffd55582cf82}", output);
            Assert.Contains("bus Profibus DP/V1 {036d1499-387b-11d4-86e1-00e0987270b9} (FieldBus)", output);
            Assert.Contains("ident (SupportedAndUsed): PROFIBUS manufacturer -, ident number 3847", output);

            Assert.Contains("DTM Dalsavio NCS_TT306H 1.0.2 {72d4920e-defb-4dc1-a5c0-74535cb80cb6}", output);
            // Bus Guids are printed in lowercase, so the HART Guids that HartInfoTests asserts in
            // upper case appear here in lowercase.
            Assert.Contains("bus HART {036d1498-387b-11d4-86e1-00e0987270b9} (Physical)", output);
            Assert.Contains("bus HART FSK {98503b8f-0ffb-4eb7-bb67-f4d6bd16db8d} (Physical)", output);
            // one HART ident entry per bus category, each accepting decimal digits only
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(output, @"ident \(NotSupported\): HART manufacturer /\^\\d\+\$/").Count);
        }
    }
}
