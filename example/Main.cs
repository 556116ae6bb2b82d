// Does the Unity editor's part: builds the scene, starts it, plays a frame per input line.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public GameObject player = new(), cameraObject = new(), canvas = new();
    public PlayerScript playerScript;

    public Scene()
    {
        player.AddComponent<Rigidbody2D>();
        playerScript = player.AddComponent<PlayerScript>();
        playerScript.JumpPower = 5;
        playerScript.xSpeed = 3;
        cameraObject.AddComponent<Camera>().player = player;
        var displays = cameraObject.AddComponent<Displays>();
        displays.player = player;
        displays.canvas = canvas;
        canvas.AddComponent<QuitButton>().btn = canvas.AddComponent<Button>();
        // Start is sent only after every component and reference above is assigned, so each Start
        // method can read them.
        Send("Start");
    }

    /// <summary>
    /// Calls the named method on each component of player, then camera, then canvas, so within one
    /// frame the player's Update runs before the others'.
    /// </summary>
    void Send(string methodName) => Array.ForEach(new[] { player, cameraObject, canvas }, o => o.SendMessage(methodName));

    public string Frame(string line)
    {
        // Any line that is not a KeyCode name or number, such as "" or "click", clears the held
        // key.
        Input.held = Enum.TryParse(line, out KeyCode key) ? key : null;
        Send("Update");
        // Gravity runs after Update. For example, velocity 0 becomes -0.981 and y then drops by
        // 0.0981 in that frame.
        playerScript.rb.velocity.y -= 9.81f * Time.deltaTime;
        player.transform.position.y += playerScript.rb.velocity.y * Time.deltaTime;
        if (line.StartsWith("hit "))
        {
            // "hit Obstacles" collides with a new object tagged "Obstacles", after this frame's
            // Update.
            playerScript.OnCollisionEnter2D(new Collision2D { gameObject = new GameObject { tag = line[4..] } });
        }
        if (line == "click" && canvas.activeSelf)
        {
            canvas.GetComponent<Button>().onClick.Invoke();
        }
        var p = player.transform.position;
        var c = cameraObject.transform.position;
        return $"player {p.x:F1} {p.y:F1} gameOver {playerScript.gameOver} canvas {canvas.activeSelf} camera {c.x:F1} {c.y:F1} {c.z:F1}";
    }

    static void Main()
    {
        var scene = new Scene();
        string line;
        // hasQuit is checked before each read, so the frame whose click quits is still printed.
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine(scene.Frame(line));
        }
    }
}
