using UnityEngine;

namespace Useful.Extensions
{
    /// <summary>
    /// 
    ///     This class is a C# implementation of the GLSL swizzling functions. 
    ///     This class will be used to quickly morph a vector into a different format
    ///     and quickly fill or leave empty the remaining space of the new vector.
    ///     
    ///     Some of the methods will make your file look different but will keep your code slim.
    ///     
    ///     How to use:
    ///     1. Declare a valid type and variable name for the object you want to swizzle from
    ///     2. Run the specfic method you want to change the object into the format (MUST BE UPPERCASE!)
    ///     
    ///     Ex: 
    ///     Vector4 vectorFour = new Vector4(0.0f, 0.5f, 0.0f, 0.0f);
    ///     Vector3 vUpVector = vectorFour.XYZ();
    ///     
    ///     Result: vUpVector = (0.0f, 0.5f, 0.0f);
    ///     
    ///     Notes:
    ///     
    ///     If you wish to add any value: const float Init_Value = 1.0f; 
    /// 
    ///
    ///
    ///</summary>
   ///
   /// <returns> A new vector morphed out of the given object</returns>
   /// <see cref="https://www.khronos.org/opengl/wiki/GLSL_Chapter_2_3:_Vector_Full_Type_List"/>
    public static partial class VectorExtensions
    {
        #region Methods for 2 dimensions

        /// <summary>
        /// Keeps x and y and drops z, so (1, 2, 3).XY() gives (1, 2); it is the only method in this
        /// group that returns two components.
        /// </summary>
        public static Vector2 XY(this Vector3 v) => new Vector2(v.x, v.y);

        /// <summary>
        /// The smaller component, e.g. the shorter side of a size.
        /// </summary>
        public static float Min(this Vector2 v) => Mathf.Min(v.x, v.y);

        #endregion

        #region Methods for 3 dimensions

        #region Methods for 3 dimension for given vector4

        #endregion

        #region Methods for 3 dimension for given vector3

        #endregion

        #region Methods for 3 dimension for other input by the user

        #endregion

        #region Constants

        /// <summary>
        /// In this Vector3-receiver run, the first letter fills the result's x, the second its y
        /// and the third its z. No W appears because a Vector3 has no w. XOI on (7, 8, 9) yields
        /// (7, 0, 1), discarding both y and z.
        /// </summary>
        public static Vector3 XOI(this Vector3 v) => new Vector3(v.x, 0.0f, 1.0f);
        public static Vector3 XOO(this Vector3 v) => new Vector3(v.x, 0.0f, 0.0f);
        /// <summary>
        /// Copies x into two slots: (2, 5, 9) becomes (5, 2, 2), and the original z is lost.
        /// </summary>
        public static Vector3 YXX(this Vector3 v) => new Vector3(v.y, v.x, v.x);
        public static Vector3 YXY(this Vector3 v) => new Vector3(v.y, v.x, v.y);
        /// <summary>
        /// Swaps x and y and keeps z: (1, 2, 3) becomes (2, 1, 3). Applying it twice gives back the
        /// original vector.
        /// </summary>
        public static Vector3 YXZ(this Vector3 v) => new Vector3(v.y, v.x, v.z);
        /// <summary>
        /// Swaps x and y like YXZ, but replaces z with 1: (1, 2, 3) becomes (2, 1, 1).
        /// </summary>
        public static Vector3 YXI(this Vector3 v) => new Vector3(v.y, v.x, 1.0f);
        public static Vector3 YXO(this Vector3 v) => new Vector3(v.y, v.x, 0.0f);
        public static Vector3 YYX(this Vector3 v) => new Vector3(v.y, v.y, v.x);
        /// <summary>
        /// Broadcasts y to all three components: (1, 2, 3) becomes (2, 2, 2).
        /// </summary>
        public static Vector3 YYY(this Vector3 v) => new Vector3(v.y, v.y, v.y);
        public static Vector3 YYZ(this Vector3 v) => new Vector3(v.y, v.y, v.z);
        public static Vector3 YYI(this Vector3 v) => new Vector3(v.y, v.y, 1.0f);
        public static Vector3 YYO(this Vector3 v) => new Vector3(v.y, v.y, 0.0f);
        /// <summary>
        /// Rotates the components one place left: (1, 2, 3) becomes (2, 3, 1). Three applications
        /// return the original, and ZXY undoes one application.
        /// </summary>
        public static Vector3 YZX(this Vector3 v) => new Vector3(v.y, v.z, v.x);
        public static Vector3 YZY(this Vector3 v) => new Vector3(v.y, v.z, v.y);
        public static Vector3 YZZ(this Vector3 v) => new Vector3(v.y, v.z, v.z);
        public static Vector3 YZI(this Vector3 v) => new Vector3(v.y, v.z, 1.0f);
        public static Vector3 YZO(this Vector3 v) => new Vector3(v.y, v.z, 0.0f);
        /// <summary>
        /// The constant sits in the middle slot: (4, 5, 6) becomes (5, 1, 4). With an input such as
        /// (1, 2, 3), the result (2, 1, 1) cannot show which 1 came from x.
        /// </summary>
        public static Vector3 YIX(this Vector3 v) => new Vector3(v.y, 1.0f, v.x);
        public static Vector3 YIY(this Vector3 v) => new Vector3(v.y, 1.0f, v.y);
        public static Vector3 YIZ(this Vector3 v) => new Vector3(v.y, 1.0f, v.z);
        /// <summary>
        /// Keeps only y and fills both later slots with 1: (4, 5, 6) becomes (5, 1, 1).
        /// </summary>
        public static Vector3 YII(this Vector3 v) => new Vector3(v.y, 1.0f, 1.0f);
        public static Vector3 YIO(this Vector3 v) => new Vector3(v.y, 1.0f, 0.0f);
        public static Vector3 YOX(this Vector3 v) => new Vector3(v.y, 0.0f, v.x);
        public static Vector3 YOY(this Vector3 v) => new Vector3(v.y, 0.0f, v.y);
        public static Vector3 YOZ(this Vector3 v) => new Vector3(v.y, 0.0f, v.z);
        public static Vector3 YOI(this Vector3 v) => new Vector3(v.y, 0.0f, 1.0f);
        public static Vector3 YOO(this Vector3 v) => new Vector3(v.y, 0.0f, 0.0f);
        /// <summary>
        /// Methods from here on put the source z first. ZXX on (4, 5, 6) gives (6, 4, 4).
        /// </summary>
        public static Vector3 ZXX(this Vector3 v) => new Vector3(v.z, v.x, v.x);
        public static Vector3 ZXY(this Vector3 v) => new Vector3(v.z, v.x, v.y);
        public static Vector3 ZXZ(this Vector3 v) => new Vector3(v.z, v.x, v.z);
        public static Vector3 ZXI(this Vector3 v) => new Vector3(v.z, v.x, 1.0f);
        public static Vector3 ZXO(this Vector3 v) => new Vector3(v.z, v.x, 0.0f);
        /// <summary>
        /// Reverses the component order: (1, 2, 3) becomes (3, 2, 1). The method is its own
        /// inverse.
        /// </summary>
        public static Vector3 ZYX(this Vector3 v) => new Vector3(v.z, v.y, v.x);
        public static Vector3 ZYY(this Vector3 v) => new Vector3(v.z, v.y, v.y);
        public static Vector3 ZYZ(this Vector3 v) => new Vector3(v.z, v.y, v.z);
        public static Vector3 ZYI(this Vector3 v) => new Vector3(v.z, v.y, 1.0f);
        public static Vector3 ZYO(this Vector3 v) => new Vector3(v.z, v.y, 0.0f);
        public static Vector3 ZZX(this Vector3 v) => new Vector3(v.z, v.z, v.x);
        public static Vector3 ZZY(this Vector3 v) => new Vector3(v.z, v.z, v.y);
        /// <summary>
        /// Broadcasts z to all three components: (1, 2, 3) becomes (3, 3, 3).
        /// </summary>
        public static Vector3 ZZZ(this Vector3 v) => new Vector3(v.z, v.z, v.z);
        public static Vector3 ZZI(this Vector3 v) => new Vector3(v.z, v.z, 1.0f);
        public static Vector3 ZZO(this Vector3 v) => new Vector3(v.z, v.z, 0.0f);
        public static Vector3 ZIX(this Vector3 v) => new Vector3(v.z, 1.0f, v.x);
        public static Vector3 ZIY(this Vector3 v) => new Vector3(v.z, 1.0f, v.y);
        public static Vector3 ZIZ(this Vector3 v) => new Vector3(v.z, 1.0f, v.z);
        public static Vector3 ZII(this Vector3 v) => new Vector3(v.z, 1.0f, 1.0f);
        public static Vector3 ZIO(this Vector3 v) => new Vector3(v.z, 1.0f, 0.0f);
        public static Vector3 ZOX(this Vector3 v) => new Vector3(v.z, 0.0f, v.x);
        public static Vector3 ZOY(this Vector3 v) => new Vector3(v.z, 0.0f, v.y);
        public static Vector3 ZOZ(this Vector3 v) => new Vector3(v.z, 0.0f, v.z);
        public static Vector3 ZOI(this Vector3 v) => new Vector3(v.z, 0.0f, 1.0f);
        public static Vector3 ZOO(this Vector3 v) => new Vector3(v.z, 0.0f, 0.0f);
        /// <summary>
        /// Methods from here on fix the result's x at 1.0f regardless of the input. IXX on (4, 5,
        /// 6) gives (1, 4, 4).
        /// </summary>
        public static Vector3 IXX(this Vector3 v) => new Vector3(1.0f, v.x, v.x);
        /// <summary>
        /// Shifts x and y one slot right and drops z: (4, 5, 6) becomes (1, 4, 5).
        /// </summary>
        public static Vector3 IXY(this Vector3 v) => new Vector3(1.0f, v.x, v.y);
        public static Vector3 IXZ(this Vector3 v) => new Vector3(1.0f, v.x, v.z);
        public static Vector3 IXI(this Vector3 v) => new Vector3(1.0f, v.x, 1.0f);
        public static Vector3 IXO(this Vector3 v) => new Vector3(1.0f, v.x, 0.0f);
        public static Vector3 IYX(this Vector3 v) => new Vector3(1.0f, v.y, v.x);
        public static Vector3 IYY(this Vector3 v) => new Vector3(1.0f, v.y, v.y);
        public static Vector3 IYZ(this Vector3 v) => new Vector3(1.0f, v.y, v.z);
        public static Vector3 IYI(this Vector3 v) => new Vector3(1.0f, v.y, 1.0f);
        public static Vector3 IYO(this Vector3 v) => new Vector3(1.0f, v.y, 0.0f);
        public static Vector3 IZX(this Vector3 v) => new Vector3(1.0f, v.z, v.x);
        public static Vector3 IZY(this Vector3 v) => new Vector3(1.0f, v.z, v.y);
        public static Vector3 IZZ(this Vector3 v) => new Vector3(1.0f, v.z, v.z);
        public static Vector3 IZI(this Vector3 v) => new Vector3(1.0f, v.z, 1.0f);
        public static Vector3 IZO(this Vector3 v) => new Vector3(1.0f, v.z, 0.0f);
        /// <summary>
        /// Only the last slot depends on the input: (4, 5, 6) becomes (1, 1, 4).
        /// </summary>
        public static Vector3 IIX(this Vector3 v) => new Vector3(1.0f, 1.0f, v.x);
        public static Vector3 IIY(this Vector3 v) => new Vector3(1.0f, 1.0f, v.y);
        public static Vector3 IIZ(this Vector3 v) => new Vector3(1.0f, 1.0f, v.z);
        /// <summary>
        /// Reads nothing from v and returns (1, 1, 1) for every input. It still binds only to a
        /// Vector3 receiver.
        /// </summary>
        public static Vector3 III(this Vector3 v) => new Vector3(1.0f, 1.0f, 1.0f);
        public static Vector3 IIO(this Vector3 v) => new Vector3(1.0f, 1.0f, 0.0f);
        public static Vector3 IOX(this Vector3 v) => new Vector3(1.0f, 0.0f, v.x);
        public static Vector3 IOY(this Vector3 v) => new Vector3(1.0f, 0.0f, v.y);
        public static Vector3 IOZ(this Vector3 v) => new Vector3(1.0f, 0.0f, v.z);
        public static Vector3 IOI(this Vector3 v) => new Vector3(1.0f, 0.0f, 1.0f);
        /// <summary>
        /// Reads nothing from v and returns (1, 0, 0), the same value as Unity's Vector3.right.
        /// </summary>
        public static Vector3 IOO(this Vector3 v) => new Vector3(1.0f, 0.0f, 0.0f);
        /// <summary>
        /// Methods from here on fix the result's x at 0.0f. OXX on (4, 5, 6) gives (0, 4, 4).
        /// </summary>
        public static Vector3 OXX(this Vector3 v) => new Vector3(0.0f, v.x, v.x);
        public static Vector3 OXY(this Vector3 v) => new Vector3(0.0f, v.x, v.y);
        public static Vector3 OXZ(this Vector3 v) => new Vector3(0.0f, v.x, v.z);
        public static Vector3 OXI(this Vector3 v) => new Vector3(0.0f, v.x, 1.0f);
        public static Vector3 OXO(this Vector3 v) => new Vector3(0.0f, v.x, 0.0f);
        public static Vector3 OYX(this Vector3 v) => new Vector3(0.0f, v.y, v.x);
        public static Vector3 OYY(this Vector3 v) => new Vector3(0.0f, v.y, v.y);
        /// <summary>
        /// Zeroes x and keeps y and z in place: (4, 5, 6) becomes (0, 5, 6).
        /// </summary>
        public static Vector3 OYZ(this Vector3 v) => new Vector3(0.0f, v.y, v.z);
        public static Vector3 OYI(this Vector3 v) => new Vector3(0.0f, v.y, 1.0f);
        public static Vector3 OYO(this Vector3 v) => new Vector3(0.0f, v.y, 0.0f);
        public static Vector3 OZX(this Vector3 v) => new Vector3(0.0f, v.z, v.x);
        public static Vector3 OZY(this Vector3 v) => new Vector3(0.0f, v.z, v.y);
        public static Vector3 OZZ(this Vector3 v) => new Vector3(0.0f, v.z, v.z);
        public static Vector3 OZI(this Vector3 v) => new Vector3(0.0f, v.z, 1.0f);
        public static Vector3 OZO(this Vector3 v) => new Vector3(0.0f, v.z, 0.0f);
        public static Vector3 OIX(this Vector3 v) => new Vector3(0.0f, 1.0f, v.x);
        public static Vector3 OIY(this Vector3 v) => new Vector3(0.0f, 1.0f, v.y);
        public static Vector3 OIZ(this Vector3 v) => new Vector3(0.0f, 1.0f, v.z);
        public static Vector3 OII(this Vector3 v) => new Vector3(0.0f, 1.0f, 1.0f);
        /// <summary>
        /// Reads nothing from v and returns (0, 1, 0), the same value as Unity's Vector3.up.
        /// </summary>
        public static Vector3 OIO(this Vector3 v) => new Vector3(0.0f, 1.0f, 0.0f);
        public static Vector3 OOX(this Vector3 v) => new Vector3(0.0f, 0.0f, v.x);
        public static Vector3 OOY(this Vector3 v) => new Vector3(0.0f, 0.0f, v.y);
        public static Vector3 OOZ(this Vector3 v) => new Vector3(0.0f, 0.0f, v.z);
        public static Vector3 OOI(this Vector3 v) => new Vector3(0.0f, 0.0f, 1.0f);
        /// <summary>
        /// Returns the zero vector whatever v holds. The receiver is needed only to select this
        /// overload.
        /// </summary>
        public static Vector3 OOO(this Vector3 v) => new Vector3(0.0f, 0.0f, 0.0f);
        /// <summary>
        /// Vector4-receiver overloads start here and reuse the Vector3 names, adding W. The
        /// compiler picks the overload by the receiver's static type. An extension receiver does
        /// not bind through a user-defined implicit conversion, so Unity's Vector3/Vector4
        /// conversions do not make one set callable on the other type. XXX on (4, 5, 6, 7) gives
        /// (4, 4, 4), and w is ignored.
        /// </summary>
        public static Vector3 XXX(this Vector4 v) => new Vector3(v.x, v.x, v.x);
        public static Vector3 XXY(this Vector4 v) => new Vector3(v.x, v.x, v.y);
        public static Vector3 XXZ(this Vector4 v) => new Vector3(v.x, v.x, v.z);
        /// <summary>
        /// Brings w into the result: (4, 5, 6, 7) becomes (4, 4, 7).
        /// </summary>
        public static Vector3 XXW(this Vector4 v) => new Vector3(v.x, v.x, v.w);
        public static Vector3 XXI(this Vector4 v) => new Vector3(v.x, v.x, 1.0f);
        public static Vector3 XXO(this Vector4 v) => new Vector3(v.x, v.x, 0.0f);
        public static Vector3 XYX(this Vector4 v) => new Vector3(v.x, v.y, v.x);
        public static Vector3 XYY(this Vector4 v) => new Vector3(v.x, v.y, v.y);
        /// <summary>
        /// Drops w and keeps the first three components in order: (1, 2, 3, 9) becomes (1, 2, 3).
        /// </summary>
        public static Vector3 XYZ(this Vector4 v) => new Vector3(v.x, v.y, v.z);
        public static Vector3 XYW(this Vector4 v) => new Vector3(v.x, v.y, v.w);
        /// <summary>
        /// Keeps x and y and sets z to 1, discarding both the source z and w: (1, 2, 3, 9) becomes
        /// (1, 2, 1).
        /// </summary>
        public static Vector3 XYI(this Vector4 v) => new Vector3(v.x, v.y, 1.0f);
        public static Vector3 XYO(this Vector4 v) => new Vector3(v.x, v.y, 0.0f);
        public static Vector3 XZX(this Vector4 v) => new Vector3(v.x, v.z, v.x);
        public static Vector3 XZY(this Vector4 v) => new Vector3(v.x, v.z, v.y);
        public static Vector3 XZZ(this Vector4 v) => new Vector3(v.x, v.z, v.z);
        public static Vector3 XZW(this Vector4 v) => new Vector3(v.x, v.z, v.w);
        public static Vector3 XZI(this Vector4 v) => new Vector3(v.x, v.z, 1.0f);
        public static Vector3 XZO(this Vector4 v) => new Vector3(v.x, v.z, 0.0f);
        /// <summary>
        /// Puts w in the middle slot and repeats x: (1, 2, 3, 4) becomes (1, 4, 1).
        /// </summary>
        public static Vector3 XWX(this Vector4 v) => new Vector3(v.x, v.w, v.x);
        public static Vector3 XWY(this Vector4 v) => new Vector3(v.x, v.w, v.y);
        public static Vector3 XWZ(this Vector4 v) => new Vector3(v.x, v.w, v.z);
        public static Vector3 XWW(this Vector4 v) => new Vector3(v.x, v.w, v.w);
        public static Vector3 XWI(this Vector4 v) => new Vector3(v.x, v.w, 1.0f);
        public static Vector3 XWO(this Vector4 v) => new Vector3(v.x, v.w, 0.0f);
        public static Vector3 XIX(this Vector4 v) => new Vector3(v.x, 1.0f, v.x);
        public static Vector3 XIY(this Vector4 v) => new Vector3(v.x, 1.0f, v.y);
        public static Vector3 XIZ(this Vector4 v) => new Vector3(v.x, 1.0f, v.z);
        public static Vector3 XIW(this Vector4 v) => new Vector3(v.x, 1.0f, v.w);
        public static Vector3 XII(this Vector4 v) => new Vector3(v.x, 1.0f, 1.0f);
        public static Vector3 XIO(this Vector4 v) => new Vector3(v.x, 1.0f, 0.0f);
        public static Vector3 XOX(this Vector4 v) => new Vector3(v.x, 0.0f, v.x);
        public static Vector3 XOY(this Vector4 v) => new Vector3(v.x, 0.0f, v.y);
        public static Vector3 XOZ(this Vector4 v) => new Vector3(v.x, 0.0f, v.z);
        public static Vector3 XOW(this Vector4 v) => new Vector3(v.x, 0.0f, v.w);
        /// <summary>
        /// Gives the same result as the Vector3 XOI for equal x, because y, z and w are all
        /// ignored: (7, 8, 9, 10) becomes (7, 0, 1).
        /// </summary>
        public static Vector3 XOI(this Vector4 v) => new Vector3(v.x, 0.0f, 1.0f);
        public static Vector3 XOO(this Vector4 v) => new Vector3(v.x, 0.0f, 0.0f);
        public static Vector3 YXX(this Vector4 v) => new Vector3(v.y, v.x, v.x);
        public static Vector3 YXY(this Vector4 v) => new Vector3(v.y, v.x, v.y);
        public static Vector3 YXZ(this Vector4 v) => new Vector3(v.y, v.x, v.z);
        /// <summary>
        /// Swaps x and y and carries w into the last slot, skipping z: (1, 2, 3, 4) becomes (2, 1,
        /// 4).
        /// </summary>
        public static Vector3 YXW(this Vector4 v) => new Vector3(v.y, v.x, v.w);
        public static Vector3 YXI(this Vector4 v) => new Vector3(v.y, v.x, 1.0f);
        public static Vector3 YXO(this Vector4 v) => new Vector3(v.y, v.x, 0.0f);
        public static Vector3 YYX(this Vector4 v) => new Vector3(v.y, v.y, v.x);
        public static Vector3 YYY(this Vector4 v) => new Vector3(v.y, v.y, v.y);
        public static Vector3 YYZ(this Vector4 v) => new Vector3(v.y, v.y, v.z);
        public static Vector3 YYW(this Vector4 v) => new Vector3(v.y, v.y, v.w);
        public static Vector3 YYI(this Vector4 v) => new Vector3(v.y, v.y, 1.0f);
        public static Vector3 YYO(this Vector4 v) => new Vector3(v.y, v.y, 0.0f);
        public static Vector3 YZX(this Vector4 v) => new Vector3(v.y, v.z, v.x);
        public static Vector3 YZY(this Vector4 v) => new Vector3(v.y, v.z, v.y);
        public static Vector3 YZZ(this Vector4 v) => new Vector3(v.y, v.z, v.z);
        /// <summary>
        /// Drops x and shifts the remaining three down: (1, 2, 3, 4) becomes (2, 3, 4).
        /// </summary>
        public static Vector3 YZW(this Vector4 v) => new Vector3(v.y, v.z, v.w);
        public static Vector3 YZI(this Vector4 v) => new Vector3(v.y, v.z, 1.0f);
        public static Vector3 YZO(this Vector4 v) => new Vector3(v.y, v.z, 0.0f);
        public static Vector3 YWX(this Vector4 v) => new Vector3(v.y, v.w, v.x);
        public static Vector3 YWY(this Vector4 v) => new Vector3(v.y, v.w, v.y);
        public static Vector3 YWZ(this Vector4 v) => new Vector3(v.y, v.w, v.z);
        /// <summary>
        /// Repeats w in both later slots: (1, 2, 3, 4) becomes (2, 4, 4).
        /// </summary>
        public static Vector3 YWW(this Vector4 v) => new Vector3(v.y, v.w, v.w);
        public static Vector3 YWI(this Vector4 v) => new Vector3(v.y, v.w, 1.0f);
        public static Vector3 YWO(this Vector4 v) => new Vector3(v.y, v.w, 0.0f);
        public static Vector3 YIX(this Vector4 v) => new Vector3(v.y, 1.0f, v.x);
        public static Vector3 YIY(this Vector4 v) => new Vector3(v.y, 1.0f, v.y);
        public static Vector3 YIZ(this Vector4 v) => new Vector3(v.y, 1.0f, v.z);
        public static Vector3 YIW(this Vector4 v) => new Vector3(v.y, 1.0f, v.w);
        public static Vector3 YII(this Vector4 v) => new Vector3(v.y, 1.0f, 1.0f);
        public static Vector3 YIO(this Vector4 v) => new Vector3(v.y, 1.0f, 0.0f);
        public static Vector3 YOX(this Vector4 v) => new Vector3(v.y, 0.0f, v.x);
        public static Vector3 YOY(this Vector4 v) => new Vector3(v.y, 0.0f, v.y);
        public static Vector3 YOZ(this Vector4 v) => new Vector3(v.y, 0.0f, v.z);
        public static Vector3 YOW(this Vector4 v) => new Vector3(v.y, 0.0f, v.w);
        public static Vector3 YOI(this Vector4 v) => new Vector3(v.y, 0.0f, 1.0f);
        public static Vector3 YOO(this Vector4 v) => new Vector3(v.y, 0.0f, 0.0f);
        /// <summary>
        /// The z-first Vector4 run starts here. ZXX on (1, 2, 3, 4) gives (3, 1, 1).
        /// </summary>
        public static Vector3 ZXX(this Vector4 v) => new Vector3(v.z, v.x, v.x);
        public static Vector3 ZXY(this Vector4 v) => new Vector3(v.z, v.x, v.y);
        public static Vector3 ZXZ(this Vector4 v) => new Vector3(v.z, v.x, v.z);
        public static Vector3 ZXW(this Vector4 v) => new Vector3(v.z, v.x, v.w);
        public static Vector3 ZXI(this Vector4 v) => new Vector3(v.z, v.x, 1.0f);
        public static Vector3 ZXO(this Vector4 v) => new Vector3(v.z, v.x, 0.0f);
        /// <summary>
        /// Reverses the first three components and discards w: (1, 2, 3, 4) becomes (3, 2, 1).
        /// </summary>
        public static Vector3 ZYX(this Vector4 v) => new Vector3(v.z, v.y, v.x);
        public static Vector3 ZYY(this Vector4 v) => new Vector3(v.z, v.y, v.y);
        public static Vector3 ZYZ(this Vector4 v) => new Vector3(v.z, v.y, v.z);
        public static Vector3 ZYW(this Vector4 v) => new Vector3(v.z, v.y, v.w);
        public static Vector3 ZYI(this Vector4 v) => new Vector3(v.z, v.y, 1.0f);
        public static Vector3 ZYO(this Vector4 v) => new Vector3(v.z, v.y, 0.0f);
        public static Vector3 ZZX(this Vector4 v) => new Vector3(v.z, v.z, v.x);
        public static Vector3 ZZY(this Vector4 v) => new Vector3(v.z, v.z, v.y);
        /// <summary>
        /// Broadcasts z to all three components, ignoring w: (1, 2, 3, 4) becomes (3, 3, 3).
        /// </summary>
        public static Vector3 ZZZ(this Vector4 v) => new Vector3(v.z, v.z, v.z);
        public static Vector3 ZZW(this Vector4 v) => new Vector3(v.z, v.z, v.w);
        public static Vector3 ZZI(this Vector4 v) => new Vector3(v.z, v.z, 1.0f);
        public static Vector3 ZZO(this Vector4 v) => new Vector3(v.z, v.z, 0.0f);
        /// <summary>
        /// Rotates the source so that z and w lead and x follows: (5, 6, 7, 8) becomes (7, 8, 5).
        /// </summary>
        public static Vector3 ZWX(this Vector4 v) => new Vector3(v.z, v.w, v.x);
        public static Vector3 ZWY(this Vector4 v) => new Vector3(v.z, v.w, v.y);
        public static Vector3 ZWZ(this Vector4 v) => new Vector3(v.z, v.w, v.z);
        public static Vector3 ZWW(this Vector4 v) => new Vector3(v.z, v.w, v.w);
        /// <summary>
        /// Matches ZWX except that the last slot is the constant 1: (5, 6, 7, 8) becomes (7, 8, 1).
        /// When x is already 1, both methods return equal vectors.
        /// </summary>
        public static Vector3 ZWI(this Vector4 v) => new Vector3(v.z, v.w, 1.0f);

        #endregion

        #endregion
    }
}
