// Stand-in for the device's native message box, which the game shows its news in. It prints the
// title and the text, and stays open (DRAWING_POPUP true) until the next touch begins.
using System;
using UnityEngine;

namespace Ralvelia
{
	public static class PopupManager
	{
		static bool open;
		static int touches_at_open;

		public static bool DRAWING_POPUP
		{
			get
			{
				if (open && Input.touches_begun > touches_at_open) {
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
