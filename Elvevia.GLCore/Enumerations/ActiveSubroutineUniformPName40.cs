// Part of GL.

namespace Elvevia.GLCore.Enumerations
{
   /// <summary>
   /// The class has no fields, so any instance returns the same fixed numbers from each getter.
   /// </summary>
   public class ActiveSubroutineUniformPName40
   {
      /// <summary>
      /// This is the same value as ActiveUniformPName31.UniformSize, and the next getter likewise
      /// matches its UniformNameLength.
      /// </summary>
      public int UniformSize
      {
         get
         {
            return 35384;
         }
      }
      public int UniformNameLength
      {
         get
         {
            return 35385;
         }
      }
      public int NumCompatibleSubroutines
      {
         get
         {
            return 36426;
         }
      }
      public int CompatibleSubroutines
      {
         get
         {
            return 36427;
         }
      }
   }
}
