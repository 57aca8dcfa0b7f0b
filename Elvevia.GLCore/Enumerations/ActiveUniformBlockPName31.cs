// Part of GL.

namespace Elvevia.GLCore.Enumerations
{
   /// <summary>
   /// The class holds no fields and each getter returns one fixed int, so every instance yields the
   /// same values and callers can cache them.
   /// </summary>
   public class ActiveUniformBlockPName31
   {
      /// <summary>
      /// These two values, 34032 and 34033, sit apart from the consecutive run that starts at
      /// UniformBlockBinding, so members cannot be derived by adding an offset to one base value.
      /// </summary>
      public int UniformBlockReferencedByTessControlShader
      {
         get
         {
            return 34032;
         }
      }
      public int UniformBlockReferencedByTessEvaluationShader
      {
         get
         {
            return 34033;
         }
      }

      /// <summary>
      /// From here the values climb by one per member, from 35391 up to 35398 at
      /// UniformBlockReferencedByFragmentShader.
      /// </summary>
      public int UniformBlockBinding
      {
         get
         {
            return 35391;
         }
      }
      public int UniformBlockDataSize
      {
         get
         {
            return 35392;
         }
      }
      public int UniformBlockNameLength
      {
         get
         {
            return 35393;
         }
      }
      public int UniformBlockActiveUniforms
      {
         get
         {
            return 35394;
         }
      }
      public int UniformBlockActiveUniformIndices
      {
         get
         {
            return 35395;
         }
      }
      public int UniformBlockReferencedByVertexShader
      {
         get
         {
            return 35396;
         }
      }
      public int UniformBlockReferencedByGeometryShader
      {
         get
         {
            return 35397;
         }
      }
      public int UniformBlockReferencedByFragmentShader
      {
         get
         {
            return 35398;
         }
      }
   }
}
