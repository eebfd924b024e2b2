/*
 * Builds new Vector4 values by copying chosen components of a source vector into each of the four
 * output slots, or by placing the constant 1 or 0 there instead. Every method here is an extension
 * on Vector4 whose whole body is one constructor call: it reads some of v.x, v.y, v.z and v.w and
 * passes them, along with literal 1s and 0s, to the Vector4 constructor. The methods share no
 * state and need no call order, so each can be called on its own. No arithmetic is done, so
 * values, including NaN and infinities, reach the output unchanged.
 */
using UnityEngine;
namespace Useful.Extensions {
public static partial class VectorExtensions {
		/// <summary>
		/// For v = (2,3,4,5) the result is (1,5,4,5): the first slot is fixed at 1, then w, z and w
		/// are copied. Because Vector4 is a struct, v arrives as a copy, so the caller's vector is
		/// never changed and the result is a separate value.
		/// </summary>
		public static Vector4 IWZW(this Vector4 v) {
			return new Vector4(1,v.w,v.z,v.w);
		}
		/// <summary>
		/// The integer literals 1 and 0, here and below, convert implicitly to the float parameters
		/// of the Vector4 constructor, giving exactly 1f and 0f. With v = (2,3,4,5) this returns
		/// (1,5,4,1).
		/// </summary>
		public static Vector4 IWZI(this Vector4 v) {
			return new Vector4(1,v.w,v.z,1);
		}
		public static Vector4 IWZO(this Vector4 v) {
			return new Vector4(1,v.w,v.z,0);
		}
		/// <summary>
		/// Here w fills two adjacent slots. A component may appear more than once in the output,
		/// and x, y and z are read only where they are named. For v = (2,3,4,5) the result is
		/// (1,5,5,2).
		/// </summary>
		public static Vector4 IWWX(this Vector4 v) {
			return new Vector4(1,v.w,v.w,v.x);
		}
		public static Vector4 IWWY(this Vector4 v) {
			return new Vector4(1,v.w,v.w,v.y);
		}
		public static Vector4 IWWZ(this Vector4 v) {
			return new Vector4(1,v.w,v.w,v.z);
		}
		/// <summary>
		/// Reads only v.w, so for v = (2,3,4,5) it gives (1,5,5,5). The x, y and z of the input
		/// have no effect on the result.
		/// </summary>
		public static Vector4 IWWW(this Vector4 v) {
			return new Vector4(1,v.w,v.w,v.w);
		}
		public static Vector4 IWWI(this Vector4 v) {
			return new Vector4(1,v.w,v.w,1);
		}
		public static Vector4 IWWO(this Vector4 v) {
			return new Vector4(1,v.w,v.w,0);
		}
		/// <summary>
		/// The third slot is the constant 1 and w stays second: v = (2,3,4,5) gives (1,5,1,2).
		/// </summary>
		public static Vector4 IWIX(this Vector4 v) {
			return new Vector4(1,v.w,1,v.x);
		}
		public static Vector4 IWIY(this Vector4 v) {
			return new Vector4(1,v.w,1,v.y);
		}
		public static Vector4 IWIZ(this Vector4 v) {
			return new Vector4(1,v.w,1,v.z);
		}
		public static Vector4 IWIW(this Vector4 v) {
			return new Vector4(1,v.w,1,v.w);
		}
		/// <summary>
		/// Only the second slot depends on v: for v = (2,3,4,5) the result is (1,5,1,1).
		/// </summary>
		public static Vector4 IWII(this Vector4 v) {
			return new Vector4(1,v.w,1,1);
		}
		public static Vector4 IWIO(this Vector4 v) {
			return new Vector4(1,v.w,1,0);
		}
		/// <summary>
		/// With the third slot fixed at 0, v = (2,3,4,5) gives (1,5,0,2).
		/// </summary>
		public static Vector4 IWOX(this Vector4 v) {
			return new Vector4(1,v.w,0,v.x);
		}
		public static Vector4 IWOY(this Vector4 v) {
			return new Vector4(1,v.w,0,v.y);
		}
		public static Vector4 IWOZ(this Vector4 v) {
			return new Vector4(1,v.w,0,v.z);
		}
		public static Vector4 IWOW(this Vector4 v) {
			return new Vector4(1,v.w,0,v.w);
		}
		public static Vector4 IWOI(this Vector4 v) {
			return new Vector4(1,v.w,0,1);
		}
		public static Vector4 IWOO(this Vector4 v) {
			return new Vector4(1,v.w,0,0);
		}
		/// <summary>
		/// From here on, the first two slots are both the constant 1, so only the last two slots
		/// come from v. With v = (2,3,4,5) this returns (1,1,2,2).
		/// </summary>
		public static Vector4 IIXX(this Vector4 v) {
			return new Vector4(1,1,v.x,v.x);
		}
		public static Vector4 IIXY(this Vector4 v) {
			// Copies x and y into the last two slots in their original order: v = (2,3,4,5) gives
			// (1,1,2,3).
			return new Vector4(1,1,v.x,v.y);
		}
		public static Vector4 IIXZ(this Vector4 v) {
			return new Vector4(1,1,v.x,v.z);
		}
		public static Vector4 IIXW(this Vector4 v) {
			return new Vector4(1,1,v.x,v.w);
		}
		public static Vector4 IIXI(this Vector4 v) {
			return new Vector4(1,1,v.x,1);
		}
		public static Vector4 IIXO(this Vector4 v) {
			return new Vector4(1,1,v.x,0);
		}
		public static Vector4 IIYX(this Vector4 v) {
			return new Vector4(1,1,v.y,v.x);
		}
		public static Vector4 IIYY(this Vector4 v) {
			return new Vector4(1,1,v.y,v.y);
		}
		public static Vector4 IIYZ(this Vector4 v) {
			return new Vector4(1,1,v.y,v.z);
		}
		public static Vector4 IIYW(this Vector4 v) {
			return new Vector4(1,1,v.y,v.w);
		}
		public static Vector4 IIYI(this Vector4 v) {
			return new Vector4(1,1,v.y,1);
		}
		public static Vector4 IIYO(this Vector4 v) {
			return new Vector4(1,1,v.y,0);
		}
		/// <summary>
		/// Here z moves to the third slot: v = (2,3,4,5) gives (1,1,4,2).
		/// </summary>
		public static Vector4 IIZX(this Vector4 v) {
			return new Vector4(1,1,v.z,v.x);
		}
		public static Vector4 IIZY(this Vector4 v) {
			return new Vector4(1,1,v.z,v.y);
		}
		public static Vector4 IIZZ(this Vector4 v) {
			return new Vector4(1,1,v.z,v.z);
		}
		public static Vector4 IIZW(this Vector4 v) {
			return new Vector4(1,1,v.z,v.w);
		}
		public static Vector4 IIZI(this Vector4 v) {
			return new Vector4(1,1,v.z,1);
		}
		public static Vector4 IIZO(this Vector4 v) {
			return new Vector4(1,1,v.z,0);
		}
		public static Vector4 IIWX(this Vector4 v) {
			return new Vector4(1,1,v.w,v.x);
		}
		public static Vector4 IIWY(this Vector4 v) {
			return new Vector4(1,1,v.w,v.y);
		}
		public static Vector4 IIWZ(this Vector4 v) {
			return new Vector4(1,1,v.w,v.z);
		}
		public static Vector4 IIWW(this Vector4 v) {
			return new Vector4(1,1,v.w,v.w);
		}
		public static Vector4 IIWI(this Vector4 v) {
			return new Vector4(1,1,v.w,1);
		}
		public static Vector4 IIWO(this Vector4 v) {
			return new Vector4(1,1,v.w,0);
		}
		/// <summary>
		/// Three slots are constant and only the fourth reads v: for v = (2,3,4,5) the result is
		/// (1,1,1,2).
		/// </summary>
		public static Vector4 IIIX(this Vector4 v) {
			return new Vector4(1,1,1,v.x);
		}
		public static Vector4 IIIY(this Vector4 v) {
			return new Vector4(1,1,1,v.y);
		}
		public static Vector4 IIIZ(this Vector4 v) {
			return new Vector4(1,1,1,v.z);
		}
		public static Vector4 IIIW(this Vector4 v) {
			return new Vector4(1,1,1,v.w);
		}
		/// <summary>
		/// Ignores v entirely and returns (1,1,1,1) whatever the input holds, including NaN
		/// components.
		/// </summary>
		public static Vector4 IIII(this Vector4 v) {
			return new Vector4(1,1,1,1);
		}
		/// <summary>
		/// Also independent of v: the result is always (1,1,1,0).
		/// </summary>
		public static Vector4 IIIO(this Vector4 v) {
			return new Vector4(1,1,1,0);
		}
		public static Vector4 IIOX(this Vector4 v) {
			return new Vector4(1,1,0,v.x);
		}
		public static Vector4 IIOY(this Vector4 v) {
			return new Vector4(1,1,0,v.y);
		}
		public static Vector4 IIOZ(this Vector4 v) {
			return new Vector4(1,1,0,v.z);
		}
		public static Vector4 IIOW(this Vector4 v) {
			return new Vector4(1,1,0,v.w);
		}
		public static Vector4 IIOI(this Vector4 v) {
			return new Vector4(1,1,0,1);
		}
		public static Vector4 IIOO(this Vector4 v) {
			return new Vector4(1,1,0,0);
		}
		/// <summary>
		/// In this run the first slot is 1 and the second is 0, both regardless of v. With v =
		/// (2,3,4,5) the result is (1,0,2,2).
		/// </summary>
		public static Vector4 IOXX(this Vector4 v) {
			return new Vector4(1,0,v.x,v.x);
		}
		public static Vector4 IOXY(this Vector4 v) {
			return new Vector4(1,0,v.x,v.y);
		}
		public static Vector4 IOXZ(this Vector4 v) {
			return new Vector4(1,0,v.x,v.z);
		}
		public static Vector4 IOXW(this Vector4 v) {
			return new Vector4(1,0,v.x,v.w);
		}
		public static Vector4 IOXI(this Vector4 v) {
			return new Vector4(1,0,v.x,1);
		}
		public static Vector4 IOXO(this Vector4 v) {
			return new Vector4(1,0,v.x,0);
		}
		/// <summary>
		/// Swaps the order of x and y in the last two slots: v = (2,3,4,5) gives (1,0,3,2).
		/// </summary>
		public static Vector4 IOYX(this Vector4 v) {
			return new Vector4(1,0,v.y,v.x);
		}
		public static Vector4 IOYY(this Vector4 v) {
			return new Vector4(1,0,v.y,v.y);
		}
		public static Vector4 IOYZ(this Vector4 v) {
			return new Vector4(1,0,v.y,v.z);
		}
		public static Vector4 IOYW(this Vector4 v) {
			return new Vector4(1,0,v.y,v.w);
		}
		public static Vector4 IOYI(this Vector4 v) {
			return new Vector4(1,0,v.y,1);
		}
		public static Vector4 IOYO(this Vector4 v) {
			return new Vector4(1,0,v.y,0);
		}
		public static Vector4 IOZX(this Vector4 v) {
			return new Vector4(1,0,v.z,v.x);
		}
		public static Vector4 IOZY(this Vector4 v) {
			return new Vector4(1,0,v.z,v.y);
		}
		public static Vector4 IOZZ(this Vector4 v) {
			return new Vector4(1,0,v.z,v.z);
		}
		public static Vector4 IOZW(this Vector4 v) {
			return new Vector4(1,0,v.z,v.w);
		}
		public static Vector4 IOZI(this Vector4 v) {
			return new Vector4(1,0,v.z,1);
		}
		public static Vector4 IOZO(this Vector4 v) {
			return new Vector4(1,0,v.z,0);
		}
		public static Vector4 IOWX(this Vector4 v) {
			return new Vector4(1,0,v.w,v.x);
		}
		public static Vector4 IOWY(this Vector4 v) {
			return new Vector4(1,0,v.w,v.y);
		}
		public static Vector4 IOWZ(this Vector4 v) {
			return new Vector4(1,0,v.w,v.z);
		}
		public static Vector4 IOWW(this Vector4 v) {
			return new Vector4(1,0,v.w,v.w);
		}
		public static Vector4 IOWI(this Vector4 v) {
			return new Vector4(1,0,v.w,1);
		}
		public static Vector4 IOWO(this Vector4 v) {
			return new Vector4(1,0,v.w,0);
		}
		public static Vector4 IOIX(this Vector4 v) {
			return new Vector4(1,0,1,v.x);
		}
		public static Vector4 IOIY(this Vector4 v) {
			return new Vector4(1,0,1,v.y);
		}
		public static Vector4 IOIZ(this Vector4 v) {
			return new Vector4(1,0,1,v.z);
		}
		public static Vector4 IOIW(this Vector4 v) {
			return new Vector4(1,0,1,v.w);
		}
		/// <summary>
		/// Another method whose output does not read v: it always returns (1,0,1,1).
		/// </summary>
		public static Vector4 IOII(this Vector4 v) {
			return new Vector4(1,0,1,1);
		}
		public static Vector4 IOIO(this Vector4 v) {
			return new Vector4(1,0,1,0);
		}
		/// <summary>
		/// Only the last slot reads v: v = (2,3,4,5) gives (1,0,0,2).
		/// </summary>
		public static Vector4 IOOX(this Vector4 v) {
			return new Vector4(1,0,0,v.x);
		}
		public static Vector4 IOOY(this Vector4 v) {
			return new Vector4(1,0,0,v.y);
		}
		public static Vector4 IOOZ(this Vector4 v) {
			return new Vector4(1,0,0,v.z);
		}
		public static Vector4 IOOW(this Vector4 v) {
			return new Vector4(1,0,0,v.w);
		}
		public static Vector4 IOOI(this Vector4 v) {
			return new Vector4(1,0,0,1);
		}
		/// <summary>
		/// Returns (1,0,0,0) for every input, since no component of v is read.
		/// </summary>
		public static Vector4 IOOO(this Vector4 v) {
			return new Vector4(1,0,0,0);
		}
		/// <summary>
		/// From here on, the first slot is 0 instead of 1 and the second slot is copied from v.
		/// With v = (2,3,4,5) this returns (0,2,2,2).
		/// </summary>
		public static Vector4 OXXX(this Vector4 v) {
			return new Vector4(0,v.x,v.x,v.x);
		}
		public static Vector4 OXXY(this Vector4 v) {
			return new Vector4(0,v.x,v.x,v.y);
		}
		public static Vector4 OXXZ(this Vector4 v) {
			return new Vector4(0,v.x,v.x,v.z);
		}
		public static Vector4 OXXW(this Vector4 v) {
			return new Vector4(0,v.x,v.x,v.w);
		}
		public static Vector4 OXXI(this Vector4 v) {
			return new Vector4(0,v.x,v.x,1);
		}
		public static Vector4 OXXO(this Vector4 v) {
			return new Vector4(0,v.x,v.x,0);
		}
		public static Vector4 OXYX(this Vector4 v) {
			return new Vector4(0,v.x,v.y,v.x);
		}
		public static Vector4 OXYY(this Vector4 v) {
			return new Vector4(0,v.x,v.y,v.y);
		}
		/// <summary>
		/// Shifts x, y and z one slot to the right behind a leading 0 and drops w: v = (2,3,4,5)
		/// gives (0,2,3,4).
		/// </summary>
		public static Vector4 OXYZ(this Vector4 v) {
			return new Vector4(0,v.x,v.y,v.z);
		}
		public static Vector4 OXYW(this Vector4 v) {
			return new Vector4(0,v.x,v.y,v.w);
		}
		public static Vector4 OXYI(this Vector4 v) {
			return new Vector4(0,v.x,v.y,1);
		}
		public static Vector4 OXYO(this Vector4 v) {
			return new Vector4(0,v.x,v.y,0);
		}
		public static Vector4 OXZX(this Vector4 v) {
			return new Vector4(0,v.x,v.z,v.x);
		}
		public static Vector4 OXZY(this Vector4 v) {
			return new Vector4(0,v.x,v.z,v.y);
		}
		public static Vector4 OXZZ(this Vector4 v) {
			return new Vector4(0,v.x,v.z,v.z);
		}
		public static Vector4 OXZW(this Vector4 v) {
			return new Vector4(0,v.x,v.z,v.w);
		}
		public static Vector4 OXZI(this Vector4 v) {
			return new Vector4(0,v.x,v.z,1);
		}
		public static Vector4 OXZO(this Vector4 v) {
			return new Vector4(0,v.x,v.z,0);
		}
		public static Vector4 OXWX(this Vector4 v) {
			return new Vector4(0,v.x,v.w,v.x);
		}
		public static Vector4 OXWY(this Vector4 v) {
			return new Vector4(0,v.x,v.w,v.y);
		}
		public static Vector4 OXWZ(this Vector4 v) {
			return new Vector4(0,v.x,v.w,v.z);
		}
		public static Vector4 OXWW(this Vector4 v) {
			return new Vector4(0,v.x,v.w,v.w);
		}
		public static Vector4 OXWI(this Vector4 v) {
			return new Vector4(0,v.x,v.w,1);
		}
		public static Vector4 OXWO(this Vector4 v) {
			return new Vector4(0,v.x,v.w,0);
		}
		/// <summary>
		/// Copies x into the second and fourth slots, with a constant 1 between them: v = (2,3,4,5)
		/// gives (0,2,1,2).
		/// </summary>
		public static Vector4 OXIX(this Vector4 v) {
			return new Vector4(0,v.x,1,v.x);
		}
		public static Vector4 OXIY(this Vector4 v) {
			return new Vector4(0,v.x,1,v.y);
		}
		public static Vector4 OXIZ(this Vector4 v) {
			return new Vector4(0,v.x,1,v.z);
		}
		public static Vector4 OXIW(this Vector4 v) {
			return new Vector4(0,v.x,1,v.w);
		}
		public static Vector4 OXII(this Vector4 v) {
			return new Vector4(0,v.x,1,1);
		}
		public static Vector4 OXIO(this Vector4 v) {
			return new Vector4(0,v.x,1,0);
		}
		public static Vector4 OXOX(this Vector4 v) {
			return new Vector4(0,v.x,0,v.x);
		}
		public static Vector4 OXOY(this Vector4 v) {
			return new Vector4(0,v.x,0,v.y);
		}
		public static Vector4 OXOZ(this Vector4 v) {
			return new Vector4(0,v.x,0,v.z);
		}
		public static Vector4 OXOW(this Vector4 v) {
			return new Vector4(0,v.x,0,v.w);
		}
		public static Vector4 OXOI(this Vector4 v) {
			return new Vector4(0,v.x,0,1);
		}
		/// <summary>
		/// Only x survives, in the second slot: v = (2,3,4,5) gives (0,2,0,0).
		/// </summary>
		public static Vector4 OXOO(this Vector4 v) {
			return new Vector4(0,v.x,0,0);
		}
		/// <summary>
		/// The second slot now takes y: v = (2,3,4,5) gives (0,3,2,2).
		/// </summary>
		public static Vector4 OYXX(this Vector4 v) {
			return new Vector4(0,v.y,v.x,v.x);
		}
		public static Vector4 OYXY(this Vector4 v) {
			return new Vector4(0,v.y,v.x,v.y);
		}
		public static Vector4 OYXZ(this Vector4 v) {
			return new Vector4(0,v.y,v.x,v.z);
		}
		public static Vector4 OYXW(this Vector4 v) {
			return new Vector4(0,v.y,v.x,v.w);
		}
		public static Vector4 OYXI(this Vector4 v) {
			return new Vector4(0,v.y,v.x,1);
		}
		public static Vector4 OYXO(this Vector4 v) {
			return new Vector4(0,v.y,v.x,0);
		}
		public static Vector4 OYYX(this Vector4 v) {
			return new Vector4(0,v.y,v.y,v.x);
		}
		public static Vector4 OYYY(this Vector4 v) {
			return new Vector4(0,v.y,v.y,v.y);
		}
		public static Vector4 OYYZ(this Vector4 v) {
			return new Vector4(0,v.y,v.y,v.z);
		}
		public static Vector4 OYYW(this Vector4 v) {
			return new Vector4(0,v.y,v.y,v.w);
		}
		public static Vector4 OYYI(this Vector4 v) {
			return new Vector4(0,v.y,v.y,1);
		}
		public static Vector4 OYYO(this Vector4 v) {
			return new Vector4(0,v.y,v.y,0);
		}
		public static Vector4 OYZX(this Vector4 v) {
			return new Vector4(0,v.y,v.z,v.x);
		}
		public static Vector4 OYZY(this Vector4 v) {
			return new Vector4(0,v.y,v.z,v.y);
		}
		public static Vector4 OYZZ(this Vector4 v) {
			return new Vector4(0,v.y,v.z,v.z);
		}
		/// <summary>
		/// Keeps y, z and w in order after a leading 0 and drops x: v = (2,3,4,5) gives (0,3,4,5).
		/// </summary>
		public static Vector4 OYZW(this Vector4 v) {
			return new Vector4(0,v.y,v.z,v.w);
		}
		public static Vector4 OYZI(this Vector4 v) {
			return new Vector4(0,v.y,v.z,1);
		}
		public static Vector4 OYZO(this Vector4 v) {
			return new Vector4(0,v.y,v.z,0);
		}
		public static Vector4 OYWX(this Vector4 v) {
			return new Vector4(0,v.y,v.w,v.x);
		}
		public static Vector4 OYWY(this Vector4 v) {
			return new Vector4(0,v.y,v.w,v.y);
		}
		public static Vector4 OYWZ(this Vector4 v) {
			return new Vector4(0,v.y,v.w,v.z);
		}
		public static Vector4 OYWW(this Vector4 v) {
			return new Vector4(0,v.y,v.w,v.w);
		}
		public static Vector4 OYWI(this Vector4 v) {
			return new Vector4(0,v.y,v.w,1);
		}
		public static Vector4 OYWO(this Vector4 v) {
			return new Vector4(0,v.y,v.w,0);
		}
		public static Vector4 OYIX(this Vector4 v) {
			return new Vector4(0,v.y,1,v.x);
		}
		public static Vector4 OYIY(this Vector4 v) {
			return new Vector4(0,v.y,1,v.y);
		}
		public static Vector4 OYIZ(this Vector4 v) {
			return new Vector4(0,v.y,1,v.z);
		}
		public static Vector4 OYIW(this Vector4 v) {
			return new Vector4(0,v.y,1,v.w);
		}
		public static Vector4 OYII(this Vector4 v) {
			return new Vector4(0,v.y,1,1);
		}
		public static Vector4 OYIO(this Vector4 v) {
			return new Vector4(0,v.y,1,0);
		}
		/// <summary>
		/// For v = (2,3,4,5) this gives (0,3,0,2), so only y and x are read.
		/// </summary>
		public static Vector4 OYOX(this Vector4 v) {
			return new Vector4(0,v.y,0,v.x);
		}
		public static Vector4 OYOY(this Vector4 v) {
			return new Vector4(0,v.y,0,v.y);
		}
		public static Vector4 OYOZ(this Vector4 v) {
			return new Vector4(0,v.y,0,v.z);
		}
		public static Vector4 OYOW(this Vector4 v) {
			return new Vector4(0,v.y,0,v.w);
		}
		public static Vector4 OYOI(this Vector4 v) {
			return new Vector4(0,v.y,0,1);
		}
		public static Vector4 OYOO(this Vector4 v) {
			return new Vector4(0,v.y,0,0);
		}
		/// <summary>
		/// The second slot now takes z: v = (2,3,4,5) gives (0,4,2,2).
		/// </summary>
		public static Vector4 OZXX(this Vector4 v) {
			return new Vector4(0,v.z,v.x,v.x);
		}
		public static Vector4 OZXY(this Vector4 v) {
			return new Vector4(0,v.z,v.x,v.y);
		}
		public static Vector4 OZXZ(this Vector4 v) {
			return new Vector4(0,v.z,v.x,v.z);
		}
		public static Vector4 OZXW(this Vector4 v) {
			return new Vector4(0,v.z,v.x,v.w);
		}
		public static Vector4 OZXI(this Vector4 v) {
			return new Vector4(0,v.z,v.x,1);
		}
		public static Vector4 OZXO(this Vector4 v) {
			return new Vector4(0,v.z,v.x,0);
		}
		public static Vector4 OZYX(this Vector4 v) {
			// Places z, y and x after the leading 0, reversing their usual order: v = (2,3,4,5)
			// gives (0,4,3,2).
			return new Vector4(0,v.z,v.y,v.x);
		}
		public static Vector4 OZYY(this Vector4 v) {
			return new Vector4(0,v.z,v.y,v.y);
		}
		public static Vector4 OZYZ(this Vector4 v) {
			return new Vector4(0,v.z,v.y,v.z);
		}
		public static Vector4 OZYW(this Vector4 v) {
			return new Vector4(0,v.z,v.y,v.w);
		}
		public static Vector4 OZYI(this Vector4 v) {
			return new Vector4(0,v.z,v.y,1);
		}
		public static Vector4 OZYO(this Vector4 v) {
			return new Vector4(0,v.z,v.y,0);
		}
		public static Vector4 OZZX(this Vector4 v) {
			return new Vector4(0,v.z,v.z,v.x);
		}
		public static Vector4 OZZY(this Vector4 v) {
			return new Vector4(0,v.z,v.z,v.y);
		}
		/// <summary>
		/// Here z fills all three slots that are not constant: v = (2,3,4,5) gives (0,4,4,4).
		/// </summary>
		public static Vector4 OZZZ(this Vector4 v) {
			return new Vector4(0,v.z,v.z,v.z);
		}
		public static Vector4 OZZW(this Vector4 v) {
			return new Vector4(0,v.z,v.z,v.w);
		}
		public static Vector4 OZZI(this Vector4 v) {
			return new Vector4(0,v.z,v.z,1);
		}
		public static Vector4 OZZO(this Vector4 v) {
			return new Vector4(0,v.z,v.z,0);
		}
		/// <summary>
		/// Reads z, w and x in that order: v = (2,3,4,5) gives (0,4,5,2).
		/// </summary>
		public static Vector4 OZWX(this Vector4 v) {
			return new Vector4(0,v.z,v.w,v.x);
		}
		public static Vector4 OZWY(this Vector4 v) {
			return new Vector4(0,v.z,v.w,v.y);
		}
		/// <summary>
		/// Here z appears in both the second and fourth slots, with w between them: v = (2,3,4,5)
		/// gives (0,4,5,4).
		/// </summary>
		public static Vector4 OZWZ(this Vector4 v) {
			return new Vector4(0,v.z,v.w,v.z);
		}
	}
}
