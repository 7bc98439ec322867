/*
 * Holds only a label's text, with no behaviour of its own.
 */
using UnityEngine;

public class gui_label : MonoBehaviour {

	public string text;
}
