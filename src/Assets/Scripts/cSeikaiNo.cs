/*
 * Failure screen: it reloads the current stage scene by the name cSelect stored, or returns to
 * stage select. A reload can carry a hint or answer flag, which cCom.Start reads and clears.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;


public class cSeikaiNo : MonoBehaviour
{
	private string strNowStageName;
    // Start is called before the first frame update
    void Start()
    {
		// The name is read once at start, so every button uses the stage that was current when
		// this scene opened.
		strNowStageName = PlayerPrefs.GetString("NOW_STAGE_NAME");
	}

    // Update is called once per frame
    void Update()
    {
        
    }

	public void Push_Modoru_Button()
	{
		SceneManager.LoadScene(strNowStageName);

	}

	public void Push_Stage_Select_Button()
	{
		SceneManager.LoadScene("scSelect");

	}

	public void Push_Hint_Button()
	{
		PlayerPrefs.SetInt("CONS_FLAG_HINT", 1);
		SceneManager.LoadScene(strNowStageName);

	}

	public void Push_Kotae_Button()
	{
		PlayerPrefs.SetInt("CONS_FLAG_KOTAE", 1);
		SceneManager.LoadScene(strNowStageName);

	}

	
}
