/*
 * Casting a member to int gives its fixed code; for example, Texture2D becomes 3553.
 */
namespace Elvevia.GLCore
{
	public enum MipmapTarget
	{
		Texture1D = 3552,

		Texture2D = 3553,

		Texture3D = 32879,

		TextureCubeMap = 34067,

		Texture1DArray = 35864,

		Texture2DArray = 35866,

		Texture2DMultisample = 37120,

		Texture2DMultisampleArray = 37122,
	}
}
