using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Thank-you screen, reached from the stage select once it is unlocked.
/// </summary>
public class cArigatou : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	public void PushStageSelect()
	{
		SceneManager.LoadScene("scSelect");
	}

	public void PushToTitle()
	{
		// Clears all saved progress. cTitle then sets the stage flags back to 0.
		PlayerPrefs.DeleteAll();
		SceneManager.LoadScene("scTitle");
	}

}
