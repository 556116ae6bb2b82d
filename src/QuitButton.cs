using UnityEngine;
using UnityEngine.UI;

public class QuitButton : MonoBehaviour
{
    // Start is called before the first frame update
    public Button btn;
    void Start()
    {
        // Register once here; Quit has no effect in the editor, only in a built player.
        btn.onClick.AddListener(Quit);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void Quit()
    {
        Application.Quit();
    }
}
