// Small working replacement for the TSF4G TDR C# runtime (tsf4g_tdr_csharp), which no package
// registry serves: the error codes that the records under src/ return, and nothing more.
namespace tsf4g_tdr_csharp
{
	public class TdrError
	{
		public enum ErrorType
		{
			TDR_NO_ERROR = 0,
			TDR_ERR_SHORT_BUF_FOR_READ,
			TDR_ERR_STR_LEN_TOO_BIG,
			TDR_ERR_CUTVER_TOO_SMALL,
		}
	}
}
