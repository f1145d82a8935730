// Stand-in for UnityEngine.Camera: a perspective or orthographic projection between the world and the screen.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5f;
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        // The viewport in screen fractions.
        public Rect rect = new Rect(0f, 0f, 1f, 1f);

        /// <summary>
        /// The first enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>())
                {
                    if (c.enabled && c.CompareTag("MainCamera"))
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        public Rect pixelRect
        {
            get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
        }

        public float aspect
        {
            get
            {
                Rect r = pixelRect;
                return r.height > 0 ? r.width / r.height : 1f;
            }
        }

        /// <summary>
        /// x and y in pixels, z the distance in front of the camera along its forward axis.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfHeight = HalfHeightAt(local.z);
            Rect r = pixelRect;
            float x = r.x + (local.x / (halfHeight * aspect) + 1f) * 0.5f * r.width;
            float y = r.y + (local.y / halfHeight + 1f) * 0.5f * r.height;
            return new Vector3(x, y, local.z);
        }

        /// <summary>
        /// The world point under screen pixel (x, y) at distance z in front of the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Rect r = pixelRect;
            float halfHeight = HalfHeightAt(position.z);
            float x = ((position.x - r.x) / r.width * 2f - 1f) * halfHeight * aspect;
            float y = ((position.y - r.y) / r.height * 2f - 1f) * halfHeight;
            return transform.position + transform.rotation * new Vector3(x, y, position.z);
        }

        /// <summary>
        /// The ray from the near plane through the screen point.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 direction = orthographic ? transform.forward : origin - transform.position;
            return new Ray(origin, direction);
        }

        // Half the view's height, in world units, at a distance in front of the camera.
        private float HalfHeightAt(float distance)
        {
            return orthographic ? orthographicSize : distance * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }
    }
}
