/*
 * Keeps a pool of 400 Item objects made once in the constructor and reused by setting their alive
 * flag. CreateItem fills the slot held in next_item, then FindNextItem picks the next slot,
 * normally the first dead one. Update advances each live item and runs its collisions.
 */
using UnityEngine;

namespace Ralvelia {
public class ItemManager {
	
	public static int MAX_ITEMS = 400;
	
	public int num_items;
	public int next_item;
	
	public Item[] item;
	
	public RGame game;
	
	public ItemManager(RGame g) {
		game = g;
		
		item = new Item[MAX_ITEMS];
		for (int i = 0; i < MAX_ITEMS; i++) {
			item[i] = new Item(game);
		}
	}

	public void DestroyAll() {
		for (int i = 0; i < MAX_ITEMS; i++) {
			if (item[i].alive) {
				item[i].Destroy();
			}
		}
		num_items = 0;
	}

	/// <summary>
	/// Unlike DestroyAll, only clears the alive flag and never calls Destroy on the items.
	/// </summary>
	public void DestroyAllClear() {
		for (int i = 0; i < MAX_ITEMS; i++) {
			item[i].alive = false;
		}
		num_items = 0;
	}

	public void DestroyType(ItemType it, int p) {
		// Destroy
		for (int i = 0; i < MAX_ITEMS; i++) {
			if (item[i].alive) {
				if (item[i].type == it) { // Same type
					item[i].Destroy(p);
				}
			}
		}
	}

	public int CreateItem(Vector2 pos, ItemType pt) {
		item[next_item].Create(pos, next_item, pt);
		num_items++;
		int index = next_item;
		FindNextItem();
		return index;
	}

	public void FindNextItem() {
		// Looking for dead items in the vector first (item[i].alive = false)
		if (num_items < MAX_ITEMS) {
			for (int i = 0; i < MAX_ITEMS; i++) {
				if (!item[i].alive) {
					next_item = i;
					return;
				}
			}
		}
		// Pushing out the earliest item in the vector
		else {
			// When full, the slot after the one just filled is reused, wrapping 399 to 0;
			// num_items drops by one so the next CreateItem keeps it at MAX_ITEMS.
			next_item = (next_item + 1) % MAX_ITEMS;
			num_items--;
		}
	}

	public void Update() {
		for (int i = 0; i < MAX_ITEMS; i++) {
			// If the item is alive
			if (item[i].alive) {
				// Update the item, check for collision
				item[i].Update();

				// Items at rest skip border and blocker checks, but player pickup is still tested.
				if (item[i].speed > 0.001f) {
					item[i].CollideWithBorders();
					item[i].CollideWithBlockers();
				}
				item[i].CollideWithPlayers();
			}
		}
	}
	
	/// <summary>
	/// Returns 1 if any live item has this type, else 0; it does not count them.
	/// </summary>
	public int CurrentPowerups(ItemType it) {
		for (int i = 0; i < MAX_ITEMS; i++) {
			if (item[i].alive) { // Must be alive
				if (item[i].type == it) { // Same type
					return 1;
				}
			}
		}
		return 0;
	}

	public bool Cleared() {
		for (int i = 0; i < MAX_ITEMS; i++) {
			if (item[i].alive) {
				if (item[i].type == ItemType.AMMO_BOMB || item[i].type == ItemType.AMMO_DRONE || item[i].type == ItemType.AMMO_KEY ||
					item[i].type == ItemType.GOLD_LARGE || item[i].type == ItemType.GOLD_MED || item[i].type == ItemType.GOLD_SMALL) {
					return false;
				}
			}
		}
		return true;
	}
}
}
