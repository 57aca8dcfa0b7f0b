/*
 * Ends the GetParameter chain, so an instance exposes every query code from GetParameter30 through
 * this class. It adds thirty-eight codes, many of them shader-storage and compute limits.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter43 : GetParameter42 {
        /// <summary>
        /// The per-stage MaxShaderStorageBlocks codes run in this order: vertex 0x90D6, geometry
        /// 0x90D7, tess control 0x90D8, tess evaluation 0x90D9, fragment 0x90DA and compute 0x90DB.
        /// Combined 0x90DC and MaxShaderStorageBufferBindings 0x90DD follow, whatever the listing
        /// order.
        /// </summary>
        public int MaxComputeShaderStorageBlocks => 0x90DB;
        public int MaxCombinedShaderStorageBlocks => 0x90DC;
        public int MaxComputeUniformBlocks => 0x91BB;
        public int MaxComputeTextureImageUnits => 0x91BC;
        public int MaxComputeUniformComponents => 0x8263;
        public int MaxComputeAtomicCounters => 0x8265;
        public int MaxComputeAtomicCounterBuffers => 0x8264;
        public int MaxCombinedComputeUniformComponents => 0x8266;
        public int MaxComputeWorkGroupInvocations => 0x90EB;
        public int MaxComputeWorkGroupCount => 0x91BE;
        public int MaxComputeWorkGroupSize => 0x91BF;
        public int DispatchIndirectBufferBinding => 0x90EF;
        public int MaxDebugGroupStackDepth => 0x826C;
        public int DebugGroupStackDepth => 0x826D;
        /// <summary>
        /// This member completes the atomic-counter run that GetParameter42 starts at 0x92D2. The
        /// next value, 0x92D7, is MaxCombinedAtomicCounters in GetParameter41.
        /// </summary>
        public int MaxFragmentAtomicCounters => 0x92D6;
        public int MaxFragmentShaderStorageBlocks => 0x90DA;
        public int MaxFramebufferWidth => 0x9315;
        public int MaxFramebufferHeight => 0x9316;
        public int MaxFramebufferLayers => 0x9317;
        public int MaxFramebufferSamplers => 0x9318;
        public int MaxGeometryShaderStorageBlocks => 0x90D7;
        public int MaxLabelLength => 0x82E8;
        public int MaxShaderStorageBufferBindings => 0x90DD;
        public int MaxTessControlShaderStorageBlocks => 0x90D8;
        public int MaxTessEvaluationShaderStorageBlocks => 0x90D9;
        public int MaxUniformLocations => 0x826E;
        public int MaxVertexShaderStorageBlocks => 0x90D6;
        public int ShaderStorageBufferBinding => 0x90D3;
        public int ShaderStorageBufferOffsetAlignment => 0x90DF;
        public int ShaderStorageBufferStart => 0x90D4;
        public int ShaderStorageBufferSize => 0x90D5;
        public int TextureBufferOffsetAlignment => 0x919F;
        /// <summary>
        /// VertexBindingDivisor through MaxVertexAttribBindings are consecutive, from 0x82D6 to
        /// 0x82DA.
        /// </summary>
        public int VertexBindingDivisor => 0x82D6;
        public int VertexBindingOffset => 0x82D7;
        public int VertexBindingStride => 0x82D8;
        public int MaxVertexAttribRelativeOffset => 0x82D9;
        public int MaxVertexAttribBindings => 0x82DA;
        public int MaxElementIndex => 0x8D6B;
    }
}
