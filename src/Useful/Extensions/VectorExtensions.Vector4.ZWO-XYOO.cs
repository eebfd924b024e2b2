using UnityEngine;

namespace Useful.Extensions;

public static partial class VectorExtensions
{
    /// <summary>
    /// The name is read left to right as the result's x, y and z. With v = (1, 2, 3, 4), ZWO yields
    /// (3, 4, 0): v.z goes to x, v.w goes to y, and the trailing O fixes z at 0.
    /// </summary>
    public static Vector3 ZWO(this Vector4 v) => new Vector3(x: v.z, y: v.w, z: 0);
    public static Vector3 ZIX(this Vector4 v) => new Vector3(x: v.z, y: 1, z: v.x);
    public static Vector3 ZIY(this Vector4 v) => new Vector3(x: v.z, y: 1, z: v.y);
    /// <summary>
    /// A letter may repeat, so v.z is read twice and lands in both x and z. v.y and v.w are
    /// ignored. With v = (1, 2, 3, 4), the result is (3, 1, 3).
    /// </summary>
    public static Vector3 ZIZ(this Vector4 v) => new Vector3(x: v.z, y: 1, z: v.z);
    public static Vector3 ZIW(this Vector4 v) => new Vector3(x: v.z, y: 1, z: v.w);
    public static Vector3 ZII(this Vector4 v) => new Vector3(x: v.z, y: 1, z: 1);
    public static Vector3 ZIO(this Vector4 v) => new Vector3(x: v.z, y: 1, z: 0);
    /// <summary>
    /// The O in the middle slot zeroes y, and the other two slots copy components as usual. With v
    /// = (1, 2, 3, 4), ZOX gives (3, 0, 1).
    /// </summary>
    public static Vector3 ZOX(this Vector4 v) => new Vector3(x: v.z, y: 0, z: v.x);
    public static Vector3 ZOY(this Vector4 v) => new Vector3(x: v.z, y: 0, z: v.y);
    public static Vector3 ZOZ(this Vector4 v) => new Vector3(x: v.z, y: 0, z: v.z);
    public static Vector3 ZOW(this Vector4 v) => new Vector3(x: v.z, y: 0, z: v.w);
    public static Vector3 ZOI(this Vector4 v) => new Vector3(x: v.z, y: 0, z: 1);
    /// <summary>
    /// Only v.z is read. With v = (1, 2, 3, 4), the result is (3, 0, 0). A NaN or infinite z is
    /// copied through unchanged, because no arithmetic is applied.
    /// </summary>
    public static Vector3 ZOO(this Vector4 v) => new Vector3(x: v.z, y: 0, z: 0);

    public static Vector3 WXX(this Vector4 v) => new Vector3(x: v.w, y: v.x, z: v.x);
    public static Vector3 WXY(this Vector4 v) => new Vector3(x: v.w, y: v.x, z: v.y);
    public static Vector3 WXZ(this Vector4 v) => new Vector3(x: v.w, y: v.x, z: v.z);
    public static Vector3 WXW(this Vector4 v) => new Vector3(x: v.w, y: v.x, z: v.w);
    public static Vector3 WXI(this Vector4 v) => new Vector3(x: v.w, y: v.x, z: 1);
    public static Vector3 WXO(this Vector4 v) => new Vector3(x: v.w, y: v.x, z: 0);
    public static Vector3 WYX(this Vector4 v) => new Vector3(x: v.w, y: v.y, z: v.x);
    public static Vector3 WYY(this Vector4 v) => new Vector3(x: v.w, y: v.y, z: v.y);
    /// <summary>
    /// The result is v's last three components in their original order. With v = (1, 2, 3, 4), it
    /// is (4, 2, 3) only if the order is W, Y, Z, which is what this method uses; WZY would reverse
    /// y and z.
    /// </summary>
    public static Vector3 WYZ(this Vector4 v) => new Vector3(x: v.w, y: v.y, z: v.z);
    public static Vector3 WYW(this Vector4 v) => new Vector3(x: v.w, y: v.y, z: v.w);
    public static Vector3 WYI(this Vector4 v) => new Vector3(x: v.w, y: v.y, z: 1);
    public static Vector3 WYO(this Vector4 v) => new Vector3(x: v.w, y: v.y, z: 0);
    public static Vector3 WZX(this Vector4 v) => new Vector3(x: v.w, y: v.z, z: v.x);
    public static Vector3 WZY(this Vector4 v) => new Vector3(x: v.w, y: v.z, z: v.y);
    public static Vector3 WZZ(this Vector4 v) => new Vector3(x: v.w, y: v.z, z: v.z);
    public static Vector3 WZW(this Vector4 v) => new Vector3(x: v.w, y: v.z, z: v.w);
    public static Vector3 WZI(this Vector4 v) => new Vector3(x: v.w, y: v.z, z: 1);
    public static Vector3 WZO(this Vector4 v) => new Vector3(x: v.w, y: v.z, z: 0);
    public static Vector3 WWX(this Vector4 v) => new Vector3(x: v.w, y: v.w, z: v.x);
    public static Vector3 WWY(this Vector4 v) => new Vector3(x: v.w, y: v.w, z: v.y);
    public static Vector3 WWZ(this Vector4 v) => new Vector3(x: v.w, y: v.w, z: v.z);
    /// <summary>
    /// This broadcasts v.w into all three slots. With v = (1, 2, 3, 4), the result is (4, 4, 4).
    /// </summary>
    public static Vector3 WWW(this Vector4 v) => new Vector3(x: v.w, y: v.w, z: v.w);
    public static Vector3 WWI(this Vector4 v) => new Vector3(x: v.w, y: v.w, z: 1);
    public static Vector3 WWO(this Vector4 v) => new Vector3(x: v.w, y: v.w, z: 0);
    /// <summary>
    /// From here to WIO, y is the constant 1 and x still comes from v.w. With v = (1, 2, 3, 4), WIX
    /// gives (4, 1, 1).
    /// </summary>
    public static Vector3 WIX(this Vector4 v) => new Vector3(x: v.w, y: 1, z: v.x);
    public static Vector3 WIY(this Vector4 v) => new Vector3(x: v.w, y: 1, z: v.y);
    public static Vector3 WIZ(this Vector4 v) => new Vector3(x: v.w, y: 1, z: v.z);
    public static Vector3 WIW(this Vector4 v) => new Vector3(x: v.w, y: 1, z: v.w);
    public static Vector3 WII(this Vector4 v) => new Vector3(x: v.w, y: 1, z: 1);
    public static Vector3 WIO(this Vector4 v) => new Vector3(x: v.w, y: 1, z: 0);
    public static Vector3 WOX(this Vector4 v) => new Vector3(x: v.w, y: 0, z: v.x);
    public static Vector3 WOY(this Vector4 v) => new Vector3(x: v.w, y: 0, z: v.y);
    public static Vector3 WOZ(this Vector4 v) => new Vector3(x: v.w, y: 0, z: v.z);
    public static Vector3 WOW(this Vector4 v) => new Vector3(x: v.w, y: 0, z: v.w);
    public static Vector3 WOI(this Vector4 v) => new Vector3(x: v.w, y: 0, z: 1);
    /// <summary>
    /// Only v.w survives, and it goes into x. With v = (1, 2, 3, 4), the result is (4, 0, 0).
    /// </summary>
    public static Vector3 WOO(this Vector4 v) => new Vector3(x: v.w, y: 0, z: 0);

    /// <summary>
    /// In this group, x is always the constant 1 rather than a component of v. Only y and z depend
    /// on the input. With v = (1, 2, 3, 4), IXX gives (1, 1, 1), and IZW on the same input gives
    /// (1, 3, 4).
    /// </summary>
    public static Vector3 IXX(this Vector4 v) => new Vector3(x: 1, y: v.x, z: v.x);
    public static Vector3 IXY(this Vector4 v) => new Vector3(x: 1, y: v.x, z: v.y);
    public static Vector3 IXZ(this Vector4 v) => new Vector3(x: 1, y: v.x, z: v.z);
    public static Vector3 IXW(this Vector4 v) => new Vector3(x: 1, y: v.x, z: v.w);
    public static Vector3 IXI(this Vector4 v) => new Vector3(x: 1, y: v.x, z: 1);
    public static Vector3 IXO(this Vector4 v) => new Vector3(x: 1, y: v.x, z: 0);
    public static Vector3 IYX(this Vector4 v) => new Vector3(x: 1, y: v.y, z: v.x);
    public static Vector3 IYY(this Vector4 v) => new Vector3(x: 1, y: v.y, z: v.y);
    public static Vector3 IYZ(this Vector4 v) => new Vector3(x: 1, y: v.y, z: v.z);
    public static Vector3 IYW(this Vector4 v) => new Vector3(x: 1, y: v.y, z: v.w);
    public static Vector3 IYI(this Vector4 v) => new Vector3(x: 1, y: v.y, z: 1);
    public static Vector3 IYO(this Vector4 v) => new Vector3(x: 1, y: v.y, z: 0);
    public static Vector3 IZX(this Vector4 v) => new Vector3(x: 1, y: v.z, z: v.x);
    public static Vector3 IZY(this Vector4 v) => new Vector3(x: 1, y: v.z, z: v.y);
    public static Vector3 IZZ(this Vector4 v) => new Vector3(x: 1, y: v.z, z: v.z);
    public static Vector3 IZW(this Vector4 v) => new Vector3(x: 1, y: v.z, z: v.w);
    public static Vector3 IZI(this Vector4 v) => new Vector3(x: 1, y: v.z, z: 1);
    public static Vector3 IZO(this Vector4 v) => new Vector3(x: 1, y: v.z, z: 0);
    public static Vector3 IWX(this Vector4 v) => new Vector3(x: 1, y: v.w, z: v.x);
    public static Vector3 IWY(this Vector4 v) => new Vector3(x: 1, y: v.w, z: v.y);
    public static Vector3 IWZ(this Vector4 v) => new Vector3(x: 1, y: v.w, z: v.z);
    public static Vector3 IWW(this Vector4 v) => new Vector3(x: 1, y: v.w, z: v.w);
    public static Vector3 IWI(this Vector4 v) => new Vector3(x: 1, y: v.w, z: 1);
    public static Vector3 IWO(this Vector4 v) => new Vector3(x: 1, y: v.w, z: 0);
    public static Vector3 IIX(this Vector4 v) => new Vector3(x: 1, y: 1, z: v.x);
    public static Vector3 IIY(this Vector4 v) => new Vector3(x: 1, y: 1, z: v.y);
    public static Vector3 IIZ(this Vector4 v) => new Vector3(x: 1, y: 1, z: v.z);
    public static Vector3 IIW(this Vector4 v) => new Vector3(x: 1, y: 1, z: v.w);
    /// <summary>
    /// No component of v is read, so every input produces (1, 1, 1).
    /// </summary>
    public static Vector3 III(this Vector4 v) => new Vector3(x: 1, y: 1, z: 1);
    public static Vector3 IIO(this Vector4 v) => new Vector3(x: 1, y: 1, z: 0);
    public static Vector3 IOX(this Vector4 v) => new Vector3(x: 1, y: 0, z: v.x);
    public static Vector3 IOY(this Vector4 v) => new Vector3(x: 1, y: 0, z: v.y);
    public static Vector3 IOZ(this Vector4 v) => new Vector3(x: 1, y: 0, z: v.z);
    public static Vector3 IOW(this Vector4 v) => new Vector3(x: 1, y: 0, z: v.w);
    public static Vector3 IOI(this Vector4 v) => new Vector3(x: 1, y: 0, z: 1);
    /// <summary>
    /// This also ignores v and always returns (1, 0, 0).
    /// </summary>
    public static Vector3 IOO(this Vector4 v) => new Vector3(x: 1, y: 0, z: 0);

    public static Vector3 OXX(this Vector4 v) => new Vector3(x: 0, y: v.x, z: v.x);
    public static Vector3 OXY(this Vector4 v) => new Vector3(x: 0, y: v.x, z: v.y);
    public static Vector3 OXZ(this Vector4 v) => new Vector3(x: 0, y: v.x, z: v.z);
    public static Vector3 OXW(this Vector4 v) => new Vector3(x: 0, y: v.x, z: v.w);
    public static Vector3 OXI(this Vector4 v) => new Vector3(x: 0, y: v.x, z: 1);
    public static Vector3 OXO(this Vector4 v) => new Vector3(x: 0, y: v.x, z: 0);
    public static Vector3 OYX(this Vector4 v) => new Vector3(x: 0, y: v.y, z: v.x);
    public static Vector3 OYY(this Vector4 v) => new Vector3(x: 0, y: v.y, z: v.y);
    public static Vector3 OYZ(this Vector4 v) => new Vector3(x: 0, y: v.y, z: v.z);
    public static Vector3 OYW(this Vector4 v) => new Vector3(x: 0, y: v.y, z: v.w);
    public static Vector3 OYI(this Vector4 v) => new Vector3(x: 0, y: v.y, z: 1);
    public static Vector3 OYO(this Vector4 v) => new Vector3(x: 0, y: v.y, z: 0);
    public static Vector3 OZX(this Vector4 v) => new Vector3(x: 0, y: v.z, z: v.x);
    public static Vector3 OZY(this Vector4 v) => new Vector3(x: 0, y: v.z, z: v.y);
    public static Vector3 OZZ(this Vector4 v) => new Vector3(x: 0, y: v.z, z: v.z);
    public static Vector3 OZW(this Vector4 v) => new Vector3(x: 0, y: v.z, z: v.w);
    public static Vector3 OZI(this Vector4 v) => new Vector3(x: 0, y: v.z, z: 1);
    public static Vector3 OZO(this Vector4 v) => new Vector3(x: 0, y: v.z, z: 0);
    public static Vector3 OWX(this Vector4 v) => new Vector3(x: 0, y: v.w, z: v.x);
    public static Vector3 OWY(this Vector4 v) => new Vector3(x: 0, y: v.w, z: v.y);
    public static Vector3 OWZ(this Vector4 v) => new Vector3(x: 0, y: v.w, z: v.z);
    public static Vector3 OWW(this Vector4 v) => new Vector3(x: 0, y: v.w, z: v.w);
    public static Vector3 OWI(this Vector4 v) => new Vector3(x: 0, y: v.w, z: 1);
    /// <summary>
    /// Only v.w is read, and it goes into the middle slot. With v = (1, 2, 3, 4), the result is (0,
    /// 4, 0).
    /// </summary>
    public static Vector3 OWO(this Vector4 v) => new Vector3(x: 0, y: v.w, z: 0);
    public static Vector3 OIX(this Vector4 v) => new Vector3(x: 0, y: 1, z: v.x);
    public static Vector3 OIY(this Vector4 v) => new Vector3(x: 0, y: 1, z: v.y);
    public static Vector3 OIZ(this Vector4 v) => new Vector3(x: 0, y: 1, z: v.z);
    public static Vector3 OIW(this Vector4 v) => new Vector3(x: 0, y: 1, z: v.w);
    public static Vector3 OII(this Vector4 v) => new Vector3(x: 0, y: 1, z: 1);
    public static Vector3 OIO(this Vector4 v) => new Vector3(x: 0, y: 1, z: 0);
    /// <summary>
    /// Both leading slots are fixed at 0, so the result depends on v.x alone. With v = (1, 2, 3,
    /// 4), OOX gives (0, 0, 1).
    /// </summary>
    public static Vector3 OOX(this Vector4 v) => new Vector3(x: 0, y: 0, z: v.x);
    public static Vector3 OOY(this Vector4 v) => new Vector3(x: 0, y: 0, z: v.y);
    public static Vector3 OOZ(this Vector4 v) => new Vector3(x: 0, y: 0, z: v.z);
    public static Vector3 OOW(this Vector4 v) => new Vector3(x: 0, y: 0, z: v.w);
    public static Vector3 OOI(this Vector4 v) => new Vector3(x: 0, y: 0, z: 1);
    /// <summary>
    /// No component of v is read, so the result is (0, 0, 0) for every input, the same value as
    /// Vector3.zero.
    /// </summary>
    public static Vector3 OOO(this Vector4 v) => new Vector3(x: 0, y: 0, z: 0);

    /// <summary>
    /// From here on, each method returns a Vector4 and four letters map to x, y, z and w. This
    /// group fixes x and y to v.x and varies z and w. With v = (1, 2, 3, 4), XXXX gives (1, 1, 1,
    /// 1).
    /// </summary>
    public static Vector4 XXXX(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.x, w: v.x);
    public static Vector4 XXXY(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.x, w: v.y);
    public static Vector4 XXXZ(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.x, w: v.z);
    public static Vector4 XXXW(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.x, w: v.w);
    public static Vector4 XXXI(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.x, w: 1);
    public static Vector4 XXXO(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.x, w: 0);
    public static Vector4 XXYX(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.y, w: v.x);
    public static Vector4 XXYY(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.y, w: v.y);
    /// <summary>
    /// With v = (1, 2, 3, 4), XXYZ gives (1, 1, 2, 3). v.x is duplicated and v.w is dropped.
    /// </summary>
    public static Vector4 XXYZ(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.y, w: v.z);
    public static Vector4 XXYW(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.y, w: v.w);
    public static Vector4 XXYI(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.y, w: 1);
    public static Vector4 XXYO(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.y, w: 0);
    public static Vector4 XXZX(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.z, w: v.x);
    public static Vector4 XXZY(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.z, w: v.y);
    public static Vector4 XXZZ(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.z, w: v.z);
    public static Vector4 XXZW(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.z, w: v.w);
    public static Vector4 XXZI(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.z, w: 1);
    public static Vector4 XXZO(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.z, w: 0);
    public static Vector4 XXWX(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.w, w: v.x);
    public static Vector4 XXWY(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.w, w: v.y);
    public static Vector4 XXWZ(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.w, w: v.z);
    public static Vector4 XXWW(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.w, w: v.w);
    public static Vector4 XXWI(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.w, w: 1);
    public static Vector4 XXWO(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: v.w, w: 0);
    public static Vector4 XXIX(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 1, w: v.x);
    public static Vector4 XXIY(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 1, w: v.y);
    public static Vector4 XXIZ(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 1, w: v.z);
    public static Vector4 XXIW(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 1, w: v.w);
    public static Vector4 XXII(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 1, w: 1);
    public static Vector4 XXIO(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 1, w: 0);
    public static Vector4 XXOX(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 0, w: v.x);
    public static Vector4 XXOY(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 0, w: v.y);
    public static Vector4 XXOZ(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 0, w: v.z);
    public static Vector4 XXOW(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 0, w: v.w);
    public static Vector4 XXOI(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 0, w: 1);
    /// <summary>
    /// Only v.x is read, and it fills x and y. With v = (1, 2, 3, 4), the result is (1, 1, 0, 0).
    /// </summary>
    public static Vector4 XXOO(this Vector4 v) => new Vector4(x: v.x, y: v.x, z: 0, w: 0);

    /// <summary>
    /// In this group, x and y keep v's own x and y, and z and w are chosen by the last two letters.
    /// With v = (1, 2, 3, 4), XYXX gives (1, 2, 1, 1).
    /// </summary>
    public static Vector4 XYXX(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.x, w: v.x);
    public static Vector4 XYXY(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.x, w: v.y);
    public static Vector4 XYXZ(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.x, w: v.z);
    public static Vector4 XYXW(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.x, w: v.w);
    public static Vector4 XYXI(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.x, w: 1);
    public static Vector4 XYXO(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.x, w: 0);
    public static Vector4 XYYX(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.y, w: v.x);
    public static Vector4 XYYY(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.y, w: v.y);
    public static Vector4 XYYZ(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.y, w: v.z);
    public static Vector4 XYYW(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.y, w: v.w);
    public static Vector4 XYYI(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.y, w: 1);
    public static Vector4 XYYO(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.y, w: 0);
    public static Vector4 XYZX(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.z, w: v.x);
    public static Vector4 XYZY(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.z, w: v.y);
    public static Vector4 XYZZ(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.z, w: v.z);
    /// <summary>
    /// Each slot copies the same component, so the result equals v. It is still returned as a newly
    /// constructed struct value.
    /// </summary>
    public static Vector4 XYZW(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.z, w: v.w);
    /// <summary>
    /// This keeps x, y and z and overwrites w with 1. With v = (1, 2, 3, 4), the result is (1, 2,
    /// 3, 1).
    /// </summary>
    public static Vector4 XYZI(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.z, w: 1);
    /// <summary>
    /// This keeps x, y and z and overwrites w with 0. With v = (1, 2, 3, 4), the result is (1, 2,
    /// 3, 0).
    /// </summary>
    public static Vector4 XYZO(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.z, w: 0);
    public static Vector4 XYWX(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.w, w: v.x);
    public static Vector4 XYWY(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.w, w: v.y);
    /// <summary>
    /// The last two components swap. With v = (1, 2, 3, 4), XYWZ gives (1, 2, 4, 3).
    /// </summary>
    public static Vector4 XYWZ(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.w, w: v.z);
    public static Vector4 XYWW(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.w, w: v.w);
    public static Vector4 XYWI(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.w, w: 1);
    public static Vector4 XYWO(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: v.w, w: 0);
    public static Vector4 XYIX(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 1, w: v.x);
    public static Vector4 XYIY(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 1, w: v.y);
    public static Vector4 XYIZ(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 1, w: v.z);
    public static Vector4 XYIW(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 1, w: v.w);
    /// <summary>
    /// With v = (1, 2, 3, 4), XYII gives (1, 2, 1, 1), where both trailing ones are constants.
    /// </summary>
    public static Vector4 XYII(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 1, w: 1);
    public static Vector4 XYIO(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 1, w: 0);
    public static Vector4 XYOX(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 0, w: v.x);
    public static Vector4 XYOY(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 0, w: v.y);
    public static Vector4 XYOZ(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 0, w: v.z);
    public static Vector4 XYOW(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 0, w: v.w);
    public static Vector4 XYOI(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 0, w: 1);
    /// <summary>
    /// Only v.x and v.y are kept, and z and w are zeroed. With v = (1, 2, 3, 4), the result is (1,
    /// 2, 0, 0).
    /// </summary>
    public static Vector4 XYOO(this Vector4 v) => new Vector4(x: v.x, y: v.y, z: 0, w: 0);
}
