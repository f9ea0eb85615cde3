namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {

        internal static string PI_unit_1187 {
            get {
                return ResourceManager.GetString("PI_unit_1187", resourceCulture);
            }
        }
        
        internal static string PI_unit_1187_help {
            get {
                return ResourceManager.GetString("PI_unit_1187_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1188 {
            get {
                return ResourceManager.GetString("PI_unit_1188", resourceCulture);
            }
        }
        
        internal static string PI_unit_1188_help {
            get {
                return ResourceManager.GetString("PI_unit_1188_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1189 {
            get {
                return ResourceManager.GetString("PI_unit_1189", resourceCulture);
            }
        }
        
        internal static string PI_unit_1189_help {
            get {
                return ResourceManager.GetString("PI_unit_1189_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1190 {
            get {
                return ResourceManager.GetString("PI_unit_1190", resourceCulture);
            }
        }
        
        internal static string PI_unit_1190_help {
            get {
                return ResourceManager.GetString("PI_unit_1190_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1191 {
            get {
                return ResourceManager.GetString("PI_unit_1191", resourceCulture);
            }
        }
        
        internal static string PI_unit_1191_help {
            get {
                return ResourceManager.GetString("PI_unit_1191_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1192 {
            get {
                return ResourceManager.GetString("PI_unit_1192", resourceCulture);
            }
        }
        
        internal static string PI_unit_1192_help {
            get {
                return ResourceManager.GetString("PI_unit_1192_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1193 {
            get {
                return ResourceManager.GetString("PI_unit_1193", resourceCulture);
            }
        }
        
        internal static string PI_unit_1193_help {
            get {
                return ResourceManager.GetString("PI_unit_1193_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1194 {
            get {
                return ResourceManager.GetString("PI_unit_1194", resourceCulture);
            }
        }
        
        internal static string PI_unit_1194_help {
            get {
                return ResourceManager.GetString("PI_unit_1194_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1195 {
            get {
                return ResourceManager.GetString("PI_unit_1195", resourceCulture);
            }
        }
        
        internal static string PI_unit_1195_help {
            get {
                return ResourceManager.GetString("PI_unit_1195_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1196 {
            get {
                return ResourceManager.GetString("PI_unit_1196", resourceCulture);
            }
        }
        
        internal static string PI_unit_1196_help {
            get {
                return ResourceManager.GetString("PI_unit_1196_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1197 {
            get {
                return ResourceManager.GetString("PI_unit_1197", resourceCulture);
            }
        }
        
        internal static string PI_unit_1197_help {
            get {
                return ResourceManager.GetString("PI_unit_1197_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1198 {
            get {
                return ResourceManager.GetString("PI_unit_1198", resourceCulture);
            }
        }
        
        internal static string PI_unit_1198_help {
            get {
                return ResourceManager.GetString("PI_unit_1198_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1199 {
            get {
                return ResourceManager.GetString("PI_unit_1199", resourceCulture);
            }
        }
        
        internal static string PI_unit_1199_help {
            get {
                return ResourceManager.GetString("PI_unit_1199_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1200 {
            get {
                return ResourceManager.GetString("PI_unit_1200", resourceCulture);
            }
        }
        
        internal static string PI_unit_1200_help {
            get {
                return ResourceManager.GetString("PI_unit_1200_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1201 {
            get {
                return ResourceManager.GetString("PI_unit_1201", resourceCulture);
            }
        }
        
        internal static string PI_unit_1201_help {
            get {
                return ResourceManager.GetString("PI_unit_1201_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1202 {
            get {
                return ResourceManager.GetString("PI_unit_1202", resourceCulture);
            }
        }
        
        internal static string PI_unit_1202_help {
            get {
                return ResourceManager.GetString("PI_unit_1202_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1203 {
            get {
                return ResourceManager.GetString("PI_unit_1203", resourceCulture);
            }
        }
        
        internal static string PI_unit_1203_help {
            get {
                return ResourceManager.GetString("PI_unit_1203_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1204 {
            get {
                return ResourceManager.GetString("PI_unit_1204", resourceCulture);
            }
        }
        
        internal static string PI_unit_1204_help {
            get {
                return ResourceManager.GetString("PI_unit_1204_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1205 {
            get {
                return ResourceManager.GetString("PI_unit_1205", resourceCulture);
            }
        }
        
        internal static string PI_unit_1205_help {
            get {
                return ResourceManager.GetString("PI_unit_1205_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1206 {
            get {
                return ResourceManager.GetString("PI_unit_1206", resourceCulture);
            }
        }
        
        internal static string PI_unit_1206_help {
            get {
                return ResourceManager.GetString("PI_unit_1206_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1207 {
            get {
                return ResourceManager.GetString("PI_unit_1207", resourceCulture);
            }
        }
        
        internal static string PI_unit_1207_help {
            get {
                return ResourceManager.GetString("PI_unit_1207_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1208 {
            get {
                return ResourceManager.GetString("PI_unit_1208", resourceCulture);
            }
        }
        
        internal static string PI_unit_1208_help {
            get {
                return ResourceManager.GetString("PI_unit_1208_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1209 {
            get {
                return ResourceManager.GetString("PI_unit_1209", resourceCulture);
            }
        }
        
        internal static string PI_unit_1209_help {
            get {
                return ResourceManager.GetString("PI_unit_1209_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1210 {
            get {
                return ResourceManager.GetString("PI_unit_1210", resourceCulture);
            }
        }
        
        internal static string PI_unit_1210_help {
            get {
                return ResourceManager.GetString("PI_unit_1210_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1211 {
            get {
                return ResourceManager.GetString("PI_unit_1211", resourceCulture);
            }
        }
        
        internal static string PI_unit_1211_help {
            get {
                return ResourceManager.GetString("PI_unit_1211_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1212 {
            get {
                return ResourceManager.GetString("PI_unit_1212", resourceCulture);
            }
        }
        
        internal static string PI_unit_1212_help {
            get {
                return ResourceManager.GetString("PI_unit_1212_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1213 {
            get {
                return ResourceManager.GetString("PI_unit_1213", resourceCulture);
            }
        }
        
        internal static string PI_unit_1213_help {
            get {
                return ResourceManager.GetString("PI_unit_1213_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1214 {
            get {
                return ResourceManager.GetString("PI_unit_1214", resourceCulture);
            }
        }
        
        internal static string PI_unit_1214_help {
            get {
                return ResourceManager.GetString("PI_unit_1214_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1215 {
            get {
                return ResourceManager.GetString("PI_unit_1215", resourceCulture);
            }
        }
        
        internal static string PI_unit_1215_help {
            get {
                return ResourceManager.GetString("PI_unit_1215_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1216 {
            get {
                return ResourceManager.GetString("PI_unit_1216", resourceCulture);
            }
        }
        
        internal static string PI_unit_1216_help {
            get {
                return ResourceManager.GetString("PI_unit_1216_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1217 {
            get {
                return ResourceManager.GetString("PI_unit_1217", resourceCulture);
            }
        }
        
        internal static string PI_unit_1217_help {
            get {
                return ResourceManager.GetString("PI_unit_1217_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1218 {
            get {
                return ResourceManager.GetString("PI_unit_1218", resourceCulture);
            }
        }
        
        internal static string PI_unit_1218_help {
            get {
                return ResourceManager.GetString("PI_unit_1218_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1219 {
            get {
                return ResourceManager.GetString("PI_unit_1219", resourceCulture);
            }
        }
        
        internal static string PI_unit_1219_help {
            get {
                return ResourceManager.GetString("PI_unit_1219_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1220 {
            get {
                return ResourceManager.GetString("PI_unit_1220", resourceCulture);
            }
        }
        
        internal static string PI_unit_1220_help {
            get {
                return ResourceManager.GetString("PI_unit_1220_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1221 {
            get {
                return ResourceManager.GetString("PI_unit_1221", resourceCulture);
            }
        }
        
        internal static string PI_unit_1221_help {
            get {
                return ResourceManager.GetString("PI_unit_1221_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1222 {
            get {
                return ResourceManager.GetString("PI_unit_1222", resourceCulture);
            }
        }
        
        internal static string PI_unit_1222_help {
            get {
                return ResourceManager.GetString("PI_unit_1222_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1223 {
            get {
                return ResourceManager.GetString("PI_unit_1223", resourceCulture);
            }
        }
        
        internal static string PI_unit_1223_help {
            get {
                return ResourceManager.GetString("PI_unit_1223_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1224 {
            get {
                return ResourceManager.GetString("PI_unit_1224", resourceCulture);
            }
        }
        
        internal static string PI_unit_1224_help {
            get {
                return ResourceManager.GetString("PI_unit_1224_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1225 {
            get {
                return ResourceManager.GetString("PI_unit_1225", resourceCulture);
            }
        }
        
        internal static string PI_unit_1225_help {
            get {
                return ResourceManager.GetString("PI_unit_1225_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1226 {
            get {
                return ResourceManager.GetString("PI_unit_1226", resourceCulture);
            }
        }
        
        internal static string PI_unit_1226_help {
            get {
                return ResourceManager.GetString("PI_unit_1226_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1227 {
            get {
                return ResourceManager.GetString("PI_unit_1227", resourceCulture);
            }
        }
        
        internal static string PI_unit_1227_help {
            get {
                return ResourceManager.GetString("PI_unit_1227_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1228 {
            get {
                return ResourceManager.GetString("PI_unit_1228", resourceCulture);
            }
        }
        
        internal static string PI_unit_1228_help {
            get {
                return ResourceManager.GetString("PI_unit_1228_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1229 {
            get {
                return ResourceManager.GetString("PI_unit_1229", resourceCulture);
            }
        }
        
        internal static string PI_unit_1229_help {
            get {
                return ResourceManager.GetString("PI_unit_1229_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1230 {
            get {
                return ResourceManager.GetString("PI_unit_1230", resourceCulture);
            }
        }
        
        internal static string PI_unit_1230_help {
            get {
                return ResourceManager.GetString("PI_unit_1230_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1231 {
            get {
                return ResourceManager.GetString("PI_unit_1231", resourceCulture);
            }
        }
        
        internal static string PI_unit_1231_help {
            get {
                return ResourceManager.GetString("PI_unit_1231_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1232 {
            get {
                return ResourceManager.GetString("PI_unit_1232", resourceCulture);
            }
        }
        
        internal static string PI_unit_1232_help {
            get {
                return ResourceManager.GetString("PI_unit_1232_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1233 {
            get {
                return ResourceManager.GetString("PI_unit_1233", resourceCulture);
            }
        }
        
        internal static string PI_unit_1233_help {
            get {
                return ResourceManager.GetString("PI_unit_1233_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1234 {
            get {
                return ResourceManager.GetString("PI_unit_1234", resourceCulture);
            }
        }
        
        internal static string PI_unit_1234_help {
            get {
                return ResourceManager.GetString("PI_unit_1234_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1235 {
            get {
                return ResourceManager.GetString("PI_unit_1235", resourceCulture);
            }
        }
        
        internal static string PI_unit_1235_help {
            get {
                return ResourceManager.GetString("PI_unit_1235_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1236 {
            get {
                return ResourceManager.GetString("PI_unit_1236", resourceCulture);
            }
        }
        
        internal static string PI_unit_1236_help {
            get {
                return ResourceManager.GetString("PI_unit_1236_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1237 {
            get {
                return ResourceManager.GetString("PI_unit_1237", resourceCulture);
            }
        }
        
        internal static string PI_unit_1237_help {
            get {
                return ResourceManager.GetString("PI_unit_1237_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1238 {
            get {
                return ResourceManager.GetString("PI_unit_1238", resourceCulture);
            }
        }
        
        internal static string PI_unit_1238_help {
            get {
                return ResourceManager.GetString("PI_unit_1238_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1239 {
            get {
                return ResourceManager.GetString("PI_unit_1239", resourceCulture);
            }
        }
        
        internal static string PI_unit_1239_help {
            get {
                return ResourceManager.GetString("PI_unit_1239_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1240 {
            get {
                return ResourceManager.GetString("PI_unit_1240", resourceCulture);
            }
        }
        
        internal static string PI_unit_1240_help {
            get {
                return ResourceManager.GetString("PI_unit_1240_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1241 {
            get {
                return ResourceManager.GetString("PI_unit_1241", resourceCulture);
            }
        }
        
        internal static string PI_unit_1241_help {
            get {
                return ResourceManager.GetString("PI_unit_1241_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1242 {
            get {
                return ResourceManager.GetString("PI_unit_1242", resourceCulture);
            }
        }
        
        internal static string PI_unit_1242_help {
            get {
                return ResourceManager.GetString("PI_unit_1242_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1243 {
            get {
                return ResourceManager.GetString("PI_unit_1243", resourceCulture);
            }
        }
        
        internal static string PI_unit_1243_help {
            get {
                return ResourceManager.GetString("PI_unit_1243_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1244 {
            get {
                return ResourceManager.GetString("PI_unit_1244", resourceCulture);
            }
        }
        
        internal static string PI_unit_1244_help {
            get {
                return ResourceManager.GetString("PI_unit_1244_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1245 {
            get {
                return ResourceManager.GetString("PI_unit_1245", resourceCulture);
            }
        }
        
        internal static string PI_unit_1245_help {
            get {
                return ResourceManager.GetString("PI_unit_1245_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1246 {
            get {
                return ResourceManager.GetString("PI_unit_1246", resourceCulture);
            }
        }
        
        internal static string PI_unit_1246_help {
            get {
                return ResourceManager.GetString("PI_unit_1246_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1247 {
            get {
                return ResourceManager.GetString("PI_unit_1247", resourceCulture);
            }
        }
        
        internal static string PI_unit_1247_help {
            get {
                return ResourceManager.GetString("PI_unit_1247_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1248 {
            get {
                return ResourceManager.GetString("PI_unit_1248", resourceCulture);
            }
        }
        
        internal static string PI_unit_1248_help {
            get {
                return ResourceManager.GetString("PI_unit_1248_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1249 {
            get {
                return ResourceManager.GetString("PI_unit_1249", resourceCulture);
            }
        }
        
        internal static string PI_unit_1249_help {
            get {
                return ResourceManager.GetString("PI_unit_1249_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1250 {
            get {
                return ResourceManager.GetString("PI_unit_1250", resourceCulture);
            }
        }
        
        internal static string PI_unit_1250_help {
            get {
                return ResourceManager.GetString("PI_unit_1250_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1251 {
            get {
                return ResourceManager.GetString("PI_unit_1251", resourceCulture);
            }
        }
        
        internal static string PI_unit_1251_help {
            get {
                return ResourceManager.GetString("PI_unit_1251_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1252 {
            get {
                return ResourceManager.GetString("PI_unit_1252", resourceCulture);
            }
        }
        
        internal static string PI_unit_1252_help {
            get {
                return ResourceManager.GetString("PI_unit_1252_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1253 {
            get {
                return ResourceManager.GetString("PI_unit_1253", resourceCulture);
            }
        }
        
        internal static string PI_unit_1253_help {
            get {
                return ResourceManager.GetString("PI_unit_1253_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1254 {
            get {
                return ResourceManager.GetString("PI_unit_1254", resourceCulture);
            }
        }
        
        internal static string PI_unit_1254_help {
            get {
                return ResourceManager.GetString("PI_unit_1254_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1255 {
            get {
                return ResourceManager.GetString("PI_unit_1255", resourceCulture);
            }
        }
        
        internal static string PI_unit_1255_help {
            get {
                return ResourceManager.GetString("PI_unit_1255_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1256 {
            get {
                return ResourceManager.GetString("PI_unit_1256", resourceCulture);
            }
        }
        
        internal static string PI_unit_1256_help {
            get {
                return ResourceManager.GetString("PI_unit_1256_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1257 {
            get {
                return ResourceManager.GetString("PI_unit_1257", resourceCulture);
            }
        }
        
        internal static string PI_unit_1257_help {
            get {
                return ResourceManager.GetString("PI_unit_1257_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1258 {
            get {
                return ResourceManager.GetString("PI_unit_1258", resourceCulture);
            }
        }
        
        internal static string PI_unit_1258_help {
            get {
                return ResourceManager.GetString("PI_unit_1258_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1259 {
            get {
                return ResourceManager.GetString("PI_unit_1259", resourceCulture);
            }
        }
        
        internal static string PI_unit_1259_help {
            get {
                return ResourceManager.GetString("PI_unit_1259_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1260 {
            get {
                return ResourceManager.GetString("PI_unit_1260", resourceCulture);
            }
        }
        
        internal static string PI_unit_1260_help {
            get {
                return ResourceManager.GetString("PI_unit_1260_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1261 {
            get {
                return ResourceManager.GetString("PI_unit_1261", resourceCulture);
            }
        }
        
        internal static string PI_unit_1261_help {
            get {
                return ResourceManager.GetString("PI_unit_1261_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1262 {
            get {
                return ResourceManager.GetString("PI_unit_1262", resourceCulture);
            }
        }
        
        internal static string PI_unit_1262_help {
            get {
                return ResourceManager.GetString("PI_unit_1262_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1263 {
            get {
                return ResourceManager.GetString("PI_unit_1263", resourceCulture);
            }
        }
        
        internal static string PI_unit_1263_help {
            get {
                return ResourceManager.GetString("PI_unit_1263_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1264 {
            get {
                return ResourceManager.GetString("PI_unit_1264", resourceCulture);
            }
        }
        
        internal static string PI_unit_1264_help {
            get {
                return ResourceManager.GetString("PI_unit_1264_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1265 {
            get {
                return ResourceManager.GetString("PI_unit_1265", resourceCulture);
            }
        }
        
        internal static string PI_unit_1265_help {
            get {
                return ResourceManager.GetString("PI_unit_1265_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1266 {
            get {
                return ResourceManager.GetString("PI_unit_1266", resourceCulture);
            }
        }
        
        internal static string PI_unit_1266_help {
            get {
                return ResourceManager.GetString("PI_unit_1266_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1267 {
            get {
                return ResourceManager.GetString("PI_unit_1267", resourceCulture);
            }
        }
        
        internal static string PI_unit_1267_help {
            get {
                return ResourceManager.GetString("PI_unit_1267_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1268 {
            get {
                return ResourceManager.GetString("PI_unit_1268", resourceCulture);
            }
        }
        
        internal static string PI_unit_1268_help {
            get {
                return ResourceManager.GetString("PI_unit_1268_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1269 {
            get {
                return ResourceManager.GetString("PI_unit_1269", resourceCulture);
            }
        }
        
        internal static string PI_unit_1269_help {
            get {
                return ResourceManager.GetString("PI_unit_1269_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1270 {
            get {
                return ResourceManager.GetString("PI_unit_1270", resourceCulture);
            }
        }
        
        internal static string PI_unit_1270_help {
            get {
                return ResourceManager.GetString("PI_unit_1270_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1271 {
            get {
                return ResourceManager.GetString("PI_unit_1271", resourceCulture);
            }
        }
        
        internal static string PI_unit_1271_help {
            get {
                return ResourceManager.GetString("PI_unit_1271_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1272 {
            get {
                return ResourceManager.GetString("PI_unit_1272", resourceCulture);
            }
        }
        
        internal static string PI_unit_1272_help {
            get {
                return ResourceManager.GetString("PI_unit_1272_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1273 {
            get {
                return ResourceManager.GetString("PI_unit_1273", resourceCulture);
            }
        }
        
        internal static string PI_unit_1273_help {
            get {
                return ResourceManager.GetString("PI_unit_1273_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1274 {
            get {
                return ResourceManager.GetString("PI_unit_1274", resourceCulture);
            }
        }
        
        internal static string PI_unit_1274_help {
            get {
                return ResourceManager.GetString("PI_unit_1274_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1275 {
            get {
                return ResourceManager.GetString("PI_unit_1275", resourceCulture);
            }
        }
        
        internal static string PI_unit_1275_help {
            get {
                return ResourceManager.GetString("PI_unit_1275_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1276 {
            get {
                return ResourceManager.GetString("PI_unit_1276", resourceCulture);
            }
        }
        
        internal static string PI_unit_1276_help {
            get {
                return ResourceManager.GetString("PI_unit_1276_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1277 {
            get {
                return ResourceManager.GetString("PI_unit_1277", resourceCulture);
            }
        }
        
        internal static string PI_unit_1277_help {
            get {
                return ResourceManager.GetString("PI_unit_1277_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1278 {
            get {
                return ResourceManager.GetString("PI_unit_1278", resourceCulture);
            }
        }
        
        internal static string PI_unit_1278_help {
            get {
                return ResourceManager.GetString("PI_unit_1278_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1279 {
            get {
                return ResourceManager.GetString("PI_unit_1279", resourceCulture);
            }
        }
        
        internal static string PI_unit_1279_help {
            get {
                return ResourceManager.GetString("PI_unit_1279_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1280 {
            get {
                return ResourceManager.GetString("PI_unit_1280", resourceCulture);
            }
        }
        
        internal static string PI_unit_1280_help {
            get {
                return ResourceManager.GetString("PI_unit_1280_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1281 {
            get {
                return ResourceManager.GetString("PI_unit_1281", resourceCulture);
            }
        }
        
        internal static string PI_unit_1281_help {
            get {
                return ResourceManager.GetString("PI_unit_1281_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1282 {
            get {
                return ResourceManager.GetString("PI_unit_1282", resourceCulture);
            }
        }
        
        internal static string PI_unit_1282_help {
            get {
                return ResourceManager.GetString("PI_unit_1282_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1283 {
            get {
                return ResourceManager.GetString("PI_unit_1283", resourceCulture);
            }
        }
        
        internal static string PI_unit_1283_help {
            get {
                return ResourceManager.GetString("PI_unit_1283_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1284 {
            get {
                return ResourceManager.GetString("PI_unit_1284", resourceCulture);
            }
        }
        
        internal static string PI_unit_1284_help {
            get {
                return ResourceManager.GetString("PI_unit_1284_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1285 {
            get {
                return ResourceManager.GetString("PI_unit_1285", resourceCulture);
            }
        }
        
        internal static string PI_unit_1285_help {
            get {
                return ResourceManager.GetString("PI_unit_1285_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1286 {
            get {
                return ResourceManager.GetString("PI_unit_1286", resourceCulture);
            }
        }
        
        internal static string PI_unit_1286_help {
            get {
                return ResourceManager.GetString("PI_unit_1286_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1287 {
            get {
                return ResourceManager.GetString("PI_unit_1287", resourceCulture);
            }
        }
        
        internal static string PI_unit_1287_help {
            get {
                return ResourceManager.GetString("PI_unit_1287_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1288 {
            get {
                return ResourceManager.GetString("PI_unit_1288", resourceCulture);
            }
        }
        
        internal static string PI_unit_1288_help {
            get {
                return ResourceManager.GetString("PI_unit_1288_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1289 {
            get {
                return ResourceManager.GetString("PI_unit_1289", resourceCulture);
            }
        }
        
        internal static string PI_unit_1289_help {
            get {
                return ResourceManager.GetString("PI_unit_1289_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1290 {
            get {
                return ResourceManager.GetString("PI_unit_1290", resourceCulture);
            }
        }
        
        internal static string PI_unit_1290_help {
            get {
                return ResourceManager.GetString("PI_unit_1290_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1291 {
            get {
                return ResourceManager.GetString("PI_unit_1291", resourceCulture);
            }
        }
        
        internal static string PI_unit_1291_help {
            get {
                return ResourceManager.GetString("PI_unit_1291_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1292 {
            get {
                return ResourceManager.GetString("PI_unit_1292", resourceCulture);
            }
        }
        
        internal static string PI_unit_1292_help {
            get {
                return ResourceManager.GetString("PI_unit_1292_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1293 {
            get {
                return ResourceManager.GetString("PI_unit_1293", resourceCulture);
            }
        }
        
        internal static string PI_unit_1293_help {
            get {
                return ResourceManager.GetString("PI_unit_1293_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1294 {
            get {
                return ResourceManager.GetString("PI_unit_1294", resourceCulture);
            }
        }
        
        internal static string PI_unit_1294_help {
            get {
                return ResourceManager.GetString("PI_unit_1294_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1295 {
            get {
                return ResourceManager.GetString("PI_unit_1295", resourceCulture);
            }
        }
        
        internal static string PI_unit_1295_help {
            get {
                return ResourceManager.GetString("PI_unit_1295_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1296 {
            get {
                return ResourceManager.GetString("PI_unit_1296", resourceCulture);
            }
        }
        
        internal static string PI_unit_1296_help {
            get {
                return ResourceManager.GetString("PI_unit_1296_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1297 {
            get {
                return ResourceManager.GetString("PI_unit_1297", resourceCulture);
            }
        }
        
        internal static string PI_unit_1297_help {
            get {
                return ResourceManager.GetString("PI_unit_1297_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1298 {
            get {
                return ResourceManager.GetString("PI_unit_1298", resourceCulture);
            }
        }
        
        internal static string PI_unit_1298_help {
            get {
                return ResourceManager.GetString("PI_unit_1298_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1299 {
            get {
                return ResourceManager.GetString("PI_unit_1299", resourceCulture);
            }
        }
        
        internal static string PI_unit_1299_help {
            get {
                return ResourceManager.GetString("PI_unit_1299_help", resourceCulture);
            }
        }
        
        internal static string PI_unit_1300 {
            get {
                return ResourceManager.GetString("PI_unit_1300", resourceCulture);
            }
        }
        
        internal static string PI_unit_1300_help {
            get {
                return ResourceManager.GetString("PI_unit_1300_help", resourceCulture);
            }
        }
    }
}
