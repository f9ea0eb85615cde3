using SydaRio.DtmManager.Parameter.Types;
using System.Collections.Generic;

namespace Dalsavio.G0310.Dtm.Device.Variable.Table
{
  public partial class Table25Help
	{
		// variable 15
		protected static List<EnumerationEntry> statusmap_variable_015_Entries => statusmap_codes_Entries;
		// variable 16
		protected static List<EnumerationEntry> statusmap_variable_016_Entries => statusmap_codes_Entries;

		// variable 17
		protected static List<EnumerationEntry> statusmap_variable_017_Entries => statusmap_codes_Entries;
		// variable 18
		protected static List<EnumerationEntry> statusmap_variable_018_Entries => statusmap_codes_Entries;
		// variable 19
		protected static List<EnumerationEntry> statusmap_variable_019_Entries => statusmap_codes_Entries;
		// variable 20
		protected static List<EnumerationEntry> statusmap_variable_020_Entries => statusmap_codes_Entries;
		// variable 21
		protected static List<EnumerationEntry> statusmap_variable_021_Entries => statusmap_codes_Entries;
		// variable 22
		protected static List<EnumerationEntry> statusmap_variable_022_Entries => statusmap_codes_Entries;
		// variable 23
		protected static List<EnumerationEntry> statusmap_variable_023_Entries => statusmap_codes_Entries;
		// variable 24
		protected static List<EnumerationEntry> statusmap_variable_024_Entries => statusmap_codes_Entries;
		// variable 25
		protected static List<EnumerationEntry> statusmap_variable_025_Entries => statusmap_codes_Entries;

		// variable 26
		protected static List<EnumerationEntry> statusmap_variable_026_Entries => statusmap_codes_Entries;
		// variable 27
		protected static List<EnumerationEntry> statusmap_variable_027_Entries => statusmap_codes_Entries;
		// variable 28
		protected static List<EnumerationEntry> statusmap_variable_028_Entries => statusmap_codes_Entries;
		// variable 29
		protected static List<EnumerationEntry> statusmap_variable_029_Entries => statusmap_codes_Entries;
		// variable 30
		protected static List<EnumerationEntry> statusmap_variable_030_Entries => statusmap_codes_Entries;
		// variable 31
		protected static List<EnumerationEntry> statusmap_variable_031_Entries => statusmap_codes_Entries;
		// variable 32
		protected static List<EnumerationEntry> statusmap_variable_032_Entries => statusmap_codes_Entries;
		// variable 33
		protected static List<EnumerationEntry> statusmap_variable_033_Entries => statusmap_codes_Entries;
		// variable 34
		protected static List<EnumerationEntry> statusmap_variable_034_Entries => statusmap_codes_Entries;
		// variable 35
		protected static List<EnumerationEntry> statusmap_variable_035_Entries => statusmap_codes_Entries;

		// variable 36
		protected static List<EnumerationEntry> statusmap_variable_036_Entries => statusmap_codes_Entries;
		// variable 37
		protected static List<EnumerationEntry> statusmap_variable_037_Entries => statusmap_codes_Entries;
		// variable 38
		protected static List<EnumerationEntry> statusmap_variable_038_Entries => statusmap_codes_Entries;
		// variable 39
		protected static List<EnumerationEntry> statusmap_variable_039_Entries => statusmap_codes_Entries;
		// variable 40
		protected static List<EnumerationEntry> statusmap_variable_040_Entries => statusmap_codes_Entries;
		// variable 41
		protected static List<EnumerationEntry> statusmap_variable_041_Entries => statusmap_codes_Entries;
		// variable 42
		protected static List<EnumerationEntry> statusmap_variable_042_Entries => statusmap_codes_Entries;
		// variable 43
		protected static List<EnumerationEntry> statusmap_variable_043_Entries => statusmap_codes_Entries;
		// variable 44
		protected static List<EnumerationEntry> statusmap_variable_044_Entries => statusmap_codes_Entries;
		// variable 45
		protected static List<EnumerationEntry> statusmap_variable_045_Entries => statusmap_codes_Entries;

		// variable 46
		protected static List<EnumerationEntry> statusmap_variable_046_Entries => statusmap_codes_Entries;
		// variable 47
		protected static List<EnumerationEntry> statusmap_variable_047_Entries => statusmap_codes_Entries;
		// variable 48
		protected static List<EnumerationEntry> statusmap_variable_048_Entries => statusmap_codes_Entries;
		// variable 49
		protected static List<EnumerationEntry> statusmap_variable_049_Entries => statusmap_codes_Entries;
		// variable 50
		protected static List<EnumerationEntry> statusmap_variable_050_Entries => statusmap_codes_Entries;
		// variable 51
		protected static List<EnumerationEntry> statusmap_variable_051_Entries => statusmap_codes_Entries;
		// variable 52
		protected static List<EnumerationEntry> statusmap_variable_052_Entries => statusmap_codes_Entries;
		// variable 53
		protected static List<EnumerationEntry> statusmap_variable_053_Entries => statusmap_codes_Entries;
		// variable 54
		protected static List<EnumerationEntry> statusmap_variable_054_Entries => statusmap_codes_Entries;
		// variable 55
		protected static List<EnumerationEntry> statusmap_variable_055_Entries => statusmap_codes_Entries;

		// variable 56
		protected static List<EnumerationEntry> statusmap_variable_056_Entries => statusmap_codes_Entries;
		// variable 57
		protected static List<EnumerationEntry> statusmap_variable_057_Entries => statusmap_codes_Entries;
		// variable 58
		protected static List<EnumerationEntry> statusmap_variable_058_Entries => statusmap_codes_Entries;
		// variable 59
		protected static List<EnumerationEntry> statusmap_variable_059_Entries => statusmap_codes_Entries;
		// variable 60
		protected static List<EnumerationEntry> statusmap_variable_060_Entries => statusmap_codes_Entries;
		// variable 61
		protected static List<EnumerationEntry> statusmap_variable_061_Entries => statusmap_codes_Entries;
		// variable 62
		protected static List<EnumerationEntry> statusmap_variable_062_Entries => statusmap_codes_Entries;
		// variable 63
		protected static List<EnumerationEntry> statusmap_variable_063_Entries => statusmap_codes_Entries;
		// variable 64
		protected static List<EnumerationEntry> statusmap_variable_064_Entries => statusmap_codes_Entries;
		// variable 65
		protected static List<EnumerationEntry> statusmap_variable_065_Entries => statusmap_codes_Entries;

		// variable 66
		protected static List<EnumerationEntry> statusmap_variable_066_Entries => statusmap_codes_Entries;
		// variable 67
		protected static List<EnumerationEntry> statusmap_variable_067_Entries => statusmap_codes_Entries;
		// variable 68
		protected static List<EnumerationEntry> statusmap_variable_068_Entries => statusmap_codes_Entries;
		// variable 69
		protected static List<EnumerationEntry> statusmap_variable_069_Entries => statusmap_codes_Entries;
		// variable 70
		protected static List<EnumerationEntry> statusmap_variable_070_Entries => statusmap_codes_Entries;
		// variable 71
		protected static List<EnumerationEntry> statusmap_variable_071_Entries => statusmap_codes_Entries;
		// variable 72
		protected static List<EnumerationEntry> statusmap_variable_072_Entries => statusmap_codes_Entries;
		// variable 73
		protected static List<EnumerationEntry> statusmap_variable_073_Entries => statusmap_codes_Entries;
		// variable 74
		protected static List<EnumerationEntry> statusmap_variable_074_Entries => statusmap_codes_Entries;
		// variable 75
		protected static List<EnumerationEntry> statusmap_variable_075_Entries => statusmap_codes_Entries;

		// variable 76
		protected static List<EnumerationEntry> statusmap_variable_076_Entries => statusmap_codes_Entries;
		// variable 77
		protected static List<EnumerationEntry> statusmap_variable_077_Entries => statusmap_codes_Entries;
		// variable 78
		protected static List<EnumerationEntry> statusmap_variable_078_Entries => statusmap_codes_Entries;
		// variable 79
		protected static List<EnumerationEntry> statusmap_variable_079_Entries => statusmap_codes_Entries;
		// variable 80
		protected static List<EnumerationEntry> statusmap_variable_080_Entries => statusmap_codes_Entries;
		// variable 81
		protected static List<EnumerationEntry> statusmap_variable_081_Entries => statusmap_codes_Entries;
		// variable 82
		protected static List<EnumerationEntry> statusmap_variable_082_Entries => statusmap_codes_Entries;
		// variable 83
		protected static List<EnumerationEntry> statusmap_variable_083_Entries => statusmap_codes_Entries;
		// variable 84
		protected static List<EnumerationEntry> statusmap_variable_084_Entries => statusmap_codes_Entries;
		// variable 85
		protected static List<EnumerationEntry> statusmap_variable_085_Entries => statusmap_codes_Entries;

		// variable 86
		protected static List<EnumerationEntry> statusmap_variable_086_Entries => statusmap_codes_Entries;
		// variable 87
		protected static List<EnumerationEntry> statusmap_variable_087_Entries => statusmap_codes_Entries;
		// variable 88
		protected static List<EnumerationEntry> statusmap_variable_088_Entries => statusmap_codes_Entries;
		// variable 89
		protected static List<EnumerationEntry> statusmap_variable_089_Entries => statusmap_codes_Entries;
		// variable 90
		protected static List<EnumerationEntry> statusmap_variable_090_Entries => statusmap_codes_Entries;
		// variable 91
		protected static List<EnumerationEntry> statusmap_variable_091_Entries => statusmap_codes_Entries;
		// variable 92
		protected static List<EnumerationEntry> statusmap_variable_092_Entries => statusmap_codes_Entries;
		// variable 93
		protected static List<EnumerationEntry> statusmap_variable_093_Entries => statusmap_codes_Entries;
		// variable 94
		protected static List<EnumerationEntry> statusmap_variable_094_Entries => statusmap_codes_Entries;
		// variable 95
		protected static List<EnumerationEntry> statusmap_variable_095_Entries => statusmap_codes_Entries;

		// variable 96
		protected static List<EnumerationEntry> statusmap_variable_096_Entries => statusmap_codes_Entries;
		// variable 97
		protected static List<EnumerationEntry> statusmap_variable_097_Entries => statusmap_codes_Entries;
		// variable 98
		protected static List<EnumerationEntry> statusmap_variable_098_Entries => statusmap_codes_Entries;
		// variable 99
		protected static List<EnumerationEntry> statusmap_variable_099_Entries => statusmap_codes_Entries;
		// variable 100
		protected static List<EnumerationEntry> statusmap_variable_100_Entries => statusmap_codes_Entries;
		// variable 101
		protected static List<EnumerationEntry> statusmap_variable_101_Entries => statusmap_codes_Entries;
		// variable 102
		protected static List<EnumerationEntry> statusmap_variable_102_Entries => statusmap_codes_Entries;
		// variable 103
		protected static List<EnumerationEntry> statusmap_variable_103_Entries => statusmap_codes_Entries;
		// variable 104
		protected static List<EnumerationEntry> statusmap_variable_104_Entries => statusmap_codes_Entries;
		// variable 105
		protected static List<EnumerationEntry> statusmap_variable_105_Entries => statusmap_codes_Entries;

		// variable 106
		protected static List<EnumerationEntry> statusmap_variable_106_Entries => statusmap_codes_Entries;
		// variable 107
		protected static List<EnumerationEntry> statusmap_variable_107_Entries => statusmap_codes_Entries;
		// variable 108
		protected static List<EnumerationEntry> statusmap_variable_108_Entries => statusmap_codes_Entries;
		// variable 109
		protected static List<EnumerationEntry> statusmap_variable_109_Entries => statusmap_codes_Entries;
		// variable 110
		protected static List<EnumerationEntry> statusmap_variable_110_Entries => statusmap_codes_Entries;
		// variable 111
		protected static List<EnumerationEntry> statusmap_variable_111_Entries => statusmap_codes_Entries;
		// variable 112
		protected static List<EnumerationEntry> statusmap_variable_112_Entries => statusmap_codes_Entries;
		// variable 113
		protected static List<EnumerationEntry> statusmap_variable_113_Entries => statusmap_codes_Entries;
		// variable 114
		protected static List<EnumerationEntry> statusmap_variable_114_Entries => statusmap_codes_Entries;
		// variable 115
		protected static List<EnumerationEntry> statusmap_variable_115_Entries => statusmap_codes_Entries;

		// variable 116
		protected static List<EnumerationEntry> statusmap_variable_116_Entries => statusmap_codes_Entries;
		// variable 117
		protected static List<EnumerationEntry> statusmap_variable_117_Entries => statusmap_codes_Entries;
		// variable 118
		protected static List<EnumerationEntry> statusmap_variable_118_Entries => statusmap_codes_Entries;
		// variable 119
		protected static List<EnumerationEntry> statusmap_variable_119_Entries => statusmap_codes_Entries;
		// variable 120
		protected static List<EnumerationEntry> statusmap_variable_120_Entries => statusmap_codes_Entries;
		// variable 121
		protected static List<EnumerationEntry> statusmap_variable_121_Entries => statusmap_codes_Entries;
		// variable 122
		protected static List<EnumerationEntry> statusmap_variable_122_Entries => statusmap_codes_Entries;
		// variable 123
		protected static List<EnumerationEntry> statusmap_variable_123_Entries => statusmap_codes_Entries;
		// variable 124
		protected static List<EnumerationEntry> statusmap_variable_124_Entries => statusmap_codes_Entries;
		// variable 125
		protected static List<EnumerationEntry> statusmap_variable_125_Entries => statusmap_codes_Entries;

		// variable 126
		protected static List<EnumerationEntry> statusmap_variable_126_Entries => statusmap_codes_Entries;
		// variable 127
		protected static List<EnumerationEntry> statusmap_variable_127_Entries => statusmap_codes_Entries;
		// variable 128
		protected static List<EnumerationEntry> statusmap_variable_128_Entries => statusmap_codes_Entries;
		// variable 129
		protected static List<EnumerationEntry> statusmap_variable_129_Entries => statusmap_codes_Entries;
		// variable 130
		protected static List<EnumerationEntry> statusmap_variable_130_Entries => statusmap_codes_Entries;
		// variable 131
		protected static List<EnumerationEntry> statusmap_variable_131_Entries => statusmap_codes_Entries;
		// variable 132
		protected static List<EnumerationEntry> statusmap_variable_132_Entries => statusmap_codes_Entries;
		// variable 133
		protected static List<EnumerationEntry> statusmap_variable_133_Entries => statusmap_codes_Entries;
		// variable 134
		protected static List<EnumerationEntry> statusmap_variable_134_Entries => statusmap_codes_Entries;
		// variable 135
		protected static List<EnumerationEntry> statusmap_variable_135_Entries => statusmap_codes_Entries;

		// variable 136
		protected static List<EnumerationEntry> statusmap_variable_136_Entries => statusmap_codes_Entries;
		// variable 137
		protected static List<EnumerationEntry> statusmap_variable_137_Entries => statusmap_codes_Entries;
		// variable 138
		protected static List<EnumerationEntry> statusmap_variable_138_Entries => statusmap_codes_Entries;
		// variable 139
		protected static List<EnumerationEntry> statusmap_variable_139_Entries => statusmap_codes_Entries;
		// variable 140
		protected static List<EnumerationEntry> statusmap_variable_140_Entries => statusmap_codes_Entries;
		// variable 141
		protected static List<EnumerationEntry> statusmap_variable_141_Entries => statusmap_codes_Entries;
		// variable 142
		protected static List<EnumerationEntry> statusmap_variable_142_Entries => statusmap_codes_Entries;
		// variable 143
		protected static List<EnumerationEntry> statusmap_variable_143_Entries => statusmap_codes_Entries;
		// variable 144
		protected static List<EnumerationEntry> statusmap_variable_144_Entries => statusmap_codes_Entries;
		// variable 145
		protected static List<EnumerationEntry> statusmap_variable_145_Entries => statusmap_codes_Entries;

		// variable 146
		protected static List<EnumerationEntry> statusmap_variable_146_Entries => statusmap_codes_Entries;
		// variable 147
		protected static List<EnumerationEntry> statusmap_variable_147_Entries => statusmap_codes_Entries;
		// variable 148
		protected static List<EnumerationEntry> statusmap_variable_148_Entries => statusmap_codes_Entries;
		// variable 149
		protected static List<EnumerationEntry> statusmap_variable_149_Entries => statusmap_codes_Entries;
		// variable 150
		protected static List<EnumerationEntry> statusmap_variable_150_Entries => statusmap_codes_Entries;
		// variable 151
		protected static List<EnumerationEntry> statusmap_variable_151_Entries => statusmap_codes_Entries;
		// variable 152
		protected static List<EnumerationEntry> statusmap_variable_152_Entries => statusmap_codes_Entries;
		// variable 153
		protected static List<EnumerationEntry> statusmap_variable_153_Entries => statusmap_codes_Entries;
		// variable 154
		protected static List<EnumerationEntry> statusmap_variable_154_Entries => statusmap_codes_Entries;
		// variable 155
		protected static List<EnumerationEntry> statusmap_variable_155_Entries => statusmap_codes_Entries;

		// variable 156
		protected static List<EnumerationEntry> statusmap_variable_156_Entries => statusmap_codes_Entries;
		// variable 157
		protected static List<EnumerationEntry> statusmap_variable_157_Entries => statusmap_codes_Entries;
		// variable 158
		protected static List<EnumerationEntry> statusmap_variable_158_Entries => statusmap_codes_Entries;
		// variable 159
		protected static List<EnumerationEntry> statusmap_variable_159_Entries => statusmap_codes_Entries;
		// variable 160
		protected static List<EnumerationEntry> statusmap_variable_160_Entries => statusmap_codes_Entries;
		// variable 161
		protected static List<EnumerationEntry> statusmap_variable_161_Entries => statusmap_codes_Entries;
		// variable 162
		protected static List<EnumerationEntry> statusmap_variable_162_Entries => statusmap_codes_Entries;
		// variable 163
		protected static List<EnumerationEntry> statusmap_variable_163_Entries => statusmap_codes_Entries;
		// variable 164
		protected static List<EnumerationEntry> statusmap_variable_164_Entries => statusmap_codes_Entries;
		// variable 165
		protected static List<EnumerationEntry> statusmap_variable_165_Entries => statusmap_codes_Entries;

		// variable 166
		protected static List<EnumerationEntry> statusmap_variable_166_Entries => statusmap_codes_Entries;
		// variable 167
		protected static List<EnumerationEntry> statusmap_variable_167_Entries => statusmap_codes_Entries;
		// variable 168
		protected static List<EnumerationEntry> statusmap_variable_168_Entries => statusmap_codes_Entries;
		// variable 169
		protected static List<EnumerationEntry> statusmap_variable_169_Entries => statusmap_codes_Entries;
		// variable 170
		protected static List<EnumerationEntry> statusmap_variable_170_Entries => statusmap_codes_Entries;
		// variable 171
		protected static List<EnumerationEntry> statusmap_variable_171_Entries => statusmap_codes_Entries;
		// variable 172
		protected static List<EnumerationEntry> statusmap_variable_172_Entries => statusmap_codes_Entries;
		// variable 173
		protected static List<EnumerationEntry> statusmap_variable_173_Entries => statusmap_codes_Entries;
		// variable 174
		protected static List<EnumerationEntry> statusmap_variable_174_Entries => statusmap_codes_Entries;
		// variable 175
		protected static List<EnumerationEntry> statusmap_variable_175_Entries => statusmap_codes_Entries;

		// variable 176
		protected static List<EnumerationEntry> statusmap_variable_176_Entries => statusmap_codes_Entries;
		// variable 177
		protected static List<EnumerationEntry> statusmap_variable_177_Entries => statusmap_codes_Entries;
		// variable 178
		protected static List<EnumerationEntry> statusmap_variable_178_Entries => statusmap_codes_Entries;
		// variable 179
		protected static List<EnumerationEntry> statusmap_variable_179_Entries => statusmap_codes_Entries;
	}
}
