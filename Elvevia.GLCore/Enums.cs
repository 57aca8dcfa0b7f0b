/*
 * Named integer constants grouping OpenGL enum values by the argument they fill: primitive modes,
 * buffer and texture targets, capabilities, shader types, texture-level queries and texture
 * parameters. Each type is a plain C# enum, so a cast turns a member into its number. The numbers
 * are the ones OpenGL defines for these names, so changing a value changes what the driver
 * receives. Members with the same name in different enums carry the same number, such as Texture2D
 * at 3553.
 */
namespace Elvevia.GLCore
    {
        /// <summary>
        /// Members without an initializer take the previous value plus one, so these run 10, 11, 12
        /// and 13.
        /// </summary>
        public enum BeginMode32 : int
        {
            LinesAdjacency = 10,
            LineStripAdjacency,
            TrianglesAdjacency,
            TriangleStripAdjacency,
        }

        /// <summary>
        /// ElementArrayBuffer has no initializer, so it takes 34962 plus one, which is 34963.
        /// </summary>
        public enum BufferTarget
        {
            ArrayBuffer = 34962,
            ElementArrayBuffer
        }

        public enum BufferTarget31 : int
        {
            TextureBuffer = 35882
        }

        /// <summary>
        /// Members are out of numeric order, which only matters where values are implicit.
        /// ClipDistance2 through ClipDistance7 count on from 12289 as 12290 through 12295, so
        /// inserting a member among them would shift the later values.
        /// </summary>
        public enum Cap : int
        {
            ClipDistance0 = 12288,
            ClipDistance1 = 12289,
            ClipDistance2,
            ClipDistance3,
            ClipDistance4,
            ClipDistance5,
            ClipDistance6,
            ClipDistance7,
            RasterizerDiscard = 35977,
            VertexProgramPointSize = 34370,
            LineSmooth = 2848,
            PolygonSmooth = 2881,
            CullFace = 2884,
            Texture1D = 3552,
            Texture2D = 3553,
            Texture3D = 32879,
            TextureCubeMap = 34067,
            ScissorTest = 3089,
            StencilTest = 2960,
            DepthTest = 2929,
            Blend = 3042,
            Dither = 3024,
            ColorLogicOp = 3058,
            PolygonOffsetPoint = 10753,
            PolygonOffsetLine = 10754,
            PolygonOffsetFill = 32823,
            SampleAlphaToCoverage = 32926,
            SampleAlphaToOne = 32927,
            SampleCoverage = 32928
        }

        public enum Cap31 : int
        {
            PrimitiveRestart = 36765
        }

        public enum Cap32 : int
        {
            Multisample = 32925,
            TextureCubeMapSeamless = 34895

        }

        public enum GetTextureLevelParameter
        {
            TextureWidth = 4096,
            TextureHeight = 4097,
            TextureInternalFormat = 4099,
            TextureBorder = 4101,
            TextureRedSize = 32860,
            TextureGreenSize = 32861,
            TextureBlueSize = 32862,
            TextureAlphaSize = 32863,
            TextureDepth = 32881,
        }

        /// <summary>
        /// VertexShader follows FragmentShader with no initializer and becomes 35633, so swapping
        /// these two members would change both values.
        /// </summary>
        public enum ShaderType
        {
            FragmentShader = 35632,
            VertexShader
        }

      /// <summary>
      /// Declaring int here matches the C# default underlying type that the enums without a base
      /// type already use.
      /// </summary>
      public enum ShaderType32 : int
      {
            GeometryShader = 36313
      }

      public enum TextureParameterName
      {
            TextureBorderColor = 4100,
            TextureMagFilter = 10240,
            TextureMinFilter = 10241,
            TextureWrapS = 10242,
            TextureWrapT = 10243,
            TexturePriority = 32870,
            /// <summary>
            /// Same number as GetTextureLevelParameter.TextureDepth, so a cast between the two
            /// enums keeps 32881.
            /// </summary>
            TextureDepth = 32881,
            TextureWrapR = 32882,
            TextureCompareFailValue = 32959,
            ClampToBorder = 33069,
            ClampToEdge = 33071,
            TextureMinLod = 33082,
            TextureMaxLod = 33083,
            TextureBaseLevel = 33084,
            TextureMaxLevel = 33085,
            GenerateMipmap = 33169,
            TextureLodBias = 34049,
            DepthTextureMode = 34891,
            TextureCompareMode = 34892,
            TextureCompareFunc = 34893,
        }

        public enum TextureParameterName33 : int
        {
            TextureSwizzleR = 36418,
            TextureSwizzleG = 36419,
            TextureSwizzleB = 36420,
            TextureSwizzleA = 36421,
            TextureSwizzleRgba = 36422,
        }

        public enum TextureTarget
    {
            Texture1D = 3552,
            Texture2D = 3553,
            Texture3D = 32879
    }

        /// <summary>
        /// Same number as BufferTarget31.TextureBuffer, so either enum yields 35882.
        /// </summary>
        public enum TextureTarget31 : int
        {
            TextureBuffer = 35882,
        }
    }
