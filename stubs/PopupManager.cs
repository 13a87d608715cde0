// Stand-in for the device's native message box, which the game shows its news in. It prints the
// title and the text, and stays open (DRAWING_POPUP true) until a touch begun after it is lifted:
// that touch presses the box's button, so the game never sees it.
using System;
using UnityEngine;

namespace Ralvelia
{
	public static class PopupManager
	{
		/// <summary>Whether the box is up; the host clears it at a new start.</summary>
		public static bool open;
		static int touches_at_open;

		public static bool DRAWING_POPUP
		{
			get
			{
				if (open && Input.touches_begun > touches_at_open && Input.touchCount == 0) {
					open = false;
				}
				return open;
			}
		}

		public static void ShowPopup(string title, string text)
		{
			Console.WriteLine("Popup " + title + ": " + text);
			open = true;
			touches_at_open = Input.touches_begun;
		}
	}
}
