using UnityEngine;

namespace Useful.Extensions
{
    public static partial class VectorExtensions
    {
        #region VectorSwizzling
		/// <summary>
		/// Returns (w, 1, y, 1), so for v = (5, 6, 7, 8) it gives (8, 1, 6, 1); x and z of the
		/// input are not used.
		/// </summary>
		public static Vector4 WIYI(this Vector4 v)
		{
			// The integer literals 1 and 0 convert implicitly to float for the Vector4
			// constructor, so the constants come out as exact 1f and 0f. Components are copied
			// without arithmetic, so a NaN or infinity in w or y passes straight through
			// unchanged.
			return new Vector4(v.w, 1, v.y, 1);
		}

		/// <summary>
		/// Matches WIYI except that the fourth slot is 0 instead of 1: (5, 6, 7, 8) gives (8, 1, 6,
		/// 0).
		/// </summary>
		public static Vector4 WIYO(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.y, 0);
		}

		/// <summary>
		/// Puts w first and x last, with 1 in slot two and z in slot three: (10, 20, 30, 40) gives
		/// (40, 1, 30, 10).
		/// </summary>
		public static Vector4 WIZX(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.z, v.x);
		}

		public static Vector4 WIZY(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.z, v.y);
		}

		/// <summary>
		/// z is read twice, so slots three and four always hold equal values, and neither x nor y
		/// appears in the result.
		/// </summary>
		public static Vector4 WIZZ(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.z, v.z);
		}

		public static Vector4 WIZW(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.z, v.w);
		}

		public static Vector4 WIZI(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.z, 1);
		}

		public static Vector4 WIZO(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.z, 0);
		}

		/// <summary>
		/// w fills both the first and third slots: (1, 2, 3, 4) becomes (4, 1, 4, 1).
		/// </summary>
		public static Vector4 WIWX(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.w, v.x);
		}

		public static Vector4 WIWY(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.w, v.y);
		}

		public static Vector4 WIWZ(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.w, v.z);
		}

		/// <summary>
		/// Three copies of w plus a single 1: (0, 0, 0, -2) gives (-2, 1, -2, -2).
		/// </summary>
		public static Vector4 WIWW(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.w, v.w);
		}

		public static Vector4 WIWI(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.w, 1);
		}

		public static Vector4 WIWO(this Vector4 v)
		{
			return new Vector4(v.w, 1, v.w, 0);
		}

		/// <summary>
		/// Two constant slots sit in the middle: (1, 2, 3, 4) gives (4, 1, 1, 1), which matches
		/// WIII for any input whose x is 1.
		/// </summary>
		public static Vector4 WIIX(this Vector4 v)
		{
			return new Vector4(v.w, 1, 1, v.x);
		}

		public static Vector4 WIIY(this Vector4 v)
		{
			return new Vector4(v.w, 1, 1, v.y);
		}

		public static Vector4 WIIZ(this Vector4 v)
		{
			return new Vector4(v.w, 1, 1, v.z);
		}

		public static Vector4 WIIW(this Vector4 v)
		{
			return new Vector4(v.w, 1, 1, v.w);
		}

		/// <summary>
		/// Only w is taken from the input and every other slot is 1, so the result differs from (1,
		/// 1, 1, 1) in its first component alone.
		/// </summary>
		public static Vector4 WIII(this Vector4 v)
		{
			return new Vector4(v.w, 1, 1, 1);
		}

		public static Vector4 WIIO(this Vector4 v)
		{
			return new Vector4(v.w, 1, 1, 0);
		}

		public static Vector4 WIOX(this Vector4 v)
		{
			return new Vector4(v.w, 1, 0, v.x);
		}

		public static Vector4 WIOY(this Vector4 v)
		{
			return new Vector4(v.w, 1, 0, v.y);
		}

		public static Vector4 WIOZ(this Vector4 v)
		{
			return new Vector4(v.w, 1, 0, v.z);
		}

		public static Vector4 WIOW(this Vector4 v)
		{
			return new Vector4(v.w, 1, 0, v.w);
		}

		public static Vector4 WIOI(this Vector4 v)
		{
			return new Vector4(v.w, 1, 0, 1);
		}

		/// <summary>
		/// Returns (w, 1, 0, 0): for (3, 3, 3, 9) that is (9, 1, 0, 0).
		/// </summary>
		public static Vector4 WIOO(this Vector4 v)
		{
			return new Vector4(v.w, 1, 0, 0);
		}

		/// <summary>
		/// Starts the run whose second slot is 0 rather than 1. The third and fourth letters cycle
		/// in the same order as in the WI methods above, so a WO method and a WI method with the
		/// same last two letters differ only in slot two.
		/// </summary>
		public static Vector4 WOXX(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.x, v.x);
		}

		public static Vector4 WOXY(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.x, v.y);
		}

		public static Vector4 WOXZ(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.x, v.z);
		}

		public static Vector4 WOXW(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.x, v.w);
		}

		public static Vector4 WOXI(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.x, 1);
		}

		public static Vector4 WOXO(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.x, 0);
		}

		public static Vector4 WOYX(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.y, v.x);
		}

		public static Vector4 WOYY(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.y, v.y);
		}

		/// <summary>
		/// Returns (w, 0, y, z): for (1, 2, 3, 4) this is (4, 0, 2, 3), so y and z each move one
		/// slot to the right once w is placed in front.
		/// </summary>
		public static Vector4 WOYZ(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.y, v.z);
		}

		public static Vector4 WOYW(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.y, v.w);
		}

		public static Vector4 WOYI(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.y, 1);
		}

		public static Vector4 WOYO(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.y, 0);
		}

		public static Vector4 WOZX(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.z, v.x);
		}

		public static Vector4 WOZY(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.z, v.y);
		}

		public static Vector4 WOZZ(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.z, v.z);
		}

		public static Vector4 WOZW(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.z, v.w);
		}

		public static Vector4 WOZI(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.z, 1);
		}

		public static Vector4 WOZO(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.z, 0);
		}

		public static Vector4 WOWX(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.w, v.x);
		}

		public static Vector4 WOWY(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.w, v.y);
		}

		public static Vector4 WOWZ(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.w, v.z);
		}

		/// <summary>
		/// Returns (w, 0, w, w): a zero input yields a zero vector, and (1, 2, 3, -1) yields (-1,
		/// 0, -1, -1).
		/// </summary>
		public static Vector4 WOWW(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.w, v.w);
		}

		public static Vector4 WOWI(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.w, 1);
		}

		/// <summary>
		/// Alternates w and 0, so the result's x and z are equal, and its y and w are both zero.
		/// </summary>
		public static Vector4 WOWO(this Vector4 v)
		{
			return new Vector4(v.w, 0, v.w, 0);
		}

		public static Vector4 WOIX(this Vector4 v)
		{
			return new Vector4(v.w, 0, 1, v.x);
		}

		public static Vector4 WOIY(this Vector4 v)
		{
			return new Vector4(v.w, 0, 1, v.y);
		}

		public static Vector4 WOIZ(this Vector4 v)
		{
			return new Vector4(v.w, 0, 1, v.z);
		}

		public static Vector4 WOIW(this Vector4 v)
		{
			return new Vector4(v.w, 0, 1, v.w);
		}

		public static Vector4 WOII(this Vector4 v)
		{
			return new Vector4(v.w, 0, 1, 1);
		}

		public static Vector4 WOIO(this Vector4 v)
		{
			return new Vector4(v.w, 0, 1, 0);
		}

		public static Vector4 WOOX(this Vector4 v)
		{
			return new Vector4(v.w, 0, 0, v.x);
		}

		public static Vector4 WOOY(this Vector4 v)
		{
			return new Vector4(v.w, 0, 0, v.y);
		}

		public static Vector4 WOOZ(this Vector4 v)
		{
			return new Vector4(v.w, 0, 0, v.z);
		}

		public static Vector4 WOOW(this Vector4 v)
		{
			return new Vector4(v.w, 0, 0, v.w);
		}

		public static Vector4 WOOI(this Vector4 v)
		{
			return new Vector4(v.w, 0, 0, 1);
		}

		/// <summary>
		/// Keeps only w, which moves into the x slot, with every other slot 0: (1, 2, 3, 4) gives
		/// (4, 0, 0, 0), whose magnitude equals the absolute value of v.w.
		/// </summary>
		public static Vector4 WOOO(this Vector4 v)
		{
			return new Vector4(v.w, 0, 0, 0);
		}

		/// <summary>
		/// Starts the methods whose first slot is the constant 1, with the second letter then
		/// cycling X, Y, Z, W. For (2, 7, 8, 9), IXXX gives (1, 2, 2, 2).
		/// </summary>
		public static Vector4 IXXX(this Vector4 v)
		{
			return new Vector4(1, v.x, v.x, v.x);
		}

		public static Vector4 IXXY(this Vector4 v)
		{
			return new Vector4(1, v.x, v.x, v.y);
		}

		public static Vector4 IXXZ(this Vector4 v)
		{
			return new Vector4(1, v.x, v.x, v.z);
		}

		public static Vector4 IXXW(this Vector4 v)
		{
			return new Vector4(1, v.x, v.x, v.w);
		}

		public static Vector4 IXXI(this Vector4 v)
		{
			return new Vector4(1, v.x, v.x, 1);
		}

		public static Vector4 IXXO(this Vector4 v)
		{
			return new Vector4(1, v.x, v.x, 0);
		}

		public static Vector4 IXYX(this Vector4 v)
		{
			return new Vector4(1, v.x, v.y, v.x);
		}

		public static Vector4 IXYY(this Vector4 v)
		{
			return new Vector4(1, v.x, v.y, v.y);
		}

		/// <summary>
		/// Returns (1, x, y, z), shifting x, y and z one slot to the right and dropping w: (1, 2,
		/// 3, 4) gives (1, 1, 2, 3).
		/// </summary>
		public static Vector4 IXYZ(this Vector4 v)
		{
			return new Vector4(1, v.x, v.y, v.z);
		}

		/// <summary>
		/// x moves to slot two and y to slot three, w stays last and z is dropped: (1, 2, 3, 4)
		/// gives (1, 1, 2, 4).
		/// </summary>
		public static Vector4 IXYW(this Vector4 v)
		{
			return new Vector4(1, v.x, v.y, v.w);
		}

		public static Vector4 IXYI(this Vector4 v)
		{
			return new Vector4(1, v.x, v.y, 1);
		}

		public static Vector4 IXYO(this Vector4 v)
		{
			return new Vector4(1, v.x, v.y, 0);
		}

		public static Vector4 IXZX(this Vector4 v)
		{
			return new Vector4(1, v.x, v.z, v.x);
		}

		public static Vector4 IXZY(this Vector4 v)
		{
			return new Vector4(1, v.x, v.z, v.y);
		}

		public static Vector4 IXZZ(this Vector4 v)
		{
			return new Vector4(1, v.x, v.z, v.z);
		}

		public static Vector4 IXZW(this Vector4 v)
		{
			return new Vector4(1, v.x, v.z, v.w);
		}

		public static Vector4 IXZI(this Vector4 v)
		{
			return new Vector4(1, v.x, v.z, 1);
		}

		public static Vector4 IXZO(this Vector4 v)
		{
			return new Vector4(1, v.x, v.z, 0);
		}

		public static Vector4 IXWX(this Vector4 v)
		{
			return new Vector4(1, v.x, v.w, v.x);
		}

		public static Vector4 IXWY(this Vector4 v)
		{
			return new Vector4(1, v.x, v.w, v.y);
		}

		public static Vector4 IXWZ(this Vector4 v)
		{
			return new Vector4(1, v.x, v.w, v.z);
		}

		public static Vector4 IXWW(this Vector4 v)
		{
			return new Vector4(1, v.x, v.w, v.w);
		}

		public static Vector4 IXWI(this Vector4 v)
		{
			return new Vector4(1, v.x, v.w, 1);
		}

		public static Vector4 IXWO(this Vector4 v)
		{
			return new Vector4(1, v.x, v.w, 0);
		}

		public static Vector4 IXIX(this Vector4 v)
		{
			return new Vector4(1, v.x, 1, v.x);
		}

		public static Vector4 IXIY(this Vector4 v)
		{
			return new Vector4(1, v.x, 1, v.y);
		}

		public static Vector4 IXIZ(this Vector4 v)
		{
			return new Vector4(1, v.x, 1, v.z);
		}

		public static Vector4 IXIW(this Vector4 v)
		{
			return new Vector4(1, v.x, 1, v.w);
		}

		/// <summary>
		/// x is the only input value used, so whenever x is 1 the result is (1, 1, 1, 1) whatever
		/// y, z and w hold.
		/// </summary>
		public static Vector4 IXII(this Vector4 v)
		{
			return new Vector4(1, v.x, 1, 1);
		}

		public static Vector4 IXIO(this Vector4 v)
		{
			return new Vector4(1, v.x, 1, 0);
		}

		public static Vector4 IXOX(this Vector4 v)
		{
			return new Vector4(1, v.x, 0, v.x);
		}

		public static Vector4 IXOY(this Vector4 v)
		{
			return new Vector4(1, v.x, 0, v.y);
		}

		public static Vector4 IXOZ(this Vector4 v)
		{
			return new Vector4(1, v.x, 0, v.z);
		}

		public static Vector4 IXOW(this Vector4 v)
		{
			return new Vector4(1, v.x, 0, v.w);
		}

		public static Vector4 IXOI(this Vector4 v)
		{
			return new Vector4(1, v.x, 0, 1);
		}

		public static Vector4 IXOO(this Vector4 v)
		{
			return new Vector4(1, v.x, 0, 0);
		}

		public static Vector4 IYXX(this Vector4 v)
		{
			return new Vector4(1, v.y, v.x, v.x);
		}

		public static Vector4 IYXY(this Vector4 v)
		{
			return new Vector4(1, v.y, v.x, v.y);
		}

		public static Vector4 IYXZ(this Vector4 v)
		{
			return new Vector4(1, v.y, v.x, v.z);
		}

		public static Vector4 IYXW(this Vector4 v)
		{
			return new Vector4(1, v.y, v.x, v.w);
		}

		public static Vector4 IYXI(this Vector4 v)
		{
			return new Vector4(1, v.y, v.x, 1);
		}

		public static Vector4 IYXO(this Vector4 v)
		{
			return new Vector4(1, v.y, v.x, 0);
		}

		public static Vector4 IYYX(this Vector4 v)
		{
			return new Vector4(1, v.y, v.y, v.x);
		}

		/// <summary>
		/// Returns (1, y, y, y): (0, -3, 0, 0) gives (1, -3, -3, -3).
		/// </summary>
		public static Vector4 IYYY(this Vector4 v)
		{
			return new Vector4(1, v.y, v.y, v.y);
		}

		public static Vector4 IYYZ(this Vector4 v)
		{
			return new Vector4(1, v.y, v.y, v.z);
		}

		public static Vector4 IYYW(this Vector4 v)
		{
			return new Vector4(1, v.y, v.y, v.w);
		}

		public static Vector4 IYYI(this Vector4 v)
		{
			return new Vector4(1, v.y, v.y, 1);
		}

		public static Vector4 IYYO(this Vector4 v)
		{
			return new Vector4(1, v.y, v.y, 0);
		}

		public static Vector4 IYZX(this Vector4 v)
		{
			return new Vector4(1, v.y, v.z, v.x);
		}

		public static Vector4 IYZY(this Vector4 v)
		{
			return new Vector4(1, v.y, v.z, v.y);
		}

		public static Vector4 IYZZ(this Vector4 v)
		{
			return new Vector4(1, v.y, v.z, v.z);
		}

		/// <summary>
		/// Equals v with its x replaced by 1, because y, z and w each keep their own slot: (9, 2,
		/// 3, 4) gives (1, 2, 3, 4).
		/// </summary>
		public static Vector4 IYZW(this Vector4 v)
		{
			return new Vector4(1, v.y, v.z, v.w);
		}

		public static Vector4 IYZI(this Vector4 v)
		{
			return new Vector4(1, v.y, v.z, 1);
		}

		public static Vector4 IYZO(this Vector4 v)
		{
			return new Vector4(1, v.y, v.z, 0);
		}

		public static Vector4 IYWX(this Vector4 v)
		{
			return new Vector4(1, v.y, v.w, v.x);
		}

		public static Vector4 IYWY(this Vector4 v)
		{
			return new Vector4(1, v.y, v.w, v.y);
		}

		public static Vector4 IYWZ(this Vector4 v)
		{
			return new Vector4(1, v.y, v.w, v.z);
		}

		public static Vector4 IYWW(this Vector4 v)
		{
			return new Vector4(1, v.y, v.w, v.w);
		}

		public static Vector4 IYWI(this Vector4 v)
		{
			return new Vector4(1, v.y, v.w, 1);
		}

		public static Vector4 IYWO(this Vector4 v)
		{
			return new Vector4(1, v.y, v.w, 0);
		}

		public static Vector4 IYIX(this Vector4 v)
		{
			return new Vector4(1, v.y, 1, v.x);
		}

		public static Vector4 IYIY(this Vector4 v)
		{
			return new Vector4(1, v.y, 1, v.y);
		}

		public static Vector4 IYIZ(this Vector4 v)
		{
			return new Vector4(1, v.y, 1, v.z);
		}

		public static Vector4 IYIW(this Vector4 v)
		{
			return new Vector4(1, v.y, 1, v.w);
		}

		public static Vector4 IYII(this Vector4 v)
		{
			return new Vector4(1, v.y, 1, 1);
		}

		public static Vector4 IYIO(this Vector4 v)
		{
			return new Vector4(1, v.y, 1, 0);
		}

		public static Vector4 IYOX(this Vector4 v)
		{
			return new Vector4(1, v.y, 0, v.x);
		}

		public static Vector4 IYOY(this Vector4 v)
		{
			return new Vector4(1, v.y, 0, v.y);
		}

		public static Vector4 IYOZ(this Vector4 v)
		{
			return new Vector4(1, v.y, 0, v.z);
		}

		public static Vector4 IYOW(this Vector4 v)
		{
			return new Vector4(1, v.y, 0, v.w);
		}

		public static Vector4 IYOI(this Vector4 v)
		{
			return new Vector4(1, v.y, 0, 1);
		}

		public static Vector4 IYOO(this Vector4 v)
		{
			return new Vector4(1, v.y, 0, 0);
		}

		public static Vector4 IZXX(this Vector4 v)
		{
			return new Vector4(1, v.z, v.x, v.x);
		}

		public static Vector4 IZXY(this Vector4 v)
		{
			return new Vector4(1, v.z, v.x, v.y);
		}

		public static Vector4 IZXZ(this Vector4 v)
		{
			return new Vector4(1, v.z, v.x, v.z);
		}

		public static Vector4 IZXW(this Vector4 v)
		{
			return new Vector4(1, v.z, v.x, v.w);
		}

		public static Vector4 IZXI(this Vector4 v)
		{
			return new Vector4(1, v.z, v.x, 1);
		}

		public static Vector4 IZXO(this Vector4 v)
		{
			return new Vector4(1, v.z, v.x, 0);
		}

		public static Vector4 IZYX(this Vector4 v)
		{
			// Places z, y and x in slots two, three and four after the leading 1 and drops w: (1,
			// 2, 3, 4) gives (1, 3, 2, 1).
			return new Vector4(1, v.z, v.y, v.x);
		}

		public static Vector4 IZYY(this Vector4 v)
		{
			return new Vector4(1, v.z, v.y, v.y);
		}

		public static Vector4 IZYZ(this Vector4 v)
		{
			return new Vector4(1, v.z, v.y, v.z);
		}

		public static Vector4 IZYW(this Vector4 v)
		{
			return new Vector4(1, v.z, v.y, v.w);
		}

		public static Vector4 IZYI(this Vector4 v)
		{
			return new Vector4(1, v.z, v.y, 1);
		}

		public static Vector4 IZYO(this Vector4 v)
		{
			return new Vector4(1, v.z, v.y, 0);
		}

		public static Vector4 IZZX(this Vector4 v)
		{
			return new Vector4(1, v.z, v.z, v.x);
		}

		public static Vector4 IZZY(this Vector4 v)
		{
			return new Vector4(1, v.z, v.z, v.y);
		}

		/// <summary>
		/// Fills the three slots after the leading 1 with z: (4, 4, 6, 4) gives (1, 6, 6, 6).
		/// </summary>
		public static Vector4 IZZZ(this Vector4 v)
		{
			return new Vector4(1, v.z, v.z, v.z);
		}

		public static Vector4 IZZW(this Vector4 v)
		{
			return new Vector4(1, v.z, v.z, v.w);
		}

		public static Vector4 IZZI(this Vector4 v)
		{
			return new Vector4(1, v.z, v.z, 1);
		}

		public static Vector4 IZZO(this Vector4 v)
		{
			return new Vector4(1, v.z, v.z, 0);
		}

		public static Vector4 IZWX(this Vector4 v)
		{
			return new Vector4(1, v.z, v.w, v.x);
		}

		public static Vector4 IZWY(this Vector4 v)
		{
			return new Vector4(1, v.z, v.w, v.y);
		}

		public static Vector4 IZWZ(this Vector4 v)
		{
			return new Vector4(1, v.z, v.w, v.z);
		}

		public static Vector4 IZWW(this Vector4 v)
		{
			return new Vector4(1, v.z, v.w, v.w);
		}

		public static Vector4 IZWI(this Vector4 v)
		{
			return new Vector4(1, v.z, v.w, 1);
		}

		public static Vector4 IZWO(this Vector4 v)
		{
			return new Vector4(1, v.z, v.w, 0);
		}

		/// <summary>
		/// Interleaves the constant with z and x as (1, z, 1, x): (1, 2, 3, 4) gives (1, 3, 1, 1).
		/// </summary>
		public static Vector4 IZIX(this Vector4 v)
		{
			return new Vector4(1, v.z, 1, v.x);
		}

		public static Vector4 IZIY(this Vector4 v)
		{
			return new Vector4(1, v.z, 1, v.y);
		}

		public static Vector4 IZIZ(this Vector4 v)
		{
			return new Vector4(1, v.z, 1, v.z);
		}

		public static Vector4 IZIW(this Vector4 v)
		{
			return new Vector4(1, v.z, 1, v.w);
		}

		public static Vector4 IZII(this Vector4 v)
		{
			return new Vector4(1, v.z, 1, 1);
		}

		public static Vector4 IZIO(this Vector4 v)
		{
			return new Vector4(1, v.z, 1, 0);
		}

		public static Vector4 IZOX(this Vector4 v)
		{
			return new Vector4(1, v.z, 0, v.x);
		}

		public static Vector4 IZOY(this Vector4 v)
		{
			return new Vector4(1, v.z, 0, v.y);
		}

		public static Vector4 IZOZ(this Vector4 v)
		{
			return new Vector4(1, v.z, 0, v.z);
		}

		public static Vector4 IZOW(this Vector4 v)
		{
			return new Vector4(1, v.z, 0, v.w);
		}

		public static Vector4 IZOI(this Vector4 v)
		{
			return new Vector4(1, v.z, 0, 1);
		}

		public static Vector4 IZOO(this Vector4 v)
		{
			return new Vector4(1, v.z, 0, 0);
		}

		/// <summary>
		/// Starts the run with w in slot two after the leading 1: (1, 2, 3, 4) gives (1, 4, 1, 1).
		/// </summary>
		public static Vector4 IWXX(this Vector4 v)
		{
			return new Vector4(1, v.w, v.x, v.x);
		}

		public static Vector4 IWXY(this Vector4 v)
		{
			return new Vector4(1, v.w, v.x, v.y);
		}

		public static Vector4 IWXZ(this Vector4 v)
		{
			return new Vector4(1, v.w, v.x, v.z);
		}

		public static Vector4 IWXW(this Vector4 v)
		{
			return new Vector4(1, v.w, v.x, v.w);
		}

		public static Vector4 IWXI(this Vector4 v)
		{
			return new Vector4(1, v.w, v.x, 1);
		}

		public static Vector4 IWXO(this Vector4 v)
		{
			return new Vector4(1, v.w, v.x, 0);
		}

		public static Vector4 IWYX(this Vector4 v)
		{
			return new Vector4(1, v.w, v.y, v.x);
		}

		public static Vector4 IWYY(this Vector4 v)
		{
			return new Vector4(1, v.w, v.y, v.y);
		}

		public static Vector4 IWYZ(this Vector4 v)
		{
			return new Vector4(1, v.w, v.y, v.z);
		}

		public static Vector4 IWYW(this Vector4 v)
		{
			return new Vector4(1, v.w, v.y, v.w);
		}

		public static Vector4 IWYI(this Vector4 v)
		{
			return new Vector4(1, v.w, v.y, 1);
		}

		public static Vector4 IWYO(this Vector4 v)
		{
			return new Vector4(1, v.w, v.y, 0);
		}

		/// <summary>
		/// Returns (1, w, z, x), in which w, z and x appear in reverse order of their source slots
		/// and y is dropped: (1, 2, 3, 4) gives (1, 4, 3, 1).
		/// </summary>
		public static Vector4 IWZX(this Vector4 v)
		{
			return new Vector4(1, v.w, v.z, v.x);
		}

		public static Vector4 IWZY(this Vector4 v)
		{
			return new Vector4(1, v.w, v.z, v.y);
		}

		/// <summary>
		/// Returns (1, w, z, z), so z fills the last two slots: (1, 2, 3, 4) returns (1, 4, 3, 3).
		/// </summary>
		public static Vector4 IWZZ(this Vector4 v)
		{
			return new Vector4(1, v.w, v.z, v.z);
		}
        #endregion
    }
}
