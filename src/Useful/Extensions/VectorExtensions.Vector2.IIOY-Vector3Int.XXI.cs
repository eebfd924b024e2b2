using UnityEngine;
namespace Useful.Extensions
{
	public static partial class VectorExtensions
	{
		/// <summary>
		/// The receiver is a struct passed by value, so nothing here writes back into the caller's
		/// vector. The result's x, y, z and w are filled from left to right as the name spells
		/// them. This method keeps only the receiver's y and puts it in w, so v = (3, 5) gives (1,
		/// 1, 0, 5).
		/// </summary>
		public static Vector4 IIOY(this Vector2 v) { return new Vector4(1f, 1f, 0f, v.y); }
		/// <summary>
		/// This method and the next one never read v. They return the same constant vector for
		/// every input, and the receiver only decides which overload the call binds to.
		/// </summary>
		public static Vector4 IIOI(this Vector2 v) { return new Vector4(1f, 1f, 0f, 1f); }
		public static Vector4 IIOO(this Vector2 v) { return new Vector4(1f, 1f, 0f, 0f); }
		/// <summary>
		/// From here the results start with x = 1 and y = 0. The z and w slots then step through
		/// the choices X, Y, I, O in that order, with w changing fastest. This ordering holds
		/// across the whole Vector2 family, so a method can be found by its position.
		/// </summary>
		public static Vector4 IOXX(this Vector2 v) { return new Vector4(1f, 0f, v.x, v.x); }
		public static Vector4 IOXY(this Vector2 v) { return new Vector4(1f, 0f, v.x, v.y); }
		public static Vector4 IOXI(this Vector2 v) { return new Vector4(1f, 0f, v.x, 1f); }
		public static Vector4 IOXO(this Vector2 v) { return new Vector4(1f, 0f, v.x, 0f); }
		/// <summary>
		/// The receiver's pair goes into the last two slots in reverse. With v = (3, 5) the result
		/// is (1, 0, 5, 3).
		/// </summary>
		public static Vector4 IOYX(this Vector2 v) { return new Vector4(1f, 0f, v.y, v.x); }
		public static Vector4 IOYY(this Vector2 v) { return new Vector4(1f, 0f, v.y, v.y); }
		public static Vector4 IOYI(this Vector2 v) { return new Vector4(1f, 0f, v.y, 1f); }
		public static Vector4 IOYO(this Vector2 v) { return new Vector4(1f, 0f, v.y, 0f); }
		public static Vector4 IOIX(this Vector2 v) { return new Vector4(1f, 0f, 1f, v.x); }
		public static Vector4 IOIY(this Vector2 v) { return new Vector4(1f, 0f, 1f, v.y); }
		/// <summary>
		/// This method and the one after it, like IOOI and IOOO further down, ignore v completely.
		/// Their results are fixed constants.
		/// </summary>
		public static Vector4 IOII(this Vector2 v) { return new Vector4(1f, 0f, 1f, 1f); }
		public static Vector4 IOIO(this Vector2 v) { return new Vector4(1f, 0f, 1f, 0f); }
		/// <summary>
		/// Only one slot depends on the receiver here. For v = (3, 5) the result is (1, 0, 0, 3),
		/// which leaves v.y unused.
		/// </summary>
		public static Vector4 IOOX(this Vector2 v) { return new Vector4(1f, 0f, 0f, v.x); }
		public static Vector4 IOOY(this Vector2 v) { return new Vector4(1f, 0f, 0f, v.y); }
		public static Vector4 IOOI(this Vector2 v) { return new Vector4(1f, 0f, 0f, 1f); }
		public static Vector4 IOOO(this Vector2 v) { return new Vector4(1f, 0f, 0f, 0f); }
		/// <summary>
		/// Results with x = 0 begin here. The next sixteen methods put v.x in y, and the sixteen
		/// after them put v.y there. Within each run, z and w cycle through X, Y, I, O.
		/// </summary>
		public static Vector4 OXXX(this Vector2 v) { return new Vector4(0f, v.x, v.x, v.x); }
		public static Vector4 OXXY(this Vector2 v) { return new Vector4(0f, v.x, v.x, v.y); }
		public static Vector4 OXXI(this Vector2 v) { return new Vector4(0f, v.x, v.x, 1f); }
		public static Vector4 OXXO(this Vector2 v) { return new Vector4(0f, v.x, v.x, 0f); }
		/// <summary>
		/// A source component may fill more than one slot. With v = (2, -1) the result is (0, 2,
		/// -1, 2), where v.x appears twice.
		/// </summary>
		public static Vector4 OXYX(this Vector2 v) { return new Vector4(0f, v.x, v.y, v.x); }
		public static Vector4 OXYY(this Vector2 v) { return new Vector4(0f, v.x, v.y, v.y); }
		public static Vector4 OXYI(this Vector2 v) { return new Vector4(0f, v.x, v.y, 1f); }
		public static Vector4 OXYO(this Vector2 v) { return new Vector4(0f, v.x, v.y, 0f); }
		public static Vector4 OXIX(this Vector2 v) { return new Vector4(0f, v.x, 1f, v.x); }
		public static Vector4 OXIY(this Vector2 v) { return new Vector4(0f, v.x, 1f, v.y); }
		public static Vector4 OXII(this Vector2 v) { return new Vector4(0f, v.x, 1f, 1f); }
		public static Vector4 OXIO(this Vector2 v) { return new Vector4(0f, v.x, 1f, 0f); }
		/// <summary>
		/// Zero and copied values alternate here. For v = (2, -1) the result is (0, 2, 0, 2).
		/// </summary>
		public static Vector4 OXOX(this Vector2 v) { return new Vector4(0f, v.x, 0f, v.x); }
		public static Vector4 OXOY(this Vector2 v) { return new Vector4(0f, v.x, 0f, v.y); }
		public static Vector4 OXOI(this Vector2 v) { return new Vector4(0f, v.x, 0f, 1f); }
		public static Vector4 OXOO(this Vector2 v) { return new Vector4(0f, v.x, 0f, 0f); }
		/// <summary>
		/// The second block of the x = 0 group starts here, with v.y in the y slot. For v = (3, 5)
		/// the result is (0, 5, 3, 3).
		/// </summary>
		public static Vector4 OYXX(this Vector2 v) { return new Vector4(0f, v.y, v.x, v.x); }
		public static Vector4 OYXY(this Vector2 v) { return new Vector4(0f, v.y, v.x, v.y); }
		public static Vector4 OYXI(this Vector2 v) { return new Vector4(0f, v.y, v.x, 1f); }
		public static Vector4 OYXO(this Vector2 v) { return new Vector4(0f, v.y, v.x, 0f); }
		public static Vector4 OYYX(this Vector2 v) { return new Vector4(0f, v.y, v.y, v.x); }
		public static Vector4 OYYY(this Vector2 v) { return new Vector4(0f, v.y, v.y, v.y); }
		public static Vector4 OYYI(this Vector2 v) { return new Vector4(0f, v.y, v.y, 1f); }
		public static Vector4 OYYO(this Vector2 v) { return new Vector4(0f, v.y, v.y, 0f); }
		public static Vector4 OYIX(this Vector2 v) { return new Vector4(0f, v.y, 1f, v.x); }
		public static Vector4 OYIY(this Vector2 v) { return new Vector4(0f, v.y, 1f, v.y); }
		public static Vector4 OYII(this Vector2 v) { return new Vector4(0f, v.y, 1f, 1f); }
		public static Vector4 OYIO(this Vector2 v) { return new Vector4(0f, v.y, 1f, 0f); }
		public static Vector4 OYOX(this Vector2 v) { return new Vector4(0f, v.y, 0f, v.x); }
		public static Vector4 OYOY(this Vector2 v) { return new Vector4(0f, v.y, 0f, v.y); }
		public static Vector4 OYOI(this Vector2 v) { return new Vector4(0f, v.y, 0f, 1f); }
		public static Vector4 OYOO(this Vector2 v) { return new Vector4(0f, v.y, 0f, 0f); }
		/// <summary>
		/// In this run the y slot is the constant 1, and only z and w may read from v.
		/// </summary>
		public static Vector4 OIXX(this Vector2 v) { return new Vector4(0f, 1f, v.x, v.x); }
		public static Vector4 OIXY(this Vector2 v) { return new Vector4(0f, 1f, v.x, v.y); }
		public static Vector4 OIXI(this Vector2 v) { return new Vector4(0f, 1f, v.x, 1f); }
		public static Vector4 OIXO(this Vector2 v) { return new Vector4(0f, 1f, v.x, 0f); }
		public static Vector4 OIYX(this Vector2 v) { return new Vector4(0f, 1f, v.y, v.x); }
		public static Vector4 OIYY(this Vector2 v) { return new Vector4(0f, 1f, v.y, v.y); }
		public static Vector4 OIYI(this Vector2 v) { return new Vector4(0f, 1f, v.y, 1f); }
		public static Vector4 OIYO(this Vector2 v) { return new Vector4(0f, 1f, v.y, 0f); }
		/// <summary>
		/// Only w reads from the receiver. For v = (3, 5) the result is (0, 1, 1, 3).
		/// </summary>
		public static Vector4 OIIX(this Vector2 v) { return new Vector4(0f, 1f, 1f, v.x); }
		public static Vector4 OIIY(this Vector2 v) { return new Vector4(0f, 1f, 1f, v.y); }
		public static Vector4 OIII(this Vector2 v) { return new Vector4(0f, 1f, 1f, 1f); }
		public static Vector4 OIIO(this Vector2 v) { return new Vector4(0f, 1f, 1f, 0f); }
		public static Vector4 OIOX(this Vector2 v) { return new Vector4(0f, 1f, 0f, v.x); }
		public static Vector4 OIOY(this Vector2 v) { return new Vector4(0f, 1f, 0f, v.y); }
		public static Vector4 OIOI(this Vector2 v) { return new Vector4(0f, 1f, 0f, 1f); }
		public static Vector4 OIOO(this Vector2 v) { return new Vector4(0f, 1f, 0f, 0f); }
		/// <summary>
		/// In this final Vector2 run x and y are both zero. At most the last two slots carry data
		/// from v.
		/// </summary>
		public static Vector4 OOXX(this Vector2 v) { return new Vector4(0f, 0f, v.x, v.x); }
		/// <summary>
		/// The input pair is moved unchanged into z and w. For v = (3, 5) the result is (0, 0, 3,
		/// 5).
		/// </summary>
		public static Vector4 OOXY(this Vector2 v) { return new Vector4(0f, 0f, v.x, v.y); }
		public static Vector4 OOXI(this Vector2 v) { return new Vector4(0f, 0f, v.x, 1f); }
		public static Vector4 OOXO(this Vector2 v) { return new Vector4(0f, 0f, v.x, 0f); }
		public static Vector4 OOYX(this Vector2 v) { return new Vector4(0f, 0f, v.y, v.x); }
		public static Vector4 OOYY(this Vector2 v) { return new Vector4(0f, 0f, v.y, v.y); }
		public static Vector4 OOYI(this Vector2 v) { return new Vector4(0f, 0f, v.y, 1f); }
		public static Vector4 OOYO(this Vector2 v) { return new Vector4(0f, 0f, v.y, 0f); }
		public static Vector4 OOIX(this Vector2 v) { return new Vector4(0f, 0f, 1f, v.x); }
		public static Vector4 OOIY(this Vector2 v) { return new Vector4(0f, 0f, 1f, v.y); }
		public static Vector4 OOII(this Vector2 v) { return new Vector4(0f, 0f, 1f, 1f); }
		public static Vector4 OOIO(this Vector2 v) { return new Vector4(0f, 0f, 1f, 0f); }
		public static Vector4 OOOX(this Vector2 v) { return new Vector4(0f, 0f, 0f, v.x); }
		public static Vector4 OOOY(this Vector2 v) { return new Vector4(0f, 0f, 0f, v.y); }
		public static Vector4 OOOI(this Vector2 v) { return new Vector4(0f, 0f, 0f, 1f); }
		/// <summary>
		/// The result is the all-zero vector for any v, the same value as Vector4.zero.
		/// </summary>
		public static Vector4 OOOO(this Vector2 v) { return new Vector4(0f, 0f, 0f, 0f); }
		/// <summary>
		/// The Vector2Int overloads start here. The integer components are copied without
		/// conversion, so no rounding or truncation can happen. Each slot steps through X, Y, I, O.
		/// </summary>
		public static Vector2Int XX(this Vector2Int v) { return new Vector2Int(v.x, v.x); }
		/// <summary>
		/// This returns a new value equal to the receiver, field for field.
		/// </summary>
		public static Vector2Int XY(this Vector2Int v) { return new Vector2Int(v.x, v.y); }
		public static Vector2Int XI(this Vector2Int v) { return new Vector2Int(v.x, 1); }
		public static Vector2Int XO(this Vector2Int v) { return new Vector2Int(v.x, 0); }
		/// <summary>
		/// The components are swapped. For (4, 6) the result is (6, 4).
		/// </summary>
		public static Vector2Int YX(this Vector2Int v) { return new Vector2Int(v.y, v.x); }
		public static Vector2Int YY(this Vector2Int v) { return new Vector2Int(v.y, v.y); }
		public static Vector2Int YI(this Vector2Int v) { return new Vector2Int(v.y, 1); }
		public static Vector2Int YO(this Vector2Int v) { return new Vector2Int(v.y, 0); }
		public static Vector2Int IX(this Vector2Int v) { return new Vector2Int(1, v.x); }
		public static Vector2Int IY(this Vector2Int v) { return new Vector2Int(1, v.y); }
		/// <summary>
		/// II, IO, OI and OO ignore the receiver and always return the same constant.
		/// </summary>
		public static Vector2Int II(this Vector2Int v) { return new Vector2Int(1, 1); }
		public static Vector2Int IO(this Vector2Int v) { return new Vector2Int(1, 0); }
		public static Vector2Int OX(this Vector2Int v) { return new Vector2Int(0, v.x); }
		public static Vector2Int OY(this Vector2Int v) { return new Vector2Int(0, v.y); }
		public static Vector2Int OI(this Vector2Int v) { return new Vector2Int(0, 1); }
		public static Vector2Int OO(this Vector2Int v) { return new Vector2Int(0, 0); }
		/// <summary>
		/// These overloads share their names with the Vector2Int set and add choices that read z.
		/// C# picks the set by the receiver's static type. For a Vector3Int (2, 7, 9), XY drops z
		/// and returns (2, 7).
		/// </summary>
		public static Vector2Int XX(this Vector3Int v) { return new Vector2Int(v.x, v.x); }
		public static Vector2Int XY(this Vector3Int v) { return new Vector2Int(v.x, v.y); }
		/// <summary>
		/// z skips over y. For (2, 7, 9) the result is (2, 9).
		/// </summary>
		public static Vector2Int XZ(this Vector3Int v) { return new Vector2Int(v.x, v.z); }
		public static Vector2Int XI(this Vector3Int v) { return new Vector2Int(v.x, 1); }
		public static Vector2Int XO(this Vector3Int v) { return new Vector2Int(v.x, 0); }
		public static Vector2Int YX(this Vector3Int v) { return new Vector2Int(v.y, v.x); }
		public static Vector2Int YY(this Vector3Int v) { return new Vector2Int(v.y, v.y); }
		public static Vector2Int YZ(this Vector3Int v) { return new Vector2Int(v.y, v.z); }
		public static Vector2Int YI(this Vector3Int v) { return new Vector2Int(v.y, 1); }
		public static Vector2Int YO(this Vector3Int v) { return new Vector2Int(v.y, 0); }
		/// <summary>
		/// The per-slot order for Vector3Int receivers is X, Y, Z, I, O. For (2, 7, 9), ZX gives
		/// (9, 2).
		/// </summary>
		public static Vector2Int ZX(this Vector3Int v) { return new Vector2Int(v.z, v.x); }
		public static Vector2Int ZY(this Vector3Int v) { return new Vector2Int(v.z, v.y); }
		/// <summary>
		/// z is duplicated into both slots. For (2, 7, 9) the result is (9, 9).
		/// </summary>
		public static Vector2Int ZZ(this Vector3Int v) { return new Vector2Int(v.z, v.z); }
		public static Vector2Int ZI(this Vector3Int v) { return new Vector2Int(v.z, 1); }
		public static Vector2Int ZO(this Vector3Int v) { return new Vector2Int(v.z, 0); }
		public static Vector2Int IX(this Vector3Int v) { return new Vector2Int(1, v.x); }
		public static Vector2Int IY(this Vector3Int v) { return new Vector2Int(1, v.y); }
		public static Vector2Int IZ(this Vector3Int v) { return new Vector2Int(1, v.z); }
		/// <summary>
		/// II here and OI and OO below ignore the receiver, just as their Vector2Int counterparts
		/// do.
		/// </summary>
		public static Vector2Int II(this Vector3Int v) { return new Vector2Int(1, 1); }
		public static Vector2Int IO(this Vector3Int v) { return new Vector2Int(1, 0); }
		public static Vector2Int OX(this Vector3Int v) { return new Vector2Int(0, v.x); }
		public static Vector2Int OY(this Vector3Int v) { return new Vector2Int(0, v.y); }
		/// <summary>
		/// For (2, 7, 9) the result is (0, 9), so x and y are discarded.
		/// </summary>
		public static Vector2Int OZ(this Vector3Int v) { return new Vector2Int(0, v.z); }
		public static Vector2Int OI(this Vector3Int v) { return new Vector2Int(0, 1); }
		public static Vector2Int OO(this Vector3Int v) { return new Vector2Int(0, 0); }
		/// <summary>
		/// Sixty-four Vector2Int to Vector3Int methods follow. They are ordered by the first slot,
		/// then the second, then the third, each stepping through X, Y, I, O. For (4, 6), XXX
		/// returns (4, 4, 4).
		/// </summary>
		public static Vector3Int XXX(this Vector2Int v) { return new Vector3Int(v.x, v.x, v.x); }
		public static Vector3Int XXY(this Vector2Int v) { return new Vector3Int(v.x, v.x, v.y); }
		public static Vector3Int XXI(this Vector2Int v) { return new Vector3Int(v.x, v.x, 1); }
		public static Vector3Int XXO(this Vector2Int v) { return new Vector3Int(v.x, v.x, 0); }
		public static Vector3Int XYX(this Vector2Int v) { return new Vector3Int(v.x, v.y, v.x); }
		public static Vector3Int XYY(this Vector2Int v) { return new Vector3Int(v.x, v.y, v.y); }
		/// <summary>
		/// This widens with a third component of one instead. For (4, 6) the result is (4, 6, 1).
		/// </summary>
		public static Vector3Int XYI(this Vector2Int v) { return new Vector3Int(v.x, v.y, 1); }
		/// <summary>
		/// The 2D value is widened with a zero third component. For (4, 6) the result is (4, 6, 0).
		/// </summary>
		public static Vector3Int XYO(this Vector2Int v) { return new Vector3Int(v.x, v.y, 0); }
		public static Vector3Int XIX(this Vector2Int v) { return new Vector3Int(v.x, 1, v.x); }
		public static Vector3Int XIY(this Vector2Int v) { return new Vector3Int(v.x, 1, v.y); }
		public static Vector3Int XII(this Vector2Int v) { return new Vector3Int(v.x, 1, 1); }
		public static Vector3Int XIO(this Vector2Int v) { return new Vector3Int(v.x, 1, 0); }
		public static Vector3Int XOX(this Vector2Int v) { return new Vector3Int(v.x, 0, v.x); }
		public static Vector3Int XOY(this Vector2Int v) { return new Vector3Int(v.x, 0, v.y); }
		public static Vector3Int XOI(this Vector2Int v) { return new Vector3Int(v.x, 0, 1); }
		public static Vector3Int XOO(this Vector2Int v) { return new Vector3Int(v.x, 0, 0); }
		public static Vector3Int YXX(this Vector2Int v) { return new Vector3Int(v.y, v.x, v.x); }
		public static Vector3Int YXY(this Vector2Int v) { return new Vector3Int(v.y, v.x, v.y); }
		/// <summary>
		/// The input is swapped and a one is appended. For (4, 6) the result is (6, 4, 1).
		/// </summary>
		public static Vector3Int YXI(this Vector2Int v) { return new Vector3Int(v.y, v.x, 1); }
		public static Vector3Int YXO(this Vector2Int v) { return new Vector3Int(v.y, v.x, 0); }
		public static Vector3Int YYX(this Vector2Int v) { return new Vector3Int(v.y, v.y, v.x); }
		public static Vector3Int YYY(this Vector2Int v) { return new Vector3Int(v.y, v.y, v.y); }
		public static Vector3Int YYI(this Vector2Int v) { return new Vector3Int(v.y, v.y, 1); }
		public static Vector3Int YYO(this Vector2Int v) { return new Vector3Int(v.y, v.y, 0); }
		/// <summary>
		/// The 1 sits in the middle slot between the swapped components. For (4, 6) the result is
		/// (6, 1, 4).
		/// </summary>
		public static Vector3Int YIX(this Vector2Int v) { return new Vector3Int(v.y, 1, v.x); }
		public static Vector3Int YIY(this Vector2Int v) { return new Vector3Int(v.y, 1, v.y); }
		public static Vector3Int YII(this Vector2Int v) { return new Vector3Int(v.y, 1, 1); }
		public static Vector3Int YIO(this Vector2Int v) { return new Vector3Int(v.y, 1, 0); }
		public static Vector3Int YOX(this Vector2Int v) { return new Vector3Int(v.y, 0, v.x); }
		public static Vector3Int YOY(this Vector2Int v) { return new Vector3Int(v.y, 0, v.y); }
		public static Vector3Int YOI(this Vector2Int v) { return new Vector3Int(v.y, 0, 1); }
		public static Vector3Int YOO(this Vector2Int v) { return new Vector3Int(v.y, 0, 0); }
		/// <summary>
		/// The results from here on start with the constant 1. From OXX on they start with 0.
		/// </summary>
		public static Vector3Int IXX(this Vector2Int v) { return new Vector3Int(1, v.x, v.x); }
		public static Vector3Int IXY(this Vector2Int v) { return new Vector3Int(1, v.x, v.y); }
		public static Vector3Int IXI(this Vector2Int v) { return new Vector3Int(1, v.x, 1); }
		public static Vector3Int IXO(this Vector2Int v) { return new Vector3Int(1, v.x, 0); }
		public static Vector3Int IYX(this Vector2Int v) { return new Vector3Int(1, v.y, v.x); }
		public static Vector3Int IYY(this Vector2Int v) { return new Vector3Int(1, v.y, v.y); }
		public static Vector3Int IYI(this Vector2Int v) { return new Vector3Int(1, v.y, 1); }
		public static Vector3Int IYO(this Vector2Int v) { return new Vector3Int(1, v.y, 0); }
		public static Vector3Int IIX(this Vector2Int v) { return new Vector3Int(1, 1, v.x); }
		public static Vector3Int IIY(this Vector2Int v) { return new Vector3Int(1, 1, v.y); }
		/// <summary>
		/// III, IIO, IOI, IOO, OII, OIO, OOI and OOO never read v. Each returns a fixed vector.
		/// </summary>
		public static Vector3Int III(this Vector2Int v) { return new Vector3Int(1, 1, 1); }
		public static Vector3Int IIO(this Vector2Int v) { return new Vector3Int(1, 1, 0); }
		public static Vector3Int IOX(this Vector2Int v) { return new Vector3Int(1, 0, v.x); }
		public static Vector3Int IOY(this Vector2Int v) { return new Vector3Int(1, 0, v.y); }
		public static Vector3Int IOI(this Vector2Int v) { return new Vector3Int(1, 0, 1); }
		public static Vector3Int IOO(this Vector2Int v) { return new Vector3Int(1, 0, 0); }
		public static Vector3Int OXX(this Vector2Int v) { return new Vector3Int(0, v.x, v.x); }
		public static Vector3Int OXY(this Vector2Int v) { return new Vector3Int(0, v.x, v.y); }
		public static Vector3Int OXI(this Vector2Int v) { return new Vector3Int(0, v.x, 1); }
		public static Vector3Int OXO(this Vector2Int v) { return new Vector3Int(0, v.x, 0); }
		public static Vector3Int OYX(this Vector2Int v) { return new Vector3Int(0, v.y, v.x); }
		public static Vector3Int OYY(this Vector2Int v) { return new Vector3Int(0, v.y, v.y); }
		public static Vector3Int OYI(this Vector2Int v) { return new Vector3Int(0, v.y, 1); }
		public static Vector3Int OYO(this Vector2Int v) { return new Vector3Int(0, v.y, 0); }
		public static Vector3Int OIX(this Vector2Int v) { return new Vector3Int(0, 1, v.x); }
		public static Vector3Int OIY(this Vector2Int v) { return new Vector3Int(0, 1, v.y); }
		public static Vector3Int OII(this Vector2Int v) { return new Vector3Int(0, 1, 1); }
		public static Vector3Int OIO(this Vector2Int v) { return new Vector3Int(0, 1, 0); }
		public static Vector3Int OOX(this Vector2Int v) { return new Vector3Int(0, 0, v.x); }
		public static Vector3Int OOY(this Vector2Int v) { return new Vector3Int(0, 0, v.y); }
		public static Vector3Int OOI(this Vector2Int v) { return new Vector3Int(0, 0, 1); }
		/// <summary>
		/// This is the all-zero Vector3Int for any receiver, equal to Vector3Int.zero.
		/// </summary>
		public static Vector3Int OOO(this Vector2Int v) { return new Vector3Int(0, 0, 0); }
		/// <summary>
		/// The Vector3Int to Vector3Int overloads begin here. Each slot steps through X, Y, Z, I,
		/// O. For (2, 7, 9), XXX gives (2, 2, 2).
		/// </summary>
		public static Vector3Int XXX(this Vector3Int v) { return new Vector3Int(v.x, v.x, v.x); }
		public static Vector3Int XXY(this Vector3Int v) { return new Vector3Int(v.x, v.x, v.y); }
		/// <summary>
		/// x is repeated and z is kept last. For (2, 7, 9) the result is (2, 2, 9).
		/// </summary>
		public static Vector3Int XXZ(this Vector3Int v) { return new Vector3Int(v.x, v.x, v.z); }
		/// <summary>
		/// The receiver's y and z are replaced by a copy of x and the constant 1. For (2, 7, 9) the
		/// result is (2, 2, 1).
		/// </summary>
		public static Vector3Int XXI(this Vector3Int v) { return new Vector3Int(v.x, v.x, 1); }
	}
}
