// Stand-in for the engine (UnityEngine 4.x API), which is a host program and is not rebuilt here:
// the built-in components and assets. Nothing is drawn or heard; what they were asked to do is kept
// for the host to read.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class Texture : Object { }

    public class GUISkin : Object { }

    public class GUIStyle { }

    public class Material : Object
    {
        public Color color;
        public Texture mainTexture;
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1;
        public bool isPlaying { get; private set; }

        /// <summary>Every clip played, by Play or PlayOneShot, for the host to read.</summary>
        public List<AudioClip> played = new List<AudioClip>();

        public void Play()
        {
            isPlaying = true;
            played.Add(clip);
        }

        public void Stop() => isPlaying = false;

        public void PlayOneShot(AudioClip oneShot) => played.Add(oneShot);

        internal override Component CloneFor(GameObject owner)
        {
            var clone = (AudioSource)base.CloneFor(owner);
            clone.played = new List<AudioClip>();
            return clone;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;

        /// <summary>Plain materials; the host gives the array the size the model has.</summary>
        public Material[] materials = { new Material() };

        public Material material => materials[0];

        /// <summary>Each copy gets materials of its own, as the engine gives each renderer.</summary>
        internal override Component CloneFor(GameObject owner)
        {
            var clone = (Renderer)base.CloneFor(owner);
            clone.materials = materials.Select(m => new Material { color = m.color, mainTexture = m.mainTexture }).ToArray();
            return clone;
        }
    }

    public class Camera : Behaviour { }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class GUITexture : Behaviour
    {
        /// <summary>Pixels added to the rect that the transform gives.</summary>
        public Rect pixelInset;

        /// <summary>
        /// Whether a screen point lies in the texture: centred on the transform's position as a
        /// fraction of the screen, sized by its localScale as a fraction of the screen, plus pixelInset.
        /// </summary>
        public bool HitTest(Vector3 screenPosition)
        {
            Vector3 position = transform.position, scale = transform.localScale;
            float width = scale.x * Screen.width, height = scale.y * Screen.height;
            var rect = new Rect(position.x * Screen.width - width / 2 + pixelInset.x,
                position.y * Screen.height - height / 2 + pixelInset.y,
                width + pixelInset.width, height + pixelInset.height);
            return rect.Contains(screenPosition);
        }
    }

    /// <summary>
    /// A box (center, size) around its transform, used as a trigger; center and size are local, so
    /// the transform's world scale scales them (a mirrored object keeps its box). Rotation is left out.
    /// </summary>
    public class Collider : Component
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        Vector3 Middle => transform.position + Vector3.Scale(center, transform.lossyScale);

        Vector3 HalfSize
        {
            get
            {
                Vector3 scaled = Vector3.Scale(size, transform.lossyScale) / 2;
                return new Vector3(Math.Abs(scaled.x), Math.Abs(scaled.y), Math.Abs(scaled.z));
            }
        }

        internal Vector3 Min => Middle - HalfSize;
        internal Vector3 Max => Middle + HalfSize;

        internal bool Overlaps(Collider other)
        {
            Vector3 min = Min, max = Max, otherMin = other.Min, otherMax = other.Max;
            for (int axis = 0; axis < 3; axis++)
                if (max[axis] < otherMin[axis] || otherMax[axis] < min[axis]) return false;
            return true;
        }

        /// <summary>Where the ray first meets this box, within maxDistance.</summary>
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            float near = 0, far = maxDistance;
            int hitAxis = -1;
            Vector3 min = Min, max = Max;
            for (int axis = 0; axis < 3; axis++)
            {
                float origin = ray.origin[axis], direction = ray.direction[axis];
                if (Math.Abs(direction) < 1e-6f)
                {
                    if (origin < min[axis] || origin > max[axis]) return false;
                    continue;
                }
                float t1 = (min[axis] - origin) / direction, t2 = (max[axis] - origin) / direction;
                if (t1 > t2) (t1, t2) = (t2, t1);
                if (t1 > near) { near = t1; hitAxis = axis; }
                far = Math.Min(far, t2);
                if (near > far) return false;
            }
            float sign = hitAxis < 0 ? 0 : -Math.Sign(ray.direction[hitAxis]);
            hitInfo.point = ray.origin + ray.direction * near;
            hitInfo.normal = new Vector3(hitAxis == 0 ? sign : 0, hitAxis == 1 ? sign : 0, hitAxis == 2 ? sign : 0);
            hitInfo.distance = near;
            return true;
        }
    }

    public class WheelCollider : Collider
    {
        public float radius = 0.5f;
        public float suspensionDistance = 0.1f;

        /// <summary>Whether another collider's box lies within radius and suspension below the wheel.</summary>
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = default;
            var ray = new Ray(transform.position, Vector3.down);
            float nearest = radius + suspensionDistance;
            bool grounded = false;
            foreach (Collider ground in EngineHost.Live().SelectMany(go => go.components.OfType<Collider>()))
                if (ground.gameObject != gameObject && ground.Raycast(ray, out RaycastHit found, nearest))
                {
                    nearest = found.distance;
                    hit.point = found.point;
                    grounded = true;
                }
            return grounded;
        }
    }

    public class Rigidbody : Component
    {
        /// <summary>The forces added so far; there is no physics to move the body.</summary>
        public Vector3 addedForce;

        public void AddForceAtPosition(Vector3 force, Vector3 position) => addedForce += force;
    }
}
