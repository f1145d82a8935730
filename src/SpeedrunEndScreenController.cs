/// <summary>
/// Empty end-screen component: its Start and Update do nothing.
/// </summary>
public class SpeedrunEndScreenController : UnityEngine.MonoBehaviour {
	private void Start() {
	}
	private void Update() {
	}
}
