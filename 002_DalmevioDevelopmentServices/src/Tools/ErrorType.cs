/*
 * Enumerates error categories; Unknown, declared first, is the default zero value.
 */
namespace Dalmevio.Development.Services.Tools
{
	public enum ErrorType
	{
		Unknown,
		Login,
		Privilege,
		Credit,
	}
}
