/*
 * Colour lock with three buttons: each press steps a button through five colours. The check
 * compares the three colour indices with numbers parsed from answer texts, then hands a match to
 * cCom.Seikai or loads scSeikaiNo.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class c01Col : MonoBehaviour
{
	public GameObject objCom;

	public const int MAX_COL = 5;
	public GameObject[] ButtonIn = new GameObject[3];
	private int[] ColorNow = new int[3];
	public GameObject[] txtColAns = new GameObject[3];
	private int[] intAns = new int[3];

	/// <summary>
	/// Every button starts at index 0 (red) and is painted at once; each answer text must parse as
	/// an index from 0 to 4, matching the switch in ChengeCol2.
	/// </summary>
	void Start()
    {
		for (int i = 0; i < 3; i++)
		{
			ColorNow[i]=0;
			ChengeCol2(i);
			string wkAns = txtColAns[i].GetComponent<Text>().text;
			intAns[i] = int.Parse(wkAns);
		}
    }

    void Update()
    {
        
    }

	public void PushButton01()
	{
		ChengeCol(0);
	}
	public void PushButton02()
	{
		ChengeCol(1);
	}
	public void PushButton03()
	{
		ChengeCol(2);
	}

	void ChengeCol(int intButton)
	{
		ColorNow[intButton]++;
		// Wraps after the last colour: index 4 (white) plus one is 5, which resets to 0 (red).
		if (ColorNow[intButton]== MAX_COL)
		{
			ColorNow[intButton]=0;
		}
		ChengeCol2(intButton);
	}

	void ChengeCol2(int intButton)
	{
		GameObject wk = ButtonIn[intButton];
		switch(ColorNow[intButton])
		{
			case 0:
				wk.GetComponentInChildren<Image>().color = Color.red;
				break;				
			case 1:
				wk.GetComponentInChildren<Image>().color = Color.blue;
				break;				
			case 2:
				wk.GetComponentInChildren<Image>().color = Color.yellow;
				break;				
			case 3:
				wk.GetComponentInChildren<Image>().color = Color.green;
				break;				
			case 4:
				wk.GetComponentInChildren<Image>().color = Color.white;
				break;				
		}
	}
	public void PushButtonCheck()
	{
		if (ColorNow[0] == intAns[0] && ColorNow[1] == intAns[1] && ColorNow[2] == intAns[2])
		{
			Debug.Log("あたり");
			objCom.GetComponent<cCom>().Seikai();
		}
		else
		{
			Debug.Log("違うよ");
			SceneManager.LoadScene("scSeikaiNo");
		}
	}
}
