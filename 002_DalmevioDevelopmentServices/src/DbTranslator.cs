/*
 * Translate returns its input unchanged; FaultParser passes its messages through it.
 */
namespace Dalmevio.Development.Services
{
	class DbTranslator
	{
		public static string Translate(string toTranslate)
		{
			return toTranslate;
		}
	}
}
