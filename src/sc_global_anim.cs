/*
 * Swaps a MeshFilter through the run meshes on a timer while running and not hidden. Idle shows
 * the idle mesh and stops running; Hide toggles the renderer.
 */
using UnityEngine;

public class sc_global_anim : MonoBehaviour {

	public float speed = .1f;
	public bool run = false;
	[SerializeField]
	Mesh idle_mesh;
	[SerializeField]
	Mesh[] run_mesh;
	[SerializeField]
	MeshFilter mesh_filter;
	[SerializeField]
	MeshRenderer mesh_renderer;

	// Private
	int run_frame = 0;
	float timer;
    bool hide = false;

	void Start () {
	
	
	}
	
	void Update () {

        if (run && !hide) {
			timer += Time.deltaTime;
			// Each frame lasts .4 / speed seconds, so the default speed of .1 gives 4 seconds per
			// frame.
			if(timer > .4f / speed) {
				timer = 0;
				Run();
			}
		}
	
	}

	public void Run() {

		mesh_filter.mesh = run_mesh[run_frame];
		run_frame++;
		if(run_frame >= run_mesh.Length) {
			run_frame = 0;
		}
	}

	public void Idle() {
		
		mesh_filter.mesh = idle_mesh;
		run = false;
	}

	public void Hide(bool _show) {
		mesh_renderer.enabled = _show;
        // While hidden, Update stops advancing frames.
        hide = !_show;
	}
}
