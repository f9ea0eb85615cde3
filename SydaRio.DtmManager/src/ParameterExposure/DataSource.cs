namespace SydaRio.DtmManager.ParameterExposure
{
    /// <summary>
    /// Where a user interface reads parameter values from. Several spellings name one source; the
    /// offline message handler reads every source from the offline dataset.
    /// </summary>
    public enum DataSource
    {
        /// <summary>The DTM's stored (offline) dataset.</summary>
        Offline = 0,
        OfflineData = Offline,
        OfflineDTM = Offline,
        DeviceOffline = Offline,
        DTMParameter = Offline,
        DataBase = Offline,
        Database = Offline,
        File = Offline,
        Local = Offline,

        /// <summary>The online dataset as last read from or written to the device; no communication.</summary>
        Cache = 1,
        DtmCache = Cache,
        FromCache = Cache,
        Memory = Cache,
        Ram = Cache,
        TemporaryCopy = Cache,
        Reference = Cache,
        CacheOrDevice = Cache,
        DeviceDescription = Cache,
        Dtm = Cache,

        /// <summary>Read from the device into the online dataset first.</summary>
        Device = 2,
        DEVICE = Device,
        Dev = Device,
        DeviceOnline = Device,
        DeviceRead = Device,
        DeviceReadonly = Device,
        DeviceValue = Device,
        DeviceInstance = Device,
        FieldDevice = Device,
        FieldDeviceThenOfflineData = Device,
        FromDevice = Device,
        Live = Device,
        Online = Device,
        Communication = Device,
        Transmitter = Device,
        DataExchange = Device,

        /// <summary>No read: the user interface refreshes its controls from what it holds.</summary>
        None = 3
    }
}
