// Stand-in for the Spine runtime's engine parts the game uses: the [SpineAnimation] field attribute (an editor
// hint naming animations of a skeleton) and SkeletonGhost (the after-image trail behind a moving skeleton).
// There is no skeleton art: the attribute keeps its arguments and SkeletonGhost keeps its switch.
using System;
using UnityEngine;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class SpineAnimation : Attribute
{
	public string startsWith;
	public string dataField;

	public SpineAnimation(string startsWith = "", string dataField = "")
	{
		this.startsWith = startsWith;
		this.dataField = dataField;
	}
}

public class SkeletonGhost : MonoBehaviour
{
	public bool ghostingEnabled = true;
}
