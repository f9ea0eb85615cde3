/*
 * Supplies labels, descriptions and enumeration entries for two manufacturer-specific display
 * parameters, plus default positions into those entry lists. Every Entries read builds a new list,
 * and in both lists each entry's value equals its position, so the default indexes double as
 * values.
 */
using System.Collections.Generic;

using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.NCS_TT106P.Dtm.Blocks.ParameterHelp.PhysicalBlock
{
    internal class PhysManufacturerSpecificParamsHelp : ParametersHelp
    {
        #region Default values

        /// <summary>
        /// Index 0 selects Primary Value, value 0.
        /// </summary>
        public static int DspTypeIndexDefaultValueIndex = 0;
        /// <summary>
        /// Index 2 selects the entry with value 2 and text "2".
        /// </summary>
        public static int DspDecimalPointDefaultValueIndex = 2;
        
        #endregion

        #region Getters

        public static SydaRio.DtmManager.Globalization.ResourceToken DspTypeIndexLabel
        {
            // Label and description both use the same literal "Display Source" through C instead
            // of a T key, so they read alike.
            get { return C("Display Source"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken DspTypeIndexDescription
        {
            get { return C("Display Source"); }
        }

        /// <summary>
        /// Five sources, with values 0 to 4 in list order.
        /// </summary>
        public static List<EnumerationEntry> DspTypeIndexEntries
        {
            get
            {
                return new List<EnumerationEntry>
                            {
                                new EnumerationEntry(0, C("Primary Value")),
                                new EnumerationEntry(1, C("Secondary Value 1")),
                                new EnumerationEntry(2, C("Output(AI)")),
                                new EnumerationEntry(3, C("Sensor Value")),
                                new EnumerationEntry(4, C("Temperature"))           

                            };
            }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken DspDecimalPointLabel
        {
            get { return T("decimal_point"); }
        }

        public static SydaRio.DtmManager.Globalization.ResourceToken DspDecimalPointDescription
        {
            get { return T("decimal_point_help"); }
        }

        public static List<EnumerationEntry> DspDecimalPointEntries
        {
            get
            {
                // Six choices, 0 to 5, whose text is the digit itself, so a value read back maps
                // straight to the text shown.
                return new List<EnumerationEntry>
                           {
                               new EnumerationEntry(0, C("0")),
                               new EnumerationEntry(1, C("1")),
                               new EnumerationEntry(2, C("2")),
                               new EnumerationEntry(3, C("3")),
                               new EnumerationEntry(4, C("4")),
                               new EnumerationEntry(5, C("5"))
                           };
            }
        }



        #endregion
    }
}
