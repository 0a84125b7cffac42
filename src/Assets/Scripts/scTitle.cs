using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scTitle : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	/// <summary>
	/// Loads the scene named "GameScene" when start is pressed.
	/// </summary>
	public void PushStartButton()
	{
		SceneManager.LoadScene("GameScene");
	}
}
