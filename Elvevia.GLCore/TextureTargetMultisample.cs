/*
 * Shares 37120 and 37122 with MipmapTarget, and the proxy variants take 37121 and 37123.
 */
namespace Elvevia.GLCore
{
	public enum TextureTargetMultisample
	{
		Texture2DMultisample = 37120,

		ProxyTexture2DMultisample = 37121,

		Texture2DMultisampleArray = 37122,

		ProxyTexture2DMultisampleArray = 37123,
	}
}
