/*
 * Picture lock: each of three buttons cycles its Image sprite through the four entries of spGazou.
 * The check compares the three sprite indices with numbers parsed from answer texts, calling
 * cCom.Seikai or loading scSeikaiNo.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class c05Gazou : MonoBehaviour
{
	public GameObject objCom;

	public GameObject[] buttonGazou = new GameObject[3];
	public Sprite[] spGazou = new Sprite[4];
	private int[] intGazouNow = new int[3];
	public GameObject[] txtGazouAns = new GameObject[3];
	private int[] intAns = new int[3];
	
	

    void Start()
    {
		// Each button shows sprite 0 at start.
		for (int i = 0; i < 3; i++)
		{
			intGazouNow[i]=0;
			ChangeGazou2(i);
			string wkAns = txtGazouAns[i].GetComponent<Text>().text;
			intAns[i] = int.Parse(wkAns);
		}

    }

    void Update()
    {
        
    }
	public void PushButton01()
	{
		ChangeGazou(0);
	}
	public void PushButton02()
	{
		ChangeGazou(1);
	}
	public void PushButton03()
	{
		ChangeGazou(2);
	}
	public void PushButtonCheck()
	{
		if(intGazouNow[0] == intAns[0] && intGazouNow[1] == intAns[1] && intGazouNow[2] == intAns[2])
		{
			Debug.Log("せいかい");
			objCom.GetComponent<cCom>().Seikai();
		}
		else
		{
			Debug.Log("はずれ");
			SceneManager.LoadScene("scSeikaiNo");
		}
	}
	void ChangeGazou(int intButton)
	{
		intGazouNow[intButton]++;
		// Wraps 3 back to 0, so spGazou needs at least four sprites and the answers must be 0–3.
		if (intGazouNow[intButton]==4)
		{
			intGazouNow[intButton]=0;
		}
		ChangeGazou2(intButton);
	}
	void ChangeGazou2(int intButton)
	{
		int wk = intGazouNow[intButton];
		buttonGazou[intButton].GetComponent<Image>().sprite = spGazou[wk];
	}

}
