/*
 * Empty component; attaching it to a GameObject adds no behaviour or data.
 */
using UnityEngine;
using UnityEngine.UI;
public class CSocialShare : MonoBehaviour
{
}
