// Stand-in for 2D Toolkit's text mesh, which no registry serves: a colour that is shown only once
// Commit() is called.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public Color color = new Color(1, 1, 1);

	/// <summary>
	/// The colour on screen, as of the last Commit.
	/// </summary>
	public Color shownColor { get; private set; } = new Color(1, 1, 1);

	public void Commit()
	{
		shownColor = color;
	}
}
