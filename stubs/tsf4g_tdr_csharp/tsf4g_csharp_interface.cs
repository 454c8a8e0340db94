// Small working replacement for the TSF4G TDR C# runtime (tsf4g_tdr_csharp): the interface every
// record implements. It stands in the global namespace because several files name it without
// importing tsf4g_tdr_csharp.
using tsf4g_tdr_csharp;

public interface tsf4g_csharp_interface
{
	TdrError.ErrorType construct();
	TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer);
}
