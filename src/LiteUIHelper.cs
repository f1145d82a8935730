/*
 * Component whose Awake is empty, so attaching it adds no behaviour.
 */
using UnityEngine;

public class LiteUIHelper : MonoBehaviour {

	void Awake () {

	}
}
