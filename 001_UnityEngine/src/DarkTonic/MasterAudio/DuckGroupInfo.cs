using System;
using UnityEngine;

namespace DarkTonic.MasterAudio {
    /// <summary>
    /// Serializable, so Unity saves both public fields along with the object holding them.
    /// </summary>
    [Serializable]
    public class DuckGroupInfo {
        public string soundType = "[None]";
        public float riseVolStart = .5f;
    }
}
