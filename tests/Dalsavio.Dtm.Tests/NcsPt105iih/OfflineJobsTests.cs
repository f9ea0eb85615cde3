/*
 * Exercises the NCS_PT105IIH offline jobs through frame commands: creation and its function list,
 * parameter listing and validation, the offline editor's GUI messages, save and load, and the HTML
 * report. Range values follow the pressure unit. The default upper value of 186.8 kPa shows as
 * 1.868 bar after unit 7, and the lower value of -186.8 kPa as -27.094 psi after unit 6.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsPt105iih
{
    /// <summary>The NCS_PT105IIH DTM offline, each job as a user runs it from the frame.</summary>
    public class OfflineJobsTests
    {
        [Fact]
        public void CreateInitialisesTheDtmAndListsBothParameterEditors()
        {
            // Function 6 is listed but disabled, because a newly created DTM is not connected.
            string output = FrameRunner.Run("create NCS_PT105IIH");

            Assert.Contains("Created a NCS_PT105IIH DTM (Dalsavio.NCS_PT105IIH.Dtm.DeviceModel).", output);
            Assert.Contains("function 5: Offline Parameters (Offline, enabled), default", output);
            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
        }

        [Fact]
        public void OfflineParametersShowLabelValueUnitAndRefuseBadValues()
        {
            // Quoting lets a parameter name that contains spaces pass as one argument. params
            // offline Range lists only the parameters whose names contain Range, such as
            // PrimaryVariableUpperRangeValue.
            string output = FrameRunner.Run("create NCS_PT105IIH", "params offline Range", "set \"High Saturation Current\" 25",
                "set \"High Saturation Current\" 21.5", "set PrimaryVariableUnit 7", "set PrimaryVariableUnit 99");

            Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   186.800 kpascals", output);
            Assert.Contains("Refused: The value 25 is out of range: it must be between 20.1 and 22.9.", output);
            Assert.Contains("High Saturation Current = 21.500 mA", output);
            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 1.868 bar (was 186.800)", output);
            Assert.Contains("Refused: The value 99 is not one of the choices:", output);
        }

        [Fact]
        public void OfflineEditorAnswersTheMessagesOfItsGui()
        {
            // Writing unit 6 makes the editor push one refresh event that names both range values
            // and RangeUnit, the controls that depend on the unit.
            string output = FrameRunner.Run("create NCS_PT105IIH PT1", "open 5", "send init en", "send register page1",
                "send write page1 LowCutValue 0.01", "send write page1 PrimaryVariableUnit 6",
                "send read page1 offline PrimaryVariableUnit PrimaryVariableLowerRangeValue");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Pressure\", line 2 \"PT1\", Offline", output);
            Assert.Contains("Error: The value 0.01 is out of range: it must be between 0 and 0.005.", output);
            Assert.Contains("event: RefreshControlDataEvent: PrimaryVariableLowerRangeValue, PrimaryVariableUpperRangeValue, RangeUnit", output);
            Assert.Contains("PrimaryVariableLowerRangeValue: pv_lrv = -27.094 psi", output);
        }

        [Fact]
        public void SavedDataComesBackInANewDtm()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                // The load needs no create of its own, since it builds a new DTM. Unit 7, the tag
                // and the low cut value must survive the round trip through the XML file.
                string output = FrameRunner.Run("create NCS_PT105IIH", "set PrimaryVariableUnit 7", "set tag PT42", "set LowCutValue 0.002",
                    "save " + file, "load " + file, "params offline Range", "info tag", "info LowCutValue");

                Assert.Contains("Loaded " + file + " into a new NCS_PT105IIH DTM.", output);
                Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   1.868 bar", output);
                Assert.Contains("tag: tag = PT42", output);
                Assert.Contains("LowCutValue: MC_LowCutValue = 0.00200 FS", output);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OfflineReportListsNameValueAndUnitOfEachParameter()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                string output = FrameRunner.Run("create NCS_PT105IIH", "set PrimaryVariableDampingValue 1.5", "report 1 " + directory);

                // Without a DTM name, the file is named NCS_PT105IIH_1_report1.html, and the
                // output reports the path it wrote.
                string file = Path.Combine(directory, "NCS_PT105IIH_1_report1.html");
                Assert.Contains("Report 1 written to " + file, output);
                string report = File.ReadAllText(file);
                Assert.Contains("<tr><th>Parameter</th><th>Value</th><th>Unit</th></tr>", report);
                Assert.Contains("<tr><td>pv_damping_value</td><td>1.500</td><td>sec</td></tr>", report);
                // The count of 96 includes the header row, so adding or dropping a reported
                // parameter fails this check.
                Assert.Equal(96, System.Text.RegularExpressions.Regex.Matches(report, "<tr>").Count);
            }
            finally
            {
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }
    }
}
