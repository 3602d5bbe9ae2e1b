using UnityEngine;

public static class CameraExtensions {

	/// <summary>
	/// The world area an orthographic camera shows: centred on the camera, orthographicSize * 2
	/// high and aspect times that wide. For example, size 17 at 16:9 gives about 60.4 x 34.
	/// </summary>
	public static Bounds OrthographicBounds (this Camera camera) {
		float cameraHeight = camera.orthographicSize * 2;
		Bounds bounds = new Bounds(camera.transform.position, new Vector3(cameraHeight * camera.aspect, cameraHeight, 0));
		return bounds;
	}
}
