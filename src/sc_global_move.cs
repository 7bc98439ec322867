/*
 * Hide passes the show flag to this GameObject's sc_global_anim and stores the target; HitUnit
 * stores the target and sets run.
 */
using UnityEngine;

public class sc_global_move : MonoBehaviour {

	public Transform target;

	public void Hide(bool _show, Transform _target) {
		GetComponent<sc_global_anim>().Hide(_show);
		target = _target;
	}

	public void HitUnit(Transform _unit) {
		target = _unit;
		GetComponent<sc_global_anim>().run = true;
	}
}
