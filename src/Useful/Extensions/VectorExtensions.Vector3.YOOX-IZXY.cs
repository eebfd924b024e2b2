using UnityEngine;

namespace Useful.Extensions
{

    public static partial class VectorExtensions
    {
        /// <summary>
        /// With v = (2, 5, 7) this returns (5, 0, 0, 2): y moves to the front and x to the back.
        /// The two middle slots are zero whatever the input is, and v.z is not read at all.
        /// </summary>
        public static Vector4 YOOX(this Vector3 v) { return new Vector4(v.y, 0, 0, v.x); }

        /// <summary>
        /// The same input value fills both outer slots, so v = (2, 5, 7) gives (5, 0, 0, 5). Only
        /// v.y affects the result, so inputs that differ only in x or z give equal vectors.
        /// </summary>
        public static Vector4 YOOY(this Vector3 v) { return new Vector4(v.y, 0, 0, v.y); }

        /// <summary>
        /// With v = (2, 5, 7) the result is (5, 0, 0, 7), which is the input's y and z at the two
        /// ends with zeros between them.
        /// </summary>
        public static Vector4 YOOZ(this Vector3 v) { return new Vector4(v.y, 0, 0, v.z); }

        /// <summary>
        /// A w of 1 means that multiplying the result by a Matrix4x4 applies that matrix's
        /// translation column. With v = (2, 5, 7) the result is (5, 0, 0, 1).
        /// </summary>
        public static Vector4 YOOI(this Vector3 v) { return new Vector4(v.y, 0, 0, 1); }

        /// <summary>
        /// When w is 0, a Matrix4x4 multiply ignores translation, so the result behaves as a
        /// direction. With v = (2, 5, 7) the result is (5, 0, 0, 0).
        /// </summary>
        public static Vector4 YOOO(this Vector3 v) { return new Vector4(v.y, 0, 0, 0); }

        /// <summary>
        /// v.x is copied into three slots, so a NaN or infinity in v.x shows up in all three
        /// trailing slots. With v = (2, 5, 7) the result is (7, 2, 2, 2).
        /// </summary>
        public static Vector4 ZXXX(this Vector3 v) { return new Vector4(v.z, v.x, v.x, v.x); }

        public static Vector4 ZXXY(this Vector3 v) { return new Vector4(v.z, v.x, v.x, v.y); }

        public static Vector4 ZXXZ(this Vector3 v) { return new Vector4(v.z, v.x, v.x, v.z); }

        /// <summary>
        /// With v = (2, 5, 7) the result is (7, 2, 2, 1). The duplicated x stays in the middle and
        /// w is forced to 1.
        /// </summary>
        public static Vector4 ZXXI(this Vector3 v) { return new Vector4(v.z, v.x, v.x, 1); }

        public static Vector4 ZXXO(this Vector3 v) { return new Vector4(v.z, v.x, v.x, 0); }

        /// <summary>
        /// The whole input is reordered with z first, and x is then repeated in w. With v = (2, 5,
        /// 7) the result is (7, 2, 5, 2).
        /// </summary>
        public static Vector4 ZXYX(this Vector3 v) { return new Vector4(v.z, v.x, v.y, v.x); }

        public static Vector4 ZXYY(this Vector3 v) { return new Vector4(v.z, v.x, v.y, v.y); }

        public static Vector4 ZXYZ(this Vector3 v) { return new Vector4(v.z, v.x, v.y, v.z); }

        /// <summary>
        /// The first three slots hold the input rotated to z, x, y, and w is 1. With v = (2, 5, 7)
        /// the result is (7, 2, 5, 1). Reading the result's xyz back gives this rotated vector, not
        /// v.
        /// </summary>
        public static Vector4 ZXYI(this Vector3 v) { return new Vector4(v.z, v.x, v.y, 1); }

        public static Vector4 ZXYO(this Vector3 v) { return new Vector4(v.z, v.x, v.y, 0); }

        public static Vector4 ZXZX(this Vector3 v) { return new Vector4(v.z, v.x, v.z, v.x); }

        public static Vector4 ZXZY(this Vector3 v) { return new Vector4(v.z, v.x, v.z, v.y); }

        public static Vector4 ZXZZ(this Vector3 v) { return new Vector4(v.z, v.x, v.z, v.z); }

        public static Vector4 ZXZI(this Vector3 v) { return new Vector4(v.z, v.x, v.z, 1); }

        public static Vector4 ZXZO(this Vector3 v) { return new Vector4(v.z, v.x, v.z, 0); }

        /// <summary>
        /// A constant can sit in any slot, not only in w. Here the z slot gets the integer literal
        /// 1, which converts to the float 1 exactly. With v = (2, 5, 7) the result is (7, 2, 1, 2).
        /// </summary>
        public static Vector4 ZXIX(this Vector3 v) { return new Vector4(v.z, v.x, 1, v.x); }

        public static Vector4 ZXIY(this Vector3 v) { return new Vector4(v.z, v.x, 1, v.y); }

        public static Vector4 ZXIZ(this Vector3 v) { return new Vector4(v.z, v.x, 1, v.z); }

        public static Vector4 ZXII(this Vector3 v) { return new Vector4(v.z, v.x, 1, 1); }

        public static Vector4 ZXIO(this Vector3 v) { return new Vector4(v.z, v.x, 1, 0); }

        public static Vector4 ZXOX(this Vector3 v) { return new Vector4(v.z, v.x, 0, v.x); }

        public static Vector4 ZXOY(this Vector3 v) { return new Vector4(v.z, v.x, 0, v.y); }

        public static Vector4 ZXOZ(this Vector3 v) { return new Vector4(v.z, v.x, 0, v.z); }

        public static Vector4 ZXOI(this Vector3 v) { return new Vector4(v.z, v.x, 0, 1); }

        /// <summary>
        /// Only z and x are kept, and both trailing slots are zeroed. With v = (2, 5, 7) the result
        /// is (7, 2, 0, 0).
        /// </summary>
        public static Vector4 ZXOO(this Vector3 v) { return new Vector4(v.z, v.x, 0, 0); }

        /// <summary>
        /// The order Z, Y, X reverses the input, and x is repeated in w. With v = (2, 5, 7) the
        /// result is (7, 5, 2, 2).
        /// </summary>
        public static Vector4 ZYXX(this Vector3 v) { return new Vector4(v.z, v.y, v.x, v.x); }

        public static Vector4 ZYXY(this Vector3 v) { return new Vector4(v.z, v.y, v.x, v.y); }

        public static Vector4 ZYXZ(this Vector3 v) { return new Vector4(v.z, v.y, v.x, v.z); }

        /// <summary>
        /// The input is reversed into xyz with w set to 1. With v = (2, 5, 7) the result is (7, 5,
        /// 2, 1). Reversing the xyz of the result restores v.
        /// </summary>
        public static Vector4 ZYXI(this Vector3 v) { return new Vector4(v.z, v.y, v.x, 1); }

        public static Vector4 ZYXO(this Vector3 v) { return new Vector4(v.z, v.y, v.x, 0); }

        public static Vector4 ZYYX(this Vector3 v) { return new Vector4(v.z, v.y, v.y, v.x); }

        /// <summary>
        /// v.y fills the last three slots and v.x is never read. With v = (2, 5, 7) the result is
        /// (7, 5, 5, 5).
        /// </summary>
        public static Vector4 ZYYY(this Vector3 v) { return new Vector4(v.z, v.y, v.y, v.y); }

        public static Vector4 ZYYZ(this Vector3 v) { return new Vector4(v.z, v.y, v.y, v.z); }

        public static Vector4 ZYYI(this Vector3 v) { return new Vector4(v.z, v.y, v.y, 1); }

        public static Vector4 ZYYO(this Vector3 v) { return new Vector4(v.z, v.y, v.y, 0); }

        public static Vector4 ZYZX(this Vector3 v) { return new Vector4(v.z, v.y, v.z, v.x); }

        public static Vector4 ZYZY(this Vector3 v) { return new Vector4(v.z, v.y, v.z, v.y); }

        public static Vector4 ZYZZ(this Vector3 v) { return new Vector4(v.z, v.y, v.z, v.z); }

        public static Vector4 ZYZI(this Vector3 v) { return new Vector4(v.z, v.y, v.z, 1); }

        public static Vector4 ZYZO(this Vector3 v) { return new Vector4(v.z, v.y, v.z, 0); }

        /// <summary>
        /// The constant 1 sits between the input components. With v = (2, 5, 7) the result is (7,
        /// 5, 1, 2), so v.x ends up in w.
        /// </summary>
        public static Vector4 ZYIX(this Vector3 v) { return new Vector4(v.z, v.y, 1, v.x); }

        public static Vector4 ZYIY(this Vector3 v) { return new Vector4(v.z, v.y, 1, v.y); }

        public static Vector4 ZYIZ(this Vector3 v) { return new Vector4(v.z, v.y, 1, v.z); }

        public static Vector4 ZYII(this Vector3 v) { return new Vector4(v.z, v.y, 1, 1); }

        public static Vector4 ZYIO(this Vector3 v) { return new Vector4(v.z, v.y, 1, 0); }

        public static Vector4 ZYOX(this Vector3 v) { return new Vector4(v.z, v.y, 0, v.x); }

        public static Vector4 ZYOY(this Vector3 v) { return new Vector4(v.z, v.y, 0, v.y); }

        public static Vector4 ZYOZ(this Vector3 v) { return new Vector4(v.z, v.y, 0, v.z); }

        public static Vector4 ZYOI(this Vector3 v) { return new Vector4(v.z, v.y, 0, 1); }

        public static Vector4 ZYOO(this Vector3 v) { return new Vector4(v.z, v.y, 0, 0); }

        /// <summary>
        /// The result holds two pairs of duplicates, z twice and then x twice. With v = (2, 5, 7)
        /// the result is (7, 7, 2, 2).
        /// </summary>
        public static Vector4 ZZXX(this Vector3 v) { return new Vector4(v.z, v.z, v.x, v.x); }

        public static Vector4 ZZXY(this Vector3 v) { return new Vector4(v.z, v.z, v.x, v.y); }

        public static Vector4 ZZXZ(this Vector3 v) { return new Vector4(v.z, v.z, v.x, v.z); }

        public static Vector4 ZZXI(this Vector3 v) { return new Vector4(v.z, v.z, v.x, 1); }

        public static Vector4 ZZXO(this Vector3 v) { return new Vector4(v.z, v.z, v.x, 0); }

        public static Vector4 ZZYX(this Vector3 v) { return new Vector4(v.z, v.z, v.y, v.x); }

        public static Vector4 ZZYY(this Vector3 v) { return new Vector4(v.z, v.z, v.y, v.y); }

        public static Vector4 ZZYZ(this Vector3 v) { return new Vector4(v.z, v.z, v.y, v.z); }

        public static Vector4 ZZYI(this Vector3 v) { return new Vector4(v.z, v.z, v.y, 1); }

        public static Vector4 ZZYO(this Vector3 v) { return new Vector4(v.z, v.z, v.y, 0); }

        public static Vector4 ZZZX(this Vector3 v) { return new Vector4(v.z, v.z, v.z, v.x); }

        public static Vector4 ZZZY(this Vector3 v) { return new Vector4(v.z, v.z, v.z, v.y); }

        /// <summary>
        /// v.z is broadcast to all four slots, so v = (2, 5, 7) and v = (0, 0, 7) both give (7, 7,
        /// 7, 7).
        /// </summary>
        public static Vector4 ZZZZ(this Vector3 v) { return new Vector4(v.z, v.z, v.z, v.z); }

        /// <summary>
        /// v.z fills xyz and w is 1. With v = (2, 5, 7) the result is (7, 7, 7, 1).
        /// </summary>
        public static Vector4 ZZZI(this Vector3 v) { return new Vector4(v.z, v.z, v.z, 1); }

        public static Vector4 ZZZO(this Vector3 v) { return new Vector4(v.z, v.z, v.z, 0); }

        public static Vector4 ZZIX(this Vector3 v) { return new Vector4(v.z, v.z, 1, v.x); }

        public static Vector4 ZZIY(this Vector3 v) { return new Vector4(v.z, v.z, 1, v.y); }

        public static Vector4 ZZIZ(this Vector3 v) { return new Vector4(v.z, v.z, 1, v.z); }

        /// <summary>
        /// The first half of the result repeats z and the second half is constant. With v = (2, 5,
        /// 7) the result is (7, 7, 1, 1).
        /// </summary>
        public static Vector4 ZZII(this Vector3 v) { return new Vector4(v.z, v.z, 1, 1); }

        public static Vector4 ZZIO(this Vector3 v) { return new Vector4(v.z, v.z, 1, 0); }

        public static Vector4 ZZOX(this Vector3 v) { return new Vector4(v.z, v.z, 0, v.x); }

        public static Vector4 ZZOY(this Vector3 v) { return new Vector4(v.z, v.z, 0, v.y); }

        public static Vector4 ZZOZ(this Vector3 v) { return new Vector4(v.z, v.z, 0, v.z); }

        public static Vector4 ZZOI(this Vector3 v) { return new Vector4(v.z, v.z, 0, 1); }

        public static Vector4 ZZOO(this Vector3 v) { return new Vector4(v.z, v.z, 0, 0); }

        /// <summary>
        /// The y slot is the constant 1 and x is duplicated after it. With v = (2, 5, 7) the result
        /// is (7, 1, 2, 2).
        /// </summary>
        public static Vector4 ZIXX(this Vector3 v) { return new Vector4(v.z, 1, v.x, v.x); }

        public static Vector4 ZIXY(this Vector3 v) { return new Vector4(v.z, 1, v.x, v.y); }

        public static Vector4 ZIXZ(this Vector3 v) { return new Vector4(v.z, 1, v.x, v.z); }

        public static Vector4 ZIXI(this Vector3 v) { return new Vector4(v.z, 1, v.x, 1); }

        public static Vector4 ZIXO(this Vector3 v) { return new Vector4(v.z, 1, v.x, 0); }

        public static Vector4 ZIYX(this Vector3 v) { return new Vector4(v.z, 1, v.y, v.x); }

        public static Vector4 ZIYY(this Vector3 v) { return new Vector4(v.z, 1, v.y, v.y); }

        public static Vector4 ZIYZ(this Vector3 v) { return new Vector4(v.z, 1, v.y, v.z); }

        public static Vector4 ZIYI(this Vector3 v) { return new Vector4(v.z, 1, v.y, 1); }

        public static Vector4 ZIYO(this Vector3 v) { return new Vector4(v.z, 1, v.y, 0); }

        public static Vector4 ZIZX(this Vector3 v) { return new Vector4(v.z, 1, v.z, v.x); }

        public static Vector4 ZIZY(this Vector3 v) { return new Vector4(v.z, 1, v.z, v.y); }

        public static Vector4 ZIZZ(this Vector3 v) { return new Vector4(v.z, 1, v.z, v.z); }

        /// <summary>
        /// Input and constant alternate slot by slot. With v = (2, 5, 7) the result is (7, 1, 7,
        /// 1).
        /// </summary>
        public static Vector4 ZIZI(this Vector3 v) { return new Vector4(v.z, 1, v.z, 1); }

        public static Vector4 ZIZO(this Vector3 v) { return new Vector4(v.z, 1, v.z, 0); }

        public static Vector4 ZIIX(this Vector3 v) { return new Vector4(v.z, 1, 1, v.x); }

        public static Vector4 ZIIY(this Vector3 v) { return new Vector4(v.z, 1, 1, v.y); }

        public static Vector4 ZIIZ(this Vector3 v) { return new Vector4(v.z, 1, 1, v.z); }

        /// <summary>
        /// Only v.z changes the result and the other three slots are always 1. With v = (2, 5, 7)
        /// the result is (7, 1, 1, 1).
        /// </summary>
        public static Vector4 ZIII(this Vector3 v) { return new Vector4(v.z, 1, 1, 1); }

        public static Vector4 ZIIO(this Vector3 v) { return new Vector4(v.z, 1, 1, 0); }

        public static Vector4 ZIOX(this Vector3 v) { return new Vector4(v.z, 1, 0, v.x); }

        public static Vector4 ZIOY(this Vector3 v) { return new Vector4(v.z, 1, 0, v.y); }

        public static Vector4 ZIOZ(this Vector3 v) { return new Vector4(v.z, 1, 0, v.z); }

        public static Vector4 ZIOI(this Vector3 v) { return new Vector4(v.z, 1, 0, 1); }

        public static Vector4 ZIOO(this Vector3 v) { return new Vector4(v.z, 1, 0, 0); }

        /// <summary>
        /// The y slot is zeroed and x is duplicated into z and w. With v = (2, 5, 7) the result is
        /// (7, 0, 2, 2).
        /// </summary>
        public static Vector4 ZOXX(this Vector3 v) { return new Vector4(v.z, 0, v.x, v.x); }

        public static Vector4 ZOXY(this Vector3 v) { return new Vector4(v.z, 0, v.x, v.y); }

        public static Vector4 ZOXZ(this Vector3 v) { return new Vector4(v.z, 0, v.x, v.z); }

        public static Vector4 ZOXI(this Vector3 v) { return new Vector4(v.z, 0, v.x, 1); }

        public static Vector4 ZOXO(this Vector3 v) { return new Vector4(v.z, 0, v.x, 0); }

        public static Vector4 ZOYX(this Vector3 v) { return new Vector4(v.z, 0, v.y, v.x); }

        public static Vector4 ZOYY(this Vector3 v) { return new Vector4(v.z, 0, v.y, v.y); }

        public static Vector4 ZOYZ(this Vector3 v) { return new Vector4(v.z, 0, v.y, v.z); }

        public static Vector4 ZOYI(this Vector3 v) { return new Vector4(v.z, 0, v.y, 1); }

        public static Vector4 ZOYO(this Vector3 v) { return new Vector4(v.z, 0, v.y, 0); }

        public static Vector4 ZOZX(this Vector3 v) { return new Vector4(v.z, 0, v.z, v.x); }

        public static Vector4 ZOZY(this Vector3 v) { return new Vector4(v.z, 0, v.z, v.y); }

        public static Vector4 ZOZZ(this Vector3 v) { return new Vector4(v.z, 0, v.z, v.z); }

        public static Vector4 ZOZI(this Vector3 v) { return new Vector4(v.z, 0, v.z, 1); }

        /// <summary>
        /// v.z and 0 alternate. With v = (2, 5, 7) the result is (7, 0, 7, 0), and w = 0 makes a
        /// matrix transform skip translation.
        /// </summary>
        public static Vector4 ZOZO(this Vector3 v) { return new Vector4(v.z, 0, v.z, 0); }

        public static Vector4 ZOIX(this Vector3 v) { return new Vector4(v.z, 0, 1, v.x); }

        public static Vector4 ZOIY(this Vector3 v) { return new Vector4(v.z, 0, 1, v.y); }

        public static Vector4 ZOIZ(this Vector3 v) { return new Vector4(v.z, 0, 1, v.z); }

        public static Vector4 ZOII(this Vector3 v) { return new Vector4(v.z, 0, 1, 1); }

        public static Vector4 ZOIO(this Vector3 v) { return new Vector4(v.z, 0, 1, 0); }

        public static Vector4 ZOOX(this Vector3 v) { return new Vector4(v.z, 0, 0, v.x); }

        public static Vector4 ZOOY(this Vector3 v) { return new Vector4(v.z, 0, 0, v.y); }

        public static Vector4 ZOOZ(this Vector3 v) { return new Vector4(v.z, 0, 0, v.z); }

        public static Vector4 ZOOI(this Vector3 v) { return new Vector4(v.z, 0, 0, 1); }

        /// <summary>
        /// Everything except v.z is discarded. With v = (2, 5, 7) the result is (7, 0, 0, 0).
        /// </summary>
        public static Vector4 ZOOO(this Vector3 v) { return new Vector4(v.z, 0, 0, 0); }

        /// <summary>
        /// From here on, the x slot holds the constant 1 and the input fills the slots after it.
        /// With v = (2, 5, 7) the result is (1, 2, 2, 2).
        /// </summary>
        public static Vector4 IXXX(this Vector3 v) { return new Vector4(1, v.x, v.x, v.x); }

        public static Vector4 IXXY(this Vector3 v) { return new Vector4(1, v.x, v.x, v.y); }

        public static Vector4 IXXZ(this Vector3 v) { return new Vector4(1, v.x, v.x, v.z); }

        public static Vector4 IXXI(this Vector3 v) { return new Vector4(1, v.x, v.x, 1); }

        public static Vector4 IXXO(this Vector3 v) { return new Vector4(1, v.x, v.x, 0); }

        public static Vector4 IXYX(this Vector3 v) { return new Vector4(1, v.x, v.y, v.x); }

        public static Vector4 IXYY(this Vector3 v) { return new Vector4(1, v.x, v.y, v.y); }

        /// <summary>
        /// The input is shifted one slot to the right behind a leading 1. With v = (2, 5, 7) the
        /// result is (1, 2, 5, 7). In a Matrix4x4 multiply the 1 here counts as x, not w.
        /// </summary>
        public static Vector4 IXYZ(this Vector3 v) { return new Vector4(1, v.x, v.y, v.z); }

        public static Vector4 IXYI(this Vector3 v) { return new Vector4(1, v.x, v.y, 1); }

        public static Vector4 IXYO(this Vector3 v) { return new Vector4(1, v.x, v.y, 0); }

        public static Vector4 IXZX(this Vector3 v) { return new Vector4(1, v.x, v.z, v.x); }

        public static Vector4 IXZY(this Vector3 v) { return new Vector4(1, v.x, v.z, v.y); }

        public static Vector4 IXZZ(this Vector3 v) { return new Vector4(1, v.x, v.z, v.z); }

        public static Vector4 IXZI(this Vector3 v) { return new Vector4(1, v.x, v.z, 1); }

        public static Vector4 IXZO(this Vector3 v) { return new Vector4(1, v.x, v.z, 0); }

        public static Vector4 IXIX(this Vector3 v) { return new Vector4(1, v.x, 1, v.x); }

        public static Vector4 IXIY(this Vector3 v) { return new Vector4(1, v.x, 1, v.y); }

        public static Vector4 IXIZ(this Vector3 v) { return new Vector4(1, v.x, 1, v.z); }

        /// <summary>
        /// Two of the four slots are the constant 1 and v.x fills the other two. With v = (2, 5, 7)
        /// the result is (1, 2, 1, 1).
        /// </summary>
        public static Vector4 IXII(this Vector3 v) { return new Vector4(1, v.x, 1, 1); }

        public static Vector4 IXIO(this Vector3 v) { return new Vector4(1, v.x, 1, 0); }

        public static Vector4 IXOX(this Vector3 v) { return new Vector4(1, v.x, 0, v.x); }

        public static Vector4 IXOY(this Vector3 v) { return new Vector4(1, v.x, 0, v.y); }

        public static Vector4 IXOZ(this Vector3 v) { return new Vector4(1, v.x, 0, v.z); }

        public static Vector4 IXOI(this Vector3 v) { return new Vector4(1, v.x, 0, 1); }

        /// <summary>
        /// Only v.x survives, in the y slot. With v = (2, 5, 7) the result is (1, 2, 0, 0).
        /// </summary>
        public static Vector4 IXOO(this Vector3 v) { return new Vector4(1, v.x, 0, 0); }

        public static Vector4 IYXX(this Vector3 v) { return new Vector4(1, v.y, v.x, v.x); }

        public static Vector4 IYXY(this Vector3 v) { return new Vector4(1, v.y, v.x, v.y); }

        /// <summary>
        /// x and y are swapped behind the leading 1, and z keeps its relative place at the end.
        /// With v = (2, 5, 7) the result is (1, 5, 2, 7).
        /// </summary>
        public static Vector4 IYXZ(this Vector3 v) { return new Vector4(1, v.y, v.x, v.z); }

        public static Vector4 IYXI(this Vector3 v) { return new Vector4(1, v.y, v.x, 1); }

        public static Vector4 IYXO(this Vector3 v) { return new Vector4(1, v.y, v.x, 0); }

        public static Vector4 IYYX(this Vector3 v) { return new Vector4(1, v.y, v.y, v.x); }

        public static Vector4 IYYY(this Vector3 v) { return new Vector4(1, v.y, v.y, v.y); }

        public static Vector4 IYYZ(this Vector3 v) { return new Vector4(1, v.y, v.y, v.z); }

        public static Vector4 IYYI(this Vector3 v) { return new Vector4(1, v.y, v.y, 1); }

        public static Vector4 IYYO(this Vector3 v) { return new Vector4(1, v.y, v.y, 0); }

        /// <summary>
        /// The input is rotated to y, z, x behind the leading 1. With v = (2, 5, 7) the result is
        /// (1, 5, 7, 2).
        /// </summary>
        public static Vector4 IYZX(this Vector3 v) { return new Vector4(1, v.y, v.z, v.x); }

        public static Vector4 IYZY(this Vector3 v) { return new Vector4(1, v.y, v.z, v.y); }

        public static Vector4 IYZZ(this Vector3 v) { return new Vector4(1, v.y, v.z, v.z); }

        public static Vector4 IYZI(this Vector3 v) { return new Vector4(1, v.y, v.z, 1); }

        public static Vector4 IYZO(this Vector3 v) { return new Vector4(1, v.y, v.z, 0); }

        public static Vector4 IYIX(this Vector3 v) { return new Vector4(1, v.y, 1, v.x); }

        public static Vector4 IYIY(this Vector3 v) { return new Vector4(1, v.y, 1, v.y); }

        public static Vector4 IYIZ(this Vector3 v) { return new Vector4(1, v.y, 1, v.z); }

        public static Vector4 IYII(this Vector3 v) { return new Vector4(1, v.y, 1, 1); }

        public static Vector4 IYIO(this Vector3 v) { return new Vector4(1, v.y, 1, 0); }

        public static Vector4 IYOX(this Vector3 v) { return new Vector4(1, v.y, 0, v.x); }

        public static Vector4 IYOY(this Vector3 v) { return new Vector4(1, v.y, 0, v.y); }

        public static Vector4 IYOZ(this Vector3 v) { return new Vector4(1, v.y, 0, v.z); }

        public static Vector4 IYOI(this Vector3 v) { return new Vector4(1, v.y, 0, 1); }

        /// <summary>
        /// Only v.y survives, in the y slot. With v = (2, 5, 7) the result is (1, 5, 0, 0).
        /// </summary>
        public static Vector4 IYOO(this Vector3 v) { return new Vector4(1, v.y, 0, 0); }

        /// <summary>
        /// v.z follows the leading 1 and x is duplicated after it. With v = (2, 5, 7) the result is
        /// (1, 7, 2, 2).
        /// </summary>
        public static Vector4 IZXX(this Vector3 v) { return new Vector4(1, v.z, v.x, v.x); }

        /// <summary>
        /// The input is rotated to z, x, y behind the leading 1. With v = (2, 5, 7) the result is
        /// (1, 7, 2, 5).
        /// </summary>
        public static Vector4 IZXY(this Vector3 v) { return new Vector4(1, v.z, v.x, v.y); }
    }
}
