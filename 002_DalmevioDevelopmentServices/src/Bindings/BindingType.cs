/*
 * Enumerates binding variants; underlying values follow declaration order, so Standard is zero.
 */
namespace Dalmevio.Development.Services.Bindings
{
	public enum BindingType
	{
		Standard,
		OldGZip,
		NewGzip,
		BasicHttp,
		BasicNetNamedPipe,
		NetTcp,
		WS,
		Ws2007HttpWithTCPAuthentication
	}
}
