/*
 * Draws a solid rectangle with immediate-mode GL during OnGUI, using the material, colour and rect
 * set in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class coloring : MonoBehaviour {

    public Material material;

    public Rect position = new Rect(16, 6, 128, 24);

    public Color color = Color.red;

    void OnGUI()
    {
        DrawRectangle(position, color);
    }

    void DrawRectangle(Rect position, Color color)
    {
        // OnGUI also fires for layout and input events, and only Repaint should draw.
        if (Event.current.type != EventType.Repaint)
        {
            return;
        }
        if (material == null)
        {
            Debug.LogError("You have forgot to set a material.");
            return;
        }
        material.SetPass(0);
        GL.Color(color);
        // Corners run in order around the rect, so the default rect gives (16,6), (144,6),
        // (144,30), (16,30).
        GL.Begin(GL.QUADS);
        GL.Vertex3(position.x, position.y, 0);
        GL.Vertex3(position.x + position.width, position.y, 0);
        GL.Vertex3(position.x + position.width, position.y + position.height, 0);
        GL.Vertex3(position.x, position.y + position.height, 0);
        GL.End();
    }
}
