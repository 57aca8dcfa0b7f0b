/*
 * Capability codes are grouped by level in a chain of classes from Cap30 to Cap41, and each class
 * inherits from the one before it and adds its own codes. An instance of Cap41 therefore exposes
 * every code declared here. The codes are get-only instance properties that return fixed integers
 * rather than constants, so a caller needs an object of the chosen level to read them and cannot
 * use them in switch labels or attribute arguments.
 */
namespace Elvevia.GLCore.Enumerations
{
	public class Cap30
	{
		public int Blend { get { return 3042; } }

		/// <summary>
		/// ClipDistance0 through ClipDistance7 are consecutive, so clip distance n returns 12288 +
		/// n; for example, ClipDistance3 gives 12288 + 3 = 12291.
		/// </summary>
		public int ClipDistance0 { get { return 12288; } }

		public int ClipDistance1 { get { return 12289; } }

		public int ClipDistance2 { get { return 12290; } }

		public int ClipDistance3 { get { return 12291; } }

		public int ClipDistance4 { get { return 12292; } }

		public int ClipDistance5 { get { return 12293; } }

		public int ClipDistance6 { get { return 12294; } }

		public int ClipDistance7 { get { return 12295; } }

		public int ColorLogicOp { get { return 3058; } }
		
		public int CullFace { get { return 2884; } }

		public int DepthClamp { get { return 34383; } }

		public int DepthTest { get { return 2929; } }

		public int Dither { get { return 3024; } }

		public int FramebufferSRGB { get { return 36281; } }
		
		public int LineSmooth { get { return 2848; } }

		public int PolygonOffsetPoint { get { return 10753; } }

		public int PolygonOffsetLine { get { return 10754; } }

		public int PolygonOffsetFill { get { return 32823; } }

		public int PolygonSmooth { get { return 2881; } }

		public int ProgramPointSize { get { return 34370; } }

		public int SampleAlphaToCoverage { get { return 32926; } }
		
		public int SampleAlphaToOne { get { return 32927; } }

		public int SampleCoverage { get { return 32928; } }

		public int ScissorTest { get { return 3089; } }

		public int StencilTest { get { return 2960; } }
	}

	/// <summary>
	/// Through a Cap30 reference to a Cap31 object, these codes are hidden at compile time, and a
	/// cast to Cap31 or a later class is needed to read them.
	/// </summary>
	public class Cap31 : Cap30
	{
		public int PrimitiveRestart { get { return 36765; } }

		public int PrimitiveRestartFixedIndex { get { return 36201; } }
	}

	public class Cap32 : Cap31
	{
		public int Multisample { get { return 32925; } }

		public int TextureCubeMapSeamless { get { return 34895; } }

		public int SampleMask { get { return 36433; } }
	}

	public class Cap40 : Cap32
	{
		public int SampleShading { get { return 35894; } }
	}

	public class Cap41 : Cap40
	{
		public int DebugOutput { get { return 37600; } }

		public int DebugOutputSynchronous { get { return 33346; } }
	}
}
