/*
 * Extends GetParameter30 with sixteen more query codes. A GetParameter31 instance returns these
 * plus every inherited one, and GetParameter32 and the later classes build on it in turn.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter31 : GetParameter30 {
        public int MaxCombinedFragmentUniformComponents => 0x8A33;
        public int MaxCombinedUnformBlocks => 0x8A2E;
        public int MaxCombinedVertexUniformComponents => 0x8A31;
        public int MaxFragmentUniformBlocks => 0x8A2D;
        public int MaxRectangleTextureSize => 0x84F8;
        public int MaxTexturebufferSize => 0x8C2B;
        public int MaxUniformbufferBindings => 0x8A2F;
        public int MaxUniformBlockSize => 0x8A30;
        /// <summary>
        /// Between MaxVertexUniformBlocks (0x8A2B) and MaxFragmentUniformBlocks (0x8A2D), the value
        /// 0x8A2C is supplied only by GetParameter32, as MaxGeometryUniformBlocks.
        /// </summary>
        public int MaxVertexUniformBlocks => 0x8A2B;
        public int PrimitiveRestartIndex => 0x8F9E;
        public int TextureBindingBuffer => 0x8C2C;
        public int TextureBindingRectangle => 0x84F6;
        public int UniformBufferBinding => 0x8A28;
        public int UniformBufferOffsetAlignment => 0x8A34;
        public int UniformBufferSize => 0x8A2A;
        public int UniformBufferStart => 0x8A29;
    }
}
