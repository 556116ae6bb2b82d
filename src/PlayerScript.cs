/*
 * Moves the 2D player right at a fixed speed, pushes it upward while W or Space is held, and sets
 * gameOver once it leaves the band between -4.45 and 4.45 or touches an object tagged "Obstacles";
 * after Start, nothing here clears the flag.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour
{
    public float JumpPower;
    public bool jump;
    public Rigidbody2D rb;
    public float xSpeed;
    public Transform StartPos;
    private float switchTime = 2;
    public bool gameOver;

    // Start is called before the first frame update
    void Start()
    {
        gameOver = false;
        jump = false;
        rb = GetComponent<Rigidbody2D>();
    }

    void Switch()
    {
        rb.velocity = rb.velocity * -1;
    }
    // Update is called once per frame
    void Update()
    {
        transform.rotation = Quaternion.identity;
        if (transform.position.y <= -4.45f || transform.position.y >= 4.45f)
        {
            gameOver = true;
        }

        if (Input.GetKey(KeyCode.W)||Input.GetKey(KeyCode.Space))
        {
            jump = true;
        }
        else
        {
            jump = false;
        }

        if (jump == true)
        {
            // This replaces the whole velocity, so any horizontal velocity becomes zero.
            rb.velocity = Vector2.up * JumpPower;
        }
        // Horizontal motion comes from moving the position instead; for example, xSpeed 5 at 60
        // frames per second moves about 0.083 units per frame.
        transform.position = new Vector3(transform.position.x + (xSpeed * Time.deltaTime), transform.position.y, transform.position.z);
    }

    public void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.tag == "Obstacles")
        {
            gameOver = true;
        }
    }
}
