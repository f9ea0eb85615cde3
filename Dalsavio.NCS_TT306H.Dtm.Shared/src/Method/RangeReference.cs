/*
 * Holds a fixed table of measuring ranges, looked up by an integer sensor-type code and an integer
 * unit code, and answers queries for the upper and lower limit of a range. The static constructor
 * fills one in-memory DataTable with every row before either getter can run, and nothing in this
 * class changes the table after that. Each getter first filters on both type and unit and reads
 * the first match. If that pair has no row, it retries with the type alone and reads the first row
 * for that type. A type code with no rows at all, such as NoSensor, gives 0 from both getters.
 */
using System.Linq;
using System.Data;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    public static class RangeReference
    {
        /// <summary>
        /// Sensor-type codes. The stored and queried value is the integer, not the position in the
        /// list: _0_2000R is declared second but is code 23. Renumbering a member changes which
        /// table rows callers that pass the cast value will match.
        /// </summary>
        public enum _Type
        {
            /// <summary>
            /// NoSensor has no rows in the table, so both getters return 0 for code 0.
            /// </summary>
            NoSensor = 0,
            _0_500R = 1,
            /// <summary>
            /// _0_2000R and _0_8000R take codes 23 and 24, after the Cu and Pt codes, while _0_500R
            /// and _0_4000R are 1 and 2.
            /// </summary>
            _0_2000R = 23,
            _0_4000R = 2,
            _0_8000R = 24,
            Cu50 = 3,
            Cu50_GOST = 4,
            Cu100 = 5,
            Cu100_GOST = 6,
            Pt50_GOST = 7,
            Pt100 = 8,
            Pt100_GOST = 9,
            Pt200 = 10,
            Pt500 = 11,
            Pt1000 = 12,
            /// <summary>
            /// The NI types use codes 25 to 28, after the two late resistance codes.
            /// </summary>
            NI50 = 25,
            NI100 = 26,
            NI120 = 27,
            NI1000 = 28,
            B_TC = 14,
            E_TC = 15,
            J_TC = 16,
            K_TC = 17,
            N_TC = 18,
            R_TC = 19,
            S_TC = 20,
            T_TC = 21,
            L_GOST_TC = 22,
            /// <summary>
            /// A_TC through CUAUFE_TC continue at 29 to 33, and 33 is the highest code in the enum.
            /// </summary>
            A_TC = 29,
            C_TC = 30,
            D_TC = 31,
            NICRAUFE_TC = 32,
            CUAUFE_TC = 33,
            /// <summary>
            /// _100mV is declared last but is code 13, between Pt1000 and B_TC. It has a single
            /// miliVolts row in the table.
            /// </summary>
            _100mV = 13,
        }
        /// <summary>
        /// Unit codes, numbered 32 to 37, which the getters match against the unit column.
        /// Resistance ranges use only Ohm and _100mV uses only miliVolts. Every other type that has
        /// rows has one row for each of the four temperature units.
        /// </summary>
        public enum _Unit
        {
            degreesC = 32,
            degreesF = 33,
            degreesR = 34,
            kelvins = 35,
            miliVolts = 36,
            Ohm = 37,
        }
    

        /// <summary>
        /// Column names used both when the constructor builds the schema and inside the filter
        /// strings the getters pass to DataTable.Select. Each name must therefore stay usable as a
        /// bare column name in that expression syntax.
        /// </summary>
        const string _type = "type";
        const string _unit = "unit";
        const string _upperlimit = "upperlimit";
        const string _lowerlimit = "lowerlimit";
        /// <summary>
        /// Single shared table, built once by the static constructor and only read by the getters.
        /// </summary>
        private static DataTable _DataTable;

        /// <summary>
        /// Runs once, before the first use of the class, and adds every row in a fixed order. For
        /// each temperature type the rows go degreesC, degreesF, degreesR, kelvins. That order
        /// decides which row the getters' type-only fallback reads, because the fallback takes the
        /// first row for the type.
        /// </summary>
        static RangeReference()
        {
            _DataTable = new DataTable();
            // The type and unit columns hold the enum values as int. This is what lets the getters
            // compare them against plain integers in the filter text.
            _DataTable.Columns.Add(_type, typeof(int));
            _DataTable.Columns.Add(_unit, typeof(int));
            // The limits are float columns. Both getters unbox them with a direct (float) cast,
            // which needs the stored objects to be Single.
            _DataTable.Columns.Add(_upperlimit, typeof(float));
            _DataTable.Columns.Add(_lowerlimit, typeof(float));

            // One DataRow variable is reused for every entry. Each NewRow creates a fresh row with
            // this schema, and the row is added to the table before the variable is reassigned.
            DataRow dr;

            dr = _DataTable.NewRow();
            // Each resistance range has one Ohm row with a lower limit of 0. A query for one of
            // them in any other unit falls back to this Ohm row.
            dr[_type] = _Type._0_500R;
            dr[_unit] = _Unit.Ohm;
            dr[_upperlimit] = 500.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            // Same layout as _0_500R, with an upper limit of 2000 Ohm.
            dr = _DataTable.NewRow();
            dr[_type] = _Type._0_2000R;
            dr[_unit] = _Unit.Ohm;
            dr[_upperlimit] = 2000.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type._0_4000R;
            dr[_unit] = _Unit.Ohm;
            // These two rows assign double literals. The column's float DataType converts them to
            // Single on assignment, so the getters' (float) unbox still works for 4000 and 8000.
            dr[_upperlimit] = 4000.0;
            dr[_lowerlimit] = 0.0;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type._0_8000R;
            dr[_unit] = _Unit.Ohm;
            dr[_upperlimit] = 8000.0;
            dr[_lowerlimit] = 0.0;
            _DataTable.Rows.Add(dr);

            // Each temperature row set gives one range in four units. Worked for Cu50: 150 C
            // becomes 150 x 1.8 + 32 = 302 F, then 302 + 459.67 = 761.67 R, and 150 + 273.15 =
            // 423.15 K. The lower limit of -50 C gives -58 F, 401.67 R and 223.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 150.0f;
            dr[_lowerlimit] = -50.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 302.0f;
            dr[_lowerlimit] = -58.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 761.67f;
            dr[_lowerlimit] = 401.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 423.15f;
            dr[_lowerlimit] = 223.15f;
            _DataTable.Rows.Add(dr);

            // The GOST copper variants span -180 to 200 C, which is -292 to 392 F, 167.67 to
            // 851.67 R and 93.15 to 473.15 K. This is wider than the -50 to 150 C shared by Cu50
            // and Cu100.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50_GOST;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 200.0f;
            dr[_lowerlimit] = -180.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50_GOST;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 392.0f;
            dr[_lowerlimit] = -292.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50_GOST;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 851.67f;
            dr[_lowerlimit] = 167.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu50_GOST;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 473.15f;
            dr[_lowerlimit] = 93.15f;
            _DataTable.Rows.Add(dr);

            // Cu100 repeats Cu50's four rows value for value.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 150.0f;
            dr[_lowerlimit] = -50.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 302.0f;
            dr[_lowerlimit] = -58.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 761.67f;
            dr[_lowerlimit] = 401.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 423.15f;
            dr[_lowerlimit] = 223.15f;
            _DataTable.Rows.Add(dr);


            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100_GOST;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 200.0f;
            dr[_lowerlimit] = -180.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100_GOST;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 392.0f;
            dr[_lowerlimit] = -292.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100_GOST;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 851.67f;
            dr[_lowerlimit] = 167.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Cu100_GOST;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 473.15f;
            dr[_lowerlimit] = 93.15f;
            _DataTable.Rows.Add(dr);

            // Pt50_GOST, Pt100, Pt100_GOST, Pt200, Pt500 and Pt1000 all carry the same limits:
            // -200 to 850 C, -328 to 1562 F, 131.67 to 2021.67 R, and 73.15 to 1123.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt50_GOST;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 850.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt50_GOST;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1562.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt50_GOST;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2021.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt50_GOST;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1123.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 850.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1562.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2021.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1123.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100_GOST;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 850.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100_GOST;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1562.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100_GOST;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2021.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt100_GOST;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1123.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt200;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 850.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt200;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1562.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt200;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2021.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt200;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1123.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt500;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 850.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt500;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1562.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt500;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2021.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt500;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1123.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);


            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt1000;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 850.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt1000;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1562.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt1000;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2021.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.Pt1000;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1123.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            // The four NI types share -60 to 180 C. Worked: 180 x 1.8 + 32 = 356 F, 356 + 459.67 =
            // 815.67 R, and 180 + 273.15 = 453.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI50;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 180.0f;
            dr[_lowerlimit] = -60.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI50;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 356.0f;
            dr[_lowerlimit] = -76.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI50;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 815.67f;
            dr[_lowerlimit] = 383.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI50;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 453.15f;
            dr[_lowerlimit] = 213.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI100;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 180.0f;
            dr[_lowerlimit] = -60.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI100;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 356.0f;
            dr[_lowerlimit] = -76.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI100;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 815.67f;
            dr[_lowerlimit] = 383.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI100;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 453.15f;
            dr[_lowerlimit] = 213.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI120;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 180.0f;
            dr[_lowerlimit] = -60.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI120;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 356.0f;
            dr[_lowerlimit] = -76.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI120;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 815.67f;
            dr[_lowerlimit] = 383.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI120;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 453.15f;
            dr[_lowerlimit] = 213.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI1000;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 180.0f;
            dr[_lowerlimit] = -60.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI1000;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 356.0f;
            dr[_lowerlimit] = -76.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI1000;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 815.67f;
            dr[_lowerlimit] = 383.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NI1000;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 453.15f;
            dr[_lowerlimit] = 213.15f;
            _DataTable.Rows.Add(dr);

            // B_TC is the only type whose degreesC lower limit is above zero. Its 400 C lower
            // limit is 752 F, 1211.67 R and 673.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.B_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1820.0f;
            dr[_lowerlimit] = 400.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.B_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 3308.0f;
            dr[_lowerlimit] = 752.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.B_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 3767.67f;
            dr[_lowerlimit] = 1211.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.B_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 2093.15f;
            dr[_lowerlimit] = 673.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            // E_TC runs from -200 to 1000 C, giving 1832 F, 2291.67 R and 1273.15 K at the top.
            dr[_type] = _Type.E_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1000.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.E_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1832.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.E_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2291.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.E_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1273.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            // J_TC and N_TC both start at -190 C, which is -310 F, 149.67 R and 83.15 K. Their
            // upper limits differ: 1200 C for J_TC and 1300 C for N_TC.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.J_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1200.0f;
            dr[_lowerlimit] = -190.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.J_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 2192.0f;
            dr[_lowerlimit] = -310.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.J_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2651.67f;
            dr[_lowerlimit] = 149.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.J_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1473.15f;
            dr[_lowerlimit] = 83.15f;
            _DataTable.Rows.Add(dr);


            // K_TC's upper limit gives fractional values in the other units. Worked: 1372 C is
            // 1372 x 1.8 + 32 = 2501.6 F, 2501.6 + 459.67 = 2961.27 R, and 1372 + 273.15 = 1645.15
            // K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.K_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1372.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.K_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 2501.6f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.K_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2961.27f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.K_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1645.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.N_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1300.0f;
            dr[_lowerlimit] = -190.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.N_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 2372.0f;
            dr[_lowerlimit] = -310.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.N_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 2831.67f;
            dr[_lowerlimit] = 149.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.N_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1573.15f;
            dr[_lowerlimit] = 83.15f;
            _DataTable.Rows.Add(dr);

            // R_TC and S_TC share 0 to 1768 C. Their lower limit of 0 C maps to 32 F, 491.67 R and
            // 273.15 K, and 1768 C maps to 3214.4 F.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.R_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1768.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.R_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 3214.4f;
            dr[_lowerlimit] = 32.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.R_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 3674.07f;
            dr[_lowerlimit] = 491.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.R_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 2041.15f;
            dr[_lowerlimit] = 273.15f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.S_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 1768.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.S_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 3214.4f;
            dr[_lowerlimit] = 32.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.S_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 3674.07f;
            dr[_lowerlimit] = 491.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.S_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 2041.15f;
            dr[_lowerlimit] = 273.15f;
            _DataTable.Rows.Add(dr);

            // T_TC tops out at 400 C, which is 752 F, 1211.67 R and 673.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.T_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 400.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.T_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 752.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.T_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 1211.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.T_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 673.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);

            // L_GOST_TC spans -200 to 800 C, with 800 C giving 1472 F and 1073.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.L_GOST_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 800.0f;
            dr[_lowerlimit] = -200.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.L_GOST_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 1472.0f;
            dr[_lowerlimit] = -328.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.L_GOST_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 1931.67f;
            dr[_lowerlimit] = 131.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.L_GOST_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 1073.15f;
            dr[_lowerlimit] = 73.15f;
            _DataTable.Rows.Add(dr);


            // A_TC, C_TC and D_TC all start at 0 C. C_TC and D_TC have identical limits, up to
            // 2315 C (4199 F), while A_TC reaches 2500 C (4532 F).
            dr = _DataTable.NewRow();
            dr[_type] = _Type.A_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 2500.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.A_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 4532.0f;
            dr[_lowerlimit] = 32.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.A_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 4991.67f;
            dr[_lowerlimit] = 491.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.A_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 2773.15f;
            dr[_lowerlimit] = 273.15f;
            _DataTable.Rows.Add(dr);


            dr = _DataTable.NewRow();
            dr[_type] = _Type.C_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 2315.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.C_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 4199.0f;
            dr[_lowerlimit] = 32.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.C_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 4658.67f;
            dr[_lowerlimit] = 491.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.C_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 2588.15f;
            dr[_lowerlimit] = 273.15f;
            _DataTable.Rows.Add(dr);


            dr = _DataTable.NewRow();
            dr[_type] = _Type.D_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 2315.0f;
            dr[_lowerlimit] = 0.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.D_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 4199.0f;
            dr[_lowerlimit] = 32.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.D_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 4658.67f;
            dr[_lowerlimit] = 491.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.D_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 2588.15f;
            dr[_lowerlimit] = 273.15f;
            _DataTable.Rows.Add(dr);


            // NICRAUFE_TC reaches down to -273 C, which leaves only 0.15 K and 0.27 R in the
            // absolute scales. Its upper limit is 7 C, which is 44.6 F.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.NICRAUFE_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = 7.0f;
            dr[_lowerlimit] = -273.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NICRAUFE_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = 44.6f;
            dr[_lowerlimit] = -459.4f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NICRAUFE_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 504.27f;
            dr[_lowerlimit] = 0.27f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.NICRAUFE_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 280.15f;
            dr[_lowerlimit] = 0.15f;
            _DataTable.Rows.Add(dr);


            // CUAUFE_TC is the only type whose whole range lies below 0 C, so even its upper limit
            // is negative in degreesC and degreesF. Worked: -196 C gives -320.8 F, 138.87 R and
            // 77.15 K.
            dr = _DataTable.NewRow();
            dr[_type] = _Type.CUAUFE_TC;
            dr[_unit] = _Unit.degreesC;
            dr[_upperlimit] = -196.0f;
            dr[_lowerlimit] = -270.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.CUAUFE_TC;
            dr[_unit] = _Unit.degreesF;
            dr[_upperlimit] = -320.8f;
            dr[_lowerlimit] = -454.0f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.CUAUFE_TC;
            dr[_unit] = _Unit.degreesR;
            dr[_upperlimit] = 138.87f;
            dr[_lowerlimit] = 5.67f;
            _DataTable.Rows.Add(dr);

            dr = _DataTable.NewRow();
            dr[_type] = _Type.CUAUFE_TC;
            dr[_unit] = _Unit.kelvins;
            dr[_upperlimit] = 77.15f;
            dr[_lowerlimit] = 3.15f;
            _DataTable.Rows.Add(dr);

            // The _100mV row runs symmetrically from -100 to 100 and is the only miliVolts row. A
            // request for _100mV in a temperature unit falls back to these values.
            dr = _DataTable.NewRow();
            dr[_type] = _Type._100mV;
            dr[_unit] = _Unit.miliVolts;
            dr[_upperlimit] = 100.0f;
            dr[_lowerlimit] = -100.0f;
            _DataTable.Rows.Add(dr);

        }

        /// <summary>
        /// Returns the upper limit for a type code and a unit code, both passed as int, for example
        /// (int)_Type.K_TC and (int)_Unit.degreesF. Worked: type 17 with unit 33 builds the filter
        /// "type = 17 and unit = 33" and returns 2501.6. Type 17 with unit 37 (Ohm) matches
        /// nothing, so the type-only filter is used and returns 1372 from the first K_TC row,
        /// degreesC.
        /// </summary>
        public static float GetUpperRanger(int type, int units)
        {
            // No row in the table has an upper limit of 0. A 0 result from this getter therefore
            // means no row matched the type.
            float result = 0;
            // The codes are formatted straight into the expression text as integers. The pair
            // matches at most one row, because the constructor never adds the same type and unit
            // combination twice.
            DataRow[] rows = _DataTable.Select(string.Format("{0} = {1} and {2} = {3}", _type, type,_unit,units ));
            // Reads the first matching row and breaks. With unique pairs, this loop runs at most
            // once.
            foreach (DataRow item in rows)
            {
                object val = item[_upperlimit];
                // Unboxes the stored Single. A direct (float) cast of the object only succeeds
                // because the column type is float.
                result = (float)val;
                break;
            }
            // Fallback for when this type has no row in the requested unit, such as asking a
            // resistance range for degreesC. rows is reassigned so the loop below reads the
            // type-only result.
            if(rows.Length == 0)
            {
                // Matches every row of the type. Select without a sort string returns the rows in
                // the order they were added. For temperature types that puts the degreesC row
                // first; for resistance ranges and _100mV it is the single row.
                rows = _DataTable.Select(string.Format("{0} = {1}", _type, type));
                foreach (DataRow item in rows)
                {
                    object val = item[_upperlimit];
                    result = (float)val;
                    break;
                }

            }
            return result;
        }
        /// <summary>
        /// Mirrors GetUpperRanger but reads the lowerlimit column, with the same
        /// exact-then-fallback lookup. Worked: type 9 (Pt100_GOST) with unit 35 (kelvins) returns
        /// 73.15. With unit 36 (miliVolts) it falls back to the degreesC row and returns -200.
        /// Unlike the upper getter, 0 here can be a real limit, for example for _0_500R or for R_TC
        /// in degreesC.
        /// </summary>
        public static float GetLowerRanger(int type, int units)
        {
            float result = 0;
            // Same filter as in GetUpperRanger; at most one row matches the exact pair.
            DataRow[] rows = _DataTable.Select(string.Format("{0} = {1} and {2} = {3}", _type, type, _unit, units));
            foreach (DataRow item in rows)
            {
                object val = item[_lowerlimit];
                result = (float)val;
                break;
            }
            // The type-only retry happens only when the exact pair found nothing, so a real match
            // is never replaced by the degreesC row.
            if (rows.Length == 0)
            {
                rows = _DataTable.Select(string.Format("{0} = {1}", _type, type));
                foreach (DataRow item in rows)
                {
                    object val = item[_lowerlimit];
                    result = (float)val;
                    break;
                }

            }
            // Returns 0 when the type has no rows, and for types whose stored lower limit is 0.
            return result;
        }
    }

}
