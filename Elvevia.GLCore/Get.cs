/*
 * Query codes are held as const fields, and Get31 inherits from Get, so Get31.MajorVersion
 * compiles and yields 33307 alongside the four codes that Get31 adds.
 */
namespace Elvevia.GLCore
{
	public class Get
	{
		public const int MaxExtensions = 33309;

		public const int Extensions = 7939;

		public const int MajorVersion = 33307;

		public const int MinorVersion = 33308;
	}

	public class Get31 : Get
	{
		public const int MaxTextureBufferSize = 35883;

		public const int TextureBindingBuffer = 35884;

		public const int TextureBufferDataStoreBinding = 35885;

		public const int TextureBufferFormat = 35886;
	}
}
