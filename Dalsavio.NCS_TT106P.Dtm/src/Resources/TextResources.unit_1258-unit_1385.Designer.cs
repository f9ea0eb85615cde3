namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    internal partial class TextResources {
        
        internal static string unit_1258 {
            get {
                return ResourceManager.GetString("unit_1258", resourceCulture);
            }
        }
        
        internal static string unit_1258_help {
            get {
                return ResourceManager.GetString("unit_1258_help", resourceCulture);
            }
        }
        
        internal static string unit_1259 {
            get {
                return ResourceManager.GetString("unit_1259", resourceCulture);
            }
        }
        
        internal static string unit_1259_help {
            get {
                return ResourceManager.GetString("unit_1259_help", resourceCulture);
            }
        }
        
        internal static string unit_1260 {
            get {
                return ResourceManager.GetString("unit_1260", resourceCulture);
            }
        }
        
        internal static string unit_1260_help {
            get {
                return ResourceManager.GetString("unit_1260_help", resourceCulture);
            }
        }
        
        internal static string unit_1261 {
            get {
                return ResourceManager.GetString("unit_1261", resourceCulture);
            }
        }
        
        internal static string unit_1261_help {
            get {
                return ResourceManager.GetString("unit_1261_help", resourceCulture);
            }
        }
        
        internal static string unit_1262 {
            get {
                return ResourceManager.GetString("unit_1262", resourceCulture);
            }
        }
        
        internal static string unit_1262_help {
            get {
                return ResourceManager.GetString("unit_1262_help", resourceCulture);
            }
        }
        
        internal static string unit_1263 {
            get {
                return ResourceManager.GetString("unit_1263", resourceCulture);
            }
        }
        
        internal static string unit_1263_help {
            get {
                return ResourceManager.GetString("unit_1263_help", resourceCulture);
            }
        }
        
        internal static string unit_1264 {
            get {
                return ResourceManager.GetString("unit_1264", resourceCulture);
            }
        }
        
        internal static string unit_1264_help {
            get {
                return ResourceManager.GetString("unit_1264_help", resourceCulture);
            }
        }
        
        internal static string unit_1265 {
            get {
                return ResourceManager.GetString("unit_1265", resourceCulture);
            }
        }
        
        internal static string unit_1265_help {
            get {
                return ResourceManager.GetString("unit_1265_help", resourceCulture);
            }
        }
        
        internal static string unit_1266 {
            get {
                return ResourceManager.GetString("unit_1266", resourceCulture);
            }
        }
        
        internal static string unit_1266_help {
            get {
                return ResourceManager.GetString("unit_1266_help", resourceCulture);
            }
        }
        
        internal static string unit_1267 {
            get {
                return ResourceManager.GetString("unit_1267", resourceCulture);
            }
        }
        
        internal static string unit_1267_help {
            get {
                return ResourceManager.GetString("unit_1267_help", resourceCulture);
            }
        }
        
        internal static string unit_1268 {
            get {
                return ResourceManager.GetString("unit_1268", resourceCulture);
            }
        }
        
        internal static string unit_1268_help {
            get {
                return ResourceManager.GetString("unit_1268_help", resourceCulture);
            }
        }
        
        internal static string unit_1269 {
            get {
                return ResourceManager.GetString("unit_1269", resourceCulture);
            }
        }
        
        internal static string unit_1269_help {
            get {
                return ResourceManager.GetString("unit_1269_help", resourceCulture);
            }
        }
        
        internal static string unit_1270 {
            get {
                return ResourceManager.GetString("unit_1270", resourceCulture);
            }
        }
        
        internal static string unit_1270_help {
            get {
                return ResourceManager.GetString("unit_1270_help", resourceCulture);
            }
        }
        
        internal static string unit_1271 {
            get {
                return ResourceManager.GetString("unit_1271", resourceCulture);
            }
        }
        
        internal static string unit_1271_help {
            get {
                return ResourceManager.GetString("unit_1271_help", resourceCulture);
            }
        }
        
        internal static string unit_1272 {
            get {
                return ResourceManager.GetString("unit_1272", resourceCulture);
            }
        }
        
        internal static string unit_1272_help {
            get {
                return ResourceManager.GetString("unit_1272_help", resourceCulture);
            }
        }
        
        internal static string unit_1273 {
            get {
                return ResourceManager.GetString("unit_1273", resourceCulture);
            }
        }
        
        internal static string unit_1273_help {
            get {
                return ResourceManager.GetString("unit_1273_help", resourceCulture);
            }
        }
        
        internal static string unit_1274 {
            get {
                return ResourceManager.GetString("unit_1274", resourceCulture);
            }
        }
        
        internal static string unit_1274_help {
            get {
                return ResourceManager.GetString("unit_1274_help", resourceCulture);
            }
        }
        
        internal static string unit_1275 {
            get {
                return ResourceManager.GetString("unit_1275", resourceCulture);
            }
        }
        
        internal static string unit_1275_help {
            get {
                return ResourceManager.GetString("unit_1275_help", resourceCulture);
            }
        }
        
        internal static string unit_1276 {
            get {
                return ResourceManager.GetString("unit_1276", resourceCulture);
            }
        }
        
        internal static string unit_1276_help {
            get {
                return ResourceManager.GetString("unit_1276_help", resourceCulture);
            }
        }
        
        internal static string unit_1277 {
            get {
                return ResourceManager.GetString("unit_1277", resourceCulture);
            }
        }
        
        internal static string unit_1277_help {
            get {
                return ResourceManager.GetString("unit_1277_help", resourceCulture);
            }
        }
        
        internal static string unit_1278 {
            get {
                return ResourceManager.GetString("unit_1278", resourceCulture);
            }
        }
        
        internal static string unit_1278_help {
            get {
                return ResourceManager.GetString("unit_1278_help", resourceCulture);
            }
        }
        
        internal static string unit_1279 {
            get {
                return ResourceManager.GetString("unit_1279", resourceCulture);
            }
        }
        
        internal static string unit_1279_help {
            get {
                return ResourceManager.GetString("unit_1279_help", resourceCulture);
            }
        }
        
        internal static string unit_1280 {
            get {
                return ResourceManager.GetString("unit_1280", resourceCulture);
            }
        }
        
        internal static string unit_1280_help {
            get {
                return ResourceManager.GetString("unit_1280_help", resourceCulture);
            }
        }
        
        internal static string unit_1281 {
            get {
                return ResourceManager.GetString("unit_1281", resourceCulture);
            }
        }
        
        internal static string unit_1281_help {
            get {
                return ResourceManager.GetString("unit_1281_help", resourceCulture);
            }
        }
        
        internal static string unit_1282 {
            get {
                return ResourceManager.GetString("unit_1282", resourceCulture);
            }
        }
        
        internal static string unit_1282_help {
            get {
                return ResourceManager.GetString("unit_1282_help", resourceCulture);
            }
        }
        
        internal static string unit_1283 {
            get {
                return ResourceManager.GetString("unit_1283", resourceCulture);
            }
        }
        
        internal static string unit_1283_help {
            get {
                return ResourceManager.GetString("unit_1283_help", resourceCulture);
            }
        }
        
        internal static string unit_1284 {
            get {
                return ResourceManager.GetString("unit_1284", resourceCulture);
            }
        }
        
        internal static string unit_1284_help {
            get {
                return ResourceManager.GetString("unit_1284_help", resourceCulture);
            }
        }
        
        internal static string unit_1285 {
            get {
                return ResourceManager.GetString("unit_1285", resourceCulture);
            }
        }
        
        internal static string unit_1285_help {
            get {
                return ResourceManager.GetString("unit_1285_help", resourceCulture);
            }
        }
        
        internal static string unit_1286 {
            get {
                return ResourceManager.GetString("unit_1286", resourceCulture);
            }
        }
        
        internal static string unit_1286_help {
            get {
                return ResourceManager.GetString("unit_1286_help", resourceCulture);
            }
        }
        
        internal static string unit_1287 {
            get {
                return ResourceManager.GetString("unit_1287", resourceCulture);
            }
        }
        
        internal static string unit_1287_help {
            get {
                return ResourceManager.GetString("unit_1287_help", resourceCulture);
            }
        }
        
        internal static string unit_1288 {
            get {
                return ResourceManager.GetString("unit_1288", resourceCulture);
            }
        }
        
        internal static string unit_1288_help {
            get {
                return ResourceManager.GetString("unit_1288_help", resourceCulture);
            }
        }
        
        internal static string unit_1289 {
            get {
                return ResourceManager.GetString("unit_1289", resourceCulture);
            }
        }
        
        internal static string unit_1289_help {
            get {
                return ResourceManager.GetString("unit_1289_help", resourceCulture);
            }
        }
        
        internal static string unit_1290 {
            get {
                return ResourceManager.GetString("unit_1290", resourceCulture);
            }
        }
        
        internal static string unit_1290_help {
            get {
                return ResourceManager.GetString("unit_1290_help", resourceCulture);
            }
        }
        
        internal static string unit_1291 {
            get {
                return ResourceManager.GetString("unit_1291", resourceCulture);
            }
        }
        
        internal static string unit_1291_help {
            get {
                return ResourceManager.GetString("unit_1291_help", resourceCulture);
            }
        }
        
        internal static string unit_1292 {
            get {
                return ResourceManager.GetString("unit_1292", resourceCulture);
            }
        }
        
        internal static string unit_1292_help {
            get {
                return ResourceManager.GetString("unit_1292_help", resourceCulture);
            }
        }
        
        internal static string unit_1293 {
            get {
                return ResourceManager.GetString("unit_1293", resourceCulture);
            }
        }
        
        internal static string unit_1293_help {
            get {
                return ResourceManager.GetString("unit_1293_help", resourceCulture);
            }
        }
        
        internal static string unit_1294 {
            get {
                return ResourceManager.GetString("unit_1294", resourceCulture);
            }
        }
        
        internal static string unit_1294_help {
            get {
                return ResourceManager.GetString("unit_1294_help", resourceCulture);
            }
        }
        
        internal static string unit_1295 {
            get {
                return ResourceManager.GetString("unit_1295", resourceCulture);
            }
        }
        
        internal static string unit_1295_help {
            get {
                return ResourceManager.GetString("unit_1295_help", resourceCulture);
            }
        }
        
        internal static string unit_1296 {
            get {
                return ResourceManager.GetString("unit_1296", resourceCulture);
            }
        }
        
        internal static string unit_1296_help {
            get {
                return ResourceManager.GetString("unit_1296_help", resourceCulture);
            }
        }
        
        internal static string unit_1297 {
            get {
                return ResourceManager.GetString("unit_1297", resourceCulture);
            }
        }
        
        internal static string unit_1297_help {
            get {
                return ResourceManager.GetString("unit_1297_help", resourceCulture);
            }
        }
        
        internal static string unit_1298 {
            get {
                return ResourceManager.GetString("unit_1298", resourceCulture);
            }
        }
        
        internal static string unit_1298_help {
            get {
                return ResourceManager.GetString("unit_1298_help", resourceCulture);
            }
        }
        
        internal static string unit_1299 {
            get {
                return ResourceManager.GetString("unit_1299", resourceCulture);
            }
        }
        
        internal static string unit_1299_help {
            get {
                return ResourceManager.GetString("unit_1299_help", resourceCulture);
            }
        }
        
        internal static string unit_1300 {
            get {
                return ResourceManager.GetString("unit_1300", resourceCulture);
            }
        }
        
        internal static string unit_1300_help {
            get {
                return ResourceManager.GetString("unit_1300_help", resourceCulture);
            }
        }
        
        internal static string unit_1301 {
            get {
                return ResourceManager.GetString("unit_1301", resourceCulture);
            }
        }
        
        internal static string unit_1301_help {
            get {
                return ResourceManager.GetString("unit_1301_help", resourceCulture);
            }
        }
        
        internal static string unit_1302 {
            get {
                return ResourceManager.GetString("unit_1302", resourceCulture);
            }
        }
        
        internal static string unit_1302_help {
            get {
                return ResourceManager.GetString("unit_1302_help", resourceCulture);
            }
        }
        
        internal static string unit_1303 {
            get {
                return ResourceManager.GetString("unit_1303", resourceCulture);
            }
        }
        
        internal static string unit_1303_help {
            get {
                return ResourceManager.GetString("unit_1303_help", resourceCulture);
            }
        }
        
        internal static string unit_1304 {
            get {
                return ResourceManager.GetString("unit_1304", resourceCulture);
            }
        }
        
        internal static string unit_1304_help {
            get {
                return ResourceManager.GetString("unit_1304_help", resourceCulture);
            }
        }
        
        internal static string unit_1305 {
            get {
                return ResourceManager.GetString("unit_1305", resourceCulture);
            }
        }
        
        internal static string unit_1305_help {
            get {
                return ResourceManager.GetString("unit_1305_help", resourceCulture);
            }
        }
        
        internal static string unit_1306 {
            get {
                return ResourceManager.GetString("unit_1306", resourceCulture);
            }
        }
        
        internal static string unit_1306_help {
            get {
                return ResourceManager.GetString("unit_1306_help", resourceCulture);
            }
        }
        
        internal static string unit_1307 {
            get {
                return ResourceManager.GetString("unit_1307", resourceCulture);
            }
        }
        
        internal static string unit_1307_help {
            get {
                return ResourceManager.GetString("unit_1307_help", resourceCulture);
            }
        }
        
        internal static string unit_1308 {
            get {
                return ResourceManager.GetString("unit_1308", resourceCulture);
            }
        }
        
        internal static string unit_1308_help {
            get {
                return ResourceManager.GetString("unit_1308_help", resourceCulture);
            }
        }
        
        internal static string unit_1309 {
            get {
                return ResourceManager.GetString("unit_1309", resourceCulture);
            }
        }
        
        internal static string unit_1309_help {
            get {
                return ResourceManager.GetString("unit_1309_help", resourceCulture);
            }
        }
        
        internal static string unit_1310 {
            get {
                return ResourceManager.GetString("unit_1310", resourceCulture);
            }
        }
        
        internal static string unit_1310_help {
            get {
                return ResourceManager.GetString("unit_1310_help", resourceCulture);
            }
        }
        
        internal static string unit_1311 {
            get {
                return ResourceManager.GetString("unit_1311", resourceCulture);
            }
        }
        
        internal static string unit_1311_help {
            get {
                return ResourceManager.GetString("unit_1311_help", resourceCulture);
            }
        }
        
        internal static string unit_1312 {
            get {
                return ResourceManager.GetString("unit_1312", resourceCulture);
            }
        }
        
        internal static string unit_1312_help {
            get {
                return ResourceManager.GetString("unit_1312_help", resourceCulture);
            }
        }
        
        internal static string unit_1313 {
            get {
                return ResourceManager.GetString("unit_1313", resourceCulture);
            }
        }
        
        internal static string unit_1313_help {
            get {
                return ResourceManager.GetString("unit_1313_help", resourceCulture);
            }
        }
        
        internal static string unit_1314 {
            get {
                return ResourceManager.GetString("unit_1314", resourceCulture);
            }
        }
        
        internal static string unit_1314_help {
            get {
                return ResourceManager.GetString("unit_1314_help", resourceCulture);
            }
        }
        
        internal static string unit_1315 {
            get {
                return ResourceManager.GetString("unit_1315", resourceCulture);
            }
        }
        
        internal static string unit_1315_help {
            get {
                return ResourceManager.GetString("unit_1315_help", resourceCulture);
            }
        }
        
        internal static string unit_1316 {
            get {
                return ResourceManager.GetString("unit_1316", resourceCulture);
            }
        }
        
        internal static string unit_1316_help {
            get {
                return ResourceManager.GetString("unit_1316_help", resourceCulture);
            }
        }
        
        internal static string unit_1317 {
            get {
                return ResourceManager.GetString("unit_1317", resourceCulture);
            }
        }
        
        internal static string unit_1317_help {
            get {
                return ResourceManager.GetString("unit_1317_help", resourceCulture);
            }
        }
        
        internal static string unit_1318 {
            get {
                return ResourceManager.GetString("unit_1318", resourceCulture);
            }
        }
        
        internal static string unit_1318_help {
            get {
                return ResourceManager.GetString("unit_1318_help", resourceCulture);
            }
        }
        
        internal static string unit_1319 {
            get {
                return ResourceManager.GetString("unit_1319", resourceCulture);
            }
        }
        
        internal static string unit_1319_help {
            get {
                return ResourceManager.GetString("unit_1319_help", resourceCulture);
            }
        }
        
        internal static string unit_1320 {
            get {
                return ResourceManager.GetString("unit_1320", resourceCulture);
            }
        }
        
        internal static string unit_1320_help {
            get {
                return ResourceManager.GetString("unit_1320_help", resourceCulture);
            }
        }
        
        internal static string unit_1321 {
            get {
                return ResourceManager.GetString("unit_1321", resourceCulture);
            }
        }
        
        internal static string unit_1321_help {
            get {
                return ResourceManager.GetString("unit_1321_help", resourceCulture);
            }
        }
        
        internal static string unit_1322 {
            get {
                return ResourceManager.GetString("unit_1322", resourceCulture);
            }
        }
        
        internal static string unit_1322_help {
            get {
                return ResourceManager.GetString("unit_1322_help", resourceCulture);
            }
        }
        
        internal static string unit_1323 {
            get {
                return ResourceManager.GetString("unit_1323", resourceCulture);
            }
        }
        
        internal static string unit_1323_help {
            get {
                return ResourceManager.GetString("unit_1323_help", resourceCulture);
            }
        }
        
        internal static string unit_1324 {
            get {
                return ResourceManager.GetString("unit_1324", resourceCulture);
            }
        }
        
        internal static string unit_1324_help {
            get {
                return ResourceManager.GetString("unit_1324_help", resourceCulture);
            }
        }
        
        internal static string unit_1325 {
            get {
                return ResourceManager.GetString("unit_1325", resourceCulture);
            }
        }
        
        internal static string unit_1325_help {
            get {
                return ResourceManager.GetString("unit_1325_help", resourceCulture);
            }
        }
        
        internal static string unit_1326 {
            get {
                return ResourceManager.GetString("unit_1326", resourceCulture);
            }
        }
        
        internal static string unit_1326_help {
            get {
                return ResourceManager.GetString("unit_1326_help", resourceCulture);
            }
        }
        
        internal static string unit_1327 {
            get {
                return ResourceManager.GetString("unit_1327", resourceCulture);
            }
        }
        
        internal static string unit_1327_help {
            get {
                return ResourceManager.GetString("unit_1327_help", resourceCulture);
            }
        }
        
        internal static string unit_1328 {
            get {
                return ResourceManager.GetString("unit_1328", resourceCulture);
            }
        }
        
        internal static string unit_1328_help {
            get {
                return ResourceManager.GetString("unit_1328_help", resourceCulture);
            }
        }
        
        internal static string unit_1329 {
            get {
                return ResourceManager.GetString("unit_1329", resourceCulture);
            }
        }
        
        internal static string unit_1329_help {
            get {
                return ResourceManager.GetString("unit_1329_help", resourceCulture);
            }
        }
        
        internal static string unit_1330 {
            get {
                return ResourceManager.GetString("unit_1330", resourceCulture);
            }
        }
        
        internal static string unit_1330_help {
            get {
                return ResourceManager.GetString("unit_1330_help", resourceCulture);
            }
        }
        
        internal static string unit_1331 {
            get {
                return ResourceManager.GetString("unit_1331", resourceCulture);
            }
        }
        
        internal static string unit_1331_help {
            get {
                return ResourceManager.GetString("unit_1331_help", resourceCulture);
            }
        }
        
        internal static string unit_1332 {
            get {
                return ResourceManager.GetString("unit_1332", resourceCulture);
            }
        }
        
        internal static string unit_1332_help {
            get {
                return ResourceManager.GetString("unit_1332_help", resourceCulture);
            }
        }
        
        internal static string unit_1333 {
            get {
                return ResourceManager.GetString("unit_1333", resourceCulture);
            }
        }
        
        internal static string unit_1333_help {
            get {
                return ResourceManager.GetString("unit_1333_help", resourceCulture);
            }
        }
        
        internal static string unit_1334 {
            get {
                return ResourceManager.GetString("unit_1334", resourceCulture);
            }
        }
        
        internal static string unit_1334_help {
            get {
                return ResourceManager.GetString("unit_1334_help", resourceCulture);
            }
        }
        
        internal static string unit_1335 {
            get {
                return ResourceManager.GetString("unit_1335", resourceCulture);
            }
        }
        
        internal static string unit_1335_help {
            get {
                return ResourceManager.GetString("unit_1335_help", resourceCulture);
            }
        }
        
        internal static string unit_1336 {
            get {
                return ResourceManager.GetString("unit_1336", resourceCulture);
            }
        }
        
        internal static string unit_1336_help {
            get {
                return ResourceManager.GetString("unit_1336_help", resourceCulture);
            }
        }
        
        internal static string unit_1337 {
            get {
                return ResourceManager.GetString("unit_1337", resourceCulture);
            }
        }
        
        internal static string unit_1337_help {
            get {
                return ResourceManager.GetString("unit_1337_help", resourceCulture);
            }
        }
        
        internal static string unit_1338 {
            get {
                return ResourceManager.GetString("unit_1338", resourceCulture);
            }
        }
        
        internal static string unit_1338_help {
            get {
                return ResourceManager.GetString("unit_1338_help", resourceCulture);
            }
        }
        
        internal static string unit_1339 {
            get {
                return ResourceManager.GetString("unit_1339", resourceCulture);
            }
        }
        
        internal static string unit_1339_help {
            get {
                return ResourceManager.GetString("unit_1339_help", resourceCulture);
            }
        }
        
        internal static string unit_1340 {
            get {
                return ResourceManager.GetString("unit_1340", resourceCulture);
            }
        }
        
        internal static string unit_1340_help {
            get {
                return ResourceManager.GetString("unit_1340_help", resourceCulture);
            }
        }
        
        internal static string unit_1341 {
            get {
                return ResourceManager.GetString("unit_1341", resourceCulture);
            }
        }
        
        internal static string unit_1341_help {
            get {
                return ResourceManager.GetString("unit_1341_help", resourceCulture);
            }
        }
        
        internal static string unit_1342 {
            get {
                return ResourceManager.GetString("unit_1342", resourceCulture);
            }
        }
        
        internal static string unit_1342_help {
            get {
                return ResourceManager.GetString("unit_1342_help", resourceCulture);
            }
        }
        
        internal static string unit_1343 {
            get {
                return ResourceManager.GetString("unit_1343", resourceCulture);
            }
        }
        
        internal static string unit_1343_help {
            get {
                return ResourceManager.GetString("unit_1343_help", resourceCulture);
            }
        }
        
        internal static string unit_1344 {
            get {
                return ResourceManager.GetString("unit_1344", resourceCulture);
            }
        }
        
        internal static string unit_1344_help {
            get {
                return ResourceManager.GetString("unit_1344_help", resourceCulture);
            }
        }
        
        internal static string unit_1345 {
            get {
                return ResourceManager.GetString("unit_1345", resourceCulture);
            }
        }
        
        internal static string unit_1345_help {
            get {
                return ResourceManager.GetString("unit_1345_help", resourceCulture);
            }
        }
        
        internal static string unit_1346 {
            get {
                return ResourceManager.GetString("unit_1346", resourceCulture);
            }
        }
        
        internal static string unit_1346_help {
            get {
                return ResourceManager.GetString("unit_1346_help", resourceCulture);
            }
        }
        
        internal static string unit_1347 {
            get {
                return ResourceManager.GetString("unit_1347", resourceCulture);
            }
        }
        
        internal static string unit_1347_help {
            get {
                return ResourceManager.GetString("unit_1347_help", resourceCulture);
            }
        }
        
        internal static string unit_1348 {
            get {
                return ResourceManager.GetString("unit_1348", resourceCulture);
            }
        }
        
        internal static string unit_1348_help {
            get {
                return ResourceManager.GetString("unit_1348_help", resourceCulture);
            }
        }
        
        internal static string unit_1349 {
            get {
                return ResourceManager.GetString("unit_1349", resourceCulture);
            }
        }
        
        internal static string unit_1349_help {
            get {
                return ResourceManager.GetString("unit_1349_help", resourceCulture);
            }
        }
        
        internal static string unit_1350 {
            get {
                return ResourceManager.GetString("unit_1350", resourceCulture);
            }
        }
        
        internal static string unit_1350_help {
            get {
                return ResourceManager.GetString("unit_1350_help", resourceCulture);
            }
        }
        
        internal static string unit_1351 {
            get {
                return ResourceManager.GetString("unit_1351", resourceCulture);
            }
        }
        
        internal static string unit_1351_help {
            get {
                return ResourceManager.GetString("unit_1351_help", resourceCulture);
            }
        }
        
        internal static string unit_1352 {
            get {
                return ResourceManager.GetString("unit_1352", resourceCulture);
            }
        }
        
        internal static string unit_1352_help {
            get {
                return ResourceManager.GetString("unit_1352_help", resourceCulture);
            }
        }
        
        internal static string unit_1353 {
            get {
                return ResourceManager.GetString("unit_1353", resourceCulture);
            }
        }
        
        internal static string unit_1353_help {
            get {
                return ResourceManager.GetString("unit_1353_help", resourceCulture);
            }
        }
        
        internal static string unit_1354 {
            get {
                return ResourceManager.GetString("unit_1354", resourceCulture);
            }
        }
        
        internal static string unit_1354_help {
            get {
                return ResourceManager.GetString("unit_1354_help", resourceCulture);
            }
        }
        
        internal static string unit_1355 {
            get {
                return ResourceManager.GetString("unit_1355", resourceCulture);
            }
        }
        
        internal static string unit_1355_help {
            get {
                return ResourceManager.GetString("unit_1355_help", resourceCulture);
            }
        }
        
        internal static string unit_1356 {
            get {
                return ResourceManager.GetString("unit_1356", resourceCulture);
            }
        }
        
        internal static string unit_1356_help {
            get {
                return ResourceManager.GetString("unit_1356_help", resourceCulture);
            }
        }
        
        internal static string unit_1357 {
            get {
                return ResourceManager.GetString("unit_1357", resourceCulture);
            }
        }
        
        internal static string unit_1357_help {
            get {
                return ResourceManager.GetString("unit_1357_help", resourceCulture);
            }
        }
        
        internal static string unit_1358 {
            get {
                return ResourceManager.GetString("unit_1358", resourceCulture);
            }
        }
        
        internal static string unit_1358_help {
            get {
                return ResourceManager.GetString("unit_1358_help", resourceCulture);
            }
        }
        
        internal static string unit_1359 {
            get {
                return ResourceManager.GetString("unit_1359", resourceCulture);
            }
        }
        
        internal static string unit_1359_help {
            get {
                return ResourceManager.GetString("unit_1359_help", resourceCulture);
            }
        }
        
        internal static string unit_1360 {
            get {
                return ResourceManager.GetString("unit_1360", resourceCulture);
            }
        }
        
        internal static string unit_1360_help {
            get {
                return ResourceManager.GetString("unit_1360_help", resourceCulture);
            }
        }
        
        internal static string unit_1361 {
            get {
                return ResourceManager.GetString("unit_1361", resourceCulture);
            }
        }
        
        internal static string unit_1361_help {
            get {
                return ResourceManager.GetString("unit_1361_help", resourceCulture);
            }
        }
        
        internal static string unit_1362 {
            get {
                return ResourceManager.GetString("unit_1362", resourceCulture);
            }
        }
        
        internal static string unit_1362_help {
            get {
                return ResourceManager.GetString("unit_1362_help", resourceCulture);
            }
        }
        
        internal static string unit_1363 {
            get {
                return ResourceManager.GetString("unit_1363", resourceCulture);
            }
        }
        
        internal static string unit_1363_help {
            get {
                return ResourceManager.GetString("unit_1363_help", resourceCulture);
            }
        }
        
        internal static string unit_1364 {
            get {
                return ResourceManager.GetString("unit_1364", resourceCulture);
            }
        }
        
        internal static string unit_1364_help {
            get {
                return ResourceManager.GetString("unit_1364_help", resourceCulture);
            }
        }
        
        internal static string unit_1365 {
            get {
                return ResourceManager.GetString("unit_1365", resourceCulture);
            }
        }
        
        internal static string unit_1365_help {
            get {
                return ResourceManager.GetString("unit_1365_help", resourceCulture);
            }
        }
        
        internal static string unit_1366 {
            get {
                return ResourceManager.GetString("unit_1366", resourceCulture);
            }
        }
        
        internal static string unit_1366_help {
            get {
                return ResourceManager.GetString("unit_1366_help", resourceCulture);
            }
        }
        
        internal static string unit_1367 {
            get {
                return ResourceManager.GetString("unit_1367", resourceCulture);
            }
        }
        
        internal static string unit_1367_help {
            get {
                return ResourceManager.GetString("unit_1367_help", resourceCulture);
            }
        }
        
        internal static string unit_1368 {
            get {
                return ResourceManager.GetString("unit_1368", resourceCulture);
            }
        }
        
        internal static string unit_1368_help {
            get {
                return ResourceManager.GetString("unit_1368_help", resourceCulture);
            }
        }
        
        internal static string unit_1369 {
            get {
                return ResourceManager.GetString("unit_1369", resourceCulture);
            }
        }
        
        internal static string unit_1369_help {
            get {
                return ResourceManager.GetString("unit_1369_help", resourceCulture);
            }
        }
        
        internal static string unit_1370 {
            get {
                return ResourceManager.GetString("unit_1370", resourceCulture);
            }
        }
        
        internal static string unit_1370_help {
            get {
                return ResourceManager.GetString("unit_1370_help", resourceCulture);
            }
        }
        
        internal static string unit_1371 {
            get {
                return ResourceManager.GetString("unit_1371", resourceCulture);
            }
        }
        
        internal static string unit_1371_help {
            get {
                return ResourceManager.GetString("unit_1371_help", resourceCulture);
            }
        }
        
        internal static string unit_1372 {
            get {
                return ResourceManager.GetString("unit_1372", resourceCulture);
            }
        }
        
        internal static string unit_1372_help {
            get {
                return ResourceManager.GetString("unit_1372_help", resourceCulture);
            }
        }
        
        internal static string unit_1373 {
            get {
                return ResourceManager.GetString("unit_1373", resourceCulture);
            }
        }
        
        internal static string unit_1373_help {
            get {
                return ResourceManager.GetString("unit_1373_help", resourceCulture);
            }
        }
        
        internal static string unit_1374 {
            get {
                return ResourceManager.GetString("unit_1374", resourceCulture);
            }
        }
        
        internal static string unit_1374_help {
            get {
                return ResourceManager.GetString("unit_1374_help", resourceCulture);
            }
        }
        
        internal static string unit_1375 {
            get {
                return ResourceManager.GetString("unit_1375", resourceCulture);
            }
        }
        
        internal static string unit_1375_help {
            get {
                return ResourceManager.GetString("unit_1375_help", resourceCulture);
            }
        }
        
        internal static string unit_1376 {
            get {
                return ResourceManager.GetString("unit_1376", resourceCulture);
            }
        }
        
        internal static string unit_1376_help {
            get {
                return ResourceManager.GetString("unit_1376_help", resourceCulture);
            }
        }
        
        internal static string unit_1377 {
            get {
                return ResourceManager.GetString("unit_1377", resourceCulture);
            }
        }
        
        internal static string unit_1377_help {
            get {
                return ResourceManager.GetString("unit_1377_help", resourceCulture);
            }
        }
        
        internal static string unit_1378 {
            get {
                return ResourceManager.GetString("unit_1378", resourceCulture);
            }
        }
        
        internal static string unit_1378_help {
            get {
                return ResourceManager.GetString("unit_1378_help", resourceCulture);
            }
        }
        
        internal static string unit_1379 {
            get {
                return ResourceManager.GetString("unit_1379", resourceCulture);
            }
        }
        
        internal static string unit_1379_help {
            get {
                return ResourceManager.GetString("unit_1379_help", resourceCulture);
            }
        }
        
        internal static string unit_1380 {
            get {
                return ResourceManager.GetString("unit_1380", resourceCulture);
            }
        }
        
        internal static string unit_1380_help {
            get {
                return ResourceManager.GetString("unit_1380_help", resourceCulture);
            }
        }
        
        internal static string unit_1381 {
            get {
                return ResourceManager.GetString("unit_1381", resourceCulture);
            }
        }
        
        internal static string unit_1381_help {
            get {
                return ResourceManager.GetString("unit_1381_help", resourceCulture);
            }
        }
        
        internal static string unit_1382 {
            get {
                return ResourceManager.GetString("unit_1382", resourceCulture);
            }
        }
        
        internal static string unit_1382_help {
            get {
                return ResourceManager.GetString("unit_1382_help", resourceCulture);
            }
        }
        
        internal static string unit_1383 {
            get {
                return ResourceManager.GetString("unit_1383", resourceCulture);
            }
        }
        
        internal static string unit_1383_help {
            get {
                return ResourceManager.GetString("unit_1383_help", resourceCulture);
            }
        }
        
        internal static string unit_1384 {
            get {
                return ResourceManager.GetString("unit_1384", resourceCulture);
            }
        }
        
        internal static string unit_1384_help {
            get {
                return ResourceManager.GetString("unit_1384_help", resourceCulture);
            }
        }
        
        internal static string unit_1385 {
            get {
                return ResourceManager.GetString("unit_1385", resourceCulture);
            }
        }
    }
}
