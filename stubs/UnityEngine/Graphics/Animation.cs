// Stand-in for UnityEngine.Animation, AnimationState, AnimationCurve and WrapMode: clip playback settings and key curves.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Clamp = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8,
    }

    public sealed class AnimationState
    {
        public float speed = 1f;
    }

    /// <summary>
    /// Enumerates the states of its clips; an object's clips come with its scene, so here it has none.
    /// </summary>
    public sealed class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> states = new List<AnimationState>();

        public IEnumerator GetEnumerator()
        {
            return states.GetEnumerator();
        }
    }

    public class AnimationCurve
    {
        private readonly float[] times;
        private readonly float[] values;
        private readonly float[] tangents;

        private AnimationCurve(float[] times, float[] values, float[] tangents)
        {
            this.times = times;
            this.values = values;
            this.tangents = tangents;
        }

        /// <summary>
        /// A straight line from (timeStart, valueStart) to (timeEnd, valueEnd).
        /// </summary>
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new[] { timeStart, timeEnd }, new[] { valueStart, valueEnd }, new[] { slope, slope });
        }

        /// <summary>
        /// The Hermite curve through the keys with their tangents, held at the end values outside them.
        /// </summary>
        public float Evaluate(float time)
        {
            int last = times.Length - 1;
            if (time <= times[0])
            {
                return values[0];
            }
            if (time >= times[last])
            {
                return values[last];
            }
            int i = 0;
            while (time > times[i + 1])
            {
                i++;
            }
            float dt = times[i + 1] - times[i];
            float t = (time - times[i]) / dt;
            float t2 = t * t;
            float t3 = t2 * t;
            return (2 * t3 - 3 * t2 + 1) * values[i] + (t3 - 2 * t2 + t) * dt * tangents[i]
                + (-2 * t3 + 3 * t2) * values[i + 1] + (t3 - t2) * dt * tangents[i + 1];
        }
    }
}
