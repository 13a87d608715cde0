using UnityEngine;

namespace Ralvelia
{
	/// <summary>
	/// Colours given as hue, saturation and brightness, each from 0 to 1.
	/// </summary>
	public static class HSBColor
	{
		/// <summary>
		/// The opaque colour of hue h (0 and 1 are red, 1/3 green, 2/3 blue), saturation s and
		/// brightness b.
		/// </summary>
		public static Color ConvertToColor(float h, float s, float b)
		{
			float sector = (h % 1f) * 6f;
			int i = (int)sector % 6;
			float f = sector - (int)sector;
			float p = b * (1f - s);
			float q = b * (1f - s * f);
			float t = b * (1f - s * (1f - f));
			switch(i)
			{
				case 0: return new Color(b, t, p);
				case 1: return new Color(q, b, p);
				case 2: return new Color(p, b, t);
				case 3: return new Color(p, q, b);
				case 4: return new Color(t, p, b);
				default: return new Color(b, p, q);
			}
		}
	}
}
