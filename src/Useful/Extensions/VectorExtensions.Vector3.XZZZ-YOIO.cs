using UnityEngine;

namespace Useful.Extensions
{
    public static partial class VectorExtensions
    {
        /// <summary>
        /// The name is read left to right as the output's x, y, z and w slots; here z fills the
        /// last three slots, so (2, 5, 7) becomes (2, 7, 7, 7). Vector3 is a struct passed by
        /// value, so v is never null, and the caller's vector cannot change through it.
        /// </summary>
        public static Vector4 XZZZ(this Vector3 v) { return new Vector4(v.x, v.z, v.z, v.z); }
        /// <summary>
        /// The int literal 1 converts implicitly to float for the Vector4 constructor, so w holds
        /// exactly 1f; (2, 5, 7) gives (2, 7, 7, 1). With w at 1, a 4x4 matrix multiply applies the
        /// matrix's translation part to the result.
        /// </summary>
        public static Vector4 XZZI(this Vector3 v) { return new Vector4(v.x, v.z, v.z, 1); }
        /// <summary>
        /// A trailing O writes 0 into w, and a 4x4 matrix multiply then ignores translation; (2, 5,
        /// 7) becomes (2, 7, 7, 0).
        /// </summary>
        public static Vector4 XZZO(this Vector3 v) { return new Vector4(v.x, v.z, v.z, 0); }
        public static Vector4 XZIX(this Vector3 v) { return new Vector4(v.x, v.z, 1, v.x); }
        /// <summary>
        /// Values are copied with no arithmetic, so NaN or infinity in the source passes through
        /// unchanged: (2, NaN, 7) gives (2, 7, 1, NaN).
        /// </summary>
        public static Vector4 XZIY(this Vector3 v) { return new Vector4(v.x, v.z, 1, v.y); }
        public static Vector4 XZIZ(this Vector3 v) { return new Vector4(v.x, v.z, 1, v.z); }
        /// <summary>
        /// Both trailing slots are constants here, so only x and z are read; (2, 5, 7) gives (2, 7,
        /// 1, 1).
        /// </summary>
        public static Vector4 XZII(this Vector3 v) { return new Vector4(v.x, v.z, 1, 1); }
        public static Vector4 XZIO(this Vector3 v) { return new Vector4(v.x, v.z, 1, 0); }
        /// <summary>
        /// The fourth slot follows the same cycle as the block above, but the third slot is fixed
        /// at 0; (2, 5, 7) maps to (2, 7, 0, 2).
        /// </summary>
        public static Vector4 XZOX(this Vector3 v) { return new Vector4(v.x, v.z, 0, v.x); }
        public static Vector4 XZOY(this Vector3 v) { return new Vector4(v.x, v.z, 0, v.y); }
        public static Vector4 XZOZ(this Vector3 v) { return new Vector4(v.x, v.z, 0, v.z); }
        public static Vector4 XZOI(this Vector3 v) { return new Vector4(v.x, v.z, 0, 1); }
        public static Vector4 XZOO(this Vector3 v) { return new Vector4(v.x, v.z, 0, 0); }
        public static Vector4 XIXX(this Vector3 v) { return new Vector4(v.x, 1, v.x, v.x); }
        public static Vector4 XIXY(this Vector3 v) { return new Vector4(v.x, 1, v.x, v.y); }
        public static Vector4 XIXZ(this Vector3 v) { return new Vector4(v.x, 1, v.x, v.z); }
        public static Vector4 XIXI(this Vector3 v) { return new Vector4(v.x, 1, v.x, 1); }
        public static Vector4 XIXO(this Vector3 v) { return new Vector4(v.x, 1, v.x, 0); }
        /// <summary>
        /// A component may be read more than once or not at all; XIYX on (2, 5, 7) gives (2, 1, 5,
        /// 2) and never reads z.
        /// </summary>
        public static Vector4 XIYX(this Vector3 v) { return new Vector4(v.x, 1, v.y, v.x); }
        public static Vector4 XIYY(this Vector3 v) { return new Vector4(v.x, 1, v.y, v.y); }
        public static Vector4 XIYZ(this Vector3 v) { return new Vector4(v.x, 1, v.y, v.z); }
        public static Vector4 XIYI(this Vector3 v) { return new Vector4(v.x, 1, v.y, 1); }
        public static Vector4 XIYO(this Vector3 v) { return new Vector4(v.x, 1, v.y, 0); }
        public static Vector4 XIZX(this Vector3 v) { return new Vector4(v.x, 1, v.z, v.x); }
        public static Vector4 XIZY(this Vector3 v) { return new Vector4(v.x, 1, v.z, v.y); }
        public static Vector4 XIZZ(this Vector3 v) { return new Vector4(v.x, 1, v.z, v.z); }
        public static Vector4 XIZI(this Vector3 v) { return new Vector4(v.x, 1, v.z, 1); }
        public static Vector4 XIZO(this Vector3 v) { return new Vector4(v.x, 1, v.z, 0); }
        public static Vector4 XIIX(this Vector3 v) { return new Vector4(v.x, 1, 1, v.x); }
        public static Vector4 XIIY(this Vector3 v) { return new Vector4(v.x, 1, 1, v.y); }
        public static Vector4 XIIZ(this Vector3 v) { return new Vector4(v.x, 1, 1, v.z); }
        /// <summary>
        /// Only x comes from the source; (2, 5, 7) gives (2, 1, 1, 1).
        /// </summary>
        public static Vector4 XIII(this Vector3 v) { return new Vector4(v.x, 1, 1, 1); }
        public static Vector4 XIIO(this Vector3 v) { return new Vector4(v.x, 1, 1, 0); }
        public static Vector4 XIOX(this Vector3 v) { return new Vector4(v.x, 1, 0, v.x); }
        public static Vector4 XIOY(this Vector3 v) { return new Vector4(v.x, 1, 0, v.y); }
        public static Vector4 XIOZ(this Vector3 v) { return new Vector4(v.x, 1, 0, v.z); }
        public static Vector4 XIOI(this Vector3 v) { return new Vector4(v.x, 1, 0, 1); }
        public static Vector4 XIOO(this Vector3 v) { return new Vector4(v.x, 1, 0, 0); }
        /// <summary>
        /// The second slot is fixed at 0, and the last two letters again cover all twenty-five
        /// pairs; (2, 5, 7) becomes (2, 0, 2, 2).
        /// </summary>
        public static Vector4 XOXX(this Vector3 v) { return new Vector4(v.x, 0, v.x, v.x); }
        public static Vector4 XOXY(this Vector3 v) { return new Vector4(v.x, 0, v.x, v.y); }
        public static Vector4 XOXZ(this Vector3 v) { return new Vector4(v.x, 0, v.x, v.z); }
        public static Vector4 XOXI(this Vector3 v) { return new Vector4(v.x, 0, v.x, 1); }
        public static Vector4 XOXO(this Vector3 v) { return new Vector4(v.x, 0, v.x, 0); }
        public static Vector4 XOYX(this Vector3 v) { return new Vector4(v.x, 0, v.y, v.x); }
        public static Vector4 XOYY(this Vector3 v) { return new Vector4(v.x, 0, v.y, v.y); }
        /// <summary>
        /// The source order is kept after the inserted 0, so (2, 5, 7) gives (2, 0, 5, 7), which is
        /// the input shifted one slot to the right.
        /// </summary>
        public static Vector4 XOYZ(this Vector3 v) { return new Vector4(v.x, 0, v.y, v.z); }
        public static Vector4 XOYI(this Vector3 v) { return new Vector4(v.x, 0, v.y, 1); }
        public static Vector4 XOYO(this Vector3 v) { return new Vector4(v.x, 0, v.y, 0); }
        public static Vector4 XOZX(this Vector3 v) { return new Vector4(v.x, 0, v.z, v.x); }
        public static Vector4 XOZY(this Vector3 v) { return new Vector4(v.x, 0, v.z, v.y); }
        public static Vector4 XOZZ(this Vector3 v) { return new Vector4(v.x, 0, v.z, v.z); }
        public static Vector4 XOZI(this Vector3 v) { return new Vector4(v.x, 0, v.z, 1); }
        public static Vector4 XOZO(this Vector3 v) { return new Vector4(v.x, 0, v.z, 0); }
        public static Vector4 XOIX(this Vector3 v) { return new Vector4(v.x, 0, 1, v.x); }
        public static Vector4 XOIY(this Vector3 v) { return new Vector4(v.x, 0, 1, v.y); }
        public static Vector4 XOIZ(this Vector3 v) { return new Vector4(v.x, 0, 1, v.z); }
        public static Vector4 XOII(this Vector3 v) { return new Vector4(v.x, 0, 1, 1); }
        public static Vector4 XOIO(this Vector3 v) { return new Vector4(v.x, 0, 1, 0); }
        public static Vector4 XOOX(this Vector3 v) { return new Vector4(v.x, 0, 0, v.x); }
        public static Vector4 XOOY(this Vector3 v) { return new Vector4(v.x, 0, 0, v.y); }
        public static Vector4 XOOZ(this Vector3 v) { return new Vector4(v.x, 0, 0, v.z); }
        public static Vector4 XOOI(this Vector3 v) { return new Vector4(v.x, 0, 0, 1); }
        /// <summary>
        /// Keeps only x and zeroes the other three slots; (2, 5, 7) gives (2, 0, 0, 0).
        /// </summary>
        public static Vector4 XOOO(this Vector3 v) { return new Vector4(v.x, 0, 0, 0); }
        public static Vector4 YXXX(this Vector3 v) { return new Vector4(v.y, v.x, v.x, v.x); }
        public static Vector4 YXXY(this Vector3 v) { return new Vector4(v.y, v.x, v.x, v.y); }
        public static Vector4 YXXZ(this Vector3 v) { return new Vector4(v.y, v.x, v.x, v.z); }
        public static Vector4 YXXI(this Vector3 v) { return new Vector4(v.y, v.x, v.x, 1); }
        public static Vector4 YXXO(this Vector3 v) { return new Vector4(v.y, v.x, v.x, 0); }
        /// <summary>
        /// Repeating a two-letter pair gives a pattern with a period of two; (2, 5, 7) becomes (5,
        /// 2, 5, 2).
        /// </summary>
        public static Vector4 YXYX(this Vector3 v) { return new Vector4(v.y, v.x, v.y, v.x); }
        public static Vector4 YXYY(this Vector3 v) { return new Vector4(v.y, v.x, v.y, v.y); }
        public static Vector4 YXYZ(this Vector3 v) { return new Vector4(v.y, v.x, v.y, v.z); }
        public static Vector4 YXYI(this Vector3 v) { return new Vector4(v.y, v.x, v.y, 1); }
        public static Vector4 YXYO(this Vector3 v) { return new Vector4(v.y, v.x, v.y, 0); }
        public static Vector4 YXZX(this Vector3 v) { return new Vector4(v.y, v.x, v.z, v.x); }
        public static Vector4 YXZY(this Vector3 v) { return new Vector4(v.y, v.x, v.z, v.y); }
        public static Vector4 YXZZ(this Vector3 v) { return new Vector4(v.y, v.x, v.z, v.z); }
        public static Vector4 YXZI(this Vector3 v) { return new Vector4(v.y, v.x, v.z, 1); }
        public static Vector4 YXZO(this Vector3 v) { return new Vector4(v.y, v.x, v.z, 0); }
        public static Vector4 YXIX(this Vector3 v) { return new Vector4(v.y, v.x, 1, v.x); }
        public static Vector4 YXIY(this Vector3 v) { return new Vector4(v.y, v.x, 1, v.y); }
        public static Vector4 YXIZ(this Vector3 v) { return new Vector4(v.y, v.x, 1, v.z); }
        public static Vector4 YXII(this Vector3 v) { return new Vector4(v.y, v.x, 1, 1); }
        public static Vector4 YXIO(this Vector3 v) { return new Vector4(v.y, v.x, 1, 0); }
        public static Vector4 YXOX(this Vector3 v) { return new Vector4(v.y, v.x, 0, v.x); }
        public static Vector4 YXOY(this Vector3 v) { return new Vector4(v.y, v.x, 0, v.y); }
        public static Vector4 YXOZ(this Vector3 v) { return new Vector4(v.y, v.x, 0, v.z); }
        public static Vector4 YXOI(this Vector3 v) { return new Vector4(v.y, v.x, 0, 1); }
        public static Vector4 YXOO(this Vector3 v) { return new Vector4(v.y, v.x, 0, 0); }
        /// <summary>
        /// A leading YY copies y into the first two slots; (2, 5, 7) becomes (5, 5, 2, 2).
        /// </summary>
        public static Vector4 YYXX(this Vector3 v) { return new Vector4(v.y, v.y, v.x, v.x); }
        public static Vector4 YYXY(this Vector3 v) { return new Vector4(v.y, v.y, v.x, v.y); }
        public static Vector4 YYXZ(this Vector3 v) { return new Vector4(v.y, v.y, v.x, v.z); }
        public static Vector4 YYXI(this Vector3 v) { return new Vector4(v.y, v.y, v.x, 1); }
        public static Vector4 YYXO(this Vector3 v) { return new Vector4(v.y, v.y, v.x, 0); }
        public static Vector4 YYYX(this Vector3 v) { return new Vector4(v.y, v.y, v.y, v.x); }
        /// <summary>
        /// Copies y into all four slots; (2, 5, 7) gives (5, 5, 5, 5), and neither x nor z is read.
        /// </summary>
        public static Vector4 YYYY(this Vector3 v) { return new Vector4(v.y, v.y, v.y, v.y); }
        public static Vector4 YYYZ(this Vector3 v) { return new Vector4(v.y, v.y, v.y, v.z); }
        public static Vector4 YYYI(this Vector3 v) { return new Vector4(v.y, v.y, v.y, 1); }
        public static Vector4 YYYO(this Vector3 v) { return new Vector4(v.y, v.y, v.y, 0); }
        public static Vector4 YYZX(this Vector3 v) { return new Vector4(v.y, v.y, v.z, v.x); }
        public static Vector4 YYZY(this Vector3 v) { return new Vector4(v.y, v.y, v.z, v.y); }
        public static Vector4 YYZZ(this Vector3 v) { return new Vector4(v.y, v.y, v.z, v.z); }
        public static Vector4 YYZI(this Vector3 v) { return new Vector4(v.y, v.y, v.z, 1); }
        public static Vector4 YYZO(this Vector3 v) { return new Vector4(v.y, v.y, v.z, 0); }
        public static Vector4 YYIX(this Vector3 v) { return new Vector4(v.y, v.y, 1, v.x); }
        public static Vector4 YYIY(this Vector3 v) { return new Vector4(v.y, v.y, 1, v.y); }
        public static Vector4 YYIZ(this Vector3 v) { return new Vector4(v.y, v.y, 1, v.z); }
        public static Vector4 YYII(this Vector3 v) { return new Vector4(v.y, v.y, 1, 1); }
        public static Vector4 YYIO(this Vector3 v) { return new Vector4(v.y, v.y, 1, 0); }
        public static Vector4 YYOX(this Vector3 v) { return new Vector4(v.y, v.y, 0, v.x); }
        public static Vector4 YYOY(this Vector3 v) { return new Vector4(v.y, v.y, 0, v.y); }
        public static Vector4 YYOZ(this Vector3 v) { return new Vector4(v.y, v.y, 0, v.z); }
        public static Vector4 YYOI(this Vector3 v) { return new Vector4(v.y, v.y, 0, 1); }
        public static Vector4 YYOO(this Vector3 v) { return new Vector4(v.y, v.y, 0, 0); }
        /// <summary>
        /// Reading y, z, x rotates the source left by one across the first three slots; (2, 5, 7)
        /// gives (5, 7, 2, 2).
        /// </summary>
        public static Vector4 YZXX(this Vector3 v) { return new Vector4(v.y, v.z, v.x, v.x); }
        public static Vector4 YZXY(this Vector3 v) { return new Vector4(v.y, v.z, v.x, v.y); }
        public static Vector4 YZXZ(this Vector3 v) { return new Vector4(v.y, v.z, v.x, v.z); }
        /// <summary>
        /// The rotated components are followed by w = 1, so (2, 5, 7) becomes (5, 7, 2, 1).
        /// </summary>
        public static Vector4 YZXI(this Vector3 v) { return new Vector4(v.y, v.z, v.x, 1); }
        public static Vector4 YZXO(this Vector3 v) { return new Vector4(v.y, v.z, v.x, 0); }
        public static Vector4 YZYX(this Vector3 v) { return new Vector4(v.y, v.z, v.y, v.x); }
        public static Vector4 YZYY(this Vector3 v) { return new Vector4(v.y, v.z, v.y, v.y); }
        /// <summary>
        /// The y and z pair is repeated, so (2, 5, 7) gives (5, 7, 5, 7).
        /// </summary>
        public static Vector4 YZYZ(this Vector3 v) { return new Vector4(v.y, v.z, v.y, v.z); }
        public static Vector4 YZYI(this Vector3 v) { return new Vector4(v.y, v.z, v.y, 1); }
        public static Vector4 YZYO(this Vector3 v) { return new Vector4(v.y, v.z, v.y, 0); }
        public static Vector4 YZZX(this Vector3 v) { return new Vector4(v.y, v.z, v.z, v.x); }
        public static Vector4 YZZY(this Vector3 v) { return new Vector4(v.y, v.z, v.z, v.y); }
        public static Vector4 YZZZ(this Vector3 v) { return new Vector4(v.y, v.z, v.z, v.z); }
        public static Vector4 YZZI(this Vector3 v) { return new Vector4(v.y, v.z, v.z, 1); }
        public static Vector4 YZZO(this Vector3 v) { return new Vector4(v.y, v.z, v.z, 0); }
        public static Vector4 YZIX(this Vector3 v) { return new Vector4(v.y, v.z, 1, v.x); }
        public static Vector4 YZIY(this Vector3 v) { return new Vector4(v.y, v.z, 1, v.y); }
        public static Vector4 YZIZ(this Vector3 v) { return new Vector4(v.y, v.z, 1, v.z); }
        public static Vector4 YZII(this Vector3 v) { return new Vector4(v.y, v.z, 1, 1); }
        public static Vector4 YZIO(this Vector3 v) { return new Vector4(v.y, v.z, 1, 0); }
        public static Vector4 YZOX(this Vector3 v) { return new Vector4(v.y, v.z, 0, v.x); }
        public static Vector4 YZOY(this Vector3 v) { return new Vector4(v.y, v.z, 0, v.y); }
        public static Vector4 YZOZ(this Vector3 v) { return new Vector4(v.y, v.z, 0, v.z); }
        public static Vector4 YZOI(this Vector3 v) { return new Vector4(v.y, v.z, 0, 1); }
        public static Vector4 YZOO(this Vector3 v) { return new Vector4(v.y, v.z, 0, 0); }
        /// <summary>
        /// The second slot is fixed at 1 after y; (2, 5, 7) gives (5, 1, 2, 2).
        /// </summary>
        public static Vector4 YIXX(this Vector3 v) { return new Vector4(v.y, 1, v.x, v.x); }
        public static Vector4 YIXY(this Vector3 v) { return new Vector4(v.y, 1, v.x, v.y); }
        public static Vector4 YIXZ(this Vector3 v) { return new Vector4(v.y, 1, v.x, v.z); }
        public static Vector4 YIXI(this Vector3 v) { return new Vector4(v.y, 1, v.x, 1); }
        public static Vector4 YIXO(this Vector3 v) { return new Vector4(v.y, 1, v.x, 0); }
        public static Vector4 YIYX(this Vector3 v) { return new Vector4(v.y, 1, v.y, v.x); }
        public static Vector4 YIYY(this Vector3 v) { return new Vector4(v.y, 1, v.y, v.y); }
        public static Vector4 YIYZ(this Vector3 v) { return new Vector4(v.y, 1, v.y, v.z); }
        public static Vector4 YIYI(this Vector3 v) { return new Vector4(v.y, 1, v.y, 1); }
        public static Vector4 YIYO(this Vector3 v) { return new Vector4(v.y, 1, v.y, 0); }
        public static Vector4 YIZX(this Vector3 v) { return new Vector4(v.y, 1, v.z, v.x); }
        public static Vector4 YIZY(this Vector3 v) { return new Vector4(v.y, 1, v.z, v.y); }
        public static Vector4 YIZZ(this Vector3 v) { return new Vector4(v.y, 1, v.z, v.z); }
        public static Vector4 YIZI(this Vector3 v) { return new Vector4(v.y, 1, v.z, 1); }
        public static Vector4 YIZO(this Vector3 v) { return new Vector4(v.y, 1, v.z, 0); }
        public static Vector4 YIIX(this Vector3 v) { return new Vector4(v.y, 1, 1, v.x); }
        public static Vector4 YIIY(this Vector3 v) { return new Vector4(v.y, 1, 1, v.y); }
        public static Vector4 YIIZ(this Vector3 v) { return new Vector4(v.y, 1, 1, v.z); }
        /// <summary>
        /// Only y is read from the source; (2, 5, 7) gives (5, 1, 1, 1).
        /// </summary>
        public static Vector4 YIII(this Vector3 v) { return new Vector4(v.y, 1, 1, 1); }
        public static Vector4 YIIO(this Vector3 v) { return new Vector4(v.y, 1, 1, 0); }
        public static Vector4 YIOX(this Vector3 v) { return new Vector4(v.y, 1, 0, v.x); }
        public static Vector4 YIOY(this Vector3 v) { return new Vector4(v.y, 1, 0, v.y); }
        public static Vector4 YIOZ(this Vector3 v) { return new Vector4(v.y, 1, 0, v.z); }
        public static Vector4 YIOI(this Vector3 v) { return new Vector4(v.y, 1, 0, 1); }
        public static Vector4 YIOO(this Vector3 v) { return new Vector4(v.y, 1, 0, 0); }
        public static Vector4 YOXX(this Vector3 v) { return new Vector4(v.y, 0, v.x, v.x); }
        public static Vector4 YOXY(this Vector3 v) { return new Vector4(v.y, 0, v.x, v.y); }
        public static Vector4 YOXZ(this Vector3 v) { return new Vector4(v.y, 0, v.x, v.z); }
        public static Vector4 YOXI(this Vector3 v) { return new Vector4(v.y, 0, v.x, 1); }
        public static Vector4 YOXO(this Vector3 v) { return new Vector4(v.y, 0, v.x, 0); }
        public static Vector4 YOYX(this Vector3 v) { return new Vector4(v.y, 0, v.y, v.x); }
        public static Vector4 YOYY(this Vector3 v) { return new Vector4(v.y, 0, v.y, v.y); }
        public static Vector4 YOYZ(this Vector3 v) { return new Vector4(v.y, 0, v.y, v.z); }
        public static Vector4 YOYI(this Vector3 v) { return new Vector4(v.y, 0, v.y, 1); }
        public static Vector4 YOYO(this Vector3 v) { return new Vector4(v.y, 0, v.y, 0); }
        public static Vector4 YOZX(this Vector3 v) { return new Vector4(v.y, 0, v.z, v.x); }
        public static Vector4 YOZY(this Vector3 v) { return new Vector4(v.y, 0, v.z, v.y); }
        public static Vector4 YOZZ(this Vector3 v) { return new Vector4(v.y, 0, v.z, v.z); }
        public static Vector4 YOZI(this Vector3 v) { return new Vector4(v.y, 0, v.z, 1); }
        public static Vector4 YOZO(this Vector3 v) { return new Vector4(v.y, 0, v.z, 0); }
        /// <summary>
        /// The third slot is the constant 1 and the fourth is copied from the source; (2, 5, 7)
        /// gives (5, 0, 1, 2).
        /// </summary>
        public static Vector4 YOIX(this Vector3 v) { return new Vector4(v.y, 0, 1, v.x); }
        public static Vector4 YOIY(this Vector3 v) { return new Vector4(v.y, 0, 1, v.y); }
        public static Vector4 YOIZ(this Vector3 v) { return new Vector4(v.y, 0, 1, v.z); }
        public static Vector4 YOII(this Vector3 v) { return new Vector4(v.y, 0, 1, 1); }
        /// <summary>
        /// Both trailing slots are constants, so only y is read; (2, 5, 7) gives (5, 0, 1, 0).
        /// </summary>
        public static Vector4 YOIO(this Vector3 v) { return new Vector4(v.y, 0, 1, 0); }
    }
}
