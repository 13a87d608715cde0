/*
 * Keeps a flat grid of fixed-size world cells, each holding up to 64 (index, type) pairs, plus a
 * per-cell fade value used as a brightness that flashes and decays. CellManager builds the 127x87
 * grid, maps a world position to a flat cell index with GetCellFromPosition, and forwards adds and
 * removes to the Cell at that index. FlashCells raises fade across a 3x3 block, and UpdateCells
 * lowers it each frame by the frame time.
 */
using UnityEngine;


namespace Ralvelia {
/// <summary>
/// A struct, so Add and Remove change the stored element only when called on the array slot, as
/// CellManager does; a copy would change only itself.
/// </summary>
public struct Cell {

	public const int MAX_OBJECTS = 64;
	/// <summary>
	/// Slots 0 to num_objs-1 are filled; every slot after them holds -1 and EntityType.NONE.
	/// </summary>
	public int num_objs;
	public int[] object_nums;
	public EntityType[] object_types;
	public Vector2 pos;
	public float fade;

	/// <summary>
	/// Must run before Add, Remove or Reset, because the two arrays are null until it allocates
	/// them.
	/// </summary>
	public void Initialize() {
		object_nums = new int[MAX_OBJECTS];
		object_types = new EntityType[MAX_OBJECTS];

		for(int i = 0; i < MAX_OBJECTS; i++) {
			object_nums[i] = -1;
			object_types[i] = EntityType.NONE;
		}
		num_objs = 0;
	}


	/// <summary>
	/// Clears the slots in place and keeps the arrays allocated.
	/// </summary>
	public void Reset() {
		for(int i = 0; i < MAX_OBJECTS; i++) {
			object_nums[i] = -1;
			object_types[i] = EntityType.NONE;
		}
		num_objs = 0;

	}


	/// <summary>
	/// The full-cell check logs and skips the add, so a 65th object is not stored in the cell.
	/// </summary>
	public void Add(int obj_index, EntityType obj_type) {
		if(num_objs == MAX_OBJECTS) {
			Debug.Log("BIG FAIL: You tried to add an object to a cell that is maxed out");
			return;
		}
		object_nums[num_objs] = obj_index;
		object_types[num_objs] = obj_type;
		num_objs++;
	}

	/// <summary>
	/// Removes only the first pair that matches both index and type.
	/// </summary>
	public void Remove(int obj_index, EntityType obj_type) {
		for(int i = 0; i < num_objs; i++) {
			if(object_nums[i] == obj_index && object_types[i] == obj_type) {
				// Moves the last entry into the hole, so order is not kept; removing A from [A, B,
				// C] leaves [C, B].
				object_nums[i] = object_nums[num_objs - 1];
				object_types[i] = object_types[num_objs - 1];
				object_nums[num_objs - 1] = -1;
				object_types[num_objs - 1] = EntityType.NONE;
				num_objs--;
				return;
			}
		}
		// Reached only when no slot matched.
		Debug.Log("BIG FAIL: You tried to delete a non-existent object from a cell");
	}



}


public class CellManager
{

	public RGame game;
	public Cell[] cells;
	public int num_cells;
	public int cell_rows;
	public int cell_cols;
	public int[] cell_offset;

	public const int CELL_SIZE = 50;
	public const float FADE_DEC = 0.003f;
	public const float FADE_INC = 0.073f;
	/// <summary>
	/// Twice CELL_CENTER equals CELL_SIZE, and CELL_OFFSET puts the left edge of column 0 and the
	/// top edge of row 0 at -75.
	/// </summary>
	public static Vector2 CELL_CENTER = new Vector2(25,25);
	public static Vector2 CELL_OFFSET = new Vector2 (75, 75);



	public CellManager(RGame g) {
		game = g;
		cell_cols = 127;
		cell_rows = 87;

		num_cells = cell_rows * cell_cols;

		// Offsets of the 3x3 neighbourhood in the flat array, ordered top-left to bottom-right
		// with 4 as the cell itself; a row step is cell_cols.
		cell_offset = new int[9];

		cell_offset[0] = -cell_cols - 1; 
		cell_offset[1] = -cell_cols; 
		cell_offset[2] = -cell_cols + 1; 

		cell_offset[3] = - 1; 
		cell_offset[4] = 0; 
		cell_offset[5] = 1; 

		cell_offset[6] = cell_cols - 1; 
		cell_offset[7] = cell_cols; 
		cell_offset[8] = cell_cols + 1; 

		cells = new Cell[num_cells];


		int row;
		int col;
		// Index i splits into row = i / cell_cols and col = the remainder; e.g. i = 130 gives row = 1,
		// col = 3, so pos = (3*50-75, 1*50-75) = (75, -25).
		for(int i = 0; i < num_cells; i++) {
			cells[i].Initialize();
			row = i / cell_cols;
			col = i - (row * cell_cols);
			cells[i].pos.x = (col * CELL_CENTER.x *2) - CELL_OFFSET.x;
			cells[i].pos.y = (row * CELL_CENTER.y *2) - CELL_OFFSET.y;
		}
		
	}



	public void ResetCells() {
		for(int i = 0; i < num_cells; i++) {
			cells[i].Reset();
		}
	}


	/// <summary>
	/// Lowers fade by the frame time while it is positive, so the last step can leave it slightly
	/// below zero.
	/// </summary>
	public void UpdateCells() {
		for(int i = 0; i < num_cells; i++) {
			if(cells[i].fade > 0) {
				cells[i].fade -= RGame.FRAMETIME_ACTUAL;
			}
		}
	}

	/// <summary>
	/// Each neighbour gains FADE_INC times its weight, capped at weight times strength, and is
	/// never lowered. With fade 0 and strength 1, the centre goes to 0.073 and a corner to 0.0219.
	/// A cell already at 0.5 whose cap is 0.3 keeps 0.5, because the outer Max keeps the old value.
	/// </summary>
	public void FlashCells(int cell, float strength) {
		float weight = 0.3f;
		cells[cell + cell_offset[0]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[0]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[0]].fade);
		cells[cell + cell_offset[2]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[2]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[2]].fade);
		cells[cell + cell_offset[6]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[6]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[6]].fade);
		cells[cell + cell_offset[8]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[8]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[8]].fade);

		weight = 0.6f;
		cells[cell + cell_offset[1]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[1]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[1]].fade);
		cells[cell + cell_offset[3]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[3]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[3]].fade);
		cells[cell + cell_offset[5]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[5]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[5]].fade);
		cells[cell + cell_offset[7]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[7]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[7]].fade);
		
		weight = 1.0f;
		cells[cell + cell_offset[4]].fade = Mathf.Max(Mathf.Min(cells[cell + cell_offset[4]].fade + (FADE_INC * weight), weight * strength), cells[cell + cell_offset[4]].fade);



	}





	/// <summary>
	/// Positions are shifted by CELL_OFFSET, then divided by CELL_SIZE; e.g. (75, -25) becomes
	/// (150, 50), giving x = 3, y = 1, cell 130.
	/// </summary>
	public int GetCellFromPosition(Vector2 pos) {
		Vector2 p = pos + CELL_OFFSET;

		// The cast applies to p.x before the integer division, and both truncate toward zero, so a
		// shifted x of -25 still gives column 0.
		int x = (int)p.x / CELL_SIZE;
		int y = (int)p.y / CELL_SIZE;
		return x + y * cell_cols;
	}

	/// <summary>
	/// Goes through the array element so that the stored struct is the one that changes.
	/// </summary>
	public void AddEntity(int cell_num, int entity_num, EntityType entity_type) {
		cells[cell_num].Add(entity_num, entity_type);
	}

	public void RemoveEntity(int cell_num, int entity_num, EntityType entity_type) {
		cells[cell_num].Remove(entity_num, entity_type);
	}



}
}
