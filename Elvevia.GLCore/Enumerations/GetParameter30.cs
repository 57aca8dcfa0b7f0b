/*
 * Holds the base set of numeric query codes that GetParameter31, 32, 33, 41, 42 and 43 extend in
 * one inheritance chain, so a GetParameter43 instance also exposes every code here. Each member is
 * an expression-bodied getter that returns its hex literal on every read, with no field behind it.
 * The class holds no state, so all instances are interchangeable. Because the codes are properties
 * and not const fields, they need an instance and cannot serve as switch case labels, attribute
 * arguments or other constant expressions; callers compare the returned int instead.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter30 {
        public int ActiveTexture => 0x84E0;
        public int AliasedLineWidthRange => 0x846E;
        public int ArrayBufferBinding => 0x8894;
        public int Blend => 0x0BE2;
        public int BlendColor => 0x8005;
        public int BlendDestAlpha => 0x80CA;
        public int BlendDestRGB => 0x80C8;
        public int BlendEquationAlpha => 0x883D;
        public int BlendSourceAlpha => 0x80CB;
        public int BlendSourceRGB => 0x80C9;
        public int ClearColorValue => 0x0C22;
        public int ColorLogicOp => 0x0BF2;
        public int ColorWriteMask => 0x0C23;
        public int CompressedTextureFormats => 0x86A3;
        public int ContextFlags => 0x821E;
        public int CullFace => 0x0B44;
        public int CurrentProgram => 0x8B8D;
        public int DepthClearValue => 0x0B73;
        public int DepthFunc => 0x0B74;
        public int DepthRange => 0x0B70;
        public int DepthTest => 0x0B71;
        public int DepthWriteMask => 0x0B72;
        public int Dither => 0x0BD0;
        public int DoubleBuffer => 0x0C32;
        public int DrawBuffer => 0x0C01;
        /// <summary>
        /// DrawBuffer0 to DrawBuffer15 run consecutively from 0x8825 to 0x8834, so buffer i is
        /// DrawBuffer0 + i for i from 0 to 15. For example, 0x8825 + 3 = 0x8828, the value of
        /// DrawBuffer3. MaxDrawBuffers, at 0x8824, sits just below the run, and an index past 15
        /// leaves it.
        /// </summary>
        public int DrawBuffer0 => 0x8825;
        public int DrawBuffer1 => 0x8826;
        public int DrawBuffer2 => 0x8827;
        public int DrawBuffer3 => 0x8828;
        public int DrawBuffer4 => 0x8829;
        public int DrawBuffer5 => 0x882A;
        public int DrawBuffer6 => 0x882B;
        public int DrawBuffer7 => 0x882C;
        public int DrawBuffer8 => 0x882D;
        public int DrawBuffer9 => 0x882E;
        public int DrawBuffer10 => 0x882F;
        public int DrawBuffer11 => 0x8830;
        public int DrawBuffer12 => 0x8831;
        public int DrawBuffer13 => 0x8832;
        public int DrawBuffer14 => 0x8833;
        public int DrawBuffer15 => 0x8834;
        public int DrawFramebufferBinding => 0x8CA6;
        public int ReadFramebufferBinding => 0x8CAA;
        public int ElementArraybufferBinding => 0x8895;
        public int FragmentShaderDerivativeHind => 0x8B8B;
        public int LineSmooth => 0x0B20;
        public int LineSmoothHint => 0x0C52;
        public int LineWidth => 0x0B21;
        /// <summary>
        /// LineWidthGranularity and LineWidthRange return the same values as
        /// SmoothLineWidthGranularity (0x0B23) and SmoothLineWidthRange (0x0B22). A reverse map
        /// from value to name cannot tell these pairs apart, and a dictionary keyed by value would
        /// reject the second of each.
        /// </summary>
        public int LineWidthGranularity => 0x0B23;
        public int LineWidthRange => 0x0B22;
        public int LogicOpMode => 0x0BF0;
        /// <summary>
        /// MajorVersion (0x821B), MinorVersion (0x821C), NumExtensions (0x821D) and ContextFlags
        /// (0x821E) form one consecutive run, though they are spread through the listing.
        /// </summary>
        public int MajorVersion => 0x821B;
        public int Max3DTextureSize => 0x8073;
        public int MaxArrayTextureLayers => 0x88FF;
        public int MaxClipDistances => 0x0D32;
        public int MaxCombinedTextureImageUnits => 0x8B4D;
        public int MaxCubeMapTextureSize => 0x851C;
        public int MaxDrawBuffers => 0x8824;
        public int MaxElementsIndices => 0x80E9;
        public int MaxElementsVertices => 0x80E8;
        public int MaxFragmentUniformComponents => 0x8B49;
        public int MaxProgramTexelOffset => 0x8905;
        public int MinProgramTexelOffset => 0x8904;
        public int MaxRenderbufferSize => 0x84E8;
        public int MaxTextureImageUnits => 0x8872;
        public int MaxTextureLODBias => 0x84FD;
        public int MaxTextureSize => 0x0D33;
        public int MaxVaryingComponents => 0x8B4B;
        /// <summary>
        /// Returns 0x8B4B, the same value as MaxVaryingComponents, which makes a third pair of
        /// names sharing one code.
        /// </summary>
        public int MaxVaryingFloats => 0x8B4B;
        public int MaxVertexAttribs => 0x8869;
        public int MaxVertexTextureImageUnits => 0x8B4C;
        public int MaxVertexUniformComponents => 0x8B4A;
        public int MaxViewportDims => 0x0D3A;
        public int MinorVersion => 0x821C;
        public int NumCompressedTextureFormats => 0x86A2;
        public int NumExtensions => 0x821D;
        /// <summary>
        /// The Pack members (0x0D00 to 0x0D05, plus 0x806B and 0x806C) match the Unpack members
        /// further down (0x0CF0 to 0x0CF5, plus 0x806D and 0x806E) name for name, and the two sets
        /// never share a value.
        /// </summary>
        public int PackAlignment => 0x0D05;
        public int PackImageHeight => 0x806C;
        public int PackLSBFirst => 0x0D01;
        public int PackRowLength => 0x0D02;
        public int PackSkipImages => 0x806B;
        public int PackSkipPixels => 0x0D04;
        public int PackSkipRows => 0x0D03;
        public int PackSwapBytes => 0x0D00;
        public int PixelPackBufferBinding => 0x88ED;
        public int PixelUnpackBufferBinding => 0x88EF;
        public int PointFadeThresholdSize => 0x8128;
        public int PointSize => 0x0B11;
        public int PointSizeGranularity => 0x0B13;
        public int PointSizeRange => 0x0B12;
        /// <summary>
        /// PolygonOffsetUnits, PolygonOffsetPoint and PolygonOffsetLine occupy 0x2A00 to 0x2A02,
        /// while PolygonOffsetFill and PolygonOffsetFactor sit at 0x8037 and 0x8038; the listing
        /// order does not follow the values.
        /// </summary>
        public int PolygonOffsetFactor => 0x8038;
        public int PolygonOffsetUnits => 0x2A00;
        public int PolygonOffsetFill => 0x8037;
        public int PolygonOffsetLine => 0x2A02;
        public int PolygonOffsetPoint => 0x2A01;
        public int PolygonSmooth => 0x0B41;
        public int PolygonSmoothHint => 0x0C53;
        public int ReadBuffer => 0x0C02;
        public int RenderBufferBinding => 0x8CA7;
        public int SampleBuffers => 0x80A8;
        public int SampleCoverageValue => 0x80AA;
        public int SampleCoverageInvert => 0x80AB;
        public int Samples => 0x80A9;
        public int ScissorBox => 0x0C10;
        public int ScissorTest => 0x0C11;
        public int SmoothLineWidthRange => 0x0B22;
        public int SmoothLineWidthGranularity => 0x0B23;
        /// <summary>
        /// The StencilBack members and the plain Stencil members below share suffixes but not a
        /// fixed offset. StencilBackFunc and StencilBackFail are 0x8800 and 0x8801, while
        /// StencilFunc and StencilFail are 0x0B92 and 0x0B94. The back set also splits between
        /// 0x8800 to 0x8803 and 0x8CA3 to 0x8CA5, so one code cannot be computed from its partner.
        /// </summary>
        public int StencilBackFail => 0x8801;
        public int StencilBackFunc => 0x8800;
        public int StencilBackPassDepthFail => 0x8802;
        public int StencilBackPassDepthPass => 0x8803;
        public int StencilBackRef => 0x8CA3;
        public int StencilBackValueMask => 0x8CA4;
        public int StencilBackWriteMask => 0x8CA5;
        public int StencilClearValue => 0x0B91;
        public int StencilFail => 0x0B94;
        public int StencilFunc => 0x0B92;
        public int StencilPassDepthFail => 0x0B95;
        public int StencilPassDepthPass => 0x0B96;
        public int StencilRef => 0x0B97;
        public int StencilTest => 0x0B90;
        public int StencilValueMask => 0x0B93;
        public int StencilWriteMask => 0x0B98;
        public int Stereo => 0x0C33;
        public int SubpixelBits => 0x0D50;
        /// <summary>
        /// TextureBinding1D, 2D and 3D are consecutive (0x8068 to 0x806A), and the two array
        /// variants are consecutive (0x8C1C, 0x8C1D). TextureBindingCubeMap at 0x8514 stands apart,
        /// so a binding code cannot be derived from a dimension count for every target.
        /// </summary>
        public int TextureBinding1D => 0x8068;
        public int TextureBinding1DArray => 0x8C1C;
        public int TextureBinding2D => 0x8069;
        public int TextureBinding2DArray => 0x8C1D;
        public int TextureBinding3D => 0x806A;
        public int TextureBindingCubeMap => 0x8514;
        public int TextureCompressionHint => 0x84EF;
        public int TransformFeedbackBufferBinding => 0x8C8F;
        public int TransformFeedbackBufferStart => 0x8C84;
        public int TransformFeedbackBufferSize => 0x8C85;
        public int UnpackAlignment => 0x0CF5;
        public int UnpackImageHeight => 0x806E;
        public int UnpackLSBFirst => 0x0CF1;
        public int UnpackRowLength => 0x0CF2;
        public int UnpackSkipImages => 0x806D;
        public int UnpackSkipPixels => 0x0CF4;
        public int UnpackSkipRows => 0x0CF3;
        public int UnpackSwapBytes => 0x0CF0;
        public int VertexProgramPointSize => 0x8642;
        public int Viewport => 0x0BA2;
    }
}
