/*
 * Program query codes are split across three unrelated enums, because enums cannot inherit. A
 * ProgramParameter31 or ProgramParameter32 value cannot be used where a ProgramParameter is
 * declared without a cast.
 */
namespace Elvevia.GLCore
{
	public enum ProgramParameter
	{
		TransformFeedbackVaryingMaxLength = 35958,

		TransformFeedbackBufferMode = 35967,

		TransformFeedbackVaryings = 35971,
		
		ProgramBinaryRetrievableHint = 33367,

		ProgramSeparable = 33368,

		ProgramBinaryLength = 34625,

		DeleteStatus = 35712,

		LinkStatus = 35714,

		ValidateStatus = 35715,

		InfoLogLength = 35716,

		AttachedShaders = 35717,

		ActiveAttributes = 35721,

		ActiveAttributeMaxLength = 35722,

		TessControlOutputVertices = 36469,

		TessGenMode = 36470,

		TessGenSpacing = 36471,

		TessGenVertexOrder = 36472,

		TessGenPointMode = 36473,
	}

	public enum ProgramParameter31
	{
		/// <summary>
		/// These two codes fall numerically inside ProgramParameter's range: after AttachedShaders
		/// at 35717 and before ActiveAttributes at 35721.
		/// </summary>
		ActiveUniforms = 35718,

		ActiveUniformMaxLength = 35719,
		
		ActiveUniformBlockMaxNameLength = 35381,

		ActiveUniformBlocks = 35382,
	}

	public enum ProgramParameter32
	{
		GeometryShaderInvocations = 34943,

		GeometryVerticesOut = 36314,

		GeometryInputType = 36315,

		GeometryOutputType = 36316,
	}
}
