using UnityEngine;

public class Displays : MonoBehaviour
{
    public bool GameOver;
    public GameObject canvas;
    public GameObject player;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Assume the run is over each frame; only a player inside the band, with its own flag
        // clear, clears it, so the canvas hides only while play is live.
        GameOver = true;
        // The 4.45 limits must match PlayerScript, or the canvas and game state disagree near the
        // edges.
        if (player.transform.position.y > -4.45f && player.transform.position.y < 4.45f && player.GetComponent<PlayerScript>().gameOver == false)
        {
            GameOver = false;
        }

        if (GameOver == true)
        {
            canvas.gameObject.SetActive(true);
        }
        else
        {
            canvas.gameObject.SetActive(false);
        }
    }
}
