/*
 * Shows the window at index _window and hides all the others; when _active is false, every window
 * is hidden whatever the index.
 */
using UnityEngine;

public class global_windows : MonoBehaviour {

	public GameObject[] windows;
	public sc_global_move global_unit_0;
	public sc_global_move global_unit_1;

	public void ActivateWindow(bool _active, int _window, int _value, bool _flag) {
		for (int i=0; i<windows.Length; i++)
		{
			windows[i].SetActive(_active && i == _window);
		}
	}
}
