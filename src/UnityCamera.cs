/*
 * Points the main camera down the z axis at a focus point and scales its field of view by screen
 * shape and zoom. Init derives default_fov from the aspect ratio, sizes the overlay camera and
 * stores the floor camera. UpdateCamera then moves and aims the main camera and gives the floor
 * camera the same field of view, so Init must run first.
 */
using UnityEngine;

public class UnityCamera : MonoBehaviour {
	public const float DEFAULT_RATIO = 1.7777778f;
	private const float CAM_CENTER_X =  0.0f;
	private const float CAM_CENTER_Y =  0.0f;
	private const float CAM_CENTER_Z = -600.0f;
	private const float CAM_SMOOTHING_IN = 0.1f;
	private const float CAM_SMOOTHING_OUT = 0.9f;
	
	public Camera overlay_camera;
	public Camera floor_camera;
	public Camera the_camera;
	
	public Vector3 cam_position;
	public Vector3 cam_focus;
	public Quaternion cam_rotation;
	
	public float default_fov;
	public float camera_menu_game;
	
	public float camera_dist_mod = 1.0f;
	
	public void Init(float ratio, Camera ovrly, Camera flr, bool tablet)
	{
		the_camera = GetComponent<Camera>();
		// The fourth root softens the correction: ratio 1.7778 gives 60, and ratio 1.3333 gives 60
		// × 1.3333^0.25 ≈ 64.5.
		default_fov = 60f * Mathf.Sqrt(Mathf.Sqrt(DEFAULT_RATIO/ratio));
		camera.fov = default_fov;
		
		overlay_camera = ovrly;
		// Tablets get an orthographic half-height of 384 and other devices 320.
		overlay_camera.orthographicSize = tablet?384:320;
		
		cam_position = the_camera.transform.position;
		cam_rotation = the_camera.transform.rotation;
		
		floor_camera = flr;
	}
	
	
	public void UpdateCamera (Vector2 position, float zoom) 
	{
		cam_position.x = cam_focus.x = position.x;
		// Game y is negated into world y, so the camera and its focus share the flipped position.
		cam_position.y = cam_focus.y = -position.y;
		cam_focus.z = 0;
		// camera_dist_mod scales the pull-back, so 2 moves the camera to z = -1200.
		cam_position.z = CAM_CENTER_Z * camera_dist_mod;
		
		cam_rotation = Quaternion.LookRotation(cam_focus - cam_position);
		
		
		camera.transform.position = cam_position;
		camera.transform.rotation = cam_rotation;
		
		
		
		// zoom 2 halves the field of view; zoom must not be zero.
		float cur_fov = default_fov/zoom;
		
		camera.fov = cur_fov;
		floor_camera.fov = cur_fov;
	}
}
