// Stand-in for 2D Toolkit's text mesh: it only holds the text it shows.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
}
