/*
 * Stores a sound type name and a rise-volume start value, and writes and reads both fields in a
 * fixed order.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace DarkTonic.MasterAudio {
    /// <summary>
    /// Serializable, so Unity saves both public fields along with the object holding them.
    /// </summary>
    [Serializable]
    public class DuckGroupInfo : IUnitySerializable {
        public string soundType = "[None]";
        public float riseVolStart = .5f;

        public DuckGroupInfo() {
        }

        protected internal DuckGroupInfo(UIntPtr dummy) {
        }

        /// <summary>
        /// Writes the string before the float; Unity_Deserialize must read them in this same order,
        /// or each field would receive the other's data.
        /// </summary>
        public virtual void Unity_Serialize(int depth) {
            SerializedStateWriter.Instance.WriteString(soundType);
            SerializedStateWriter.Instance.WriteSingle(riseVolStart);
        }

        public virtual void Unity_Deserialize(int depth) {
            soundType = SerializedStateReader.Instance.ReadString() as string;
            riseVolStart = SerializedStateReader.Instance.ReadSingle();
        }

        /// <summary>
        /// Left empty because neither field refers to another object.
        /// </summary>
        public virtual void Unity_RemapPPtrs(int depth) {
        }
    }
}
