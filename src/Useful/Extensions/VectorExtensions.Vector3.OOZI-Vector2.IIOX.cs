using UnityEngine;

namespace Useful.Extensions
{
    public static partial class VectorExtensions
    {

        /// <summary>
        /// OOZI keeps only z and places it in the result's z slot, with w set to 1. For v = (4, 5,
        /// 6) the result is (0, 0, 6, 1), so the input's x and y are dropped.
        /// </summary>
        public static Vector4 OOZI(this Vector3 v) { return new Vector4(0f,0f,v.z,1f);}
        /// <summary>
        /// OOZO differs from OOZI only in w. For (4, 5, 6) it gives (0, 0, 6, 0). When a Matrix4x4
        /// multiplies a Vector4, a w of 0 leaves the translation column out and a w of 1 adds it
        /// in.
        /// </summary>
        public static Vector4 OOZO(this Vector3 v) { return new Vector4(0f,0f,v.z,0f);}
        /// <summary>
        /// From OOIX through OOIZ the third slot is the constant 1 and w takes the named input
        /// component. OOIX on (4, 5, 6) yields (0, 0, 1, 4).
        /// </summary>
        public static Vector4 OOIX(this Vector3 v) { return new Vector4(0f,0f,1f,v.x);}
        public static Vector4 OOIY(this Vector3 v) { return new Vector4(0f,0f,1f,v.y);}
        /// <summary>
        /// OOIZ on (4, 5, 6) yields (0, 0, 1, 6), moving z into w while a 1 takes its old slot.
        /// </summary>
        public static Vector4 OOIZ(this Vector3 v) { return new Vector4(0f,0f,1f,v.z);}
        /// <summary>
        /// OOII and OOIO never read v, so every input gives the same constant: (0, 0, 1, 1) and (0,
        /// 0, 1, 0) respectively.
        /// </summary>
        public static Vector4 OOII(this Vector3 v) { return new Vector4(0f,0f,1f,1f);}
        public static Vector4 OOIO(this Vector3 v) { return new Vector4(0f,0f,1f,0f);}
        /// <summary>
        /// In the OOO group the first three slots are zeroed and only w can carry input. OOOX on
        /// (4, 5, 6) gives (0, 0, 0, 4), and OOOZ gives (0, 0, 0, 6).
        /// </summary>
        public static Vector4 OOOX(this Vector3 v) { return new Vector4(0f,0f,0f,v.x);}
        public static Vector4 OOOY(this Vector3 v) { return new Vector4(0f,0f,0f,v.y);}
        public static Vector4 OOOZ(this Vector3 v) { return new Vector4(0f,0f,0f,v.z);}
        /// <summary>
        /// OOOI always returns (0, 0, 0, 1), and OOOO always returns the same value as
        /// Vector4.zero. This holds even for inputs with NaN or infinite parts, since neither
        /// method reads v.
        /// </summary>
        public static Vector4 OOOI(this Vector3 v) { return new Vector4(0f,0f,0f,1f);}
        public static Vector4 OOOO(this Vector3 v) { return new Vector4(0f,0f,0f,0f);}
        
        /// <summary>
        /// The Vector2 methods use the same letter scheme with only X and Y as sources. They are
        /// ordered so each letter position cycles through X, Y, I, O, with the last letter changing
        /// fastest. XXXX copies x into all four slots: for v = (2, 3) the result is (2, 2, 2, 2).
        /// C# applies no user-defined implicit conversion to an extension receiver, so in dot
        /// syntax these methods bind only on a Vector2 value.
        /// </summary>
        public static Vector4 XXXX(this Vector2 v) { return new Vector4(v.x, v.x, v.x, v.x);}
        /// <summary>
        /// Components are copied unchanged, so NaN, infinities and negative zero in the input
        /// appear as-is in the result. XXXY on (2, 3) gives (2, 2, 2, 3).
        /// </summary>
        public static Vector4 XXXY(this Vector2 v) { return new Vector4(v.x, v.x, v.x, v.y);}
        public static Vector4 XXXI(this Vector2 v) { return new Vector4(v.x, v.x, v.x, 1f);}
        public static Vector4 XXXO(this Vector2 v) { return new Vector4(v.x, v.x, v.x, 0f);}
        public static Vector4 XXYX(this Vector2 v) { return new Vector4(v.x, v.x, v.y, v.x);}
        /// <summary>
        /// XXYY duplicates each component into adjacent slots, so (2, 3) becomes (2, 2, 3, 3).
        /// </summary>
        public static Vector4 XXYY(this Vector2 v) { return new Vector4(v.x, v.x, v.y, v.y);}
        public static Vector4 XXYI(this Vector2 v) { return new Vector4(v.x, v.x, v.y, 1f);}
        public static Vector4 XXYO(this Vector2 v) { return new Vector4(v.x, v.x, v.y, 0f);}
        public static Vector4 XXIX(this Vector2 v) { return new Vector4(v.x, v.x, 1f, v.x);}
        public static Vector4 XXIY(this Vector2 v) { return new Vector4(v.x, v.x, 1f, v.y);}
        /// <summary>
        /// XXII fills the last two slots with 1: (2, 3) becomes (2, 2, 1, 1).
        /// </summary>
        public static Vector4 XXII(this Vector2 v) { return new Vector4(v.x, v.x, 1f, 1f);}
        public static Vector4 XXIO(this Vector2 v) { return new Vector4(v.x, v.x, 1f, 0f);}
        public static Vector4 XXOX(this Vector2 v) { return new Vector4(v.x, v.x, 0f, v.x);}
        public static Vector4 XXOY(this Vector2 v) { return new Vector4(v.x, v.x, 0f, v.y);}
        public static Vector4 XXOI(this Vector2 v) { return new Vector4(v.x, v.x, 0f, 1f);}
        public static Vector4 XXOO(this Vector2 v) { return new Vector4(v.x, v.x, 0f, 0f);}
        /// <summary>
        /// With the XY prefix, the first two slots keep the input's own order and the last two
        /// letters add to it. XYXY on (2, 3) repeats the pair as (2, 3, 2, 3).
        /// </summary>
        public static Vector4 XYXX(this Vector2 v) { return new Vector4(v.x, v.y, v.x, v.x);}
        public static Vector4 XYXY(this Vector2 v) { return new Vector4(v.x, v.y, v.x, v.y);}
        public static Vector4 XYXI(this Vector2 v) { return new Vector4(v.x, v.y, v.x, 1f);}
        public static Vector4 XYXO(this Vector2 v) { return new Vector4(v.x, v.y, v.x, 0f);}
        public static Vector4 XYYX(this Vector2 v) { return new Vector4(v.x, v.y, v.y, v.x);}
        public static Vector4 XYYY(this Vector2 v) { return new Vector4(v.x, v.y, v.y, v.y);}
        public static Vector4 XYYI(this Vector2 v) { return new Vector4(v.x, v.y, v.y, 1f);}
        public static Vector4 XYYO(this Vector2 v) { return new Vector4(v.x, v.y, v.y, 0f);}
        public static Vector4 XYIX(this Vector2 v) { return new Vector4(v.x, v.y, 1f, v.x);}
        public static Vector4 XYIY(this Vector2 v) { return new Vector4(v.x, v.y, 1f, v.y);}
        /// <summary>
        /// XYII pads the vector with ones, so (2, 3) becomes (2, 3, 1, 1).
        /// </summary>
        public static Vector4 XYII(this Vector2 v) { return new Vector4(v.x, v.y, 1f, 1f);}
        public static Vector4 XYIO(this Vector2 v) { return new Vector4(v.x, v.y, 1f, 0f);}
        public static Vector4 XYOX(this Vector2 v) { return new Vector4(v.x, v.y, 0f, v.x);}
        public static Vector4 XYOY(this Vector2 v) { return new Vector4(v.x, v.y, 0f, v.y);}
        /// <summary>
        /// XYOI puts the vector at z = 0 with w = 1, so (2, 3) becomes (2, 3, 0, 1). Multiplied by
        /// a Matrix4x4, this value picks up the matrix's translation.
        /// </summary>
        public static Vector4 XYOI(this Vector2 v) { return new Vector4(v.x, v.y, 0f, 1f);}
        /// <summary>
        /// XYOO yields (x, y, 0, 0), the same as Unity's implicit Vector2-to-Vector4 conversion. It
        /// therefore ignores any translation when multiplied by a Matrix4x4.
        /// </summary>
        public static Vector4 XYOO(this Vector2 v) { return new Vector4(v.x, v.y, 0f, 0f);}
        /// <summary>
        /// From XIXX through XIOO the second slot is the constant 1, and z and w follow the last
        /// two letters. XIYX on (2, 3) yields (2, 1, 3, 2).
        /// </summary>
        public static Vector4 XIXX(this Vector2 v) { return new Vector4(v.x, 1f, v.x, v.x);}
        public static Vector4 XIXY(this Vector2 v) { return new Vector4(v.x, 1f, v.x, v.y);}
        public static Vector4 XIXI(this Vector2 v) { return new Vector4(v.x, 1f, v.x, 1f);}
        public static Vector4 XIXO(this Vector2 v) { return new Vector4(v.x, 1f, v.x, 0f);}
        public static Vector4 XIYX(this Vector2 v) { return new Vector4(v.x, 1f, v.y, v.x);}
        public static Vector4 XIYY(this Vector2 v) { return new Vector4(v.x, 1f, v.y, v.y);}
        public static Vector4 XIYI(this Vector2 v) { return new Vector4(v.x, 1f, v.y, 1f);}
        public static Vector4 XIYO(this Vector2 v) { return new Vector4(v.x, 1f, v.y, 0f);}
        public static Vector4 XIIX(this Vector2 v) { return new Vector4(v.x, 1f, 1f, v.x);}
        public static Vector4 XIIY(this Vector2 v) { return new Vector4(v.x, 1f, 1f, v.y);}
        /// <summary>
        /// XIII keeps only x, ahead of three ones: (2, 3) becomes (2, 1, 1, 1).
        /// </summary>
        public static Vector4 XIII(this Vector2 v) { return new Vector4(v.x, 1f, 1f, 1f);}
        public static Vector4 XIIO(this Vector2 v) { return new Vector4(v.x, 1f, 1f, 0f);}
        public static Vector4 XIOX(this Vector2 v) { return new Vector4(v.x, 1f, 0f, v.x);}
        public static Vector4 XIOY(this Vector2 v) { return new Vector4(v.x, 1f, 0f, v.y);}
        public static Vector4 XIOI(this Vector2 v) { return new Vector4(v.x, 1f, 0f, 1f);}
        public static Vector4 XIOO(this Vector2 v) { return new Vector4(v.x, 1f, 0f, 0f);}
        /// <summary>
        /// From XOXX through XOOO the second slot is 0. XOYO on (2, 3) gives (2, 0, 3, 0): the
        /// input lies in the result's XZ plane, with w of 0.
        /// </summary>
        public static Vector4 XOXX(this Vector2 v) { return new Vector4(v.x, 0f, v.x, v.x);}
        public static Vector4 XOXY(this Vector2 v) { return new Vector4(v.x, 0f, v.x, v.y);}
        public static Vector4 XOXI(this Vector2 v) { return new Vector4(v.x, 0f, v.x, 1f);}
        public static Vector4 XOXO(this Vector2 v) { return new Vector4(v.x, 0f, v.x, 0f);}
        public static Vector4 XOYX(this Vector2 v) { return new Vector4(v.x, 0f, v.y, v.x);}
        public static Vector4 XOYY(this Vector2 v) { return new Vector4(v.x, 0f, v.y, v.y);}
        /// <summary>
        /// XOYI on (2, 3) gives (2, 0, 3, 1). This is the same XZ-plane placement as XOYO, but with
        /// a w of 1.
        /// </summary>
        public static Vector4 XOYI(this Vector2 v) { return new Vector4(v.x, 0f, v.y, 1f);}
        public static Vector4 XOYO(this Vector2 v) { return new Vector4(v.x, 0f, v.y, 0f);}
        public static Vector4 XOIX(this Vector2 v) { return new Vector4(v.x, 0f, 1f, v.x);}
        public static Vector4 XOIY(this Vector2 v) { return new Vector4(v.x, 0f, 1f, v.y);}
        public static Vector4 XOII(this Vector2 v) { return new Vector4(v.x, 0f, 1f, 1f);}
        public static Vector4 XOIO(this Vector2 v) { return new Vector4(v.x, 0f, 1f, 0f);}
        public static Vector4 XOOX(this Vector2 v) { return new Vector4(v.x, 0f, 0f, v.x);}
        public static Vector4 XOOY(this Vector2 v) { return new Vector4(v.x, 0f, 0f, v.y);}
        public static Vector4 XOOI(this Vector2 v) { return new Vector4(v.x, 0f, 0f, 1f);}
        /// <summary>
        /// XOOO keeps only x: (2, 3) becomes (2, 0, 0, 0).
        /// </summary>
        public static Vector4 XOOO(this Vector2 v) { return new Vector4(v.x, 0f, 0f, 0f);}
        /// <summary>
        /// The Y-first block follows the X-first block, with y in the first slot. YXXX on (2, 3)
        /// gives (3, 2, 2, 2).
        /// </summary>
        public static Vector4 YXXX(this Vector2 v) { return new Vector4(v.y, v.x, v.x, v.x);}
        public static Vector4 YXXY(this Vector2 v) { return new Vector4(v.y, v.x, v.x, v.y);}
        public static Vector4 YXXI(this Vector2 v) { return new Vector4(v.y, v.x, v.x, 1f);}
        public static Vector4 YXXO(this Vector2 v) { return new Vector4(v.y, v.x, v.x, 0f);}
        /// <summary>
        /// YXYX swaps the pair and repeats it, so (2, 3) becomes (3, 2, 3, 2).
        /// </summary>
        public static Vector4 YXYX(this Vector2 v) { return new Vector4(v.y, v.x, v.y, v.x);}
        public static Vector4 YXYY(this Vector2 v) { return new Vector4(v.y, v.x, v.y, v.y);}
        public static Vector4 YXYI(this Vector2 v) { return new Vector4(v.y, v.x, v.y, 1f);}
        public static Vector4 YXYO(this Vector2 v) { return new Vector4(v.y, v.x, v.y, 0f);}
        public static Vector4 YXIX(this Vector2 v) { return new Vector4(v.y, v.x, 1f, v.x);}
        public static Vector4 YXIY(this Vector2 v) { return new Vector4(v.y, v.x, 1f, v.y);}
        public static Vector4 YXII(this Vector2 v) { return new Vector4(v.y, v.x, 1f, 1f);}
        public static Vector4 YXIO(this Vector2 v) { return new Vector4(v.y, v.x, 1f, 0f);}
        public static Vector4 YXOX(this Vector2 v) { return new Vector4(v.y, v.x, 0f, v.x);}
        public static Vector4 YXOY(this Vector2 v) { return new Vector4(v.y, v.x, 0f, v.y);}
        public static Vector4 YXOI(this Vector2 v) { return new Vector4(v.y, v.x, 0f, 1f);}
        /// <summary>
        /// YXOO swaps the two components and zeroes z and w: (2, 3) becomes (3, 2, 0, 0).
        /// </summary>
        public static Vector4 YXOO(this Vector2 v) { return new Vector4(v.y, v.x, 0f, 0f);}
        /// <summary>
        /// YYXX puts the doubled components in reverse order: (2, 3) becomes (3, 3, 2, 2).
        /// </summary>
        public static Vector4 YYXX(this Vector2 v) { return new Vector4(v.y, v.y, v.x, v.x);}
        public static Vector4 YYXY(this Vector2 v) { return new Vector4(v.y, v.y, v.x, v.y);}
        public static Vector4 YYXI(this Vector2 v) { return new Vector4(v.y, v.y, v.x, 1f);}
        public static Vector4 YYXO(this Vector2 v) { return new Vector4(v.y, v.y, v.x, 0f);}
        public static Vector4 YYYX(this Vector2 v) { return new Vector4(v.y, v.y, v.y, v.x);}
        /// <summary>
        /// YYYY copies y into every slot: (2, 3) becomes (3, 3, 3, 3).
        /// </summary>
        public static Vector4 YYYY(this Vector2 v) { return new Vector4(v.y, v.y, v.y, v.y);}
        public static Vector4 YYYI(this Vector2 v) { return new Vector4(v.y, v.y, v.y, 1f);}
        public static Vector4 YYYO(this Vector2 v) { return new Vector4(v.y, v.y, v.y, 0f);}
        public static Vector4 YYIX(this Vector2 v) { return new Vector4(v.y, v.y, 1f, v.x);}
        public static Vector4 YYIY(this Vector2 v) { return new Vector4(v.y, v.y, 1f, v.y);}
        public static Vector4 YYII(this Vector2 v) { return new Vector4(v.y, v.y, 1f, 1f);}
        public static Vector4 YYIO(this Vector2 v) { return new Vector4(v.y, v.y, 1f, 0f);}
        public static Vector4 YYOX(this Vector2 v) { return new Vector4(v.y, v.y, 0f, v.x);}
        public static Vector4 YYOY(this Vector2 v) { return new Vector4(v.y, v.y, 0f, v.y);}
        public static Vector4 YYOI(this Vector2 v) { return new Vector4(v.y, v.y, 0f, 1f);}
        public static Vector4 YYOO(this Vector2 v) { return new Vector4(v.y, v.y, 0f, 0f);}
        /// <summary>
        /// From YIXX through YIOO the second slot is 1. YIXO on (2, 3) gives (3, 1, 2, 0).
        /// </summary>
        public static Vector4 YIXX(this Vector2 v) { return new Vector4(v.y, 1f, v.x, v.x);}
        public static Vector4 YIXY(this Vector2 v) { return new Vector4(v.y, 1f, v.x, v.y);}
        public static Vector4 YIXI(this Vector2 v) { return new Vector4(v.y, 1f, v.x, 1f);}
        public static Vector4 YIXO(this Vector2 v) { return new Vector4(v.y, 1f, v.x, 0f);}
        public static Vector4 YIYX(this Vector2 v) { return new Vector4(v.y, 1f, v.y, v.x);}
        public static Vector4 YIYY(this Vector2 v) { return new Vector4(v.y, 1f, v.y, v.y);}
        public static Vector4 YIYI(this Vector2 v) { return new Vector4(v.y, 1f, v.y, 1f);}
        public static Vector4 YIYO(this Vector2 v) { return new Vector4(v.y, 1f, v.y, 0f);}
        public static Vector4 YIIX(this Vector2 v) { return new Vector4(v.y, 1f, 1f, v.x);}
        public static Vector4 YIIY(this Vector2 v) { return new Vector4(v.y, 1f, 1f, v.y);}
        /// <summary>
        /// YIII keeps only y, ahead of three ones: (2, 3) becomes (3, 1, 1, 1).
        /// </summary>
        public static Vector4 YIII(this Vector2 v) { return new Vector4(v.y, 1f, 1f, 1f);}
        public static Vector4 YIIO(this Vector2 v) { return new Vector4(v.y, 1f, 1f, 0f);}
        public static Vector4 YIOX(this Vector2 v) { return new Vector4(v.y, 1f, 0f, v.x);}
        public static Vector4 YIOY(this Vector2 v) { return new Vector4(v.y, 1f, 0f, v.y);}
        public static Vector4 YIOI(this Vector2 v) { return new Vector4(v.y, 1f, 0f, 1f);}
        public static Vector4 YIOO(this Vector2 v) { return new Vector4(v.y, 1f, 0f, 0f);}
        /// <summary>
        /// From YOXX through YOOO the second slot is 0. YOXO on (2, 3) gives (3, 0, 2, 0), which
        /// places the swapped pair in the XZ plane.
        /// </summary>
        public static Vector4 YOXX(this Vector2 v) { return new Vector4(v.y, 0f, v.x, v.x);}
        public static Vector4 YOXY(this Vector2 v) { return new Vector4(v.y, 0f, v.x, v.y);}
        public static Vector4 YOXI(this Vector2 v) { return new Vector4(v.y, 0f, v.x, 1f);}
        public static Vector4 YOXO(this Vector2 v) { return new Vector4(v.y, 0f, v.x, 0f);}
        public static Vector4 YOYX(this Vector2 v) { return new Vector4(v.y, 0f, v.y, v.x);}
        public static Vector4 YOYY(this Vector2 v) { return new Vector4(v.y, 0f, v.y, v.y);}
        public static Vector4 YOYI(this Vector2 v) { return new Vector4(v.y, 0f, v.y, 1f);}
        public static Vector4 YOYO(this Vector2 v) { return new Vector4(v.y, 0f, v.y, 0f);}
        public static Vector4 YOIX(this Vector2 v) { return new Vector4(v.y, 0f, 1f, v.x);}
        public static Vector4 YOIY(this Vector2 v) { return new Vector4(v.y, 0f, 1f, v.y);}
        public static Vector4 YOII(this Vector2 v) { return new Vector4(v.y, 0f, 1f, 1f);}
        public static Vector4 YOIO(this Vector2 v) { return new Vector4(v.y, 0f, 1f, 0f);}
        public static Vector4 YOOX(this Vector2 v) { return new Vector4(v.y, 0f, 0f, v.x);}
        public static Vector4 YOOY(this Vector2 v) { return new Vector4(v.y, 0f, 0f, v.y);}
        public static Vector4 YOOI(this Vector2 v) { return new Vector4(v.y, 0f, 0f, 1f);}
        /// <summary>
        /// YOOO keeps only y, in the first slot: (2, 3) becomes (3, 0, 0, 0).
        /// </summary>
        public static Vector4 YOOO(this Vector2 v) { return new Vector4(v.y, 0f, 0f, 0f);}
        /// <summary>
        /// From IXXX onward the first slot is the constant 1, and the input can fill only the last
        /// three slots. IXXX on (2, 3) gives (1, 2, 2, 2).
        /// </summary>
        public static Vector4 IXXX(this Vector2 v) { return new Vector4(1f, v.x, v.x, v.x);}
        public static Vector4 IXXY(this Vector2 v) { return new Vector4(1f, v.x, v.x, v.y);}
        public static Vector4 IXXI(this Vector2 v) { return new Vector4(1f, v.x, v.x, 1f);}
        public static Vector4 IXXO(this Vector2 v) { return new Vector4(1f, v.x, v.x, 0f);}
        public static Vector4 IXYX(this Vector2 v) { return new Vector4(1f, v.x, v.y, v.x);}
        public static Vector4 IXYY(this Vector2 v) { return new Vector4(1f, v.x, v.y, v.y);}
        public static Vector4 IXYI(this Vector2 v) { return new Vector4(1f, v.x, v.y, 1f);}
        /// <summary>
        /// IXYO shifts the vector one slot to the right, behind a leading 1: (2, 3) becomes (1, 2,
        /// 3, 0).
        /// </summary>
        public static Vector4 IXYO(this Vector2 v) { return new Vector4(1f, v.x, v.y, 0f);}
        public static Vector4 IXIX(this Vector2 v) { return new Vector4(1f, v.x, 1f, v.x);}
        public static Vector4 IXIY(this Vector2 v) { return new Vector4(1f, v.x, 1f, v.y);}
        public static Vector4 IXII(this Vector2 v) { return new Vector4(1f, v.x, 1f, 1f);}
        public static Vector4 IXIO(this Vector2 v) { return new Vector4(1f, v.x, 1f, 0f);}
        public static Vector4 IXOX(this Vector2 v) { return new Vector4(1f, v.x, 0f, v.x);}
        public static Vector4 IXOY(this Vector2 v) { return new Vector4(1f, v.x, 0f, v.y);}
        public static Vector4 IXOI(this Vector2 v) { return new Vector4(1f, v.x, 0f, 1f);}
        public static Vector4 IXOO(this Vector2 v) { return new Vector4(1f, v.x, 0f, 0f);}
        /// <summary>
        /// From IYXX through IYOO the second slot is y. IYXY on (2, 3) gives (1, 3, 2, 3).
        /// </summary>
        public static Vector4 IYXX(this Vector2 v) { return new Vector4(1f, v.y, v.x, v.x);}
        public static Vector4 IYXY(this Vector2 v) { return new Vector4(1f, v.y, v.x, v.y);}
        public static Vector4 IYXI(this Vector2 v) { return new Vector4(1f, v.y, v.x, 1f);}
        public static Vector4 IYXO(this Vector2 v) { return new Vector4(1f, v.y, v.x, 0f);}
        public static Vector4 IYYX(this Vector2 v) { return new Vector4(1f, v.y, v.y, v.x);}
        public static Vector4 IYYY(this Vector2 v) { return new Vector4(1f, v.y, v.y, v.y);}
        public static Vector4 IYYI(this Vector2 v) { return new Vector4(1f, v.y, v.y, 1f);}
        public static Vector4 IYYO(this Vector2 v) { return new Vector4(1f, v.y, v.y, 0f);}
        public static Vector4 IYIX(this Vector2 v) { return new Vector4(1f, v.y, 1f, v.x);}
        public static Vector4 IYIY(this Vector2 v) { return new Vector4(1f, v.y, 1f, v.y);}
        /// <summary>
        /// IYII gives (1, 3, 1, 1) for (2, 3), so y is the only input component kept.
        /// </summary>
        public static Vector4 IYII(this Vector2 v) { return new Vector4(1f, v.y, 1f, 1f);}
        public static Vector4 IYIO(this Vector2 v) { return new Vector4(1f, v.y, 1f, 0f);}
        public static Vector4 IYOX(this Vector2 v) { return new Vector4(1f, v.y, 0f, v.x);}
        public static Vector4 IYOY(this Vector2 v) { return new Vector4(1f, v.y, 0f, v.y);}
        public static Vector4 IYOI(this Vector2 v) { return new Vector4(1f, v.y, 0f, 1f);}
        public static Vector4 IYOO(this Vector2 v) { return new Vector4(1f, v.y, 0f, 0f);}
        /// <summary>
        /// With two leading ones, only z and w can carry input. IIXY on (2, 3) gives (1, 1, 2, 3).
        /// </summary>
        public static Vector4 IIXX(this Vector2 v) { return new Vector4(1f, 1f, v.x, v.x);}
        public static Vector4 IIXY(this Vector2 v) { return new Vector4(1f, 1f, v.x, v.y);}
        public static Vector4 IIXI(this Vector2 v) { return new Vector4(1f, 1f, v.x, 1f);}
        public static Vector4 IIXO(this Vector2 v) { return new Vector4(1f, 1f, v.x, 0f);}
        public static Vector4 IIYX(this Vector2 v) { return new Vector4(1f, 1f, v.y, v.x);}
        /// <summary>
        /// IIYY on (2, 3) gives (1, 1, 3, 3).
        /// </summary>
        public static Vector4 IIYY(this Vector2 v) { return new Vector4(1f, 1f, v.y, v.y);}
        public static Vector4 IIYI(this Vector2 v) { return new Vector4(1f, 1f, v.y, 1f);}
        public static Vector4 IIYO(this Vector2 v) { return new Vector4(1f, 1f, v.y, 0f);}
        /// <summary>
        /// IIIX and IIIY keep a single component, in w. IIIY on (2, 3) yields (1, 1, 1, 3).
        /// </summary>
        public static Vector4 IIIX(this Vector2 v) { return new Vector4(1f, 1f, 1f, v.x);}
        public static Vector4 IIIY(this Vector2 v) { return new Vector4(1f, 1f, 1f, v.y);}
        /// <summary>
        /// IIII returns the same value as Vector4.one, and IIIO returns (1, 1, 1, 0), whatever v
        /// holds, since neither reads the input.
        /// </summary>
        public static Vector4 IIII(this Vector2 v) { return new Vector4(1f, 1f, 1f, 1f);}
        public static Vector4 IIIO(this Vector2 v) { return new Vector4(1f, 1f, 1f, 0f);}
        /// <summary>
        /// IIOX moves x into w, after two ones and a zero: (2, 3) becomes (1, 1, 0, 2).
        /// </summary>
        public static Vector4 IIOX(this Vector2 v) { return new Vector4(1f, 1f, 0f, v.x);}
    }
    
}
