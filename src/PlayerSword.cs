/*
 * Declares an empty Unity component that can be attached to GameObjects.
 */
using UnityEngine;

public class PlayerSword : MonoBehaviour 
{
}
