/*
 * Draws each route node as a small sphere gizmo, green once SetEndNode marks it as an end node,
 * white otherwise.
 */
using UnityEngine;

public class RouteNode : MonoBehaviour
{
    private bool mbIsEndNode;

    public void SetEndNode(bool isEnd)
    {
        this.mbIsEndNode = isEnd;
    }

    private void OnDrawGizmos()
    {
        if (this.mbIsEndNode)
        {
            Gizmos.color = Color.green;
        }
        else
        {
            Gizmos.color = Color.white;
        }

        Gizmos.DrawSphere(base.transform.position, 0.1f);
    }
}
