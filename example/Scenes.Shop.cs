// The start's part for the shop jobs: the objects the code looks up and the prefabs it loads.
using UnityEngine;

public static partial class Scenes
{
}
