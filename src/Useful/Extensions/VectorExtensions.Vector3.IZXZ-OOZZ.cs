using UnityEngine;

namespace Useful.Extensions {
	public static partial class VectorExtensions {
		public static Vector4 IZXZ(this Vector3 v) { return new Vector4(1f, v.z, v.x, v.z); }
		public static Vector4 IZXI(this Vector3 v) { return new Vector4(1f, v.z, v.x, 1f); }
		public static Vector4 IZXO(this Vector3 v) { return new Vector4(1f, v.z, v.x, 0f); }
		/// <summary>
		/// Puts the three components in reverse order behind a leading 1f, so (2, 3, 4) becomes (1,
		/// 4, 3, 2). Each slot receives an exact copy of the float it names, with no arithmetic
		/// applied.
		/// </summary>
		public static Vector4 IZYX(this Vector3 v) { return new Vector4(1f, v.z, v.y, v.x); }
		public static Vector4 IZYY(this Vector3 v) { return new Vector4(1f, v.z, v.y, v.y); }
		public static Vector4 IZYZ(this Vector3 v) { return new Vector4(1f, v.z, v.y, v.z); }
		public static Vector4 IZYI(this Vector3 v) { return new Vector4(1f, v.z, v.y, 1f); }
		public static Vector4 IZYO(this Vector3 v) { return new Vector4(1f, v.z, v.y, 0f); }
		public static Vector4 IZZX(this Vector3 v) { return new Vector4(1f, v.z, v.z, v.x); }
		public static Vector4 IZZY(this Vector3 v) { return new Vector4(1f, v.z, v.z, v.y); }
		/// <summary>
		/// Copies z into the last three slots. For v = (2, 3, 4) the result is (1, 4, 4, 4), and
		/// v.x and v.y are never read.
		/// </summary>
		public static Vector4 IZZZ(this Vector3 v) { return new Vector4(1f, v.z, v.z, v.z); }
		public static Vector4 IZZI(this Vector3 v) { return new Vector4(1f, v.z, v.z, 1f); }
		public static Vector4 IZZO(this Vector3 v) { return new Vector4(1f, v.z, v.z, 0f); }
		public static Vector4 IZIX(this Vector3 v) { return new Vector4(1f, v.z, 1f, v.x); }
		public static Vector4 IZIY(this Vector3 v) { return new Vector4(1f, v.z, 1f, v.y); }
		public static Vector4 IZIZ(this Vector3 v) { return new Vector4(1f, v.z, 1f, v.z); }
		/// <summary>
		/// Only v.z is read here; the other three slots are constants, so (2, 3, 4) gives (1, 4, 1,
		/// 1) whatever x and y hold.
		/// </summary>
		public static Vector4 IZII(this Vector3 v) { return new Vector4(1f, v.z, 1f, 1f); }
		public static Vector4 IZIO(this Vector3 v) { return new Vector4(1f, v.z, 1f, 0f); }
		public static Vector4 IZOX(this Vector3 v) { return new Vector4(1f, v.z, 0f, v.x); }
		public static Vector4 IZOY(this Vector3 v) { return new Vector4(1f, v.z, 0f, v.y); }
		public static Vector4 IZOZ(this Vector3 v) { return new Vector4(1f, v.z, 0f, v.z); }
		public static Vector4 IZOI(this Vector3 v) { return new Vector4(1f, v.z, 0f, 1f); }
		/// <summary>
		/// Keeps z in the second slot and zeros the last two, so (2, 3, 4) becomes (1, 4, 0, 0).
		/// </summary>
		public static Vector4 IZOO(this Vector3 v) { return new Vector4(1f, v.z, 0f, 0f); }

		/// <summary>
		/// In this group the first two slots are fixed at 1f, so only the last two slots carry
		/// input. For v = (2, 3, 4), IIXY on the next line returns (1, 1, 2, 3), and this method
		/// returns (1, 1, 2, 2).
		/// </summary>
		public static Vector4 IIXX(this Vector3 v) { return new Vector4(1f, 1f, v.x, v.x); }
		public static Vector4 IIXY(this Vector3 v) { return new Vector4(1f, 1f, v.x, v.y); }
		public static Vector4 IIXZ(this Vector3 v) { return new Vector4(1f, 1f, v.x, v.z); }
		public static Vector4 IIXI(this Vector3 v) { return new Vector4(1f, 1f, v.x, 1f); }
		public static Vector4 IIXO(this Vector3 v) { return new Vector4(1f, 1f, v.x, 0f); }
		public static Vector4 IIYX(this Vector3 v) { return new Vector4(1f, 1f, v.y, v.x); }
		public static Vector4 IIYY(this Vector3 v) { return new Vector4(1f, 1f, v.y, v.y); }
		public static Vector4 IIYZ(this Vector3 v) { return new Vector4(1f, 1f, v.y, v.z); }
		public static Vector4 IIYI(this Vector3 v) { return new Vector4(1f, 1f, v.y, 1f); }
		public static Vector4 IIYO(this Vector3 v) { return new Vector4(1f, 1f, v.y, 0f); }
		public static Vector4 IIZX(this Vector3 v) { return new Vector4(1f, 1f, v.z, v.x); }
		public static Vector4 IIZY(this Vector3 v) { return new Vector4(1f, 1f, v.z, v.y); }
		public static Vector4 IIZZ(this Vector3 v) { return new Vector4(1f, 1f, v.z, v.z); }
		public static Vector4 IIZI(this Vector3 v) { return new Vector4(1f, 1f, v.z, 1f); }
		public static Vector4 IIZO(this Vector3 v) { return new Vector4(1f, 1f, v.z, 0f); }
		public static Vector4 IIIX(this Vector3 v) { return new Vector4(1f, 1f, 1f, v.x); }
		public static Vector4 IIIY(this Vector3 v) { return new Vector4(1f, 1f, 1f, v.y); }
		public static Vector4 IIIZ(this Vector3 v) { return new Vector4(1f, 1f, 1f, v.z); }
		/// <summary>
		/// The parameter is never read, so the result is (1, 1, 1, 1) for any input, including one
		/// holding NaN. It can still only be called on a Vector3 value because it is declared as an
		/// extension.
		/// </summary>
		public static Vector4 IIII(this Vector3 v) { return new Vector4(1f, 1f, 1f, 1f); }
		public static Vector4 IIIO(this Vector3 v) { return new Vector4(1f, 1f, 1f, 0f); }
		public static Vector4 IIOX(this Vector3 v) { return new Vector4(1f, 1f, 0f, v.x); }
		public static Vector4 IIOY(this Vector3 v) { return new Vector4(1f, 1f, 0f, v.y); }
		public static Vector4 IIOZ(this Vector3 v) { return new Vector4(1f, 1f, 0f, v.z); }
		public static Vector4 IIOI(this Vector3 v) { return new Vector4(1f, 1f, 0f, 1f); }
		/// <summary>
		/// Also ignores its input and always returns (1, 1, 0, 0); together with the other
		/// letter-only names, it gives a fixed pattern through the same call style.
		/// </summary>
		public static Vector4 IIOO(this Vector3 v) { return new Vector4(1f, 1f, 0f, 0f); }

		/// <summary>
		/// In this group the first slot is 1f and the second is 0f, so input reaches only the third
		/// and fourth slots. For (2, 3, 4), IOXZ two lines below returns (1, 0, 2, 4).
		/// </summary>
		public static Vector4 IOXX(this Vector3 v) { return new Vector4(1f, 0f, v.x, v.x); }
		public static Vector4 IOXY(this Vector3 v) { return new Vector4(1f, 0f, v.x, v.y); }
		public static Vector4 IOXZ(this Vector3 v) { return new Vector4(1f, 0f, v.x, v.z); }
		public static Vector4 IOXI(this Vector3 v) { return new Vector4(1f, 0f, v.x, 1f); }
		public static Vector4 IOXO(this Vector3 v) { return new Vector4(1f, 0f, v.x, 0f); }
		public static Vector4 IOYX(this Vector3 v) { return new Vector4(1f, 0f, v.y, v.x); }
		public static Vector4 IOYY(this Vector3 v) { return new Vector4(1f, 0f, v.y, v.y); }
		public static Vector4 IOYZ(this Vector3 v) { return new Vector4(1f, 0f, v.y, v.z); }
		public static Vector4 IOYI(this Vector3 v) { return new Vector4(1f, 0f, v.y, 1f); }
		public static Vector4 IOYO(this Vector3 v) { return new Vector4(1f, 0f, v.y, 0f); }
		public static Vector4 IOZX(this Vector3 v) { return new Vector4(1f, 0f, v.z, v.x); }
		public static Vector4 IOZY(this Vector3 v) { return new Vector4(1f, 0f, v.z, v.y); }
		public static Vector4 IOZZ(this Vector3 v) { return new Vector4(1f, 0f, v.z, v.z); }
		public static Vector4 IOZI(this Vector3 v) { return new Vector4(1f, 0f, v.z, 1f); }
		public static Vector4 IOZO(this Vector3 v) { return new Vector4(1f, 0f, v.z, 0f); }
		public static Vector4 IOIX(this Vector3 v) { return new Vector4(1f, 0f, 1f, v.x); }
		public static Vector4 IOIY(this Vector3 v) { return new Vector4(1f, 0f, 1f, v.y); }
		public static Vector4 IOIZ(this Vector3 v) { return new Vector4(1f, 0f, 1f, v.z); }
		public static Vector4 IOII(this Vector3 v) { return new Vector4(1f, 0f, 1f, 1f); }
		/// <summary>
		/// Returns the alternating constant (1, 0, 1, 0) without reading v.
		/// </summary>
		public static Vector4 IOIO(this Vector3 v) { return new Vector4(1f, 0f, 1f, 0f); }
		public static Vector4 IOOX(this Vector3 v) { return new Vector4(1f, 0f, 0f, v.x); }
		public static Vector4 IOOY(this Vector3 v) { return new Vector4(1f, 0f, 0f, v.y); }
		public static Vector4 IOOZ(this Vector3 v) { return new Vector4(1f, 0f, 0f, v.z); }
		public static Vector4 IOOI(this Vector3 v) { return new Vector4(1f, 0f, 0f, 1f); }
		/// <summary>
		/// Returns (1, 0, 0, 0) for every input, since the parameter is not read.
		/// </summary>
		public static Vector4 IOOO(this Vector3 v) { return new Vector4(1f, 0f, 0f, 0f); }

		/// <summary>
		/// From here the groups start with 0f instead of 1f, following the same slot rules. This
		/// first one copies x into the last three slots: (2, 3, 4) becomes (0, 2, 2, 2).
		/// </summary>
		public static Vector4 OXXX(this Vector3 v) { return new Vector4(0f, v.x, v.x, v.x); }
		public static Vector4 OXXY(this Vector3 v) { return new Vector4(0f, v.x, v.x, v.y); }
		public static Vector4 OXXZ(this Vector3 v) { return new Vector4(0f, v.x, v.x, v.z); }
		public static Vector4 OXXI(this Vector3 v) { return new Vector4(0f, v.x, v.x, 1f); }
		public static Vector4 OXXO(this Vector3 v) { return new Vector4(0f, v.x, v.x, 0f); }
		public static Vector4 OXYX(this Vector3 v) { return new Vector4(0f, v.x, v.y, v.x); }
		public static Vector4 OXYY(this Vector3 v) { return new Vector4(0f, v.x, v.y, v.y); }
		/// <summary>
		/// Keeps all three components in their original order but shifts them one slot right behind
		/// a 0f, so (2, 3, 4) becomes (0, 2, 3, 4). The input lands in the result's y, z and w
		/// fields, not in x, y and z.
		/// </summary>
		public static Vector4 OXYZ(this Vector3 v) { return new Vector4(0f, v.x, v.y, v.z); }
		/// <summary>
		/// Like the line above, but it ends with 1f and drops z: (2, 3, 4) becomes (0, 2, 3, 1).
		/// </summary>
		public static Vector4 OXYI(this Vector3 v) { return new Vector4(0f, v.x, v.y, 1f); }
		public static Vector4 OXYO(this Vector3 v) { return new Vector4(0f, v.x, v.y, 0f); }
		public static Vector4 OXZX(this Vector3 v) { return new Vector4(0f, v.x, v.z, v.x); }
		public static Vector4 OXZY(this Vector3 v) { return new Vector4(0f, v.x, v.z, v.y); }
		public static Vector4 OXZZ(this Vector3 v) { return new Vector4(0f, v.x, v.z, v.z); }
		public static Vector4 OXZI(this Vector3 v) { return new Vector4(0f, v.x, v.z, 1f); }
		public static Vector4 OXZO(this Vector3 v) { return new Vector4(0f, v.x, v.z, 0f); }
		public static Vector4 OXIX(this Vector3 v) { return new Vector4(0f, v.x, 1f, v.x); }
		public static Vector4 OXIY(this Vector3 v) { return new Vector4(0f, v.x, 1f, v.y); }
		public static Vector4 OXIZ(this Vector3 v) { return new Vector4(0f, v.x, 1f, v.z); }
		public static Vector4 OXII(this Vector3 v) { return new Vector4(0f, v.x, 1f, 1f); }
		public static Vector4 OXIO(this Vector3 v) { return new Vector4(0f, v.x, 1f, 0f); }
		public static Vector4 OXOX(this Vector3 v) { return new Vector4(0f, v.x, 0f, v.x); }
		public static Vector4 OXOY(this Vector3 v) { return new Vector4(0f, v.x, 0f, v.y); }
		public static Vector4 OXOZ(this Vector3 v) { return new Vector4(0f, v.x, 0f, v.z); }
		public static Vector4 OXOI(this Vector3 v) { return new Vector4(0f, v.x, 0f, 1f); }
		/// <summary>
		/// Keeps only x, in the second slot, so (2, 3, 4) becomes (0, 2, 0, 0).
		/// </summary>
		public static Vector4 OXOO(this Vector3 v) { return new Vector4(0f, v.x, 0f, 0f); }

		/// <summary>
		/// In this group y takes the second slot after the leading 0f; the last two letters choose
		/// the remaining slots as before. For (2, 3, 4) this returns (0, 3, 2, 2).
		/// </summary>
		public static Vector4 OYXX(this Vector3 v) { return new Vector4(0f, v.y, v.x, v.x); }
		public static Vector4 OYXY(this Vector3 v) { return new Vector4(0f, v.y, v.x, v.y); }
		public static Vector4 OYXZ(this Vector3 v) { return new Vector4(0f, v.y, v.x, v.z); }
		public static Vector4 OYXI(this Vector3 v) { return new Vector4(0f, v.y, v.x, 1f); }
		public static Vector4 OYXO(this Vector3 v) { return new Vector4(0f, v.y, v.x, 0f); }
		public static Vector4 OYYX(this Vector3 v) { return new Vector4(0f, v.y, v.y, v.x); }
		public static Vector4 OYYY(this Vector3 v) { return new Vector4(0f, v.y, v.y, v.y); }
		public static Vector4 OYYZ(this Vector3 v) { return new Vector4(0f, v.y, v.y, v.z); }
		public static Vector4 OYYI(this Vector3 v) { return new Vector4(0f, v.y, v.y, 1f); }
		public static Vector4 OYYO(this Vector3 v) { return new Vector4(0f, v.y, v.y, 0f); }
		/// <summary>
		/// Rotates the components left by one behind the 0f: (2, 3, 4) becomes (0, 3, 4, 2).
		/// </summary>
		public static Vector4 OYZX(this Vector3 v) { return new Vector4(0f, v.y, v.z, v.x); }
		public static Vector4 OYZY(this Vector3 v) { return new Vector4(0f, v.y, v.z, v.y); }
		public static Vector4 OYZZ(this Vector3 v) { return new Vector4(0f, v.y, v.z, v.z); }
		public static Vector4 OYZI(this Vector3 v) { return new Vector4(0f, v.y, v.z, 1f); }
		public static Vector4 OYZO(this Vector3 v) { return new Vector4(0f, v.y, v.z, 0f); }
		public static Vector4 OYIX(this Vector3 v) { return new Vector4(0f, v.y, 1f, v.x); }
		public static Vector4 OYIY(this Vector3 v) { return new Vector4(0f, v.y, 1f, v.y); }
		public static Vector4 OYIZ(this Vector3 v) { return new Vector4(0f, v.y, 1f, v.z); }
		public static Vector4 OYII(this Vector3 v) { return new Vector4(0f, v.y, 1f, 1f); }
		public static Vector4 OYIO(this Vector3 v) { return new Vector4(0f, v.y, 1f, 0f); }
		public static Vector4 OYOX(this Vector3 v) { return new Vector4(0f, v.y, 0f, v.x); }
		public static Vector4 OYOY(this Vector3 v) { return new Vector4(0f, v.y, 0f, v.y); }
		public static Vector4 OYOZ(this Vector3 v) { return new Vector4(0f, v.y, 0f, v.z); }
		public static Vector4 OYOI(this Vector3 v) { return new Vector4(0f, v.y, 0f, 1f); }
		public static Vector4 OYOO(this Vector3 v) { return new Vector4(0f, v.y, 0f, 0f); }

		/// <summary>
		/// In this group z takes the second slot. For (2, 3, 4) this method returns (0, 4, 2, 2).
		/// </summary>
		public static Vector4 OZXX(this Vector3 v) { return new Vector4(0f, v.z, v.x, v.x); }
		public static Vector4 OZXY(this Vector3 v) { return new Vector4(0f, v.z, v.x, v.y); }
		public static Vector4 OZXZ(this Vector3 v) { return new Vector4(0f, v.z, v.x, v.z); }
		public static Vector4 OZXI(this Vector3 v) { return new Vector4(0f, v.z, v.x, 1f); }
		public static Vector4 OZXO(this Vector3 v) { return new Vector4(0f, v.z, v.x, 0f); }
		/// <summary>
		/// Reverses the components behind a leading 0f, so (2, 3, 4) becomes (0, 4, 3, 2); IZYX
		/// above is the same with 1f first.
		/// </summary>
		public static Vector4 OZYX(this Vector3 v) { return new Vector4(0f, v.z, v.y, v.x); }
		public static Vector4 OZYY(this Vector3 v) { return new Vector4(0f, v.z, v.y, v.y); }
		public static Vector4 OZYZ(this Vector3 v) { return new Vector4(0f, v.z, v.y, v.z); }
		public static Vector4 OZYI(this Vector3 v) { return new Vector4(0f, v.z, v.y, 1f); }
		public static Vector4 OZYO(this Vector3 v) { return new Vector4(0f, v.z, v.y, 0f); }
		public static Vector4 OZZX(this Vector3 v) { return new Vector4(0f, v.z, v.z, v.x); }
		public static Vector4 OZZY(this Vector3 v) { return new Vector4(0f, v.z, v.z, v.y); }
		/// <summary>
		/// Copies z into three slots: (2, 3, 4) becomes (0, 4, 4, 4).
		/// </summary>
		public static Vector4 OZZZ(this Vector3 v) { return new Vector4(0f, v.z, v.z, v.z); }
		public static Vector4 OZZI(this Vector3 v) { return new Vector4(0f, v.z, v.z, 1f); }
		public static Vector4 OZZO(this Vector3 v) { return new Vector4(0f, v.z, v.z, 0f); }
		public static Vector4 OZIX(this Vector3 v) { return new Vector4(0f, v.z, 1f, v.x); }
		public static Vector4 OZIY(this Vector3 v) { return new Vector4(0f, v.z, 1f, v.y); }
		public static Vector4 OZIZ(this Vector3 v) { return new Vector4(0f, v.z, 1f, v.z); }
		public static Vector4 OZII(this Vector3 v) { return new Vector4(0f, v.z, 1f, 1f); }
		public static Vector4 OZIO(this Vector3 v) { return new Vector4(0f, v.z, 1f, 0f); }
		public static Vector4 OZOX(this Vector3 v) { return new Vector4(0f, v.z, 0f, v.x); }
		public static Vector4 OZOY(this Vector3 v) { return new Vector4(0f, v.z, 0f, v.y); }
		public static Vector4 OZOZ(this Vector3 v) { return new Vector4(0f, v.z, 0f, v.z); }
		public static Vector4 OZOI(this Vector3 v) { return new Vector4(0f, v.z, 0f, 1f); }
		public static Vector4 OZOO(this Vector3 v) { return new Vector4(0f, v.z, 0f, 0f); }

		/// <summary>
		/// In this group the first two slots are the constants 0f and 1f, so only the last two
		/// slots depend on v. For (2, 3, 4), OIZY below returns (0, 1, 4, 3).
		/// </summary>
		public static Vector4 OIXX(this Vector3 v) { return new Vector4(0f, 1f, v.x, v.x); }
		public static Vector4 OIXY(this Vector3 v) { return new Vector4(0f, 1f, v.x, v.y); }
		public static Vector4 OIXZ(this Vector3 v) { return new Vector4(0f, 1f, v.x, v.z); }
		public static Vector4 OIXI(this Vector3 v) { return new Vector4(0f, 1f, v.x, 1f); }
		public static Vector4 OIXO(this Vector3 v) { return new Vector4(0f, 1f, v.x, 0f); }
		public static Vector4 OIYX(this Vector3 v) { return new Vector4(0f, 1f, v.y, v.x); }
		public static Vector4 OIYY(this Vector3 v) { return new Vector4(0f, 1f, v.y, v.y); }
		public static Vector4 OIYZ(this Vector3 v) { return new Vector4(0f, 1f, v.y, v.z); }
		public static Vector4 OIYI(this Vector3 v) { return new Vector4(0f, 1f, v.y, 1f); }
		public static Vector4 OIYO(this Vector3 v) { return new Vector4(0f, 1f, v.y, 0f); }
		public static Vector4 OIZX(this Vector3 v) { return new Vector4(0f, 1f, v.z, v.x); }
		public static Vector4 OIZY(this Vector3 v) { return new Vector4(0f, 1f, v.z, v.y); }
		public static Vector4 OIZZ(this Vector3 v) { return new Vector4(0f, 1f, v.z, v.z); }
		public static Vector4 OIZI(this Vector3 v) { return new Vector4(0f, 1f, v.z, 1f); }
		public static Vector4 OIZO(this Vector3 v) { return new Vector4(0f, 1f, v.z, 0f); }
		public static Vector4 OIIX(this Vector3 v) { return new Vector4(0f, 1f, 1f, v.x); }
		public static Vector4 OIIY(this Vector3 v) { return new Vector4(0f, 1f, 1f, v.y); }
		public static Vector4 OIIZ(this Vector3 v) { return new Vector4(0f, 1f, 1f, v.z); }
		/// <summary>
		/// Does not read v and always returns (0, 1, 1, 1).
		/// </summary>
		public static Vector4 OIII(this Vector3 v) { return new Vector4(0f, 1f, 1f, 1f); }
		public static Vector4 OIIO(this Vector3 v) { return new Vector4(0f, 1f, 1f, 0f); }
		public static Vector4 OIOX(this Vector3 v) { return new Vector4(0f, 1f, 0f, v.x); }
		public static Vector4 OIOY(this Vector3 v) { return new Vector4(0f, 1f, 0f, v.y); }
		public static Vector4 OIOZ(this Vector3 v) { return new Vector4(0f, 1f, 0f, v.z); }
		public static Vector4 OIOI(this Vector3 v) { return new Vector4(0f, 1f, 0f, 1f); }
		/// <summary>
		/// Also a constant, (0, 1, 0, 0), whatever the input holds.
		/// </summary>
		public static Vector4 OIOO(this Vector3 v) { return new Vector4(0f, 1f, 0f, 0f); }

		/// <summary>
		/// In this group both leading slots are 0f, so input reaches only the last two slots. For
		/// (2, 3, 4) this method returns (0, 0, 2, 2), and OOXY on the next line returns (0, 0, 2,
		/// 3).
		/// </summary>
		public static Vector4 OOXX(this Vector3 v) { return new Vector4(0f, 0f, v.x, v.x); }
		public static Vector4 OOXY(this Vector3 v) { return new Vector4(0f, 0f, v.x, v.y); }
		public static Vector4 OOXZ(this Vector3 v) { return new Vector4(0f, 0f, v.x, v.z); }
		public static Vector4 OOXI(this Vector3 v) { return new Vector4(0f, 0f, v.x, 1f); }
		public static Vector4 OOXO(this Vector3 v) { return new Vector4(0f, 0f, v.x, 0f); }
		public static Vector4 OOYX(this Vector3 v) { return new Vector4(0f, 0f, v.y, v.x); }
		public static Vector4 OOYY(this Vector3 v) { return new Vector4(0f, 0f, v.y, v.y); }
		public static Vector4 OOYZ(this Vector3 v) { return new Vector4(0f, 0f, v.y, v.z); }
		public static Vector4 OOYI(this Vector3 v) { return new Vector4(0f, 0f, v.y, 1f); }
		public static Vector4 OOYO(this Vector3 v) { return new Vector4(0f, 0f, v.y, 0f); }
		public static Vector4 OOZX(this Vector3 v) { return new Vector4(0f, 0f, v.z, v.x); }
		public static Vector4 OOZY(this Vector3 v) { return new Vector4(0f, 0f, v.z, v.y); }
		/// <summary>
		/// Copies z into the last two slots, so (2, 3, 4) becomes (0, 0, 4, 4); x and y are not
		/// read.
		/// </summary>
		public static Vector4 OOZZ(this Vector3 v) { return new Vector4(0f, 0f, v.z, v.z); }
	}
}
