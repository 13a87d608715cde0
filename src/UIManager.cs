/*
 * Keeps a fixed pool of 100 UI elements and draws them in order of their sort value. The
 * CreateUIElement overloads fill the slot at next_element, stamp it with this manager's index,
 * count it in num_elements and search for the next free slot. Update advances elements, then
 * rebuilds sorter, and Draw walks sorter from lowest sort to highest. The destroy methods only ask
 * elements to FadeAndDie.
 */
using UnityEngine;

namespace Ralvelia {
	public class UIManager
	{
		/// <summary>
		/// Sort layers, where lower values draw first. Every layer is below the 10000 ceiling used
		/// by SortUIElements.
		/// </summary>
		public const int SORT_LOW1=	1000;
		public const int SORT_LOW2=	1500;
		public const int SORT_LOW3=	2000;
		public const int SORT_MEDIUM1=4000;
		public const int SORT_MEDIUM2=4500;
		public const int SORT_MEDIUM3=5000;
		public const int SORT_HIGH1=7000;
		public const int SORT_HIGH2=7500;
		public const int SORT_HIGH3=8000;
		
		public const int MAX_ELEMENTS=100;
		public int num_elements;//Number of active ui elements
		public int next_element;//Next empty slot
		
		/// <summary>
		/// Passed to every element created; Initialize sets it.
		/// </summary>
		public int index;
		
		public UIElement[] ui_element;//UIElements
		
		/// <summary>
		/// After SortUIElements, holds slot numbers in ascending sort order.
		/// </summary>
		public int[] sorter;//This sorts on the Z (depth)
		public bool[] sort_used;
		
		private RGame game;
		
		public UIManager (RGame g)
		{
			game=g;
			ui_element=new UIElement[MAX_ELEMENTS];
			for(int i=0;i<MAX_ELEMENTS;i++){
				ui_element[i]=new UIElement(game);
			}
			sorter=new int[MAX_ELEMENTS];
			sort_used=new bool[MAX_ELEMENTS];
		}
		public void Initialize(int idx) {
			index=idx;
		}
		
		/// <summary>
		/// Selection sort. For each of num_elements positions, it picks the alive, not-yet-used
		/// slot with the lowest sort, and on ties the lower slot wins. Example: slot 3 at 4000 and
		/// slot 7 at 1000 give sorter [7, 3].
		/// </summary>
		public void SortUIElements() {//Z depth
			int lowest;
			int minimum;
			for(int i=0;i<MAX_ELEMENTS;i++){
				sort_used[i]=false;
			}
			for(int i=0;i<num_elements;i++){
				lowest=-1;
				minimum=10000;
				for(int j=0;j<MAX_ELEMENTS;j++){
					if(ui_element[j].alive && minimum>ui_element[j].sort && !sort_used[j]){
						minimum=ui_element[j].sort;
						lowest=j;
					}
				}
				if(lowest!=-1){
					sorter[i]=lowest;
					sort_used[lowest]=true;
				}
			}
		}
		
		//CREATE
		public int CreateUIElement(Vector2 pos,int sort,UIElementType ut) {
			if(num_elements<MAX_ELEMENTS){
				ui_element[next_element].Create(pos, next_element, sort, ut, index);
				num_elements++;
				int slot=next_element;
				FindNextElement();
				return slot;
			}else{
				return -1;
			}
		}
		public int CreateUIElement(Vector2 pos,int sort,UIElementType ut,string s1) {
			if(num_elements<MAX_ELEMENTS){
				ui_element[next_element].Create(pos, next_element, sort, ut, index, s1);
				num_elements++;
				int slot=next_element;
				FindNextElement();
				return slot;
			}else{
				return -1;
			}
		}
		public int CreateUIElement(Vector2 pos,int sort,UIElementType ut,string s1,string s2) {
			if(num_elements<MAX_ELEMENTS){
				ui_element[next_element].Create(pos, next_element, sort, ut, index, s1, s2);
				num_elements++;
				int slot=next_element;
				FindNextElement();
				return slot;
			}else{
				return -1;
			}
		}

		public int CreateUIElement(Vector2 pos,int sort,UIElementType ut,string s1,string s2,string s3) {
			if(num_elements<MAX_ELEMENTS){
				ui_element[next_element].Create(pos, next_element, sort, ut, index, s1, s2, s3);
				num_elements++;
				int slot=next_element;
				FindNextElement();
				return slot;
			}else{
				return -1;
			}
		}
		/// <summary>
		/// Picks the first dead slot from 0 upward, or -1 when the count is full.
		/// </summary>
		public void FindNextElement() {
			if(num_elements<MAX_ELEMENTS){
				for(int i=0;i<MAX_ELEMENTS;i++){
					if(!ui_element[i].alive){
						next_element=i;
						return;
					}
				}
			}else{
				next_element=-1;
			}
		}
		/// <summary>
		/// When all is false, only menu elements are updated.
		/// </summary>
		public void Update(bool all) {
			for(int i=0;i<MAX_ELEMENTS;i++){
				if(ui_element[i].alive){
					if(ui_element[i].menu || all){
						ui_element[i].Update();
					}
				}
			}
			SortUIElements();
		}
		public void Draw() {
			for(int i=0;i<num_elements;i++){
				ui_element[sorter[i]].Draw();
			}
		}
		//DESTROY
		public void Destroy(int n) {
			if(ui_element[n].alive){
				ui_element[n].FadeAndDie();
			}
		}
		public void DestroyAll() {
			for(int i=0;i<MAX_ELEMENTS;i++){
				if(ui_element[i].alive){
					Destroy(i);
				}
			}
		}
		public void DestroyType(UIElementType ut) {
			for(int i=0;i<MAX_ELEMENTS;i++){
				if(ui_element[i].type==ut && ui_element[i].alive){
					ui_element[i].FadeAndDie();
				}
			}
		}
		public void DestroyTypePlayer(UIElementType ut,int p_num) {
			for(int i=0;i<MAX_ELEMENTS;i++){
				if(ui_element[i].type==ut && ui_element[i].alive && ui_element[i].player.player_num==p_num){
					ui_element[i].FadeAndDie();
				}
			}
		}

		/// <summary>
		/// Unlike FirstOfType, this skips elements that are already fading out.
		/// </summary>
		public bool TypeExists(UIElementType ut) {
			for(int i=0;i<MAX_ELEMENTS;i++){
				if(ui_element[i].type==ut && ui_element[i].alive && !ui_element[i].fade_die){
					return true;
				}
			}
			return false;
		}
		
		public int FirstOfType(UIElementType ut) {
			for(int i=0;i<MAX_ELEMENTS;i++){
				if(ui_element[i].type==ut && ui_element[i].alive){
					return i;
				}
			}
			return -1;
		}
	}
}
