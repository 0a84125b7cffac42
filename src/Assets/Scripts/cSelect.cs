/*
 * Stage select for ten stages: Start reads each stage's scene name from a text object and its
 * clear flag from PlayerPrefs. It colours cleared stages cyan, unlocks each stage once the one
 * before it is cleared, and shows the thanks button only when stages 0–7 are all cleared. Choosing
 * a stage stores its number and name for cCom and cSeikaiNo, then loads it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class cSelect : MonoBehaviour
{
	public GameObject panelOya;
	public GameObject buttonArigatou;

	private string strTaikenban;
	public GameObject[] txtStageName = new GameObject[10];
	public GameObject[] buttonStage = new GameObject[10];
	private string[] strStageName = new string[10];
	private int[] intSeikaiFlag = new int[10];



	// Start is called before the first frame update
	void Start()
    {
		strTaikenban = PlayerPrefs.GetString("CONS_TAIKENBAN");
		 string wkKey;
		bool bButtonKesu=true;
		for (int i = 0; i < 10; i++)
		{
			strStageName[i] = txtStageName[i].GetComponent<Text>().text;

			wkKey = "CONS_SEIKAI_FLAG" + i;
			intSeikaiFlag[i] = PlayerPrefs.GetInt(wkKey);
			SeikaiButton(i);
			// Only indices 0–8 call this, because it also sets the next button, index i+1.
			if (i < 9)
			{
				SeikaiButtonInteractable(i);
			}
			// Stages 8 and 9 do not affect the thanks button.
			if (intSeikaiFlag[i] == 0 && i < 8)
			{
				bButtonKesu=false;
			}
		}
		if (bButtonKesu == false) 
		{
			buttonArigatou.SetActive(false);
		}
		else
		{
			buttonArigatou.SetActive(true);
		}
	}

    // Update is called once per frame
    void Update()
    {
        
    }

	public void PushArigatou()
	{
		SceneManager.LoadScene("scTitleArigato");
	}

	public void PushButton(int intStage)
	{

		string strWkName = strStageName[intStage];
		PlayerPrefs.SetInt("NOW_STAGE_NUMBER", intStage);
		PlayerPrefs.SetString("NOW_STAGE_NAME", strWkName);
		// The hint and answer flags are cleared so the chosen stage opens at its start view.
		PlayerPrefs.SetInt("CONS_FLAG_HINT", 0);
		PlayerPrefs.SetInt("CONS_FLAG_KOTAE", 0);

		SceneManager.LoadScene(strWkName);

	}

	void SeikaiButton(int intButton)
	{
		GameObject wk = buttonStage[intButton];
		if (intSeikaiFlag[intButton] == 1)
		{
			wk.GetComponentInChildren<Image>().color = Color.cyan;
		}
		else
		{
			wk.GetComponentInChildren<Image>().color = Color.white;
		}
	}

	void SeikaiButtonInteractable(int intButton)
	{
		GameObject objButton = buttonStage[intButton];
		GameObject objButtonNext = buttonStage[intButton + 1];
		if (intButton == 0)
		{
			objButton.GetComponent<Button>().interactable = true;
		}
		if (intSeikaiFlag[intButton] == 1)
		{
			objButtonNext.GetComponent<Button>().interactable = true;
		}
		else
		{
			objButtonNext.GetComponent<Button>().interactable = false;
		}
		// With the trial flag "1", buttons 3 and later stay locked whatever has been cleared.
		if(strTaikenban == "1" && intButton >= 2)
		{
			objButtonNext.GetComponent<Button>().interactable = false;
		}
	}

	public void PushToTitle()
	{
		// Clears every saved key, including clear flags; cTitle.Start re-creates the zeroed flags.
		PlayerPrefs.DeleteAll();
		SceneManager.LoadScene("scTitle");
	}

	void MoveSelect()
	{
		panelOya.transform.localPosition = new Vector3(0, 0, 0);
	}
	void Page01()
	{
		panelOya.transform.localPosition = new Vector3(0, 1400, 0);
	}
}
