/*
 * Named integer constants for graphics API parameters, one enum per parameter kind. Every member
 * has an explicit value, so casting a member to int yields exactly that number, and a member
 * carries no meaning beyond it.
 */
using System;
using System.Drawing;

#pragma warning disable 1591
namespace Elvevia.GLCore {
    #region Enums

    public enum BeginFeedbackMode : int {
    	Points = 0,
    	Lines = 1,
    	Triangles = 4,
    }

    public enum BufferAccess : int {
    	ReadOnly = 35000,
    	WriteOnly = 35001,
    	ReadWrite = 35002,
    }

    /// <summary>
    /// Each member is a distinct power of two, so members combine with bitwise OR; for example,
    /// MapReadBit | MapWriteBit is 3. The enum has no [Flags], so ToString of a combination prints
    /// the number rather than member names.
    /// </summary>
    public enum BufferAccessMask : int {
    	MapReadBit = 1,
    	MapWriteBit = 2,
    	MapInvalidateRangeBit = 4,
    	MapInvalidateBufferBit = 8,
    	MapFlushExplicitBit = 16,
    	MapUnsynchronizedBit = 32,
    }

    /// <summary>
    /// False and True keep the values 0 and 1, so these two members line up with a boolean
    /// converted to 0 or 1.
    /// </summary>
    public enum ClampColorMode : int {
    	False = 0,
    	FixedOnly = 35101,
    	True = 1,
    }

    public enum ClampColorTarget : int {
    	ClampVertexColor = 35098,
    	ClampFragmentColor = 35099,
    	ClampReadColor = 35100,
    }

    /// <summary>
    /// These are powers of two, as in BufferAccessMask; DepthBufferBit | ColorBufferBit is 256 +
    /// 16384 = 16640, and it prints as a number.
    /// </summary>
    public enum ClearBufferMask : int {
    	DepthBufferBit = 256,
    	StencilBufferBit = 1024,
    	ColorBufferBit = 16384,
    }

    public enum ConditionalRenderType : int {
    	QueryWait = 36371,
    	QueryNoWait = 36372,
    	QueryByRegionWait = 36373,
    	QueryByRegionNoWait = 36374,
    }

    /// <summary>
    /// StencilFace uses the same three values, so casting a Face to StencilFace keeps its meaning.
    /// </summary>
    public enum Face : int {
    	Front = 1028,
    	Back = 1029,
    	FrontAndBack = 1032,
    }

    public enum FrontFaceDirection : int {
    	Clockwise = 2304,
    	Counterclockwise = 2305,
    }

    public enum GetIndexedPName : int {
    	DepthRange = 2928,
    	Viewport = 2978,
    	ScissorBox = 3088,
    	ColorWritemask = 3107,
    	UniformBufferBinding = 35368,
    	UniformBufferStart = 35369,
    	UniformBufferSize = 35370,
    	TransformFeedbackBufferStart = 35972,
    	TransformFeedbackBufferSize = 35973,
    	TransformFeedbackBufferBinding = 35983,
    	SampleMaskValue = 36434,
    }

    public enum GetQueryObjectParam : int {
    	QueryResult = 34918,
    	QueryResultAvailable = 34919,
    }

    public enum GetQueryParam : int {
    	QueryCounterBits = 34916,
    	CurrentQuery = 34917,
    }

    public enum HintMode : int {
    	DontCare = 4352,
    	Fastest = 4353,
    	Nicest = 4354,
    }

    public enum IndexedCap : int {
    	Blend = 3042,
    	ScissorTest = 3089,
    }

    public enum PackedPointerType : int {
    	UnsignedInt2101010Rev = 33640,
    	Int2101010Rev = 36255,
    }

    public enum PointParameterName : int {
    	PointSizeMin = 33062,
    	PointSizeMax = 33063,
    	PointFadeThresholdSize = 33064,
    	PointDistanceAttenuation = 33065,
    	PointSpriteCoordOrigin = 36000,
    }

    public enum PolygonMode : int {
    	Point = 6912,
    	Line = 6913,
    	Fill = 6914,
    }

    public enum ProgramPipelineParameter : int {
    	ActiveProgram = 33369,
    }

    public enum ProvokingVertexMode : int {
    	FirstVertexConvention = 36429,
    	LastVertexConvention = 36430,
    }

    public enum QueryCounterTarget : int {
    	Timestamp = 36392,
    }

    /// <summary>
    /// Timestamp has the same value as QueryCounterTarget.Timestamp, so a cast between the two
    /// enums keeps it.
    /// </summary>
    public enum QueryTarget : int {
    	TimeElapsed = 35007,
    	SamplesPassed = 35092,
    	AnySamplesPassed = 35887,
    	PrimitivesGenerated = 35975,
    	TransformFeedbackPrimitivesWritten = 35976,
    	Timestamp = 36392,
    }

    public enum RenderbufferTarget : int {
    	Renderbuffer = 36161,
    }

    public enum ShaderParameter : int {
    	ShaderType = 35663,
    	DeleteStatus = 35712,
    	CompileStatus = 35713,
    	InfoLogLength = 35716,
    	ShaderSourceLength = 35720,
    }

    public enum StencilFace : int {
    	Front = 1028,
    	Back = 1029,
    	FrontAndBack = 1032,
    }

    public enum TransformFeedbackMode : int {
    	InterleavedAttribs = 35980,
    	SeparateAttribs = 35981,
    }

    public enum VertexAttribDPointerType : int {
    	Double = 5130,
    }

    /// <summary>
    /// Only integer component types appear here; Double has its own enum, VertexAttribDPointerType.
    /// </summary>
    public enum VertexAttribIPointerType : int {
    	Byte = 5120,
    	UnsignedByte = 5121,
    	Short = 5122,
    	UnsignedShort = 5123,
    	Int = 5124,
    	UnsignedInt = 5125,
    }

    public enum VertexAttribPointerParameter : int {
    	ArrayPointer = 34373,
    }

    #endregion

}
#pragma warning restore 1591
