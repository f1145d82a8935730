using UnityEngine;

/// <summary>
/// A string attached to a scene object, such as the gene id of a gene button.
/// </summary>
public class DataTag : MonoBehaviour
{
    public string StringData;
}
