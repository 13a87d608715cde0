// SKELETON: to be written
using UnityEngine;

namespace Ralvelia
{
	public class FriendlyManager
	{
		public FriendlyManager(RGame g) { }
		public void CreateFriendly(Vector2 a0, float a1, int a2) { }
		public void DestroyAll() { }
		public static int MAX_FRIENDLIES = 0;
		public void Update() { }
		public Friendly[] friendly;
	}
}
