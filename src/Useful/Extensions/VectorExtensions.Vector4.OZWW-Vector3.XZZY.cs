namespace Useful.Extensions
{
    using UnityEngine;

    public static partial class VectorExtensions
    {
        /// <summary>
        /// The receiver is a Vector4 struct taken by value, so it is copied in and left unchanged.
        /// For v = (2, 3, 5, 7) the result is (0, 5, 7, 7), with the last slot repeating w.
        /// </summary>
        public static Vector4 OZWW(this Vector4 v) => new Vector4(0f, v.z, v.w, v.w);
        /// <summary>
        /// Same first three slots as OZWW, but the fourth is the constant 1 rather than a
        /// component. So v = (2, 3, 5, 7) gives (0, 5, 7, 1) whatever v.w holds.
        /// </summary>
        public static Vector4 OZWI(this Vector4 v) => new Vector4(0f, v.z, v.w, 1f);
        /// <summary>
        /// A trailing O discards the input's w entirely: v = (2, 3, 5, 7) gives (0, 5, 7, 0).
        /// </summary>
        public static Vector4 OZWO(this Vector4 v) => new Vector4(0f, v.z, v.w, 0f);
        /// <summary>
        /// Within one prefix the third letter runs through X, Y, Z, W, I, O, and the fourth letter
        /// cycles fastest in the same order. Neighbouring methods therefore differ only in their
        /// last slot; here v = (2, 3, 5, 7) gives (0, 5, 1, 2).
        /// </summary>
        public static Vector4 OZIX(this Vector4 v) => new Vector4(0f, v.z, 1f, v.x);
        public static Vector4 OZIY(this Vector4 v) => new Vector4(0f, v.z, 1f, v.y);
        public static Vector4 OZIZ(this Vector4 v) => new Vector4(0f, v.z, 1f, v.z);
        public static Vector4 OZIW(this Vector4 v) => new Vector4(0f, v.z, 1f, v.w);
        public static Vector4 OZII(this Vector4 v) => new Vector4(0f, v.z, 1f, 1f);
        public static Vector4 OZIO(this Vector4 v) => new Vector4(0f, v.z, 1f, 0f);
        /// <summary>
        /// An O in an inner slot zeroes that slot without touching the slots around it: v = (2, 3,
        /// 5, 7) gives (0, 5, 0, 2).
        /// </summary>
        public static Vector4 OZOX(this Vector4 v) => new Vector4(0f, v.z, 0f, v.x);
        public static Vector4 OZOY(this Vector4 v) => new Vector4(0f, v.z, 0f, v.y);
        public static Vector4 OZOZ(this Vector4 v) => new Vector4(0f, v.z, 0f, v.z);
        public static Vector4 OZOW(this Vector4 v) => new Vector4(0f, v.z, 0f, v.w);
        public static Vector4 OZOI(this Vector4 v) => new Vector4(0f, v.z, 0f, 1f);
        /// <summary>
        /// Only the second slot depends on the input, so the result is (0, v.z, 0, 0); for v = (2,
        /// 3, 5, 7) that is (0, 5, 0, 0).
        /// </summary>
        public static Vector4 OZOO(this Vector4 v) => new Vector4(0f, v.z, 0f, 0f);
        /// <summary>
        /// Start of the block whose second slot is w. Components are copied as they are with no
        /// arithmetic, so a NaN or infinity in v.w or v.x reappears in the matching output slots
        /// unchanged.
        /// </summary>
        public static Vector4 OWXX(this Vector4 v) => new Vector4(0f, v.w, v.x, v.x);
        public static Vector4 OWXY(this Vector4 v) => new Vector4(0f, v.w, v.x, v.y);
        public static Vector4 OWXZ(this Vector4 v) => new Vector4(0f, v.w, v.x, v.z);
        public static Vector4 OWXW(this Vector4 v) => new Vector4(0f, v.w, v.x, v.w);
        public static Vector4 OWXI(this Vector4 v) => new Vector4(0f, v.w, v.x, 1f);
        public static Vector4 OWXO(this Vector4 v) => new Vector4(0f, v.w, v.x, 0f);
        public static Vector4 OWYX(this Vector4 v) => new Vector4(0f, v.w, v.y, v.x);
        public static Vector4 OWYY(this Vector4 v) => new Vector4(0f, v.w, v.y, v.y);
        public static Vector4 OWYZ(this Vector4 v) => new Vector4(0f, v.w, v.y, v.z);
        public static Vector4 OWYW(this Vector4 v) => new Vector4(0f, v.w, v.y, v.w);
        public static Vector4 OWYI(this Vector4 v) => new Vector4(0f, v.w, v.y, 1f);
        public static Vector4 OWYO(this Vector4 v) => new Vector4(0f, v.w, v.y, 0f);
        public static Vector4 OWZX(this Vector4 v) => new Vector4(0f, v.w, v.z, v.x);
        public static Vector4 OWZY(this Vector4 v) => new Vector4(0f, v.w, v.z, v.y);
        public static Vector4 OWZZ(this Vector4 v) => new Vector4(0f, v.w, v.z, v.z);
        public static Vector4 OWZW(this Vector4 v) => new Vector4(0f, v.w, v.z, v.w);
        public static Vector4 OWZI(this Vector4 v) => new Vector4(0f, v.w, v.z, 1f);
        public static Vector4 OWZO(this Vector4 v) => new Vector4(0f, v.w, v.z, 0f);
        /// <summary>
        /// One component may fill several slots at once; v = (2, 3, 5, 7) gives (0, 7, 7, 2),
        /// reading v.w twice.
        /// </summary>
        public static Vector4 OWWX(this Vector4 v) => new Vector4(0f, v.w, v.w, v.x);
        public static Vector4 OWWY(this Vector4 v) => new Vector4(0f, v.w, v.w, v.y);
        public static Vector4 OWWZ(this Vector4 v) => new Vector4(0f, v.w, v.w, v.z);
        /// <summary>
        /// Reads only v.w, leaving v.x, v.y and v.z unused: v = (2, 3, 5, 7) gives (0, 7, 7, 7).
        /// </summary>
        public static Vector4 OWWW(this Vector4 v) => new Vector4(0f, v.w, v.w, v.w);
        public static Vector4 OWWI(this Vector4 v) => new Vector4(0f, v.w, v.w, 1f);
        public static Vector4 OWWO(this Vector4 v) => new Vector4(0f, v.w, v.w, 0f);
        /// <summary>
        /// A constant can sit between two copied components: v = (2, 3, 5, 7) gives (0, 7, 1, 2).
        /// </summary>
        public static Vector4 OWIX(this Vector4 v) => new Vector4(0f, v.w, 1f, v.x);
        public static Vector4 OWIY(this Vector4 v) => new Vector4(0f, v.w, 1f, v.y);
        public static Vector4 OWIZ(this Vector4 v) => new Vector4(0f, v.w, 1f, v.z);
        public static Vector4 OWIW(this Vector4 v) => new Vector4(0f, v.w, 1f, v.w);
        public static Vector4 OWII(this Vector4 v) => new Vector4(0f, v.w, 1f, 1f);
        public static Vector4 OWIO(this Vector4 v) => new Vector4(0f, v.w, 1f, 0f);
        public static Vector4 OWOX(this Vector4 v) => new Vector4(0f, v.w, 0f, v.x);
        public static Vector4 OWOY(this Vector4 v) => new Vector4(0f, v.w, 0f, v.y);
        public static Vector4 OWOZ(this Vector4 v) => new Vector4(0f, v.w, 0f, v.z);
        public static Vector4 OWOW(this Vector4 v) => new Vector4(0f, v.w, 0f, v.w);
        public static Vector4 OWOI(this Vector4 v) => new Vector4(0f, v.w, 0f, 1f);
        public static Vector4 OWOO(this Vector4 v) => new Vector4(0f, v.w, 0f, 0f);
        /// <summary>
        /// From here the second slot is the constant 1 instead of a component, so the two leading
        /// slots, (0, 1), no longer depend on the input. For example, v = (2, 3, 5, 7) gives (0, 1,
        /// 2, 2).
        /// </summary>
        public static Vector4 OIXX(this Vector4 v) => new Vector4(0f, 1f, v.x, v.x);
        public static Vector4 OIXY(this Vector4 v) => new Vector4(0f, 1f, v.x, v.y);
        public static Vector4 OIXZ(this Vector4 v) => new Vector4(0f, 1f, v.x, v.z);
        public static Vector4 OIXW(this Vector4 v) => new Vector4(0f, 1f, v.x, v.w);
        public static Vector4 OIXI(this Vector4 v) => new Vector4(0f, 1f, v.x, 1f);
        public static Vector4 OIXO(this Vector4 v) => new Vector4(0f, 1f, v.x, 0f);
        public static Vector4 OIYX(this Vector4 v) => new Vector4(0f, 1f, v.y, v.x);
        public static Vector4 OIYY(this Vector4 v) => new Vector4(0f, 1f, v.y, v.y);
        public static Vector4 OIYZ(this Vector4 v) => new Vector4(0f, 1f, v.y, v.z);
        public static Vector4 OIYW(this Vector4 v) => new Vector4(0f, 1f, v.y, v.w);
        public static Vector4 OIYI(this Vector4 v) => new Vector4(0f, 1f, v.y, 1f);
        public static Vector4 OIYO(this Vector4 v) => new Vector4(0f, 1f, v.y, 0f);
        public static Vector4 OIZX(this Vector4 v) => new Vector4(0f, 1f, v.z, v.x);
        public static Vector4 OIZY(this Vector4 v) => new Vector4(0f, 1f, v.z, v.y);
        public static Vector4 OIZZ(this Vector4 v) => new Vector4(0f, 1f, v.z, v.z);
        public static Vector4 OIZW(this Vector4 v) => new Vector4(0f, 1f, v.z, v.w);
        public static Vector4 OIZI(this Vector4 v) => new Vector4(0f, 1f, v.z, 1f);
        public static Vector4 OIZO(this Vector4 v) => new Vector4(0f, 1f, v.z, 0f);
        public static Vector4 OIWX(this Vector4 v) => new Vector4(0f, 1f, v.w, v.x);
        public static Vector4 OIWY(this Vector4 v) => new Vector4(0f, 1f, v.w, v.y);
        public static Vector4 OIWZ(this Vector4 v) => new Vector4(0f, 1f, v.w, v.z);
        public static Vector4 OIWW(this Vector4 v) => new Vector4(0f, 1f, v.w, v.w);
        public static Vector4 OIWI(this Vector4 v) => new Vector4(0f, 1f, v.w, 1f);
        public static Vector4 OIWO(this Vector4 v) => new Vector4(0f, 1f, v.w, 0f);
        public static Vector4 OIIX(this Vector4 v) => new Vector4(0f, 1f, 1f, v.x);
        public static Vector4 OIIY(this Vector4 v) => new Vector4(0f, 1f, 1f, v.y);
        public static Vector4 OIIZ(this Vector4 v) => new Vector4(0f, 1f, 1f, v.z);
        public static Vector4 OIIW(this Vector4 v) => new Vector4(0f, 1f, 1f, v.w);
        /// <summary>
        /// Ignores v completely and returns (0, 1, 1, 1) for any input; the receiver is needed only
        /// because the method is an extension on Vector4.
        /// </summary>
        public static Vector4 OIII(this Vector4 v) => new Vector4(0f, 1f, 1f, 1f);
        public static Vector4 OIIO(this Vector4 v) => new Vector4(0f, 1f, 1f, 0f);
        public static Vector4 OIOX(this Vector4 v) => new Vector4(0f, 1f, 0f, v.x);
        public static Vector4 OIOY(this Vector4 v) => new Vector4(0f, 1f, 0f, v.y);
        public static Vector4 OIOZ(this Vector4 v) => new Vector4(0f, 1f, 0f, v.z);
        public static Vector4 OIOW(this Vector4 v) => new Vector4(0f, 1f, 0f, v.w);
        public static Vector4 OIOI(this Vector4 v) => new Vector4(0f, 1f, 0f, 1f);
        public static Vector4 OIOO(this Vector4 v) => new Vector4(0f, 1f, 0f, 0f);
        /// <summary>
        /// Block with two leading zeros, where the remaining two letters still copy components; for
        /// example, v = (2, 3, 5, 7) gives (0, 0, 2, 2).
        /// </summary>
        public static Vector4 OOXX(this Vector4 v) => new Vector4(0f, 0f, v.x, v.x);
        public static Vector4 OOXY(this Vector4 v) => new Vector4(0f, 0f, v.x, v.y);
        public static Vector4 OOXZ(this Vector4 v) => new Vector4(0f, 0f, v.x, v.z);
        public static Vector4 OOXW(this Vector4 v) => new Vector4(0f, 0f, v.x, v.w);
        public static Vector4 OOXI(this Vector4 v) => new Vector4(0f, 0f, v.x, 1f);
        public static Vector4 OOXO(this Vector4 v) => new Vector4(0f, 0f, v.x, 0f);
        public static Vector4 OOYX(this Vector4 v) => new Vector4(0f, 0f, v.y, v.x);
        public static Vector4 OOYY(this Vector4 v) => new Vector4(0f, 0f, v.y, v.y);
        public static Vector4 OOYZ(this Vector4 v) => new Vector4(0f, 0f, v.y, v.z);
        public static Vector4 OOYW(this Vector4 v) => new Vector4(0f, 0f, v.y, v.w);
        public static Vector4 OOYI(this Vector4 v) => new Vector4(0f, 0f, v.y, 1f);
        public static Vector4 OOYO(this Vector4 v) => new Vector4(0f, 0f, v.y, 0f);
        public static Vector4 OOZX(this Vector4 v) => new Vector4(0f, 0f, v.z, v.x);
        public static Vector4 OOZY(this Vector4 v) => new Vector4(0f, 0f, v.z, v.y);
        public static Vector4 OOZZ(this Vector4 v) => new Vector4(0f, 0f, v.z, v.z);
        public static Vector4 OOZW(this Vector4 v) => new Vector4(0f, 0f, v.z, v.w);
        public static Vector4 OOZI(this Vector4 v) => new Vector4(0f, 0f, v.z, 1f);
        public static Vector4 OOZO(this Vector4 v) => new Vector4(0f, 0f, v.z, 0f);
        /// <summary>
        /// Places w before x in the upper half: v = (2, 3, 5, 7) gives (0, 0, 7, 2).
        /// </summary>
        public static Vector4 OOWX(this Vector4 v) => new Vector4(0f, 0f, v.w, v.x);
        public static Vector4 OOWY(this Vector4 v) => new Vector4(0f, 0f, v.w, v.y);
        public static Vector4 OOWZ(this Vector4 v) => new Vector4(0f, 0f, v.w, v.z);
        public static Vector4 OOWW(this Vector4 v) => new Vector4(0f, 0f, v.w, v.w);
        public static Vector4 OOWI(this Vector4 v) => new Vector4(0f, 0f, v.w, 1f);
        public static Vector4 OOWO(this Vector4 v) => new Vector4(0f, 0f, v.w, 0f);
        public static Vector4 OOIX(this Vector4 v) => new Vector4(0f, 0f, 1f, v.x);
        public static Vector4 OOIY(this Vector4 v) => new Vector4(0f, 0f, 1f, v.y);
        public static Vector4 OOIZ(this Vector4 v) => new Vector4(0f, 0f, 1f, v.z);
        public static Vector4 OOIW(this Vector4 v) => new Vector4(0f, 0f, 1f, v.w);
        public static Vector4 OOII(this Vector4 v) => new Vector4(0f, 0f, 1f, 1f);
        public static Vector4 OOIO(this Vector4 v) => new Vector4(0f, 0f, 1f, 0f);
        /// <summary>
        /// Moves x into the last slot and zeroes the rest, so v = (2, 3, 5, 7) gives (0, 0, 0, 2).
        /// </summary>
        public static Vector4 OOOX(this Vector4 v) => new Vector4(0f, 0f, 0f, v.x);
        public static Vector4 OOOY(this Vector4 v) => new Vector4(0f, 0f, 0f, v.y);
        public static Vector4 OOOZ(this Vector4 v) => new Vector4(0f, 0f, 0f, v.z);
        public static Vector4 OOOW(this Vector4 v) => new Vector4(0f, 0f, 0f, v.w);
        /// <summary>
        /// Returns (0, 0, 0, 1) for every input, since no slot reads the receiver.
        /// </summary>
        public static Vector4 OOOI(this Vector4 v) => new Vector4(0f, 0f, 0f, 1f);
        /// <summary>
        /// Every slot is O, so the result is the zero vector regardless of v, the same value as
        /// Vector4.zero.
        /// </summary>
        public static Vector4 OOOO(this Vector4 v) => new Vector4(0f, 0f, 0f, 0f);
        public static Vector4 XXXX(this Vector3 v) => new Vector4(v.x, v.x, v.x, v.x);
        public static Vector4 XXXY(this Vector3 v) => new Vector4(v.x, v.x, v.x, v.y);
        public static Vector4 XXXZ(this Vector3 v) => new Vector4(v.x, v.x, v.x, v.z);
        /// <summary>
        /// A Vector3 has only three values, so the fourth slot here is filled by the constant 1
        /// from I. Here v = (2, 3, 5) gives (2, 2, 2, 1).
        /// </summary>
        public static Vector4 XXXI(this Vector3 v) => new Vector4(v.x, v.x, v.x, 1f);
        public static Vector4 XXXO(this Vector3 v) => new Vector4(v.x, v.x, v.x, 0f);
        public static Vector4 XXYX(this Vector3 v) => new Vector4(v.x, v.x, v.y, v.x);
        public static Vector4 XXYY(this Vector3 v) => new Vector4(v.x, v.x, v.y, v.y);
        /// <summary>
        /// Copies x into the first two slots and then y and z, so v = (2, 3, 5) gives (2, 2, 3, 5).
        /// </summary>
        public static Vector4 XXYZ(this Vector3 v) => new Vector4(v.x, v.x, v.y, v.z);
        public static Vector4 XXYI(this Vector3 v) => new Vector4(v.x, v.x, v.y, 1f);
        public static Vector4 XXYO(this Vector3 v) => new Vector4(v.x, v.x, v.y, 0f);
        public static Vector4 XXZX(this Vector3 v) => new Vector4(v.x, v.x, v.z, v.x);
        public static Vector4 XXZY(this Vector3 v) => new Vector4(v.x, v.x, v.z, v.y);
        public static Vector4 XXZZ(this Vector3 v) => new Vector4(v.x, v.x, v.z, v.z);
        public static Vector4 XXZI(this Vector3 v) => new Vector4(v.x, v.x, v.z, 1f);
        public static Vector4 XXZO(this Vector3 v) => new Vector4(v.x, v.x, v.z, 0f);
        public static Vector4 XXIX(this Vector3 v) => new Vector4(v.x, v.x, 1f, v.x);
        public static Vector4 XXIY(this Vector3 v) => new Vector4(v.x, v.x, 1f, v.y);
        public static Vector4 XXIZ(this Vector3 v) => new Vector4(v.x, v.x, 1f, v.z);
        public static Vector4 XXII(this Vector3 v) => new Vector4(v.x, v.x, 1f, 1f);
        public static Vector4 XXIO(this Vector3 v) => new Vector4(v.x, v.x, 1f, 0f);
        public static Vector4 XXOX(this Vector3 v) => new Vector4(v.x, v.x, 0f, v.x);
        public static Vector4 XXOY(this Vector3 v) => new Vector4(v.x, v.x, 0f, v.y);
        public static Vector4 XXOZ(this Vector3 v) => new Vector4(v.x, v.x, 0f, v.z);
        public static Vector4 XXOI(this Vector3 v) => new Vector4(v.x, v.x, 0f, 1f);
        public static Vector4 XXOO(this Vector3 v) => new Vector4(v.x, v.x, 0f, 0f);
        /// <summary>
        /// Block that starts with the components in their own order, x then y; v = (2, 3, 5) gives
        /// (2, 3, 2, 2).
        /// </summary>
        public static Vector4 XYXX(this Vector3 v) => new Vector4(v.x, v.y, v.x, v.x);
        public static Vector4 XYXY(this Vector3 v) => new Vector4(v.x, v.y, v.x, v.y);
        public static Vector4 XYXZ(this Vector3 v) => new Vector4(v.x, v.y, v.x, v.z);
        public static Vector4 XYXI(this Vector3 v) => new Vector4(v.x, v.y, v.x, 1f);
        public static Vector4 XYXO(this Vector3 v) => new Vector4(v.x, v.y, v.x, 0f);
        public static Vector4 XYYX(this Vector3 v) => new Vector4(v.x, v.y, v.y, v.x);
        public static Vector4 XYYY(this Vector3 v) => new Vector4(v.x, v.y, v.y, v.y);
        public static Vector4 XYYZ(this Vector3 v) => new Vector4(v.x, v.y, v.y, v.z);
        public static Vector4 XYYI(this Vector3 v) => new Vector4(v.x, v.y, v.y, 1f);
        public static Vector4 XYYO(this Vector3 v) => new Vector4(v.x, v.y, v.y, 0f);
        /// <summary>
        /// Appends a second copy of x after the full x, y, z run: v = (2, 3, 5) gives (2, 3, 5, 2).
        /// </summary>
        public static Vector4 XYZX(this Vector3 v) => new Vector4(v.x, v.y, v.z, v.x);
        public static Vector4 XYZY(this Vector3 v) => new Vector4(v.x, v.y, v.z, v.y);
        public static Vector4 XYZZ(this Vector3 v) => new Vector4(v.x, v.y, v.z, v.z);
        /// <summary>
        /// Keeps x, y, z in place and sets w to 1, the homogeneous form of a point, so multiplying
        /// by a 4x4 matrix applies its translation. For example, v = (2, 3, 5) gives (2, 3, 5, 1).
        /// </summary>
        public static Vector4 XYZI(this Vector3 v) => new Vector4(v.x, v.y, v.z, 1f);
        /// <summary>
        /// Keeps x, y, z and sets w to 0, the homogeneous form of a direction, which a 4x4 matrix
        /// multiply rotates and scales but does not translate. The result matches Unity's implicit
        /// Vector3-to-Vector4 conversion, which also fills w with 0.
        /// </summary>
        public static Vector4 XYZO(this Vector3 v) => new Vector4(v.x, v.y, v.z, 0f);
        public static Vector4 XYIX(this Vector3 v) => new Vector4(v.x, v.y, 1f, v.x);
        public static Vector4 XYIY(this Vector3 v) => new Vector4(v.x, v.y, 1f, v.y);
        public static Vector4 XYIZ(this Vector3 v) => new Vector4(v.x, v.y, 1f, v.z);
        public static Vector4 XYII(this Vector3 v) => new Vector4(v.x, v.y, 1f, 1f);
        public static Vector4 XYIO(this Vector3 v) => new Vector4(v.x, v.y, 1f, 0f);
        public static Vector4 XYOX(this Vector3 v) => new Vector4(v.x, v.y, 0f, v.x);
        public static Vector4 XYOY(this Vector3 v) => new Vector4(v.x, v.y, 0f, v.y);
        public static Vector4 XYOZ(this Vector3 v) => new Vector4(v.x, v.y, 0f, v.z);
        public static Vector4 XYOI(this Vector3 v) => new Vector4(v.x, v.y, 0f, 1f);
        public static Vector4 XYOO(this Vector3 v) => new Vector4(v.x, v.y, 0f, 0f);
        /// <summary>
        /// Block whose second slot is z; v = (2, 3, 5) gives (2, 5, 2, 2).
        /// </summary>
        public static Vector4 XZXX(this Vector3 v) => new Vector4(v.x, v.z, v.x, v.x);
        public static Vector4 XZXY(this Vector3 v) => new Vector4(v.x, v.z, v.x, v.y);
        public static Vector4 XZXZ(this Vector3 v) => new Vector4(v.x, v.z, v.x, v.z);
        public static Vector4 XZXI(this Vector3 v) => new Vector4(v.x, v.z, v.x, 1f);
        public static Vector4 XZXO(this Vector3 v) => new Vector4(v.x, v.z, v.x, 0f);
        /// <summary>
        /// Swaps the y and z positions of the input while keeping x first: v = (2, 3, 5) gives (2,
        /// 5, 3, 2).
        /// </summary>
        public static Vector4 XZYX(this Vector3 v) => new Vector4(v.x, v.z, v.y, v.x);
        public static Vector4 XZYY(this Vector3 v) => new Vector4(v.x, v.z, v.y, v.y);
        public static Vector4 XZYZ(this Vector3 v) => new Vector4(v.x, v.z, v.y, v.z);
        public static Vector4 XZYI(this Vector3 v) => new Vector4(v.x, v.z, v.y, 1f);
        public static Vector4 XZYO(this Vector3 v) => new Vector4(v.x, v.z, v.y, 0f);
        /// <summary>
        /// Reads z twice and x twice: v = (2, 3, 5) gives (2, 5, 5, 2).
        /// </summary>
        public static Vector4 XZZX(this Vector3 v) => new Vector4(v.x, v.z, v.z, v.x);
        /// <summary>
        /// Uses every component of the Vector3 once plus z a second time: v = (2, 3, 5) gives (2,
        /// 5, 5, 3).
        /// </summary>
        public static Vector4 XZZY(this Vector3 v) => new Vector4(v.x, v.z, v.z, v.y);
    }
}
