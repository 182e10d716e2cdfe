/*
 * Defines delegate signatures for events raised when operations of the retrying API client finish.
 * The operations cover API tokens, ManProdMods, driver and software updates and downloads,
 * white-label metadata, user account info and machine heuristics. Each delegate follows the .NET
 * event convention of a sender object plus an EventArgs type specific to that operation.
 */
namespace SyteVia.API.Services.ClientRetry.Events
{
    public delegate void GetApiTokenCompleteEventHandler(object sender, GetApiTokenCompleteEventArgs e);
    public delegate void ValidateApiTokenCompleteEventHandler(object sender, ValidateApiTokenCompleteEventArgs e);

    public delegate void GetManProdModsCompleteEventHandler(object sender, GetManProdModsCompleteEventArgs e);

    public delegate void GetDriverExactMatchesCompleteEventHandler(object sender, GetDriverExactMatchesCompleteEventArgs e);
    public delegate void GetDriverFileDownloadCompleteEventHandler(object sender, GetDriverFileDownloadCompleteEventArgs e);
    public delegate void DriverFileDownloadStartingCompleteEventHandler(object sender, DriverFileDownloadStartingCompleteEventArgs e);
    public delegate void DriverFileDownloadCompleteEventHandler(object sender, DriverFileDownloadCompleteEventArgs e);
    public delegate void GetDriverUpdatesCompleteEventHandler(object sender, GetDriverUpdatesCompleteEventArgs e);
    public delegate void GetAlternateDriverUpdatesCompleteEventHandler(object sender, GetAlternateDriverUpdatesCompleteEventArgs e);

    public delegate void GetSoftwareFileDownloadCompleteEventHandler(object sender, GetSoftwareFileDownloadCompleteEventArgs e);
    public delegate void GetSoftwareUpdatesCompleteEventHandler(object sender, GetSoftwareUpdatesCompleteEventArgs e);
    public delegate void GetWhiteLabelMetaDataCompleteEventHandler(object sender, GetWhiteLabelMetaDataCompleteEventArgs e);
    public delegate void GetUserAccountInfoCompleteEventHandler(object sender, GetUserAccountInfoCompleteEventArgs e);
    public delegate void InsertMachineHeuristicsCompleteEventHandler(object sender, InsertMachineHeuristicsCompleteEventArgs e);
    public delegate void GetMachineHeuristicsCompleteEventHandler(object sender, GetMachineHeuristicsCompleteEventArgs e);


    // Generic Request/Response type completes
    public delegate void ApiClientRetryMethodCompleteEventHandler(object sender, ApiClientRetryMethodCompleteEventArgs e);
    public delegate void ApiClientRetryMethodCompleteEventHandler<ResultType>(object sender, ApiClientRetryMethodCompleteEventArgs<ResultType> e);
}
