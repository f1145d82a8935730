/*
 * Wraps one int in a MonoBehaviour and writes or reads it as a single 32-bit value; with no object
 * references, the remap step has nothing to do.
 */
using UnityEngine;                      // MonoBehaviour

using UnityEngine.Serialization;


public class IntObject : MonoBehaviour, IUnitySerializable
{
    public int intVal;
    
    public override void Unity_Serialize(int depth)
    {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(intVal);
    }

    public override void Unity_Deserialize(int depth)
    {
        intVal = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    public override void Unity_RemapPPtrs(int depth)
    {
    }
}
