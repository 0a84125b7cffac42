using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

/// <summary>
/// Result screen. Saves the current stage as solved when the player leaves it.
/// </summary>
public class cSeikai : MonoBehaviour
{
	private int intStageNumber;
	private string strNowStageName;

    // Start is called before the first frame update
    void Start()
    {
		
				
	}

    // Update is called once per frame
    void Update()
    {
        
    }
	void Set_Global_flag()
	{
		string wkKey;
		int intStageNumber = PlayerPrefs.GetInt("NOW_STAGE_NUMBER");
		// The key must match cCom's CONS_SEIKAI_FLAG key, e.g. "CONS_SEIKAI_FLAG3".
		wkKey = "CONS_SEIKAI_FLAG" + intStageNumber;
		PlayerPrefs.SetInt(wkKey, 1);//正解:１
	}
	public void Push_Stage_Select_Button()
	{
		Set_Global_flag();
		SceneManager.LoadScene("scSelect");
	}
}
