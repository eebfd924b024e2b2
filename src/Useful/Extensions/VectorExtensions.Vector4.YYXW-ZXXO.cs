using UnityEngine;


namespace Useful.Extensions {
	/// <summary>
	/// Un-tedious vector swizzling
	/// </summary>
	/// <remarks>
	/// Reason: In-situ swizzling is impractical due to the immutability of vector properties, which inhibits
	/// their use as out parameters. This mitigates that by allowing you to swizzle to your mind's content.
	/// </remarks>
	public static partial class VectorExtensions {

		#region Swizzle Blue print

		/// <summary>
		/// YYXW duplicates y into the first two slots, moves x to the third and keeps w in place;
		/// for v = (1, 2, 3, 4) it yields (2, 2, 1, 4). The z component is dropped, so the input
		/// cannot be rebuilt from this result.
		/// </summary>
		public static Vector4  YYXW (this Vector4 v)  => new Vector4(v.y, v.y, v.x, v.w);   
		public static Vector4  YYXI (this Vector4 v)  => new Vector4(v.y, v.y, v.x, 1);     
		/// <summary>
		/// The O suffix writes 0f, so a 4x4 matrix product multiplies the translation column by
		/// zero, as it does for a direction; for (1, 2, 3, 4) YYXO gives (2, 2, 1, 0).
		/// </summary>
		public static Vector4  YYXO (this Vector4 v)  => new Vector4(v.y, v.y, v.x, 0);     
		/// <summary>
		/// The lines follow a fixed order: the last letter cycles X, Y, Z, W, I, O, and the third
		/// letter advances after each full cycle. Here the third letter becomes Y, so YYYX on (1,
		/// 2, 3, 4) gives (2, 2, 2, 1).
		/// </summary>
		public static Vector4  YYYX (this Vector4 v)  => new Vector4(v.y, v.y, v.y, v.x);   
		/// <summary>
		/// YYYY broadcasts y to every slot, so (1, 2, 3, 4) becomes (2, 2, 2, 2), the same value as
		/// Vector4.one * v.y but without a multiply.
		/// </summary>
		public static Vector4  YYYY (this Vector4 v)  => new Vector4(v.y, v.y, v.y, v.y);   
		public static Vector4  YYYZ (this Vector4 v)  => new Vector4(v.y, v.y, v.y, v.z);   
		public static Vector4  YYYW (this Vector4 v)  => new Vector4(v.y, v.y, v.y, v.w);   
		public static Vector4  YYYI (this Vector4 v)  => new Vector4(v.y, v.y, v.y, 1);     
		public static Vector4  YYYO (this Vector4 v)  => new Vector4(v.y, v.y, v.y, 0);     
		/// <summary>
		/// With Z third, z returns to its own slot while the last letter varies; YYZX on (1, 2, 3,
		/// 4) gives (2, 2, 3, 1).
		/// </summary>
		public static Vector4  YYZX (this Vector4 v)  => new Vector4(v.y, v.y, v.z, v.x);   
		public static Vector4  YYZY (this Vector4 v)  => new Vector4(v.y, v.y, v.z, v.y);   
		public static Vector4  YYZZ (this Vector4 v)  => new Vector4(v.y, v.y, v.z, v.z);   
		/// <summary>
		/// YYZW keeps z and w in place and overwrites only the x slot with y: (1, 2, 3, 4) gives
		/// (2, 2, 3, 4).
		/// </summary>
		public static Vector4  YYZW (this Vector4 v)  => new Vector4(v.y, v.y, v.z, v.w);   
		/// <summary>
		/// Replacing w with the constant: YYZI on (1, 2, 3, 4) gives (2, 2, 3, 1), the same numbers
		/// as YYZX above, but only because x happens to be 1 in this input.
		/// </summary>
		public static Vector4  YYZI (this Vector4 v)  => new Vector4(v.y, v.y, v.z, 1);     
		public static Vector4  YYZO (this Vector4 v)  => new Vector4(v.y, v.y, v.z, 0);     
		public static Vector4  YYWX (this Vector4 v)  => new Vector4(v.y, v.y, v.w, v.x);   
		public static Vector4  YYWY (this Vector4 v)  => new Vector4(v.y, v.y, v.w, v.y);   
		public static Vector4  YYWZ (this Vector4 v)  => new Vector4(v.y, v.y, v.w, v.z);   
		public static Vector4  YYWW (this Vector4 v)  => new Vector4(v.y, v.y, v.w, v.w);   
		public static Vector4  YYWI (this Vector4 v)  => new Vector4(v.y, v.y, v.w, 1);     
		public static Vector4  YYWO (this Vector4 v)  => new Vector4(v.y, v.y, v.w, 0);     
		/// <summary>
		/// When a constant sits in a middle slot, as in YYIX, that slot does not depend on v at
		/// all. Both (1, 2, 3, 4) and (9, 2, 7, 5) produce 1 in the third slot, giving (2, 2, 1, 1)
		/// and (2, 2, 1, 9).
		/// </summary>
		public static Vector4  YYIX (this Vector4 v)  => new Vector4(v.y, v.y, 1, v.x);     
		public static Vector4  YYIY (this Vector4 v)  => new Vector4(v.y, v.y, 1, v.y);     
		public static Vector4  YYIZ (this Vector4 v)  => new Vector4(v.y, v.y, 1, v.z);     
		public static Vector4  YYIW (this Vector4 v)  => new Vector4(v.y, v.y, 1, v.w);     
		/// <summary>
		/// YYII fixes the last two slots to 1, so y is the only input value that reaches the
		/// result: (1, 2, 3, 4) gives (2, 2, 1, 1).
		/// </summary>
		public static Vector4  YYII (this Vector4 v)  => new Vector4(v.y, v.y, 1, 1);       
		public static Vector4  YYIO (this Vector4 v)  => new Vector4(v.y, v.y, 1, 0);       
		public static Vector4  YYOX (this Vector4 v)  => new Vector4(v.y, v.y, 0, v.x);     
		public static Vector4  YYOY (this Vector4 v)  => new Vector4(v.y, v.y, 0, v.y);     
		public static Vector4  YYOZ (this Vector4 v)  => new Vector4(v.y, v.y, 0, v.z);     
		public static Vector4  YYOW (this Vector4 v)  => new Vector4(v.y, v.y, 0, v.w);     
		public static Vector4  YYOI (this Vector4 v)  => new Vector4(v.y, v.y, 0, 1);       
		/// <summary>
		/// YYOO keeps only y, copied twice, and zeros the rest, giving (2, 2, 0, 0) for (1, 2, 3,
		/// 4). The blocks with Y as second letter end here.
		/// </summary>
		public static Vector4  YYOO (this Vector4 v)  => new Vector4(v.y, v.y, 0, 0);       
		/// <summary>
		/// With Z second, each block of six again follows the third letter; YZXX on (1, 2, 3, 4)
		/// gives (2, 3, 1, 1), repeating x in both trailing slots.
		/// </summary>
		public static Vector4  YZXX (this Vector4 v)  => new Vector4(v.y, v.z, v.x, v.x);   
		public static Vector4  YZXY (this Vector4 v)  => new Vector4(v.y, v.z, v.x, v.y);   
		public static Vector4  YZXZ (this Vector4 v)  => new Vector4(v.y, v.z, v.x, v.z);   
		/// <summary>
		/// YZXW rotates the first three components left by one while w stays put: (1, 2, 3, 4)
		/// gives (2, 3, 1, 4). Applying it three times returns the input.
		/// </summary>
		public static Vector4  YZXW (this Vector4 v)  => new Vector4(v.y, v.z, v.x, v.w);   
		public static Vector4  YZXI (this Vector4 v)  => new Vector4(v.y, v.z, v.x, 1);     
		public static Vector4  YZXO (this Vector4 v)  => new Vector4(v.y, v.z, v.x, 0);     
		/// <summary>
		/// YZYX on (1, 2, 3, 4) gives (2, 3, 2, 1); y appears twice and w is discarded.
		/// </summary>
		public static Vector4  YZYX (this Vector4 v)  => new Vector4(v.y, v.z, v.y, v.x);   
		public static Vector4  YZYY (this Vector4 v)  => new Vector4(v.y, v.z, v.y, v.y);   
		public static Vector4  YZYZ (this Vector4 v)  => new Vector4(v.y, v.z, v.y, v.z);   
		public static Vector4  YZYW (this Vector4 v)  => new Vector4(v.y, v.z, v.y, v.w);   
		public static Vector4  YZYI (this Vector4 v)  => new Vector4(v.y, v.z, v.y, 1);     
		public static Vector4  YZYO (this Vector4 v)  => new Vector4(v.y, v.z, v.y, 0);     
		public static Vector4  YZZX (this Vector4 v)  => new Vector4(v.y, v.z, v.z, v.x);   
		public static Vector4  YZZY (this Vector4 v)  => new Vector4(v.y, v.z, v.z, v.y);   
		public static Vector4  YZZZ (this Vector4 v)  => new Vector4(v.y, v.z, v.z, v.z);   
		public static Vector4  YZZW (this Vector4 v)  => new Vector4(v.y, v.z, v.z, v.w);   
		public static Vector4  YZZI (this Vector4 v)  => new Vector4(v.y, v.z, v.z, 1);     
		public static Vector4  YZZO (this Vector4 v)  => new Vector4(v.y, v.z, v.z, 0);     
		/// <summary>
		/// YZWX rotates all four components left by one place: (1, 2, 3, 4) gives (2, 3, 4, 1), and
		/// applying it four times returns the input.
		/// </summary>
		public static Vector4  YZWX (this Vector4 v)  => new Vector4(v.y, v.z, v.w, v.x);   
		public static Vector4  YZWY (this Vector4 v)  => new Vector4(v.y, v.z, v.w, v.y);   
		public static Vector4  YZWZ (this Vector4 v)  => new Vector4(v.y, v.z, v.w, v.z);   
		public static Vector4  YZWW (this Vector4 v)  => new Vector4(v.y, v.z, v.w, v.w);   
		public static Vector4  YZWI (this Vector4 v)  => new Vector4(v.y, v.z, v.w, 1);     
		public static Vector4  YZWO (this Vector4 v)  => new Vector4(v.y, v.z, v.w, 0);     
		/// <summary>
		/// YZIX gives (2, 3, 1, 4) for (1, 2, 3, 4) and (2, 3, 1, 9) for (9, 2, 3, 4); only the
		/// last slot follows x.
		/// </summary>
		public static Vector4  YZIX (this Vector4 v)  => new Vector4(v.y, v.z, 1, v.x);     
		public static Vector4  YZIY (this Vector4 v)  => new Vector4(v.y, v.z, 1, v.y);     
		public static Vector4  YZIZ (this Vector4 v)  => new Vector4(v.y, v.z, 1, v.z);     
		public static Vector4  YZIW (this Vector4 v)  => new Vector4(v.y, v.z, 1, v.w);     
		public static Vector4  YZII (this Vector4 v)  => new Vector4(v.y, v.z, 1, 1);       
		public static Vector4  YZIO (this Vector4 v)  => new Vector4(v.y, v.z, 1, 0);       
		public static Vector4  YZOX (this Vector4 v)  => new Vector4(v.y, v.z, 0, v.x);     
		public static Vector4  YZOY (this Vector4 v)  => new Vector4(v.y, v.z, 0, v.y);     
		public static Vector4  YZOZ (this Vector4 v)  => new Vector4(v.y, v.z, 0, v.z);     
		public static Vector4  YZOW (this Vector4 v)  => new Vector4(v.y, v.z, 0, v.w);     
		public static Vector4  YZOI (this Vector4 v)  => new Vector4(v.y, v.z, 0, 1);       
		public static Vector4  YZOO (this Vector4 v)  => new Vector4(v.y, v.z, 0, 0);       
		/// <summary>
		/// With W second, w moves into slot two; YWXX on (1, 2, 3, 4) gives (2, 4, 1, 1).
		/// </summary>
		public static Vector4  YWXX (this Vector4 v)  => new Vector4(v.y, v.w, v.x, v.x);   
		public static Vector4  YWXY (this Vector4 v)  => new Vector4(v.y, v.w, v.x, v.y);   
		/// <summary>
		/// YWXZ reuses no component, so all four input values survive, only reordered: (1, 2, 3, 4)
		/// gives (2, 4, 1, 3).
		/// </summary>
		public static Vector4  YWXZ (this Vector4 v)  => new Vector4(v.y, v.w, v.x, v.z);   
		public static Vector4  YWXW (this Vector4 v)  => new Vector4(v.y, v.w, v.x, v.w);   
		public static Vector4  YWXI (this Vector4 v)  => new Vector4(v.y, v.w, v.x, 1);     
		public static Vector4  YWXO (this Vector4 v)  => new Vector4(v.y, v.w, v.x, 0);     
		public static Vector4  YWYX (this Vector4 v)  => new Vector4(v.y, v.w, v.y, v.x);   
		public static Vector4  YWYY (this Vector4 v)  => new Vector4(v.y, v.w, v.y, v.y);   
		public static Vector4  YWYZ (this Vector4 v)  => new Vector4(v.y, v.w, v.y, v.z);   
		public static Vector4  YWYW (this Vector4 v)  => new Vector4(v.y, v.w, v.y, v.w);   
		public static Vector4  YWYI (this Vector4 v)  => new Vector4(v.y, v.w, v.y, 1);     
		public static Vector4  YWYO (this Vector4 v)  => new Vector4(v.y, v.w, v.y, 0);     
		public static Vector4  YWZX (this Vector4 v)  => new Vector4(v.y, v.w, v.z, v.x);   
		public static Vector4  YWZY (this Vector4 v)  => new Vector4(v.y, v.w, v.z, v.y);   
		public static Vector4  YWZZ (this Vector4 v)  => new Vector4(v.y, v.w, v.z, v.z);   
		public static Vector4  YWZW (this Vector4 v)  => new Vector4(v.y, v.w, v.z, v.w);   
		public static Vector4  YWZI (this Vector4 v)  => new Vector4(v.y, v.w, v.z, 1);     
		public static Vector4  YWZO (this Vector4 v)  => new Vector4(v.y, v.w, v.z, 0);     
		public static Vector4  YWWX (this Vector4 v)  => new Vector4(v.y, v.w, v.w, v.x);   
		public static Vector4  YWWY (this Vector4 v)  => new Vector4(v.y, v.w, v.w, v.y);   
		public static Vector4  YWWZ (this Vector4 v)  => new Vector4(v.y, v.w, v.w, v.z);   
		public static Vector4  YWWW (this Vector4 v)  => new Vector4(v.y, v.w, v.w, v.w);   
		public static Vector4  YWWI (this Vector4 v)  => new Vector4(v.y, v.w, v.w, 1);     
		public static Vector4  YWWO (this Vector4 v)  => new Vector4(v.y, v.w, v.w, 0);     
		/// <summary>
		/// YWIX on (1, 2, 3, 4) gives (2, 4, 1, 1); the 1 in slot three is the constant, and the 1
		/// in slot four is the x of this input.
		/// </summary>
		public static Vector4  YWIX (this Vector4 v)  => new Vector4(v.y, v.w, 1, v.x);     
		public static Vector4  YWIY (this Vector4 v)  => new Vector4(v.y, v.w, 1, v.y);     
		public static Vector4  YWIZ (this Vector4 v)  => new Vector4(v.y, v.w, 1, v.z);     
		public static Vector4  YWIW (this Vector4 v)  => new Vector4(v.y, v.w, 1, v.w);     
		public static Vector4  YWII (this Vector4 v)  => new Vector4(v.y, v.w, 1, 1);       
		public static Vector4  YWIO (this Vector4 v)  => new Vector4(v.y, v.w, 1, 0);       
		public static Vector4  YWOX (this Vector4 v)  => new Vector4(v.y, v.w, 0, v.x);     
		public static Vector4  YWOY (this Vector4 v)  => new Vector4(v.y, v.w, 0, v.y);     
		public static Vector4  YWOZ (this Vector4 v)  => new Vector4(v.y, v.w, 0, v.z);     
		public static Vector4  YWOW (this Vector4 v)  => new Vector4(v.y, v.w, 0, v.w);     
		public static Vector4  YWOI (this Vector4 v)  => new Vector4(v.y, v.w, 0, 1);       
		public static Vector4  YWOO (this Vector4 v)  => new Vector4(v.y, v.w, 0, 0);       
		public static Vector4  YIXX (this Vector4 v)  => new Vector4(v.y, 1, v.x, v.x);     
		public static Vector4  YIXY (this Vector4 v)  => new Vector4(v.y, 1, v.x, v.y);     
		public static Vector4  YIXZ (this Vector4 v)  => new Vector4(v.y, 1, v.x, v.z);     
		public static Vector4  YIXW (this Vector4 v)  => new Vector4(v.y, 1, v.x, v.w);     
		public static Vector4  YIXI (this Vector4 v)  => new Vector4(v.y, 1, v.x, 1);       
		public static Vector4  YIXO (this Vector4 v)  => new Vector4(v.y, 1, v.x, 0);       
		public static Vector4  YIYX (this Vector4 v)  => new Vector4(v.y, 1, v.y, v.x);     
		public static Vector4  YIYY (this Vector4 v)  => new Vector4(v.y, 1, v.y, v.y);     
		public static Vector4  YIYZ (this Vector4 v)  => new Vector4(v.y, 1, v.y, v.z);     
		public static Vector4  YIYW (this Vector4 v)  => new Vector4(v.y, 1, v.y, v.w);     
		public static Vector4  YIYI (this Vector4 v)  => new Vector4(v.y, 1, v.y, 1);       
		public static Vector4  YIYO (this Vector4 v)  => new Vector4(v.y, 1, v.y, 0);       
		public static Vector4  YIZX (this Vector4 v)  => new Vector4(v.y, 1, v.z, v.x);     
		public static Vector4  YIZY (this Vector4 v)  => new Vector4(v.y, 1, v.z, v.y);     
		public static Vector4  YIZZ (this Vector4 v)  => new Vector4(v.y, 1, v.z, v.z);     
		public static Vector4  YIZW (this Vector4 v)  => new Vector4(v.y, 1, v.z, v.w);     
		public static Vector4  YIZI (this Vector4 v)  => new Vector4(v.y, 1, v.z, 1);       
		public static Vector4  YIZO (this Vector4 v)  => new Vector4(v.y, 1, v.z, 0);       
		public static Vector4  YIWX (this Vector4 v)  => new Vector4(v.y, 1, v.w, v.x);     
		public static Vector4  YIWY (this Vector4 v)  => new Vector4(v.y, 1, v.w, v.y);     
		public static Vector4  YIWZ (this Vector4 v)  => new Vector4(v.y, 1, v.w, v.z);     
		public static Vector4  YIWW (this Vector4 v)  => new Vector4(v.y, 1, v.w, v.w);     
		public static Vector4  YIWI (this Vector4 v)  => new Vector4(v.y, 1, v.w, 1);       
		public static Vector4  YIWO (this Vector4 v)  => new Vector4(v.y, 1, v.w, 0);       
		/// <summary>
		/// YIIX on (1, 2, 3, 4) gives (2, 1, 1, 1), and on (5, 2, 3, 4) gives (2, 1, 1, 5); only
		/// the first and last slots depend on v.
		/// </summary>
		public static Vector4  YIIX (this Vector4 v)  => new Vector4(v.y, 1, 1, v.x);       
		public static Vector4  YIIY (this Vector4 v)  => new Vector4(v.y, 1, 1, v.y);       
		public static Vector4  YIIZ (this Vector4 v)  => new Vector4(v.y, 1, 1, v.z);       
		public static Vector4  YIIW (this Vector4 v)  => new Vector4(v.y, 1, 1, v.w);       
		/// <summary>
		/// YIII reads nothing but y: (1, 2, 3, 4) gives (2, 1, 1, 1).
		/// </summary>
		public static Vector4  YIII (this Vector4 v)  => new Vector4(v.y, 1, 1, 1);         
		public static Vector4  YIIO (this Vector4 v)  => new Vector4(v.y, 1, 1, 0);         
		public static Vector4  YIOX (this Vector4 v)  => new Vector4(v.y, 1, 0, v.x);       
		public static Vector4  YIOY (this Vector4 v)  => new Vector4(v.y, 1, 0, v.y);       
		public static Vector4  YIOZ (this Vector4 v)  => new Vector4(v.y, 1, 0, v.z);       
		public static Vector4  YIOW (this Vector4 v)  => new Vector4(v.y, 1, 0, v.w);       
		public static Vector4  YIOI (this Vector4 v)  => new Vector4(v.y, 1, 0, 1);         
		public static Vector4  YIOO (this Vector4 v)  => new Vector4(v.y, 1, 0, 0);         
		/// <summary>
		/// With O second, slot two is always 0f; YOXX on (1, 2, 3, 4) gives (2, 0, 1, 1).
		/// </summary>
		public static Vector4  YOXX (this Vector4 v)  => new Vector4(v.y, 0, v.x, v.x);     
		public static Vector4  YOXY (this Vector4 v)  => new Vector4(v.y, 0, v.x, v.y);     
		public static Vector4  YOXZ (this Vector4 v)  => new Vector4(v.y, 0, v.x, v.z);     
		/// <summary>
		/// YOXW keeps w in place and zeros the y slot after copying y to slot one: (1, 2, 3, 4)
		/// gives (2, 0, 1, 4).
		/// </summary>
		public static Vector4  YOXW (this Vector4 v)  => new Vector4(v.y, 0, v.x, v.w);     
		public static Vector4  YOXI (this Vector4 v)  => new Vector4(v.y, 0, v.x, 1);       
		public static Vector4  YOXO (this Vector4 v)  => new Vector4(v.y, 0, v.x, 0);       
		public static Vector4  YOYX (this Vector4 v)  => new Vector4(v.y, 0, v.y, v.x);     
		public static Vector4  YOYY (this Vector4 v)  => new Vector4(v.y, 0, v.y, v.y);     
		public static Vector4  YOYZ (this Vector4 v)  => new Vector4(v.y, 0, v.y, v.z);     
		public static Vector4  YOYW (this Vector4 v)  => new Vector4(v.y, 0, v.y, v.w);     
		public static Vector4  YOYI (this Vector4 v)  => new Vector4(v.y, 0, v.y, 1);       
		public static Vector4  YOYO (this Vector4 v)  => new Vector4(v.y, 0, v.y, 0);       
		public static Vector4  YOZX (this Vector4 v)  => new Vector4(v.y, 0, v.z, v.x);     
		public static Vector4  YOZY (this Vector4 v)  => new Vector4(v.y, 0, v.z, v.y);     
		public static Vector4  YOZZ (this Vector4 v)  => new Vector4(v.y, 0, v.z, v.z);     
		public static Vector4  YOZW (this Vector4 v)  => new Vector4(v.y, 0, v.z, v.w);     
		public static Vector4  YOZI (this Vector4 v)  => new Vector4(v.y, 0, v.z, 1);       
		public static Vector4  YOZO (this Vector4 v)  => new Vector4(v.y, 0, v.z, 0);       
		public static Vector4  YOWX (this Vector4 v)  => new Vector4(v.y, 0, v.w, v.x);     
		public static Vector4  YOWY (this Vector4 v)  => new Vector4(v.y, 0, v.w, v.y);     
		public static Vector4  YOWZ (this Vector4 v)  => new Vector4(v.y, 0, v.w, v.z);     
		public static Vector4  YOWW (this Vector4 v)  => new Vector4(v.y, 0, v.w, v.w);     
		public static Vector4  YOWI (this Vector4 v)  => new Vector4(v.y, 0, v.w, 1);       
		public static Vector4  YOWO (this Vector4 v)  => new Vector4(v.y, 0, v.w, 0);       
		/// <summary>
		/// YOIX on (1, 2, 3, 4) gives (2, 0, 1, 1), mixing both constants with two copied
		/// components.
		/// </summary>
		public static Vector4  YOIX (this Vector4 v)  => new Vector4(v.y, 0, 1, v.x);       
		public static Vector4  YOIY (this Vector4 v)  => new Vector4(v.y, 0, 1, v.y);       
		public static Vector4  YOIZ (this Vector4 v)  => new Vector4(v.y, 0, 1, v.z);       
		public static Vector4  YOIW (this Vector4 v)  => new Vector4(v.y, 0, 1, v.w);       
		public static Vector4  YOII (this Vector4 v)  => new Vector4(v.y, 0, 1, 1);         
		public static Vector4  YOIO (this Vector4 v)  => new Vector4(v.y, 0, 1, 0);         
		/// <summary>
		/// YOOX on (1, 2, 3, 4) gives (2, 0, 0, 1); z and w are not read.
		/// </summary>
		public static Vector4  YOOX (this Vector4 v)  => new Vector4(v.y, 0, 0, v.x);       
		public static Vector4  YOOY (this Vector4 v)  => new Vector4(v.y, 0, 0, v.y);       
		public static Vector4  YOOZ (this Vector4 v)  => new Vector4(v.y, 0, 0, v.z);       
		public static Vector4  YOOW (this Vector4 v)  => new Vector4(v.y, 0, 0, v.w);       
		public static Vector4  YOOI (this Vector4 v)  => new Vector4(v.y, 0, 0, 1);         
		/// <summary>
		/// Components are copied without arithmetic, so a NaN, infinity or negative zero in y
		/// passes into slot one unchanged, while the three constant slots stay 0 whatever v holds.
		/// </summary>
		public static Vector4  YOOO (this Vector4 v)  => new Vector4(v.y, 0, 0, 0);         
		/// <summary>
		/// With Z first, z leads every result; ZXXX gives (3, 1, 1, 1) for (1, 2, 3, 4).
		/// </summary>
		public static Vector4  ZXXX (this Vector4 v)  => new Vector4(v.z, v.x, v.x, v.x);   
		public static Vector4  ZXXY (this Vector4 v)  => new Vector4(v.z, v.x, v.x, v.y);   
		public static Vector4  ZXXZ (this Vector4 v)  => new Vector4(v.z, v.x, v.x, v.z);   
		/// <summary>
		/// ZXXW on (1, 2, 3, 4) gives (3, 1, 1, 4), keeping w in its own slot.
		/// </summary>
		public static Vector4  ZXXW (this Vector4 v)  => new Vector4(v.z, v.x, v.x, v.w);   
		public static Vector4  ZXXI (this Vector4 v)  => new Vector4(v.z, v.x, v.x, 1);     
		/// <summary>
		/// ZXXO on (1, 2, 3, 4) gives (3, 1, 1, 0); y is not read at all, so its value cannot
		/// affect the result.
		/// </summary>
		public static Vector4  ZXXO (this Vector4 v)  => new Vector4(v.z, v.x, v.x, 0);     

		#endregion


	}

}
