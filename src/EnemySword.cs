/*
 * Empty component that adds no behaviour.
 */
using UnityEngine;

public class EnemySword : MonoBehaviour {

}
