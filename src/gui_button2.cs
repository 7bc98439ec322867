/*
 * Holds a button caption and sets down_pressed on a mouse press; nothing here clears it.
 */
using UnityEngine;

public class gui_button2 : MonoBehaviour {

	public string text;
	public bool down_pressed = false;

	void OnMouseDown () {
		down_pressed = true;
	}
}
