// Part of GL.

namespace Elvevia.GLCore.Enumerations
{
    /// <summary>
    /// The class is stateless: each getter returns a fixed int, and the eight values run
    /// consecutively from 35383 at UniformType to 35390 at UniformIsRowMajor.
    /// </summary>
    public class ActiveUniformPName31
    {
        public int UniformType { get { return 35383; } }
        /// <summary>
        /// UniformSize and UniformNameLength repeat the values of the same-named members of
        /// ActiveSubroutineUniformPName40.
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
        public int UniformBlockIndex
        {
            get
            {
                return 35386;
            }
        }
        public int UniformOffset
        {
            get
            {
                return 35387;
            }
        }
        public int UniformArrayStride
        {
            get
            {
                return 35388;
            }
        }
        public int UniformMatrixStride
        {
            get
            {
                return 35389;
            }
        }
        public int UniformIsRowMajor
        {
            get
            {
                return 35390;
            }
        }
    }
    /// <summary>
    /// It inherits all eight getters unchanged and adds one, so an ActiveUniformPName42 can stand
    /// wherever an ActiveUniformPName31 is expected.
    /// </summary>
    public class ActiveUniformPName42 : ActiveUniformPName31
    {
        public int UniformAtomicCounterBufferIndex
        {
            get
            {
                return 37594;
            }
        }
    }
}
