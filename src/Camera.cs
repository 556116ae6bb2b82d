using UnityEngine;

public class Camera : MonoBehaviour
{
    public GameObject player;
    public Transform tr;
    // Start is called before the first frame update
    void Start()
    {
        tr = GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps the camera 6 units ahead of the player at height zero and 10 units back.
        tr.position = new Vector3(player.transform.position.x + 6, 0, player.transform.position.z - 10);
    }
}
