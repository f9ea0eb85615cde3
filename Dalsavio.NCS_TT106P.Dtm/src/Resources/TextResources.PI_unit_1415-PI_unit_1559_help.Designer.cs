namespace Dalsavio.NCS_TT106P.Dtm.Resources {
    using System;
    
    
    internal partial class TextResources {
        
        /// <summary>
        ///  Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string PI_unit_1415 {
            get {
                return ResourceManager.GetString("PI_unit_1415", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Alarm&quot; if alarm is active.
        /// </summary>
        internal static string PI_unit_1415_help {
            get {
                return ResourceManager.GetString("PI_unit_1415_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Component fault.
        /// </summary>
        internal static string PI_unit_1416 {
            get {
                return ResourceManager.GetString("PI_unit_1416", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Component fault&quot; if any component fault is active.
        /// </summary>
        internal static string PI_unit_1416_help {
            get {
                return ResourceManager.GetString("PI_unit_1416_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Factory default configuration deviates.
        /// </summary>
        internal static string PI_unit_1417 {
            get {
                return ResourceManager.GetString("PI_unit_1417", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Indicates that the configuration in the keyed identification file and the actual PLC configuration are not identical..
        /// </summary>
        internal static string PI_unit_1418 {
            get {
                return ResourceManager.GetString("PI_unit_1418", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Manual mode.
        /// </summary>
        internal static string PI_unit_1419 {
            get {
                return ResourceManager.GetString("PI_unit_1419", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Manual mode&quot; if the operating modes are cascaded. Else &quot;No&quot;.
        /// </summary>
        internal static string PI_unit_1419_help {
            get {
                return ResourceManager.GetString("PI_unit_1419_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Limit value alarm 1.
        /// </summary>
        internal static string PI_unit_1420 {
            get {
                return ResourceManager.GetString("PI_unit_1420", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Limit value alarm 1&quot; if limit value alarm 1 is triggered.
        /// </summary>
        internal static string PI_unit_1420_help {
            get {
                return ResourceManager.GetString("PI_unit_1420_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Limit value alarm 2.
        /// </summary>
        internal static string PI_unit_1421 {
            get {
                return ResourceManager.GetString("PI_unit_1421", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Limit value alarm 2&quot; if limit value alarm 2 is triggered.
        /// </summary>
        internal static string PI_unit_1421_help {
            get {
                return ResourceManager.GetString("PI_unit_1421_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Parking motion.
        /// </summary>
        internal static string PI_unit_1422 {
            get {
                return ResourceManager.GetString("PI_unit_1422", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Yes&quot; if the field device was moved to the limit stop with delayed time.
        /// </summary>
        internal static string PI_unit_1422_help {
            get {
                return ResourceManager.GetString("PI_unit_1422_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Ready for operation.
        /// </summary>
        internal static string PI_unit_1423 {
            get {
                return ResourceManager.GetString("PI_unit_1423", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Yes&quot; if the field device is ready for operation. Else &quot;No&quot;.
        /// </summary>
        internal static string PI_unit_1423_help {
            get {
                return ResourceManager.GetString("PI_unit_1423_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Simulation.
        /// </summary>
        internal static string PI_unit_1424 {
            get {
                return ResourceManager.GetString("PI_unit_1424", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Yes&quot; if at least 1 sensor chanel of a PLC is simulated. Else &quot;No&quot;.
        /// </summary>
        internal static string PI_unit_1424_help {
            get {
                return ResourceManager.GetString("PI_unit_1424_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Warning.
        /// </summary>
        internal static string PI_unit_1425 {
            get {
                return ResourceManager.GetString("PI_unit_1425", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Warning&quot; if warning is active.
        /// </summary>
        internal static string PI_unit_1425_help {
            get {
                return ResourceManager.GetString("PI_unit_1425_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Internal fault.
        /// </summary>
        internal static string PI_unit_1426 {
            get {
                return ResourceManager.GetString("PI_unit_1426", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Internal fault&quot; if internal PLC fault is active.
        /// </summary>
        internal static string PI_unit_1426_help {
            get {
                return ResourceManager.GetString("PI_unit_1426_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Maintenance required.
        /// </summary>
        internal static string PI_unit_1427 {
            get {
                return ResourceManager.GetString("PI_unit_1427", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Maintenance Required&quot;. When &quot;Yes&quot; shall be displayed when &quot;Maintenance Required&quot; is active.
        /// </summary>
        internal static string PI_unit_1427_help {
            get {
                return ResourceManager.GetString("PI_unit_1427_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Maintenance demanded.
        /// </summary>
        internal static string PI_unit_1428 {
            get {
                return ResourceManager.GetString("PI_unit_1428", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Maintenance demanded&quot;. When &quot;Yes&quot; shall be displayed when &quot;Maintenance demanded&quot; is active.
        /// </summary>
        internal static string PI_unit_1428_help {
            get {
                return ResourceManager.GetString("PI_unit_1428_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Checking.
        /// </summary>
        internal static string PI_unit_1429 {
            get {
                return ResourceManager.GetString("PI_unit_1429", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Checking&quot; if the static pressure is currently measured.
        /// </summary>
        internal static string PI_unit_1429_help {
            get {
                return ResourceManager.GetString("PI_unit_1429_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Communication interrupted.
        /// </summary>
        internal static string PI_unit_1430 {
            get {
                return ResourceManager.GetString("PI_unit_1430", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Communication interrupted&quot; if this function is active.
        /// </summary>
        internal static string PI_unit_1430_help {
            get {
                return ResourceManager.GetString("PI_unit_1430_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Damping.
        /// </summary>
        internal static string PI_unit_1431 {
            get {
                return ResourceManager.GetString("PI_unit_1431", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Damping&quot; if damping > 0 is set.
        /// </summary>
        internal static string PI_unit_1431_help {
            get {
                return ResourceManager.GetString("PI_unit_1431_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Zero point adjustment is active.
        /// </summary>
        internal static string PI_unit_1432 {
            get {
                return ResourceManager.GetString("PI_unit_1432", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Zero point adjustment is active&quot; if the setting process should is active.
        /// </summary>
        internal static string PI_unit_1432_help {
            get {
                return ResourceManager.GetString("PI_unit_1432_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Engineering pending.
        /// </summary>
        internal static string PI_unit_1433 {
            get {
                return ResourceManager.GetString("PI_unit_1433", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Engineering pending&quot; when: Parameterization is in progress / Engineering is not terminated.
        /// </summary>
        internal static string PI_unit_1433_help {
            get {
                return ResourceManager.GetString("PI_unit_1433_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Simulation mode active.
        /// </summary>
        internal static string PI_unit_1434 {
            get {
                return ResourceManager.GetString("PI_unit_1434", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Simulation mode active&quot; if manual gas type is active.
        /// </summary>
        internal static string PI_unit_1434_help {
            get {
                return ResourceManager.GetString("PI_unit_1434_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to General hardware fault.
        /// </summary>
        internal static string PI_unit_1435 {
            get {
                return ResourceManager.GetString("PI_unit_1435", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;General Hardware fault&quot; if any Hardware fault is active.
        /// </summary>
        internal static string PI_unit_1435_help {
            get {
                return ResourceManager.GetString("PI_unit_1435_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Measuring range limits adjusted.
        /// </summary>
        internal static string PI_unit_1436 {
            get {
                return ResourceManager.GetString("PI_unit_1436", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Measuring range limits adjusted&quot; if this function is active.
        /// </summary>
        internal static string PI_unit_1436_help {
            get {
                return ResourceManager.GetString("PI_unit_1436_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Reset active.
        /// </summary>
        internal static string PI_unit_1437 {
            get {
                return ResourceManager.GetString("PI_unit_1437", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Reset active&quot; if function block works in an error state.
        /// </summary>
        internal static string PI_unit_1437_help {
            get {
                return ResourceManager.GetString("PI_unit_1437_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Frequency implausible.
        /// </summary>
        internal static string PI_unit_1438 {
            get {
                return ResourceManager.GetString("PI_unit_1438", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Frequency Implausible&quot; if the measured output frequency is not equal the calculated output frequency (including the possibility that no sensor signal was detected) : Output frequency != frequency calculated.
        /// </summary>
        internal static string PI_unit_1438_help {
            get {
                return ResourceManager.GetString("PI_unit_1438_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Locked.
        /// </summary>
        internal static string PI_unit_1439 {
            get {
                return ResourceManager.GetString("PI_unit_1439", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Locked&quot; if the field device is locked by e.g., a remote connetion.
        /// </summary>
        internal static string PI_unit_1439_help {
            get {
                return ResourceManager.GetString("PI_unit_1439_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Download data active.
        /// </summary>
        internal static string PI_unit_1440 {
            get {
                return ResourceManager.GetString("PI_unit_1440", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Download data active&quot; if the data of the field device are currently downloaded.
        /// </summary>
        internal static string PI_unit_1440_help {
            get {
                return ResourceManager.GetString("PI_unit_1440_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Fault relay function due to Safety accelerometer signal.
        /// </summary>
        internal static string PI_unit_1441 {
            get {
                return ResourceManager.GetString("PI_unit_1441", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Fault relay function Safety accelerometer&quot; if the  function block is tripped (safety measures were triggered).
        /// </summary>
        internal static string PI_unit_1441_help {
            get {
                return ResourceManager.GetString("PI_unit_1441_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Slot disabled.
        /// </summary>
        internal static string PI_unit_1442 {
            get {
                return ResourceManager.GetString("PI_unit_1442", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Slot disabled&quot; if slot is deactivated (module does not check HART command tables).
        /// </summary>
        internal static string PI_unit_1442_help {
            get {
                return ResourceManager.GetString("PI_unit_1442_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 0.
        /// </summary>
        internal static string PI_unit_1443 {
            get {
                return ResourceManager.GetString("PI_unit_1443", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 0 = &quot;No scan&quot;.
        /// </summary>
        internal static string PI_unit_1443_help {
            get {
                return ResourceManager.GetString("PI_unit_1443_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 1.
        /// </summary>
        internal static string PI_unit_1444 {
            get {
                return ResourceManager.GetString("PI_unit_1444", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 1 = &quot;Autoconfiguration&quot;.
        /// </summary>
        internal static string PI_unit_1444_help {
            get {
                return ResourceManager.GetString("PI_unit_1444_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 2.
        /// </summary>
        internal static string PI_unit_1445 {
            get {
                return ResourceManager.GetString("PI_unit_1445", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 2 = &quot;Complete scan process ok: No op mode: do transition to OP_Mode1&quot;.
        /// </summary>
        internal static string PI_unit_1445_help {
            get {
                return ResourceManager.GetString("PI_unit_1445_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 3.
        /// </summary>
        internal static string PI_unit_1446 {
            get {
                return ResourceManager.GetString("PI_unit_1446", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 3 = &quot;Complete scan process ok: No op mode: do transition to OP_Mode0&quot;.
        /// </summary>
        internal static string PI_unit_1446_help {
            get {
                return ResourceManager.GetString("PI_unit_1446_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 4.
        /// </summary>
        internal static string PI_unit_1447 {
            get {
                return ResourceManager.GetString("PI_unit_1447", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 4 = &quot;Complete scan process ok: Op mode config changed: do transition to OP_Mode1&quot;.
        /// </summary>
        internal static string PI_unit_1447_help {
            get {
                return ResourceManager.GetString("PI_unit_1447_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 5.
        /// </summary>
        internal static string PI_unit_1448 {
            get {
                return ResourceManager.GetString("PI_unit_1448", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 5 = &quot;Complete scan process ok: Op mode config changed: do transition to OP_Mode0&quot;.
        /// </summary>
        internal static string PI_unit_1448_help {
            get {
                return ResourceManager.GetString("PI_unit_1448_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 6.
        /// </summary>
        internal static string PI_unit_1449 {
            get {
                return ResourceManager.GetString("PI_unit_1449", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 6 = &quot;Complete scan process ok: Op mode config OK: do transition to op mode0&quot;.
        /// </summary>
        internal static string PI_unit_1449_help {
            get {
                return ResourceManager.GetString("PI_unit_1449_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 7.
        /// </summary>
        internal static string PI_unit_1450 {
            get {
                return ResourceManager.GetString("PI_unit_1450", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 7 = &quot;Complete scan process ok: Op mode config OK: do transition to op mode1&quot;.
        /// </summary>
        internal static string PI_unit_1450_help {
            get {
                return ResourceManager.GetString("PI_unit_1450_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 8.
        /// </summary>
        internal static string PI_unit_1451 {
            get {
                return ResourceManager.GetString("PI_unit_1451", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 8 = &quot;Scan in progress&quot;.
        /// </summary>
        internal static string PI_unit_1451_help {
            get {
                return ResourceManager.GetString("PI_unit_1451_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 9.
        /// </summary>
        internal static string PI_unit_1452 {
            get {
                return ResourceManager.GetString("PI_unit_1452", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 9 = &quot;Special device(e.g. DC) detected, scanning limited&quot;.
        /// </summary>
        internal static string PI_unit_1452_help {
            get {
                return ResourceManager.GetString("PI_unit_1452_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 10.
        /// </summary>
        internal static string PI_unit_1453 {
            get {
                return ResourceManager.GetString("PI_unit_1453", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 10 = &quot;Scanning aborted by configuration&quot;.
        /// </summary>
        internal static string PI_unit_1453_help {
            get {
                return ResourceManager.GetString("PI_unit_1453_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 11.
        /// </summary>
        internal static string PI_unit_1454 {
            get {
                return ResourceManager.GetString("PI_unit_1454", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 11 = &quot;Scan aborted by user&quot;.
        /// </summary>
        internal static string PI_unit_1454_help {
            get {
                return ResourceManager.GetString("PI_unit_1454_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 12.
        /// </summary>
        internal static string PI_unit_1455 {
            get {
                return ResourceManager.GetString("PI_unit_1455", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 12 = &quot;Scanning aborted by burst mode&quot;.
        /// </summary>
        internal static string PI_unit_1455_help {
            get {
                return ResourceManager.GetString("PI_unit_1455_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 13.
        /// </summary>
        internal static string PI_unit_1456 {
            get {
                return ResourceManager.GetString("PI_unit_1456", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 13 = &quot;No valid device found on any polladdress&quot;.
        /// </summary>
        internal static string PI_unit_1456_help {
            get {
                return ResourceManager.GetString("PI_unit_1456_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 14.
        /// </summary>
        internal static string PI_unit_1457 {
            get {
                return ResourceManager.GetString("PI_unit_1457", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 14 = &quot;Device not searchable&quot;.
        /// </summary>
        internal static string PI_unit_1457_help {
            get {
                return ResourceManager.GetString("PI_unit_1457_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 15.
        /// </summary>
        internal static string PI_unit_1458 {
            get {
                return ResourceManager.GetString("PI_unit_1458", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 15 = &quot;More than one device found&quot;.
        /// </summary>
        internal static string PI_unit_1458_help {
            get {
                return ResourceManager.GetString("PI_unit_1458_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 16.
        /// </summary>
        internal static string PI_unit_1459 {
            get {
                return ResourceManager.GetString("PI_unit_1459", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 16 = &quot;Different device found than stored marker&quot;.
        /// </summary>
        internal static string PI_unit_1459_help {
            get {
                return ResourceManager.GetString("PI_unit_1459_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 17.
        /// </summary>
        internal static string PI_unit_1460 {
            get {
                return ResourceManager.GetString("PI_unit_1460", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 17 = &quot;Configuration logger not accessible&quot;.
        /// </summary>
        internal static string PI_unit_1460_help {
            get {
                return ResourceManager.GetString("PI_unit_1460_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 18.
        /// </summary>
        internal static string PI_unit_1461 {
            get {
                return ResourceManager.GetString("PI_unit_1461", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 18 = &quot;Marker not supported&quot;.
        /// </summary>
        internal static string PI_unit_1461_help {
            get {
                return ResourceManager.GetString("PI_unit_1461_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 19.
        /// </summary>
        internal static string PI_unit_1462 {
            get {
                return ResourceManager.GetString("PI_unit_1462", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 19 = &quot;Invalid scan data, not accepted, retry&quot;.
        /// </summary>
        internal static string PI_unit_1462_help {
            get {
                return ResourceManager.GetString("PI_unit_1462_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 20.
        /// </summary>
        internal static string PI_unit_1463 {
            get {
                return ResourceManager.GetString("PI_unit_1463", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 20 = &quot;No multisensor hostfile found!&quot;.
        /// </summary>
        internal static string PI_unit_1463_help {
            get {
                return ResourceManager.GetString("PI_unit_1463_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 21.
        /// </summary>
        internal static string PI_unit_1464 {
            get {
                return ResourceManager.GetString("PI_unit_1464", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 21 = &quot;Long tag length error&quot;.
        /// </summary>
        internal static string PI_unit_1464_help {
            get {
                return ResourceManager.GetString("PI_unit_1464_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 22.
        /// </summary>
        internal static string PI_unit_1465 {
            get {
                return ResourceManager.GetString("PI_unit_1465", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 22 = &quot;Unknown device found&quot;.
        /// </summary>
        internal static string PI_unit_1465_help {
            get {
                return ResourceManager.GetString("PI_unit_1465_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 23.
        /// </summary>
        internal static string PI_unit_1466 {
            get {
                return ResourceManager.GetString("PI_unit_1466", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 23 = &quot;Invalid data uploaded, retry&quot;.
        /// </summary>
        internal static string PI_unit_1466_help {
            get {
                return ResourceManager.GetString("PI_unit_1466_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 24.
        /// </summary>
        internal static string PI_unit_1467 {
            get {
                return ResourceManager.GetString("PI_unit_1467", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 24 = &quot;No valid device found on any polladdress (Primary master mode)&quot;.
        /// </summary>
        internal static string PI_unit_1467_help {
            get {
                return ResourceManager.GetString("PI_unit_1467_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 25.
        /// </summary>
        internal static string PI_unit_1468 {
            get {
                return ResourceManager.GetString("PI_unit_1468", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 25 = &quot;No valid device found on any polladdress (Secondary master mode)&quot;.
        /// </summary>
        internal static string PI_unit_1468_help {
            get {
                return ResourceManager.GetString("PI_unit_1468_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 26.
        /// </summary>
        internal static string PI_unit_1469 {
            get {
                return ResourceManager.GetString("PI_unit_1469", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 26 = &quot;Device not accessible (primary master mode)&quot;.
        /// </summary>
        internal static string PI_unit_1469_help {
            get {
                return ResourceManager.GetString("PI_unit_1469_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 27.
        /// </summary>
        internal static string PI_unit_1470 {
            get {
                return ResourceManager.GetString("PI_unit_1470", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 27 = &quot;Device not accessible (secondary master mode)&quot;.
        /// </summary>
        internal static string PI_unit_1470_help {
            get {
                return ResourceManager.GetString("PI_unit_1470_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 28.
        /// </summary>
        internal static string PI_unit_1471 {
            get {
                return ResourceManager.GetString("PI_unit_1471", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 28 = &quot;Unspecified error&quot;.
        /// </summary>
        internal static string PI_unit_1471_help {
            get {
                return ResourceManager.GetString("PI_unit_1471_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 29.
        /// </summary>
        internal static string PI_unit_1472 {
            get {
                return ResourceManager.GetString("PI_unit_1472", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 29 = &quot;Not scanned yet&quot;.
        /// </summary>
        internal static string PI_unit_1472_help {
            get {
                return ResourceManager.GetString("PI_unit_1472_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 31.
        /// </summary>
        internal static string PI_unit_1473 {
            get {
                return ResourceManager.GetString("PI_unit_1473", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 31 = &quot;No config found&quot;.
        /// </summary>
        internal static string PI_unit_1473_help {
            get {
                return ResourceManager.GetString("PI_unit_1473_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 32.
        /// </summary>
        internal static string PI_unit_1474 {
            get {
                return ResourceManager.GetString("PI_unit_1474", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 32 = &quot;Data mismatch between device and multisensor db&quot;.
        /// </summary>
        internal static string PI_unit_1474_help {
            get {
                return ResourceManager.GetString("PI_unit_1474_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 33.
        /// </summary>
        internal static string PI_unit_1475 {
            get {
                return ResourceManager.GetString("PI_unit_1475", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 33 = &quot;Invalid HART config object&quot;.
        /// </summary>
        internal static string PI_unit_1475_help {
            get {
                return ResourceManager.GetString("PI_unit_1475_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 34.
        /// </summary>
        internal static string PI_unit_1476 {
            get {
                return ResourceManager.GetString("PI_unit_1476", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 34 = &quot;Data mismatch between device and multisensor db&quot;.
        /// </summary>
        internal static string PI_unit_1476_help {
            get {
                return ResourceManager.GetString("PI_unit_1476_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 35.
        /// </summary>
        internal static string PI_unit_1477 {
            get {
                return ResourceManager.GetString("PI_unit_1477", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 35 = &quot;Multisensor module not available&quot;.
        /// </summary>
        internal static string PI_unit_1477_help {
            get {
                return ResourceManager.GetString("PI_unit_1477_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner status 36.
        /// </summary>
        internal static string PI_unit_1478 {
            get {
                return ResourceManager.GetString("PI_unit_1478", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 36 = &quot;Failure while walkthrough&quot;.
        /// </summary>
        internal static string PI_unit_1478_help {
            get {
                return ResourceManager.GetString("PI_unit_1478_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 37.
        /// </summary>
        internal static string PI_unit_1479 {
            get {
                return ResourceManager.GetString("PI_unit_1479", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 37 = &quot;No device to walkthrough&quot;.
        /// </summary>
        internal static string PI_unit_1479_help {
            get {
                return ResourceManager.GetString("PI_unit_1479_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 38.
        /// </summary>
        internal static string PI_unit_1480 {
            get {
                return ResourceManager.GetString("PI_unit_1480", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 38 = &quot;Device is busy&quot;.
        /// </summary>
        internal static string PI_unit_1480_help {
            get {
                return ResourceManager.GetString("PI_unit_1480_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 39.
        /// </summary>
        internal static string PI_unit_1481 {
            get {
                return ResourceManager.GetString("PI_unit_1481", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 39 = &quot;Unspecific HART communication error&quot;.
        /// </summary>
        internal static string PI_unit_1481_help {
            get {
                return ResourceManager.GetString("PI_unit_1481_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 40.
        /// </summary>
        internal static string PI_unit_1482 {
            get {
                return ResourceManager.GetString("PI_unit_1482", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 40 = &quot;Scanning aborted del from hostfile&quot;.
        /// </summary>
        internal static string PI_unit_1482_help {
            get {
                return ResourceManager.GetString("PI_unit_1482_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 41.
        /// </summary>
        internal static string PI_unit_1483 {
            get {
                return ResourceManager.GetString("PI_unit_1483", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 41 = &quot;No DTM found for device&quot;.
        /// </summary>
        internal static string PI_unit_1483_help {
            get {
                return ResourceManager.GetString("PI_unit_1483_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 42.
        /// </summary>
        internal static string PI_unit_1484 {
            get {
                return ResourceManager.GetString("PI_unit_1484", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 42 = &quot;Scanning aborted due internal error&quot;.
        /// </summary>
        internal static string PI_unit_1484_help {
            get {
                return ResourceManager.GetString("PI_unit_1484_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 43.
        /// </summary>
        internal static string PI_unit_1485 {
            get {
                return ResourceManager.GetString("PI_unit_1485", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 43 = &quot;Slot of deviceaddress ignored and no scan done&quot;.
        /// </summary>
        internal static string PI_unit_1485_help {
            get {
                return ResourceManager.GetString("PI_unit_1485_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 44.
        /// </summary>
        internal static string PI_unit_1486 {
            get {
                return ResourceManager.GetString("PI_unit_1486", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 44 = &quot;Configuration error: Multiple (long) device tags found.&quot;.
        /// </summary>
        internal static string PI_unit_1486_help {
            get {
                return ResourceManager.GetString("PI_unit_1486_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 45.
        /// </summary>
        internal static string PI_unit_1487 {
            get {
                return ResourceManager.GetString("PI_unit_1487", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 45 = &quot;Configuration error: Multiple (long) device tags found using Primary Master&quot;.
        /// </summary>
        internal static string PI_unit_1487_help {
            get {
                return ResourceManager.GetString("PI_unit_1487_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 46.
        /// </summary>
        internal static string PI_unit_1488 {
            get {
                return ResourceManager.GetString("PI_unit_1488", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 46 = &quot;Configuration error: Multiple (long) device tags found using Secondary Master&quot;.
        /// </summary>
        internal static string PI_unit_1488_help {
            get {
                return ResourceManager.GetString("PI_unit_1488_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 47.
        /// </summary>
        internal static string PI_unit_1489 {
            get {
                return ResourceManager.GetString("PI_unit_1489", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 47 = &quot;Wrong HART modem configured&quot;.
        /// </summary>
        internal static string PI_unit_1489_help {
            get {
                return ResourceManager.GetString("PI_unit_1489_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 48.
        /// </summary>
        internal static string PI_unit_1490 {
            get {
                return ResourceManager.GetString("PI_unit_1490", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Scanner summary status 48 = &quot;Scanning on AG not possible&quot;.
        /// </summary>
        internal static string PI_unit_1490_help {
            get {
                return ResourceManager.GetString("PI_unit_1490_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Summary status bit 0.
        /// </summary>
        internal static string PI_unit_1491 {
            get {
                return ResourceManager.GetString("PI_unit_1491", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to bit = 0 = &quot;Scan not running&quot;.
        ///
        ///bit = 1 = &quot;Scan is running&quot;.
        /// </summary>
        internal static string PI_unit_1491_help {
            get {
                return ResourceManager.GetString("PI_unit_1491_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Summary status bit 1.
        /// </summary>
        internal static string PI_unit_1492 {
            get {
                return ResourceManager.GetString("PI_unit_1492", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to bit = 0 = &quot;Scan not finished&quot;.
        ///
        ///bit = 1 = &quot;Scan completed&quot;.
        /// </summary>
        internal static string PI_unit_1492_help {
            get {
                return ResourceManager.GetString("PI_unit_1492_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Summary status bit 2.
        /// </summary>
        internal static string PI_unit_1493 {
            get {
                return ResourceManager.GetString("PI_unit_1493", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to bit = 0 = &quot;No warnings&quot;.
        ///
        ///bit = 1 = &quot;Warnings exist&quot;.
        /// </summary>
        internal static string PI_unit_1493_help {
            get {
                return ResourceManager.GetString("PI_unit_1493_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Summary status bit 3.
        /// </summary>
        internal static string PI_unit_1494 {
            get {
                return ResourceManager.GetString("PI_unit_1494", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to bit = 0 = &quot;No errors&quot;.
        ///
        ///bit = 1 = &quot;Errors exist&quot;.
        /// </summary>
        internal static string PI_unit_1494_help {
            get {
                return ResourceManager.GetString("PI_unit_1494_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Operation mode is considered appropriate.
        /// </summary>
        internal static string PI_unit_1495 {
            get {
                return ResourceManager.GetString("PI_unit_1495", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Operation mode is considered appropriate and a possible mismatch in &apos;Refresh Time&apos;Operation mode is considered appropriate and a possible mismatch in &apos;Refresh Time&apos;.
        /// </summary>
        internal static string PI_unit_1495_help {
            get {
                return ResourceManager.GetString("PI_unit_1495_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Operation mode is considered not appropriate.
        /// </summary>
        internal static string PI_unit_1496 {
            get {
                return ResourceManager.GetString("PI_unit_1496", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Operation mode is considered not appropriate&quot;.
        /// </summary>
        internal static string PI_unit_1496_help {
            get {
                return ResourceManager.GetString("PI_unit_1496_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Average level exceeded high alarm level.
        /// </summary>
        internal static string PI_unit_1497 {
            get {
                return ResourceManager.GetString("PI_unit_1497", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Average level exceeded high alarm level&quot;.
        /// </summary>
        internal static string PI_unit_1497_help {
            get {
                return ResourceManager.GetString("PI_unit_1497_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Average level remains above optical alarm threshold.
        /// </summary>
        internal static string PI_unit_1498 {
            get {
                return ResourceManager.GetString("PI_unit_1498", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Average level remains above optical alarm threshold&quot;.
        /// </summary>
        internal static string PI_unit_1498_help {
            get {
                return ResourceManager.GetString("PI_unit_1498_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Predefined output status - Level value measured but valid.
        /// </summary>
        internal static string PI_unit_1499 {
            get {
                return ResourceManager.GetString("PI_unit_1499", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Predefined output status - Level value measured but valid&quot;.
        /// </summary>
        internal static string PI_unit_1499_help {
            get {
                return ResourceManager.GetString("PI_unit_1499_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Predefined output status - Level value valid.
        /// </summary>
        internal static string PI_unit_1500 {
            get {
                return ResourceManager.GetString("PI_unit_1500", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Predefined output status - Level value valid&quot;.
        /// </summary>
        internal static string PI_unit_1500_help {
            get {
                return ResourceManager.GetString("PI_unit_1500_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to measurement mode - auto detected.
        /// </summary>
        internal static string PI_unit_1501 {
            get {
                return ResourceManager.GetString("PI_unit_1501", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;measurement mode - auto detected&quot;.
        /// </summary>
        internal static string PI_unit_1501_help {
            get {
                return ResourceManager.GetString("PI_unit_1501_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to measurement mode - last valid adopted.
        /// </summary>
        internal static string PI_unit_1502 {
            get {
                return ResourceManager.GetString("PI_unit_1502", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;measurement mode - last valid adopted&quot;.
        /// </summary>
        internal static string PI_unit_1502_help {
            get {
                return ResourceManager.GetString("PI_unit_1502_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to measurement mode - missing.
        /// </summary>
        internal static string PI_unit_1503 {
            get {
                return ResourceManager.GetString("PI_unit_1503", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;measurement mode - missing&quot;.
        /// </summary>
        internal static string PI_unit_1503_help {
            get {
                return ResourceManager.GetString("PI_unit_1503_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to measurement mode - obj reflex detected.
        /// </summary>
        internal static string PI_unit_1504 {
            get {
                return ResourceManager.GetString("PI_unit_1504", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;measurement mode - obj reflex detected&quot;.
        /// </summary>
        internal static string PI_unit_1504_help {
            get {
                return ResourceManager.GetString("PI_unit_1504_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Measurement mode - level flow.
        /// </summary>
        internal static string PI_unit_1505 {
            get {
                return ResourceManager.GetString("PI_unit_1505", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Measurement mode - level flow&quot;.
        /// </summary>
        internal static string PI_unit_1505_help {
            get {
                return ResourceManager.GetString("PI_unit_1505_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Frequency detected.
        /// </summary>
        internal static string PI_unit_1506 {
            get {
                return ResourceManager.GetString("PI_unit_1506", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Frequency detected&quot;.
        /// </summary>
        internal static string PI_unit_1506_help {
            get {
                return ResourceManager.GetString("PI_unit_1506_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Frequency computed at end valve.
        /// </summary>
        internal static string PI_unit_1507 {
            get {
                return ResourceManager.GetString("PI_unit_1507", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Frequency computed at end valve&quot;.
        /// </summary>
        internal static string PI_unit_1507_help {
            get {
                return ResourceManager.GetString("PI_unit_1507_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Frequency computed by serializer.
        /// </summary>
        internal static string PI_unit_1508 {
            get {
                return ResourceManager.GetString("PI_unit_1508", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Frequency computed by serializer&quot;.
        /// </summary>
        internal static string PI_unit_1508_help {
            get {
                return ResourceManager.GetString("PI_unit_1508_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Frequency out of range.
        /// </summary>
        internal static string PI_unit_1509 {
            get {
                return ResourceManager.GetString("PI_unit_1509", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Frequency out of range&quot;.
        /// </summary>
        internal static string PI_unit_1509_help {
            get {
                return ResourceManager.GetString("PI_unit_1509_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Alarm status 1: great than or equal to 75 percent.
        /// </summary>
        internal static string PI_unit_1510 {
            get {
                return ResourceManager.GetString("PI_unit_1510", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Level &gt;= 75 percent.
        /// </summary>
        internal static string PI_unit_1510_help {
            get {
                return ResourceManager.GetString("PI_unit_1510_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Alarm status 2: &gt; high level (as alarm).
        /// </summary>
        internal static string PI_unit_1511 {
            get {
                return ResourceManager.GetString("PI_unit_1511", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to High level alarm.
        /// </summary>
        internal static string PI_unit_1511_help {
            get {
                return ResourceManager.GetString("PI_unit_1511_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Alarm status 3: great than or equal to 25 percent.
        /// </summary>
        internal static string PI_unit_1512 {
            get {
                return ResourceManager.GetString("PI_unit_1512", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Level &gt;= 25 percent.
        /// </summary>
        internal static string PI_unit_1512_help {
            get {
                return ResourceManager.GetString("PI_unit_1512_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Alarm status 4: &gt; low level (as warning).
        /// </summary>
        internal static string PI_unit_1513 {
            get {
                return ResourceManager.GetString("PI_unit_1513", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Level as warning.
        /// </summary>
        internal static string PI_unit_1513_help {
            get {
                return ResourceManager.GetString("PI_unit_1513_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to probe wave problem.
        /// </summary>
        internal static string PI_unit_1514 {
            get {
                return ResourceManager.GetString("PI_unit_1514", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Probe Wave Problem&quot;.
        /// </summary>
        internal static string PI_unit_1514_help {
            get {
                return ResourceManager.GetString("PI_unit_1514_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to variable is simulated.
        /// </summary>
        internal static string PI_unit_1515 {
            get {
                return ResourceManager.GetString("PI_unit_1515", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Variable is simulated&quot;.
        /// </summary>
        internal static string PI_unit_1515_help {
            get {
                return ResourceManager.GetString("PI_unit_1515_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to frequency correction.
        /// </summary>
        internal static string PI_unit_1516 {
            get {
                return ResourceManager.GetString("PI_unit_1516", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Frequency correction&quot;.
        /// </summary>
        internal static string PI_unit_1516_help {
            get {
                return ResourceManager.GetString("PI_unit_1516_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to temperature correction.
        /// </summary>
        internal static string PI_unit_1517 {
            get {
                return ResourceManager.GetString("PI_unit_1517", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Temperature correction&quot;.
        /// </summary>
        internal static string PI_unit_1517_help {
            get {
                return ResourceManager.GetString("PI_unit_1517_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to probe wave damping.
        /// </summary>
        internal static string PI_unit_1518 {
            get {
                return ResourceManager.GetString("PI_unit_1518", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Probe Wave Damping&quot;.
        /// </summary>
        internal static string PI_unit_1518_help {
            get {
                return ResourceManager.GetString("PI_unit_1518_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to quasi distance.
        /// </summary>
        internal static string PI_unit_1519 {
            get {
                return ResourceManager.GetString("PI_unit_1519", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Quasi Distance&quot;.
        /// </summary>
        internal static string PI_unit_1519_help {
            get {
                return ResourceManager.GetString("PI_unit_1519_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to obj reflex detected.
        /// </summary>
        internal static string PI_unit_1520 {
            get {
                return ResourceManager.GetString("PI_unit_1520", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to &quot;Object Reflex Detected&quot;.
        /// </summary>
        internal static string PI_unit_1520_help {
            get {
                return ResourceManager.GetString("PI_unit_1520_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to VRI error.
        /// </summary>
        internal static string PI_unit_1551 {
            get {
                return ResourceManager.GetString("PI_unit_1551", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to In case of VRI signal evaluation  ( VRI  Verification and Reference Interface ), this information element indicates fault on data access. A summarizing NCS alarm / warning evaluation is not performed!.
        /// </summary>
        internal static string PI_unit_1551_help {
            get {
                return ResourceManager.GetString("PI_unit_1551_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to sensor fault.
        /// </summary>
        internal static string PI_unit_1552 {
            get {
                return ResourceManager.GetString("PI_unit_1552", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The sensor indicates a fault.
        /// </summary>
        internal static string PI_unit_1552_help {
            get {
                return ResourceManager.GetString("PI_unit_1552_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to sensor is bound.
        /// </summary>
        internal static string PI_unit_1553 {
            get {
                return ResourceManager.GetString("PI_unit_1553", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The sensor is operated in coupled  mode.
        /// </summary>
        internal static string PI_unit_1553_help {
            get {
                return ResourceManager.GetString("PI_unit_1553_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to pressure error.
        /// </summary>
        internal static string PI_unit_1554 {
            get {
                return ResourceManager.GetString("PI_unit_1554", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The sensor indicates a pressure Fault.
        /// </summary>
        internal static string PI_unit_1554_help {
            get {
                return ResourceManager.GetString("PI_unit_1554_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to pressure is overloaded.
        /// </summary>
        internal static string PI_unit_1555 {
            get {
                return ResourceManager.GetString("PI_unit_1555", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The attached pressure sensor is operating outside of its rated parameters.
        /// </summary>
        internal static string PI_unit_1555_help {
            get {
                return ResourceManager.GetString("PI_unit_1555_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to pressure is extrapolated.
        /// </summary>
        internal static string PI_unit_1556 {
            get {
                return ResourceManager.GetString("PI_unit_1556", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The attached pressure sensor is operating outside of its calibration region but within its sensor limits.
        /// </summary>
        internal static string PI_unit_1556_help {
            get {
                return ResourceManager.GetString("PI_unit_1556_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to pressure is interpolated.
        /// </summary>
        internal static string PI_unit_1557 {
            get {
                return ResourceManager.GetString("PI_unit_1557", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The attached pressure sensor is operating within its calibration region and within its sensor limits.
        /// </summary>
        internal static string PI_unit_1557_help {
            get {
                return ResourceManager.GetString("PI_unit_1557_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to temperature error.
        /// </summary>
        internal static string PI_unit_1558 {
            get {
                return ResourceManager.GetString("PI_unit_1558", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to The sensor indicates a temperature fault.
        /// </summary>
        internal static string PI_unit_1558_help {
            get {
                return ResourceManager.GetString("PI_unit_1558_help", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to temperature is extrapolated.
        /// </summary>
        internal static string PI_unit_1559 {
            get {
                return ResourceManager.GetString("PI_unit_1559", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to Sensor Temperature is Operating within limits only computed value not accurate.
        /// </summary>
        internal static string PI_unit_1559_help {
            get {
                return ResourceManager.GetString("PI_unit_1559_help", resourceCulture);
            }
        }
    }
}
